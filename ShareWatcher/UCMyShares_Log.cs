/*
 * Shows accesses to shared files in a grid, either live as they happen or from a saved log file.
 * In either mode, Prep creates and loads the working log mLog and prepares the grid. In live mode
 * it also subscribes to AppAction's access feed, and each reported access is then written to the
 * grid, saved to mLog and announced onward. In archive mode the user opens a log file, and a
 * separate MySharesLog instance loads it into the grid. The grid's rows can be exported to a text
 * file, and Dispose undoes the subscriptions and disposes mLog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using FenriVo.Messaging;
using FenriVo.CommonClasses;

using ShareWatcher.Common;
using ShareWatcher.Common.Properties;
using ShareWatcher.CommonClasses;
using ShareWatcher.MyS;

namespace ShareWatcher
{
    /// <summary>
    /// Panel that shows shared-file accesses either live, as they are reported, or from a saved log
    /// file, depending on the mode passed to Prep.
    /// </summary>
    public class UCMyShares_Log : ShareWatcher.CommonClasses.UCBase
    {
        /// <summary>
        /// The working log. Prep creates and loads it in either mode, live rows are appended to it,
        /// and its FileArchived event clears the grid.
        /// </summary>
        private MySharesLog mLog;
        
        public UCMyShares_Log()
        {
            InitializeComponent();
        }

		public void Prep(eUCLogMode Mode)
        {
            // Prep must run before the control is disposed, because Dispose unsubscribes from and
            // disposes mLog without a null check.
            this.mLog = new MySharesLog(1000000, 180);
            this.mLog.FileArchived += new MethodInvoker(Log_FileArchived);
            // The handler is attached before Load, so any FileArchived raised from this point on
            // reaches Log_FileArchived.
            this.mLog.Load();

            // The grid is prepared before the feed subscription below, so it is ready before the
            // first live row can arrive.
            mGrid.PrepForLog();

            // Subscribing to a static event keeps this control reachable until Dispose removes the
            // handler.
            if (Mode == eUCLogMode.Live)
            {
                AppAction.LogFeeds_MyShares_FileAccessed += new AppAction.dMySharesAccessed(AppAction_LogFeeds_MyShares_FileAccessed);
            }
            
            SetControls(Mode);
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Removing a handler with a new delegate works because delegate equality compares
            // target and method, not the instance.
            mLog.FileArchived -= new MethodInvoker(Log_FileArchived);
            AppAction.LogFeeds_MyShares_FileAccessed -= new AppAction.dMySharesAccessed(AppAction_LogFeeds_MyShares_FileAccessed);

            mLog.Dispose();

            base.Dispose(disposing);
        }

        private void SetControls(eUCLogMode Mode)
        {
            // The two modes show opposite button sets: Live shows Reset, View log files and the
            // live Help, while Archive shows Open log file and the archive Help. Export and the
            // separator are not changed here, and a mode other than these two leaves every button
            // as the designer set it.
            switch (Mode)
            {
                case eUCLogMode.Live:
                    btLogReset.Visible = true;
                    btViewLogFile.Visible = true;

                    btLogFile.Visible = false;
                    btHelp.Visible = true;
                    btHelpAR.Visible = false;
                    break;
                case eUCLogMode.Archive:
                    btLogReset.Visible = false;
                    btViewLogFile.Visible = false;

                    btLogFile.Visible = true;
                    btHelp.Visible = false;
                    btHelpAR.Visible = true;
                    break;
            }
        }

        public void LoadCurrentLog()
        {
            // Loads a separate log instance from the current data file so the grid is filled
            // without touching mLog, which keeps receiving live rows.
            using (MySharesLog ml = new MySharesLog(SWDataFiles.GetLogDataFile(SWModule.MyShares)))
            {
                LoadLog(ml);
            }
        }

        #region Events: Log
         private void Log_FileArchived()
        {
            // When the live log is archived, the grid is cleared so it only shows rows written
            // since the archive.
            DateMethods.PauseMillsec(10);
            LogView_Reset();
        }
        
        private void AppAction_LogFeeds_MyShares_FileAccessed(MySharesLogRow aAccessedItem)
        {
            // Each access is shown in the grid, appended to the live log and saved, and only then
            // passed on as written to the log.
            mGrid.WriteToGrid(aAccessedItem);
            this.mLog.AddRow(aAccessedItem, ImmediateSave: true, LoadFirst: false);
            // Reset becomes available once the grid holds at least one row; LogView_Reset disables
            // it again.
            acLogReset.Enabled = true;

            AppAction.NotifyLogFeeds_MyShares_FileWrittenToLog(aAccessedItem);
        }

        #endregion

        #region Events: Buttons

        private void LogReset_ButtonClick(object sender, EventArgs e)
        {
            LogView_Reset();
        }

        private void LogView_Reset()
        {
            // Only the grid is cleared; rows already saved by mLog stay in the log file.
            this.mGrid.ClearGrid();
            acLogReset.Enabled = false;
        }

        private void ViewLogFile_ButtonClick(object sender, EventArgs e)
        {
            // ShowDialog blocks until the viewer closes, and the using block then disposes the
            // form, because a form shown modally is not disposed when it closes.
            using (FormLogViewer viewer = new FormLogViewer())
            {
                viewer.ShowDialog();
            }
        }

        private void LogFile_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Set on every click, so the dialog starts in the My Shares log folder each time.
                dlgOpenFile.InitialDirectory = SWDataFiles.GetLogDataFilePath(SWModule.MyShares);
                // The filter lists .cle log files first, so they are the default choice in the
                // dialog.
                dlgOpenFile.Filter = "Log files *.cle|*.cle|All files *.*|*.*";

                if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                {
                    // A log that fails to load is reported by the catch below, and the grid keeps
                    // whatever LoadLog had written before the failure.
                    using (MySharesLog lf = new MySharesLog(dlgOpenFile.FileName))
                    {
                        LoadLog(lf);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception's message is shown, next to a fixed open-file error text, and
                // the exception does not leave this handler.
                StaticMessages.ShortMessages.Error(CommonMessages.OpenFile_Error, ex.Message);
            }

        }

        private void LoadLog(MySharesLog aLog)
        {
            // The grid is cleared first so a loaded log replaces the rows shown rather than
            // appending to them.
            this.mGrid.ClearGrid();

            aLog.Load(false);
            // Rows go to the grid in the table's order, one WriteToGrid call each; a log with no
            // rows leaves the grid empty and Export disabled.
            foreach (MySharesLogRow r in aLog.DataTable.Rows)
            {
                mGrid.WriteToGrid(r);
            }

            // Export is enabled only when rows were loaded; selecting the first cell gives the
            // grid a current row.
            if (mGrid.grid.Rows.Count > 0)
            {
                mGrid.grid.CurrentCell = mGrid.grid[0, 0];
                acCopyAsFile.Enabled = true;
            }
            else
            {
                acCopyAsFile.Enabled = false;
            }

        }

        private void CopyAsFile_ButtonClick(object sender, EventArgs e)
        {
            // The suggested file name comes from SWDataFiles on every export, while the folder is
            // the last one exported to.
            dlgSaveFile.FileName = SWDataFiles.GetDataFilenameForExport(SWModule.MyShares);
            // An empty saved folder means no export has been done yet, so the dialog's default
            // folder is used.
            if (Settings.Default.LastFolderPath_CSVExport != "")
            {
                dlgSaveFile.InitialDirectory = Settings.Default.LastFolderPath_CSVExport;
            }

            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
            {
                // With append set to false, an existing file of that name is replaced rather than
                // added to.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(dlgSaveFile.FileName, append: false))
                {
                    // Rows are written in the grid's row order, one line each, with no header
                    // line.
                    foreach (DataGridViewRow r in mGrid.grid.Rows)
                    {
                        // Each line joins the first three cell values with commas, so cells
                        // "a", "b" and "c" give "a,b,c".
                        sw.WriteLine(r.Cells[0].Value.ToString() + "," + r.Cells[1].Value.ToString() + "," + r.Cells[2].Value.ToString());
                    }
                }

                System.IO.FileInfo fi = new System.IO.FileInfo(dlgSaveFile.FileName);

                // The folder of the file just written is remembered as the start folder for the
                // next export.
                Settings.Default.LastFolderPath_CSVExport = fi.DirectoryName;
                // Save writes the setting out so the folder is remembered the next time the
                // program runs.
                Settings.Default.Save();
            }
        }

        private void Help_ButtonClick(object sender, EventArgs e)
        {
            // The two help handlers differ only in the section they pass: live here, archive in
            // HelpAR_ButtonClick, matching the Help button that each mode shows.
            new ShareWatcherHelp(this, HelpSection.LogFeedMyShares_Live);
        }

        private void HelpAR_ButtonClick(object sender, EventArgs e)
        {
            new ShareWatcherHelp(this, HelpSection.LogFeedMyShares_Archive);
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, which has no path to open.
            if (e.RowIndex == -1) return;
            // Only column 2 reacts to a double-click, and its value is taken as a file path.
            if (e.ColumnIndex == 2)  //show in explorer
            {
                OpenPath(mGrid.grid.Rows[e.RowIndex].Cells[2].Value.ToString());
            }
        }

        public void OpenPath(string PathToOpen)
        {
            try
            {
                // FileInfo only parses the path here, so the file need not exist; DirectoryName
                // drops the last part of the path, so "C:\a\b.txt" opens "C:\a".
                System.IO.FileInfo fi = new System.IO.FileInfo(PathToOpen);
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
                // With UseShellExecute set, the shell decides how to open the folder path instead
                // of starting it as a program.
                psi.UseShellExecute = true;
                // The shell opens the folder that contains the file, not the file itself.
                psi.FileName = fi.DirectoryName;
                System.Diagnostics.Process.Start(psi);
            }
            catch (Exception e)
            {
                // A failure, such as an invalid path or an error from the shell, is shown as a
                // message instead of escaping the double-click handler.
                StaticMessages.Messages.Error(e.Message);
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Passed to the action list provider's constructor, and disposed by Dispose when disposing
        /// is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnMain;
        private UCMyShares_Grid mGrid;
        private Dalvador.Controls.ActionListProviderBasic alActions;
        private Dalvador.Controls.Action acLogReset;
        private Dalvador.Controls.Action acViewLogFile;
        private Dalvador.Controls.Action acLogFile;
        private Dalvador.Controls.Action acCopyAsFile;
        private Dalvador.Controls.Action acHelp;
        private Dalvador.Controls.Action acHelpAR;
        private System.Windows.Forms.SaveFileDialog dlgSaveFile;
        private System.Windows.Forms.Panel pnToolbar;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.ToolStrip tsLog;
        private System.Windows.Forms.ToolStripButton btLogReset;
        private System.Windows.Forms.ToolStripButton btViewLogFile;
        private System.Windows.Forms.ToolStripButton btLogFile;
        private System.Windows.Forms.ToolStripButton btCopyAsFile;
        private System.Windows.Forms.ToolStripButton btHelpAR;
        private System.Windows.Forms.ToolStripButton btHelp;
        private System.Windows.Forms.ToolStripSeparator tsSeparator;

        /// <summary>
        /// Each toolbar button is tied to an action through alActions, and each action's Execute
        /// event is wired to a handler here. acLogReset and btLogReset both start disabled and stay
        /// that way until a live row arrives.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMyShares_Log));
            this.pnMain = new System.Windows.Forms.Panel();
            this.mGrid = new UCMyShares_Grid();
            this.pnToolbar = new System.Windows.Forms.Panel();
            this.tsLog = new System.Windows.Forms.ToolStrip();
            this.btLogReset = new System.Windows.Forms.ToolStripButton();
            this.btViewLogFile = new System.Windows.Forms.ToolStripButton();
            this.btLogFile = new System.Windows.Forms.ToolStripButton();
            this.btCopyAsFile = new System.Windows.Forms.ToolStripButton();
            this.btHelpAR = new System.Windows.Forms.ToolStripButton();
            this.btHelp = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.acHelpAR = new Dalvador.Controls.Action();
            this.acHelp = new Dalvador.Controls.Action();
            this.acCopyAsFile = new Dalvador.Controls.Action();
            this.acLogFile = new Dalvador.Controls.Action();
            this.acViewLogFile = new Dalvador.Controls.Action();
            this.acLogReset = new Dalvador.Controls.Action();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.alActions = new Dalvador.Controls.ActionListProviderBasic(this.components);
            this.pnMain.SuspendLayout();
            this.pnToolbar.SuspendLayout();
            this.tsLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alActions)).BeginInit();
            this.SuspendLayout();
            // 
            // pnMain
            // 
            this.pnMain.BackColor = System.Drawing.Color.Black;
            this.pnMain.Controls.Add(this.mGrid);
            this.pnMain.Controls.Add(this.pnToolbar);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(1019, 538);
            this.pnMain.TabIndex = 17;
            // 
            // mGrid
            // 
            this.mGrid.BackColor = System.Drawing.Color.Gray;
            this.mGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGrid.Location = new System.Drawing.Point(0, 28);
            this.mGrid.Name = "mGrid";
            this.mGrid.Size = new System.Drawing.Size(1019, 510);
            this.mGrid.TabIndex = 14;
            // 
            // pnToolbar
            // 
            this.pnToolbar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnToolbar.Controls.Add(this.tsLog);
            this.pnToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnToolbar.Location = new System.Drawing.Point(0, 0);
            this.pnToolbar.Name = "pnToolbar";
            this.pnToolbar.Size = new System.Drawing.Size(1019, 28);
            this.pnToolbar.TabIndex = 23;
            // 
            // tsLog
            // 
            this.tsLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsLog.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btLogReset,
            this.btViewLogFile,
            this.btLogFile,
            this.btCopyAsFile,
            this.btHelpAR,
            this.btHelp,
            this.tsSeparator});
            this.tsLog.Location = new System.Drawing.Point(0, 0);
            this.tsLog.Name = "tsLog";
            this.tsLog.Padding = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this.tsLog.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsLog.ShowItemToolTips = false;
            this.tsLog.Size = new System.Drawing.Size(1017, 26);
            this.tsLog.TabIndex = 8;
            this.tsLog.Text = "toolStrip1";
            // 
            // btLogReset
            // 
            this.alActions.SetAction(this.btLogReset, this.acLogReset);
            this.btLogReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btLogReset.Enabled = false;
            this.btLogReset.Image = ((System.Drawing.Image)(resources.GetObject("btLogReset.Image")));
            this.btLogReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLogReset.Name = "btLogReset";
            this.btLogReset.Size = new System.Drawing.Size(38, 19);
            this.btLogReset.Text = "Reset";
            // 
            // btViewLogFile
            // 
            this.alActions.SetAction(this.btViewLogFile, this.acViewLogFile);
            this.btViewLogFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btViewLogFile.Image = ((System.Drawing.Image)(resources.GetObject("btViewLogFile.Image")));
            this.btViewLogFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btViewLogFile.Name = "btViewLogFile";
            this.btViewLogFile.Size = new System.Drawing.Size(106, 19);
            this.btViewLogFile.Text = "View log files";
            // 
            // btLogFile
            // 
            this.alActions.SetAction(this.btLogFile, this.acLogFile);
            this.btLogFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btLogFile.Image = ((System.Drawing.Image)(resources.GetObject("btLogFile.Image")));
            this.btLogFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLogFile.Name = "btLogFile";
            this.btLogFile.Size = new System.Drawing.Size(100, 19);
            this.btLogFile.Text = "Open log file";
            // 
            // btCopyAsFile
            // 
            this.alActions.SetAction(this.btCopyAsFile, this.acCopyAsFile);
            this.btCopyAsFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btCopyAsFile.Image = ((System.Drawing.Image)(resources.GetObject("btCopyAsFile.Image")));
            this.btCopyAsFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCopyAsFile.Name = "btCopyAsFile";
            this.btCopyAsFile.Size = new System.Drawing.Size(44, 19);
            this.btCopyAsFile.Text = "Export";
            // 
            // btHelpAR
            // 
            this.alActions.SetAction(this.btHelpAR, this.acHelpAR);
            this.btHelpAR.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btHelpAR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btHelpAR.Image = ((System.Drawing.Image)(resources.GetObject("btHelpAR.Image")));
            this.btHelpAR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btHelpAR.Name = "btHelpAR";
            this.btHelpAR.Size = new System.Drawing.Size(36, 19);
            this.btHelpAR.Text = "Help";
            // 
            // btHelp
            // 
            this.alActions.SetAction(this.btHelp, this.acHelp);
            this.btHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btHelp.Image = ((System.Drawing.Image)(resources.GetObject("btHelp.Image")));
            this.btHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btHelp.Name = "btHelp";
            this.btHelp.Size = new System.Drawing.Size(36, 19);
            this.btHelp.Text = "Help";
            // 
            // tsSeparator
            // 
            this.alActions.SetAction(this.tsSeparator, null);
            this.tsSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsSeparator.Name = "tsSeparator";
            this.tsSeparator.Size = new System.Drawing.Size(6, 22);
            // 
            // acHelpAR
            // 
            this.acHelpAR.Text = "Help";
            this.acHelpAR.Execute += new System.EventHandler(this.HelpAR_ButtonClick);
            // 
            // acHelp
            // 
            this.acHelp.Text = "Help";
            this.acHelp.Execute += new System.EventHandler(this.Help_ButtonClick);
            // 
            // acCopyAsFile
            // 
            this.acCopyAsFile.Text = "Export";
            this.acCopyAsFile.Execute += new System.EventHandler(this.CopyAsFile_ButtonClick);
            // 
            // acLogFile
            // 
            this.acLogFile.Text = "Open log file";
            this.acLogFile.Execute += new System.EventHandler(this.LogFile_ButtonClick);
            // 
            // acViewLogFile
            // 
            this.acViewLogFile.Text = "View log files";
            this.acViewLogFile.Execute += new System.EventHandler(this.ViewLogFile_ButtonClick);
            // 
            // acLogReset
            // 
            this.acLogReset.Enabled = false;
            this.acLogReset.Text = "Reset";
            this.acLogReset.Execute += new System.EventHandler(this.LogReset_ButtonClick);
            // 
            // alActions
            // 
            this.alActions.Actions.Add(this.acLogReset);
            this.alActions.Actions.Add(this.acViewLogFile);
            this.alActions.Actions.Add(this.acLogFile);
            this.alActions.Actions.Add(this.acCopyAsFile);
            this.alActions.Actions.Add(this.acHelp);
            this.alActions.Actions.Add(this.acHelpAR);
            // 
            // UCMyShares_Log
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnMain);
            this.Name = "UCMyShares_Log";
            this.Size = new System.Drawing.Size(1019, 538);
            this.pnMain.ResumeLayout(false);
            this.pnToolbar.ResumeLayout(false);
            this.pnToolbar.PerformLayout();
            this.tsLog.ResumeLayout(false);
            this.tsLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alActions)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
