/*
 * A user control that lists new-file log rows in a grid, either live as files are reported or read
 * back from a saved log file. Prep must run first: it subscribes to AppAction events, creates and
 * loads the working NewFilesLog, and sets toolbar buttons by mode. Each live file found is
 * inserted at the top of the grid and then appended to that log, and an archive of the log clears
 * the grid. Loading a stored log uses a separate NewFilesLog that is disposed once its rows are
 * copied into the grid. Dispose and the live handler both use _log, so the control must be
 * prepared before either runs.
 */
namespace ShareWatcher.NewFiles
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using FenriVo.CommonClasses;                       //GetApplicationPath
    using FenriVo.Messaging;                           //Message
    using ShareWatcher.CommonClasses;
    using ShareWatcher.Common;

    /// <summary>
    /// UC to support logging and log viewer for new file module
    /// </summary>
    public partial class UCNewFiles_Log : UCBase
    {
        #region objects
        #region internal objects
        /// <summary>
        /// Working log created in Prep. Live rows are appended to it, its FileArchived event clears
        /// the grid, and Dispose releases it.
        /// </summary>
        NewFilesLog _log;
        #endregion
        #endregion

        #region delegates

        #endregion

        #region Constructors
        /// <summary>
        /// ucNewFiles_Log
        /// </summary>
        public UCNewFiles_Log()
        {
            InitializeComponent();
        }
        #endregion

        #region public methods
        /// <summary>
        /// Only Live mode listens for NewFileFound; every mode listens for logging start and
        /// completion so the toolbar is locked during a run.
        /// </summary>
        public void Prep(eUCLogMode Mode)
        {
            if (Mode == eUCLogMode.Live)
            {
                AppAction.NewFileFound += new AppAction.dNewFileDetail(OnNewFileFound);
            }
            AppAction.NewFileLoggingStarted += new MethodInvoker(OnNewFileLoggingStarted);
            AppAction.NewFileLoggingComplete += new dStdBool(OnNewFileLoggingComplete);

            //Create log and open
            _log = new NewFilesLog(1000000, 180);
            _log.FileArchived += new MethodInvoker(OnLogFileArchived);
            _log.Load(true);

            // Only the two viewing modes change button visibility; Live keeps the layout as built.
            PREP_Mode(Mode);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Removing a handler that was never added does nothing, so the same removals serve
            // every mode. Without them these events would keep calling into a disposed control.
            AppAction.NewFileFound -= OnNewFileFound;
            AppAction.NewFileLoggingStarted -= OnNewFileLoggingStarted;
            AppAction.NewFileLoggingComplete -= OnNewFileLoggingComplete;

            _log.FileArchived -= OnLogFileArchived;
            _log.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region private methods

        /// <summary>
        /// tsbClearCurrentLog is the button bound to the tips help action, so file-only mode shows
        /// tips help in place of usage help.
        /// </summary>
        private void PREP_Mode(eUCLogMode mode)
        {
            switch (mode)
            {
                case eUCLogMode.LogViewingDisplay:
                    //menu items
                    tsbCopyFullFilename.Visible = true;
                    tsbOpenInLogViewer.Visible = true;

                    tsbLoadLogFile.Visible = false;                 //hide
                    tsbHelpUsage.Visible = true;
                    tsbClearCurrentLog.Visible = false;

                    break;
                case eUCLogMode.LogViewingFileOnly:
                    tsbCopyFullFilename.Visible = false;
                    tsbOpenInLogViewer.Visible = false;

                    tsbLoadLogFile.Visible = true;
                    tsbHelpUsage.Visible = false;
                    tsbClearCurrentLog.Visible = true;

                    break;
            }
        }

        /// <summary>
        /// Load current new files log into datagridview
        /// </summary>
        public void LoadCurrentLog()
        {
            // The log is opened from the module's log data file and disposed when the using block
            // ends; the grid keeps only the values copied into it.
            using (NewFilesLog fLog =
                new NewFilesLog(SWDataFiles.GetLogDataFile(SWModule.NewFiles)))
            {
                LoadLogIntoUC(fLog);
            }

        }

        /// <summary>
        /// Raised when _log archives its file; ClearLogUC empties the grid and resets the reported
        /// new-file count to zero.
        /// </summary>
        private void OnLogFileArchived()
        {
            DateMethods.PauseMillsec(10);
            ClearLogUC();
        }

        /// <summary>
        /// The row is shown in the grid before it is written to the working log.
        /// </summary>
        private void OnNewFileFound(NewFilesLogRow Item)
        {
            AddToUCFromNewFile(Item);
            _log.AddRow(Item, true, false);
        }

        /// <summary>
        /// Open the file of the clicked row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header. Column 2 is the Filename link column, so only clicks on
            // a file name open a file.
            if (e.RowIndex == -1) return;
            if (e.ColumnIndex == 2)
            {
                // Cell 3 is the hidden PathToWatch column; the found file is the folder (cell 1)
                // joined with the file name of the link column (cell 2). A null cell value throws here.
                AppAction.Request_OpenNewFile_Polled(PB.Rows[e.RowIndex].Cells[3].Value.ToString(),
                                                     Path.Combine(PB.Rows[e.RowIndex].Cells[1].Value.ToString(), PB.Rows[e.RowIndex].Cells[2].Value.ToString()));
            }
        }
        #endregion

        #region UI methods
        private delegate void AddRowDelegate(NewFilesLogRow Item);
        /// <summary>
        /// The row may arrive from a non-UI thread; Invoke re-runs this method on the grid's thread
        /// and waits, and the early return stops the row being added twice.
        /// </summary>
        private void AddToUCFromNewFile(NewFilesLogRow Item)
        {
            if (PB.InvokeRequired)
            {
                PB.Invoke(new AddRowDelegate(AddToUCFromNewFile), Item);
                return;
            }

            // Values go in grid order Found at, Folder, Filename, PathToWatch. Insert at 0 keeps
            // the newest row on top.
            PB.Rows.Insert(0, Item.PK.ToString(), Item.Folder, Item.Filename, Item.PathToWatch);
            // Copy is enabled once the grid has at least one row.
            ActCopyFullNames.Enabled = true;
        }

        private void ActCopyFullNames_Execute(object sender, EventArgs e)
        {
            // Puts the full name of the selected row's file, its folder joined with its file name,
            // on the clipboard.
            if (PB.SelectedRows.Count == 0)
                return;
            // MultiSelect is off, so at most one row is selected and index 0 is that row.
            Clipboard.SetText(Path.Combine(PB.SelectedRows[0].Cells[1].Value.ToString(), PB.SelectedRows[0].Cells[2].Value.ToString()));
        }

        private delegate void ClearLogDelegate();
        /// <summary>
        /// Marshals to the UI thread the same way as AddToUCFromNewFile before clearing.
        /// </summary>
        private void ClearLogUC()
        {
            if (PB.InvokeRequired)
            {
                PB.Invoke(new ClearLogDelegate(ClearLogUC));
                return;
            }
            PB.Rows.Clear();
            ActCopyFullNames.Enabled = false;
            AppAction.ChangeCountOfNewFilesFound(0);
        }

        /// <summary>
        /// The bool argument is ignored; the toolbar is re-enabled whatever it holds.
        /// </summary>
        private void OnNewFileLoggingComplete(bool b)
        {
            Enable(true);
        }

        private void OnNewFileLoggingStarted()
        {
            Enable(false);
        }

        private delegate void EnableDelegate(bool allow);
        /// <summary>
        /// Disables the whole toolbar panel, so every button is blocked between logging start and
        /// completion.
        /// </summary>
        private void Enable(bool Allow)
        {
            if (panel1.InvokeRequired)
            {
                panel1.Invoke(new EnableDelegate(Enable), Allow);
                return;
            }

            panel1.Enabled = Allow;
        }
        #endregion

        #region ui events

        /// <summary> opens a dialog to view the log file. </summary>
        private void ActOpenLogViewer_Execute(object sender, EventArgs e)
        {
            // The viewer is shown modally and disposed after it closes.
            using (PollingNewFiles.FormLogViewer frm = new PollingNewFiles.FormLogViewer())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Open any log file into the grid
        /// </summary>
        /// <param name="log"></param>
        private void LoadLogIntoUC(NewFilesLog log)
        {
            // Each row is inserted at index 0, so the grid shows the table in reverse: log rows A,
            // B, C appear as C, B, A. If Load throws, the grid is left empty.
            PB.Rows.Clear();
            log.Load(false);
            foreach (NewFilesLogRow item in log.DataTable.Rows)
            {
                AddToUCFromNewFile(item);
            }

            //select top one
            if (PB.Rows.Count > 0)
            {
                // Export is enabled only when the loaded log produced rows.
                PB.CurrentCell = PB[0, 0];
                ActExportToCSV.Enabled = true;
            }
            else
            {
                ActExportToCSV.Enabled = false;
            }
        }

        //Browse for a log file from the log data folder
        private void ActLoadLogFile_Execute(object sender, EventArgs e)
        {
            // Errors from the dialog, from opening the file or from loading are shown as an error
            // message and the grid keeps whatever state it had reached.
            try
            {
                ofdLogFile.InitialDirectory =
                    SWDataFiles.GetLogDataFilePath(SWModule.NewFiles);
                ofdLogFile.Filter = "Log files (*.txt)|*.txt|All files (*.*)|*.*";

                if (ofdLogFile.ShowDialog() == DialogResult.OK)
                {
                    using (NewFilesLog fLog = new NewFilesLog(ofdLogFile.FileName))
                    {
                        LoadLogIntoUC(fLog);
                    }
                }
            }
            catch (Exception ex)
            {
                StaticMessages.ShortMessages.Error("Error", ex.Message);
            }
        }

        /// <summary>
        /// Writes one line per grid row with the Found at, Folder and Filename values joined by
        /// commas, with no header row; the hidden PathToWatch column is left out. A row 12,
        /// C:\Share, a.txt becomes "12,C:\Share,a.txt".
        /// </summary>
        private void ActExportToCSV_Execute(object sender, EventArgs e)
        {
            sfdSaveCSV.FileName = SWDataFiles.GetDataFilenameForExport(SWModule.NewFiles);
            // An empty saved folder leaves the dialog at its default directory.
            if (ShareWatcher.Common.Properties.Settings.Default.LastFolderPath_CSVExport != "")
            {
                sfdSaveCSV.InitialDirectory = ShareWatcher.Common.Properties.Settings.Default.LastFolderPath_CSVExport;
            }
            if (sfdSaveCSV.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter sw = new StreamWriter(sfdSaveCSV.FileName, false))
                {
                    foreach (DataGridViewRow item in PB.Rows)
                    {
                        sw.WriteLine((item.Cells[0]).Value.ToString() + "," + (item.Cells[1]).Value.ToString() + "," + (item.Cells[2]).Value.ToString());
                    }
                }

                FileInfo f = new FileInfo(sfdSaveCSV.FileName);
                // The folder of the chosen file is saved so that the next export opens there.
                ShareWatcher.Common.Properties.Settings.Default.LastFolderPath_CSVExport = f.DirectoryName;
                ShareWatcher.Common.Properties.Settings.Default.Save();
            }
        }

        #region Help Viewer
        /// <summary>
        /// The usage and tips handlers differ only in the HelpSection passed; no reference to the
        /// help object is kept.
        /// </summary>
        private void ActHelpUsage_Execute(object sender, EventArgs e)
        {
            new ShareWatcherHelp(this, HelpSection.POLLING_NEWFILE_USAGE);
        }

        private void ActHelpTips_Execute(object sender, EventArgs e)
        {
            new ShareWatcherHelp(this, HelpSection.POLLING_NEWFILE_TIPS);
        }
        #endregion
        #endregion


    }
}
