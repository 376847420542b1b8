/*
 * Shows one module's list of files to ignore and lets the user switch that module's ignore list on
 * or off. The two-argument constructor loads the rows into the list control and calls setup. setup
 * copies the module's saved flag into fUsingFilter and sets the title, filter icon and link text
 * from it. Clicking either the icon or the link runs toggleFilter, which flips the flag, writes it
 * to the module's setting, saves the settings and calls setup again to refresh the display.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ShareWatcher.Common;
using ShareWatcher.Common.Properties;

namespace ShareWatcher
{
    public class FormIgnoreList : FormBaseDialog
    {
        private UCFilesToIgnore ucFilesToIgnore;
        private SWModule fModule;
        private Panel panelFilter;
        private LinkLabel linkLabelUseFilter;
        private PictureBox pictureBoxToggleFilter;
        private Label lblFilter;
        /// <summary>
        /// Copy of the current module's use-ignore-list setting; it stays false for a module that
        /// setup does not handle.
        /// </summary>
        private bool fUsingFilter;
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip;

        public FormIgnoreList()
        {
            InitializeComponent();
        }

        public FormIgnoreList(SWModule swModule, IgnoreRows filesToIgnore)
        {
            this.InitializeComponent();
            fModule = swModule;
            // Only a close button is offered, so the dialog returns no OK result.
            btOK.Visible = false;
            btCancel.Text = LNG.CloseButton;
            ucFilesToIgnore.ShowZoom(false);
            ucFilesToIgnore.Prep(filesToIgnore);
            setup();
        }

        private void setup()
        {
            // A module outside these three cases leaves fUsingFilter, the title and the controls
            // at their designer values.
            switch (fModule)
            {
                case SWModule.MyShares:
                    Text = LNG.FilterThisShareWatcherList;
                    fUsingFilter = Settings.Default.UseIgnoreList_MyShares;
                    pictureBoxToggleFilter.Image = Settings.Default.UseIgnoreList_MyShares ? Resources.FilterYes26 : Resources.FilterNo26;
                    linkLabelUseFilter.Text = (Settings.Default.UseIgnoreList_MyShares ? LNG.DontUseFilter : LNG.IgnoreFilter);
                    break;
                case SWModule.NewFiles_Live:
                    Text = LNG.Filter_NewFiles_ListView;
                    fUsingFilter = Settings.Default.UseIgnoreList_NewFiles;
                    pictureBoxToggleFilter.Image = Settings.Default.UseIgnoreList_NewFiles ? Resources.FilterYes26 : Resources.FilterNo26;
                    linkLabelUseFilter.Text = (Settings.Default.UseIgnoreList_NewFiles ? LNG.DontUseFilter : LNG.IgnoreFilter);
                    break;
                case SWModule.DelFiles_Live:
                    Text = LNG.Filter_DelFiles_ListView;
                    fUsingFilter = Settings.Default.UseIgnoreList_DelFiles;
                    pictureBoxToggleFilter.Image = Settings.Default.UseIgnoreList_DelFiles ? Resources.FilterYes26 : Resources.FilterNo26;
                    linkLabelUseFilter.Text = (Settings.Default.UseIgnoreList_DelFiles ? LNG.DontUseFilter : LNG.IgnoreFilter);
                    break;
            }
        }

        private void toggleFilter(object sender, EventArgs e)
        {
            // For an unlisted module the flag flips but no setting is written, and the following
            // setup call does not reset it.
            fUsingFilter = !fUsingFilter;
            switch (fModule)
            {
                case SWModule.MyShares:
                    Settings.Default.UseIgnoreList_MyShares = fUsingFilter;
                    break;
                case SWModule.NewFiles_Live:
                    Settings.Default.UseIgnoreList_NewFiles = fUsingFilter;
                    break;
                case SWModule.DelFiles_Live:
                    Settings.Default.UseIgnoreList_DelFiles = fUsingFilter;
                    break;
            }
            // The change is saved before setup reads the same setting again, so the icon and link
            // text match what is stored.
            Settings.Default.Save();
            setup();
        }

        #region Designer Generated Code
        /// <summary>
        /// Disposing components also disposes the tooltip, which was created inside that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIgnoreList));
            this.panelFilter = new System.Windows.Forms.Panel();
            this.linkLabelUseFilter = new System.Windows.Forms.LinkLabel();
            this.pictureBoxToggleFilter = new System.Windows.Forms.PictureBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.ucFilesToIgnore = new ShareWatcher.UCFilesToIgnore();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelButtons.SuspendLayout();
            this.panelFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToggleFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.panelFilter);
            this.panelButtons.Location = new System.Drawing.Point(0, 198);
            this.panelButtons.Size = new System.Drawing.Size(443, 41);
            this.panelButtons.Controls.SetChildIndex(this.btCancel, 0);
            this.panelButtons.Controls.SetChildIndex(this.panelSpacer, 0);
            this.panelButtons.Controls.SetChildIndex(this.btOK, 0);
            this.panelButtons.Controls.SetChildIndex(this.panelFilter, 0);
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(283, 10);
            this.btOK.Size = new System.Drawing.Size(75, 26);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(363, 10);
            this.btCancel.Size = new System.Drawing.Size(75, 26);
            // 
            // panelSpacer
            // 
            this.panelSpacer.Location = new System.Drawing.Point(358, 10);
            this.panelSpacer.Size = new System.Drawing.Size(5, 26);
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.linkLabelUseFilter);
            this.panelFilter.Controls.Add(this.pictureBoxToggleFilter);
            this.panelFilter.Controls.Add(this.lblFilter);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelFilter.Location = new System.Drawing.Point(5, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(267, 26);
            this.panelFilter.TabIndex = 4;
            // 
            // linkLabelUseFilter
            // 
            this.linkLabelUseFilter.AutoSize = true;
            this.linkLabelUseFilter.Location = new System.Drawing.Point(158, 7);
            this.linkLabelUseFilter.Name = "linkLabelUseFilter";
            this.linkLabelUseFilter.Size = new System.Drawing.Size(46, 13);
            this.linkLabelUseFilter.TabIndex = 20;
            this.linkLabelUseFilter.TabStop = true;
            this.linkLabelUseFilter.Text = "Use filter";
            this.linkLabelUseFilter.Click += new System.EventHandler(this.toggleFilter);
            // 
            // pictureBoxToggleFilter
            // 
            this.pictureBoxToggleFilter.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxToggleFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxToggleFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxToggleFilter.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxToggleFilter.Image")));
            this.pictureBoxToggleFilter.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxToggleFilter.Name = "pictureBoxToggleFilter";
            this.pictureBoxToggleFilter.Size = new System.Drawing.Size(24, 26);
            this.pictureBoxToggleFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxToggleFilter.TabIndex = 19;
            this.pictureBoxToggleFilter.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxToggleFilter, "Click to toggle use of the Filter");
            this.pictureBoxToggleFilter.Click += new System.EventHandler(this.toggleFilter);
            // 
            // lblFilter
            // 
            this.lblFilter.Location = new System.Drawing.Point(30, 7);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(131, 13);
            this.lblFilter.TabIndex = 4;
            this.lblFilter.Text = "If checked, skip these files:";
            // 
            // ucFilesToIgnore
            // 
            this.ucFilesToIgnore.BackColor = System.Drawing.Color.Gray;
            this.ucFilesToIgnore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFilesToIgnore.Location = new System.Drawing.Point(0, 0);
            this.ucFilesToIgnore.Name = "ucFilesToIgnore";
            this.ucFilesToIgnore.Size = new System.Drawing.Size(443, 198);
            this.ucFilesToIgnore.TabIndex = 1;
            // 
            // FormFilterList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(443, 239);
            this.Controls.Add(this.ucFilesToIgnore);
            this.Name = "FormFilterList";
            this.Text = "Filter This Shares List ";
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.ucFilesToIgnore, 0);
            this.panelButtons.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToggleFilter)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
