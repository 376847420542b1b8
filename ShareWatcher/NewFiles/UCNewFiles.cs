/*
 * Hosts a folder view above a live log, with a draggable splitter between them whose position is
 * saved. Two status strips show progress and folder-check text that arrive as application-wide
 * events, often from other threads. The constructor places the two child controls, but Prep must
 * be called afterwards to restore the saved panel height, subscribe to the events and prepare both
 * children. Dispose removes the same three handlers so the static events stop calling into a
 * disposed control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FenriVo.CommonClasses;

using ShareWatcher.Common;
using ShareWatcher.CommonClasses;
using ShareWatcher.Properties;

namespace ShareWatcher.NewFiles
{
    public class UCNewFiles : UCBase
    {
        #region Variables

		/// <summary>
		/// Both child controls are created with the instance and added to their panels in the
		/// constructor, before Prep runs.
		/// </summary>
		UCNewFiles_Folders mtvFolders = new UCNewFiles_Folders();
		UCNewFiles_Log mLog = new UCNewFiles_Log();

        private delegate void SetStripLabelDel(string aText, bool aShow);
        private delegate void SetValueDel(int aValue);

        #endregion

		#region Constructors

		public UCNewFiles()
        {
            InitializeComponent();
			this.pnFolders.Controls.Add(mtvFolders);
            mtvFolders.BringToFront();

            pnLog.Controls.Add(mLog);
            mLog.BringToFront();
        }

        #endregion

		#region Public Methods

		/// <summary>
		/// Restores the saved height first, so the layout is settled before any event can update
		/// the strips.
		/// </summary>
		public void Prep()
        {
            this.pnFolders.Height = Settings.Default.NewFilesFolderPanelHeight;

            AppAction.NewFileFoundLogWriteProgressUpdated += new dStdInt(ProgressUpdate);
            AppAction.StatusStripFolders_NewFiles_WriteToLabelPathCheckProgress_Written += new AppAction.dStatusStripLabel(AppAction_StatusStripFolders_NewFiles_WriteToLabelPathCheckPageProgress);
            AppAction.StatusStripFolders_WriteToLabelFolderDetail_Written += new AppAction.dStatusStripLabel(AppAction_StatusStripFolders_NewFiles_WriteToLabelFolderDetail);

            mtvFolders.Prep();
            mLog.Prep(eUCLogMode.Live);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // A new delegate instance still removes the handler, because delegates compare equal
            // when their target and method match. This runs even when disposing is false.
            AppAction.NewFileFoundLogWriteProgressUpdated -= new dStdInt(ProgressUpdate);
            AppAction.StatusStripFolders_NewFiles_WriteToLabelPathCheckProgress_Written -= new AppAction.dStatusStripLabel(AppAction_StatusStripFolders_NewFiles_WriteToLabelPathCheckPageProgress);
            AppAction.StatusStripFolders_WriteToLabelFolderDetail_Written -= new AppAction.dStatusStripLabel(AppAction_StatusStripFolders_NewFiles_WriteToLabelFolderDetail);

            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel's MinimumSize and MaximumSize keep the saved height between 100 and 300, so a
        /// later Prep restores a height in that range.
        /// </summary>
        private void pnFolders_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Settings.Default.NewFilesFolderPanelHeight = this.pnFolders.Height;
            Settings.Default.Save();
        }

        #region StatusStrip - Thread-safe methods

        /// <summary>
        /// Off the UI thread, Invoke re-runs this same method on the thread that owns ssFolders. A
        /// null text keeps the label's current text but still applies aShow, so callers can toggle
        /// the strip alone.
        /// </summary>
        private void AppAction_StatusStripFolders_NewFiles_WriteToLabelPathCheckPageProgress(string aText, bool aShow)
        {
            if (ssFolders.InvokeRequired)
            {
                this.ssFolders.Invoke(new SetStripLabelDel(AppAction_StatusStripFolders_NewFiles_WriteToLabelPathCheckPageProgress), new object[] { aText, aShow });
            }
            else
            {
                lPathCheck2_2.Text = aText != null ? aText : lPathCheck2_2.Text;
                this.ssFolders.Visible = aShow;
            }

        }

        private void AppAction_StatusStripFolders_NewFiles_WriteToLabelFolderDetail(string aText, bool aShow)
        {
            if (ssFolders.InvokeRequired)
            {
                this.ssFolders.Invoke(new SetStripLabelDel(AppAction_StatusStripFolders_NewFiles_WriteToLabelFolderDetail), new object[] { aText, aShow });
            }
            else
            {
                lPathCheck3_2.Text = aText != null ? aText : lPathCheck3_2.Text;
                this.ssFolders.Visible = aShow;
            }
        }

        /// <summary>
        /// A value of 100 hides the bar, and any other value shows it. The bar's width is
        /// recalculated on each call: with the designer sizes, 1019 - 72 - 5 gives 942. The
        /// progress bar throws if the value is outside its range, which is 0 to 100 by default.
        /// </summary>
        private void ProgressUpdate(Int32 aValue)
        {
            if (this.sbar1.InvokeRequired)
            {
                this.sbar1.Invoke(new SetValueDel(ProgressUpdate), new object[] { aValue});
            }
            else
            {
                this.tsProgress.Value = aValue;
                this.sbar1.Visible = (aValue == 100 ? false : true);
                this.tsProgress.Width = this.sbar1.Width - this.tsStatus1.Width - 5;
            }
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.Panel pnLog;
        private System.Windows.Forms.Splitter spFolders;
        private System.Windows.Forms.Panel pnFolders;
        private System.Windows.Forms.StatusStrip sbar1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus1;
        private System.Windows.Forms.ToolStripProgressBar tsProgress;
        private System.Windows.Forms.StatusStrip ssFolders;
        private System.Windows.Forms.ToolStripStatusLabel lPathCheck2_2;
        private System.Windows.Forms.ToolStripStatusLabel lPathCheck3_2;

        /// <summary>
        /// pnFolders and the splitter dock to the top and pnLog fills the rest. Both status strips
        /// start hidden until an event shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnMain = new System.Windows.Forms.Panel();
            this.pnLog = new System.Windows.Forms.Panel();
            this.spFolders = new System.Windows.Forms.Splitter();
            this.pnFolders = new System.Windows.Forms.Panel();
            this.sbar1 = new System.Windows.Forms.StatusStrip();
            this.tsStatus1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.ssFolders = new System.Windows.Forms.StatusStrip();
            this.lPathCheck2_2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lPathCheck3_2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnMain.SuspendLayout();
            this.sbar1.SuspendLayout();
            this.ssFolders.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnMain
            // 
            this.pnMain.Controls.Add(this.pnLog);
            this.pnMain.Controls.Add(this.spFolders);
            this.pnMain.Controls.Add(this.pnFolders);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(0, 0);
            this.pnMain.TabIndex = 0;
            // 
            // pnLog
            // 
            this.pnLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnLog.Location = new System.Drawing.Point(0, 152);
            this.pnLog.MinimumSize = new System.Drawing.Size(0, 100);
            this.pnLog.Name = "pnLog";
            this.pnLog.Size = new System.Drawing.Size(0, 100);
            this.pnLog.TabIndex = 2;
            // 
            // spFolders
            // 
            this.spFolders.BackColor = System.Drawing.Color.Gray;
            this.spFolders.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.spFolders.Dock = System.Windows.Forms.DockStyle.Top;
            this.spFolders.Location = new System.Drawing.Point(0, 149);
            this.spFolders.Name = "spFolders";
            this.spFolders.Size = new System.Drawing.Size(0, 3);
            this.spFolders.TabIndex = 1;
            this.spFolders.TabStop = false;
            this.spFolders.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.pnFolders_SplitterMoved);
            // 
            // pnFolders
            // 
            this.pnFolders.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFolders.Location = new System.Drawing.Point(0, 0);
            this.pnFolders.MaximumSize = new System.Drawing.Size(0, 300);
            this.pnFolders.MinimumSize = new System.Drawing.Size(0, 100);
            this.pnFolders.Name = "pnFolders";
            this.pnFolders.Size = new System.Drawing.Size(0, 149);
            this.pnFolders.TabIndex = 0;
            // 
            // sbar1
            // 
            this.sbar1.BackColor = System.Drawing.Color.DarkGray;
            this.sbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus1,
            this.tsProgress});
            this.sbar1.Location = new System.Drawing.Point(0, 511);
            this.sbar1.Name = "sbar1";
            this.sbar1.Size = new System.Drawing.Size(1019, 22);
            this.sbar1.SizingGrip = false;
            this.sbar1.TabIndex = 29;
            this.sbar1.Text = "statusStrip1";
            this.sbar1.Visible = false;
            // 
            // tsStatus1
            // 
            this.tsStatus1.Name = "tsStatus1";
            this.tsStatus1.Size = new System.Drawing.Size(72, 17);
            this.tsStatus1.Text = "Writing log:";
            // 
            // tsProgress
            // 
            this.tsProgress.AutoSize = false;
            this.tsProgress.Name = "tsProgress";
            this.tsProgress.Size = new System.Drawing.Size(600, 16);
            this.tsProgress.Step = 1;
            // 
            // ssFolders
            // 
            this.ssFolders.BackColor = System.Drawing.Color.DarkGray;
            this.ssFolders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lPathCheck2_2,
            this.lPathCheck3_2});
            this.ssFolders.Location = new System.Drawing.Point(0, 533);
            this.ssFolders.Name = "ssFolders";
            this.ssFolders.Size = new System.Drawing.Size(1019, 22);
            this.ssFolders.SizingGrip = false;
            this.ssFolders.TabIndex = 30;
            this.ssFolders.Text = "statusStrip1";
            this.ssFolders.Visible = false;
            // 
            // lPathCheck2_2
            // 
            this.lPathCheck2_2.Name = "lPathCheck2_2";
            this.lPathCheck2_2.Size = new System.Drawing.Size(0, 17);
            this.lPathCheck2_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPathCheck3_2
            // 
            this.lPathCheck3_2.Name = "lPathCheck3_2";
            this.lPathCheck3_2.Size = new System.Drawing.Size(0, 17);
            this.lPathCheck3_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UCNewFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnMain);
            this.Controls.Add(this.sbar1);
            this.Controls.Add(this.ssFolders);
            this.Name = "UCNewFiles";
            this.Size = new System.Drawing.Size(0, 0);
            this.pnMain.ResumeLayout(false);
            this.sbar1.ResumeLayout(false);
            this.sbar1.PerformLayout();
            this.ssFolders.ResumeLayout(false);
            this.ssFolders.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
