/*
 * Hosts the grid under a toolbar and polls for share access on a WinForms timer. Prep must run
 * first: it stores MyShares, subscribes to the settings and pause events, applies the refresh rate
 * and pin icon, switches the grid to live mode, and then starts the timer. Each tick calls
 * FindSharesBeingAccessed with the timer stopped, and the pause events turn polling off and on.
 * The toolbar's Help and Manage Skip List actions route to the help viewer and to the grid's
 * ManageList.
 */
using System;
using System.Windows.Forms;
using ShareWatcher.CommonClasses;
using Dalvador.Controls;
using ShareWatcher.Common;
using static FenriVo.Messaging.StaticMessages;
using ShareWatcher.Properties;
using Action = Dalvador.Controls.Action;
namespace ShareWatcher
{
    /// <summary>
    /// Class relating to a grid used on several UC's.  One
    /// UCBase class with an instance of this class.
    /// 
    /// - yes: you will miss some files b/c its going so fast...
    ///   the solution...slow it down if you need every file, and be careful
    /// 
    /// To find shares being accessed: brute force on a timer...no other way
    /// </summary>
    public class UCMyShares_Live : UCBase
    {
        /// <summary>
        /// Null until Prep; the timer is enabled only in Prep and in DoPauseResume_Shares, which
        /// Prep subscribes, so no tick runs before this is set.
        /// </summary>
        MyShares _myShares;
        private System.ComponentModel.IContainer _components;
        
        // #####################################################
        // #####################################################
        // #####################################################
        // A) FORM PROPERTIES    
        /// <summary>
        /// Container for grid and grid context menus
        /// </summary>
        private UCMyShares_Grid uCMyShares_Grid1;

        private Panel topPanel;       
        /// <summary>
        /// Public, so outside code can change Enabled or Interval without going through the pause
        /// events.
        /// </summary>
        public Timer timerCheckSharesAccessed;

        private ActionListProviderBasic actionListProviderBasic1;
        private Action actHelp;
        private Action actManageSkipList;


        // #####################################################
        // #####################################################
        // #####################################################
        // D) FORM METHODS

        /// <summary>
        /// ctor
        /// </summary>        
        public UCMyShares_Live()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// called by the parent control
        /// </summary>        
        public void Prep(MyShares myShares, IgnoreRows ignoreList)
        {
            // Order matters: the interval and icon are applied and the grid is put in live mode
            // before the timer starts, and _myShares is set before any tick can run.
            _myShares = myShares;

            // Event notification - local
            AppAction.SettingsScreenOpened +=
                new FenriVo.CommonClasses.dStdBool(DoPauseResume_Shares);
            // The settings-screen event and the explicit pause command share one handler, so
            // whichever fires last decides whether polling runs.
            AppAction.MySharesCheckingPaused +=
                new FenriVo.CommonClasses.dStdBool(DoPauseResume_Shares);
            AppAction.Settings_Changed +=
                new MethodInvoker(DoAppSettingsChanged);
            
            // Init
            DoAppSettingsChanged();
            // Event notification - call
            uCMyShares_Grid1.PrepForLive(ignoreList);
            // Action

            timerCheckSharesAccessed.Enabled = true;
        }

        /// <summary>
        /// This is only called on close...overridden method
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The static AppAction events would otherwise keep a disposed control alive and keep
            // calling its handlers.
            if (disposing && (_components != null))
                _components.Dispose();

            // in load above - for live
            AppAction.SettingsScreenOpened -=
                new FenriVo.CommonClasses.dStdBool(DoPauseResume_Shares);
            AppAction.MySharesCheckingPaused -=
                new FenriVo.CommonClasses.dStdBool(DoPauseResume_Shares);
            AppAction.Settings_Changed -=
                new MethodInvoker(DoAppSettingsChanged);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Just to localize code...
        /// when nec retrieve persistent options and apply to form
        /// </summary>
        void DoAppSettingsChanged()
        {
            // RefreshRate is in seconds: 5 gives 5000 ms. A value below 1 makes the Timer Interval
            // setter throw ArgumentOutOfRangeException.
            timerCheckSharesAccessed.Interval =
                    Settings.Default.RefreshRate * 1000;
            // The pin image reflects whether the skip list is in use for My Shares.
            _UpdateUserInterface(ShareWatcher.Common.Properties.Settings.Default.UseIgnoreList_MyShares);
        }

        /// <summary>
        /// Commands will always come as "system" w/ bool value
        /// </summary>
        /// <param name="pause">True to pause</param>
        void DoPauseResume_Shares(bool pause)
        {
            // Disabling stops further ticks; re-enabling starts a full interval again rather than
            // resuming a partial one.
            if (pause == true)
            {
                timerCheckSharesAccessed.Enabled = false;
            }
            else
            {
                timerCheckSharesAccessed.Enabled = true;
            }

        }


        /// <summary>
        /// Runs on a timer, pauses interval processing
        /// IMPT: brute force method...only way we see files accessed
        /// </summary>        
        private void timerCheckSharesAccessed_Tick(object sender, EventArgs e)
        {
            // Stopping the timer during the scan keeps a long scan from piling up Tick messages,
            // and the next scan comes at least one interval after this one ends. If
            // FindSharesBeingAccessed throws, the timer stays off.
            timerCheckSharesAccessed.Enabled = false;
            _myShares.FindSharesBeingAccessed();
            timerCheckSharesAccessed.Enabled = true;
        }

        /// <summary>
        /// For the "pin" in the UI for Skiplist visible or not
        /// </summary>        
        private void _UpdateUserInterface(bool IsEnabled)
        {
            // Shows pin when the skip list is in use, pin_down otherwise.
            tsManageSkipList.Image = (IsEnabled) ?
                Resources.pin : ShareWatcher.Properties.Resources.pin_down;
        }

        #region buttonActions       
    
        /// <summary>
        /// We'd go w/ event handlers on cxTransferFile, but its
        /// a user control, so handle control events here
        /// </summary>        
        private void tsListMgmt_Click(object sender, EventArgs e)
        {
            // Same license check and list dialog as the grid's Manage List menu item.
            uCMyShares_Grid1.ManageList();
        }

        /// <summary>
        /// This opens the help file
        /// </summary>        
        private void tsHelp_Click(object sender, EventArgs e)
        {
           // The new help instance is not kept.
           new ShareWatcherHelp(this, HelpSection.MySharesLive);
        }

        #endregion

        #region Designer
        // #####################################################
        // #####################################################
        // #####################################################
        // E) DESIGNER METHODS

        private void InitializeComponent()
        {
            _components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMyShares_Live));
            timerCheckSharesAccessed = new System.Windows.Forms.Timer(_components);
            actionListProviderBasic1 = new ActionListProviderBasic(_components);
            actHelp = new Action();
            actManageSkipList = new Action();
            tsHelp = new System.Windows.Forms.ToolStripButton();
            tslblOpenLiveSkipList = new System.Windows.Forms.ToolStripSeparator();
            tsManageSkipList = new System.Windows.Forms.ToolStripButton();
            pnlContainer = new System.Windows.Forms.Panel();
            uCMyShares_Grid1 = new UCMyShares_Grid();
            this.topPanel = new System.Windows.Forms.Panel();
            this.tsToolstrip = new System.Windows.Forms.ToolStrip();
            ((System.ComponentModel.ISupportInitialize)(actionListProviderBasic1)).BeginInit();
            pnlContainer.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.tsToolstrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerCheckSharesAccessed
            // 
            timerCheckSharesAccessed.Interval = 5000;
            timerCheckSharesAccessed.Tick += new System.EventHandler(this.timerCheckSharesAccessed_Tick);
            // 
            // actionListProviderBasic1
            // 
            actionListProviderBasic1.Actions.AddRange(new Dalvador.Controls.Action[] {
            actHelp,
            actManageSkipList});
            // 
            // actHelp
            // 
            actHelp.Text = "Help";
            actHelp.Execute += new System.EventHandler(this.tsHelp_Click);
            // 
            // actManageSkipList
            // 
            actManageSkipList.Text = "Manage Skip List";
            actManageSkipList.Execute += new System.EventHandler(this.tsListMgmt_Click);
            // 
            // tsHelp
            // 
            this.actionListProviderBasic1.SetAction(this.tsHelp, this.actHelp);
            this.tsHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsHelp.Name = "tsHelp";
            this.tsHelp.Size = new System.Drawing.Size(36, 19);
            this.tsHelp.Text = "Help";
            this.actionListProviderBasic1.SetAction(this.tslblOpenLiveSkipList, null);
            this.tslblOpenLiveSkipList.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslblOpenLiveSkipList.Name = "tslblOpenLiveSkipList";
            this.tslblOpenLiveSkipList.Size = new System.Drawing.Size(6, 22);
            // 
            // tsManageSkipList
            // 
            this.actionListProviderBasic1.SetAction(this.tsManageSkipList, this.actManageSkipList);
            this.tsManageSkipList.Image = ((System.Drawing.Image)(resources.GetObject("tsManageSkipList.Image")));
            this.tsManageSkipList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsManageSkipList.Name = "tsManageSkipList";
            this.tsManageSkipList.Size = new System.Drawing.Size(82, 19);
            this.tsManageSkipList.Text = "Manage Skip List";
            // 
            // pnlContainer
            // 
            pnlContainer.BackColor = System.Drawing.Color.Black;
            pnlContainer.Controls.Add(uCMyShares_Grid1);
            pnlContainer.Controls.Add(this.topPanel);
            pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlContainer.Location = new System.Drawing.Point(0, 0);
            pnlContainer.Name = "pnlContainer";
            pnlContainer.Size = new System.Drawing.Size(1019, 580);
            pnlContainer.TabIndex = 1;
            // 
            // uCMyShares_Grid1
            // 
            uCMyShares_Grid1.BackColor = System.Drawing.Color.Gray;
            uCMyShares_Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            uCMyShares_Grid1.Location = new System.Drawing.Point(0, 28);
            uCMyShares_Grid1.Name = "uCMyShares_Grid1";
            uCMyShares_Grid1.Size = new System.Drawing.Size(1019, 552);
            uCMyShares_Grid1.TabIndex = 0;
            // 
            // topPanel
            // 
            this.topPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.topPanel.Controls.Add(this.tsToolstrip);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1019, 28);
            this.topPanel.TabIndex = 27;
            // 
            // tsToolstrip
            // 
            this.tsToolstrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsToolstrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsToolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsHelp,
            this.tslblOpenLiveSkipList,
            this.tsManageSkipList});
            this.tsToolstrip.Location = new System.Drawing.Point(0, 0);
            this.tsToolstrip.Name = "toolStrip1";
            this.tsToolstrip.Padding = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this.tsToolstrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsToolstrip.ShowItemToolTips = false;
            this.tsToolstrip.Size = new System.Drawing.Size(1017, 26);
            this.tsToolstrip.TabIndex = 7;
            this.tsToolstrip.Text = "toolStrip";
            // 
            // UCMyShares_Live
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(pnlContainer);
            this.Name = "UCMyShares_Live";
            this.Size = new System.Drawing.Size(1019, 580);
            ((System.ComponentModel.ISupportInitialize)(actionListProviderBasic1)).EndInit();
            pnlContainer.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.tsToolstrip.ResumeLayout(false);
            this.tsToolstrip.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.ToolStripButton tsHelp;
        private System.Windows.Forms.ToolStripSeparator tslblOpenLiveSkipList;
        /// <summary>
        /// Its designer image is replaced by _UpdateUserInterface once Prep applies the settings.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsManageSkipList;
        private System.Windows.Forms.Panel pnlContainer;
        private System.Windows.Forms.ToolStrip tsToolstrip;



        #endregion
    }
}
