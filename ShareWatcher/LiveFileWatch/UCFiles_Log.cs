/*
 * Shows the live file-watch events of one watcher type in a grid, with toolbar and context-menu
 * commands that act on them. Prep attaches the panel to one PathWatcher and to several static
 * events. Each FileFound row is drawn at the top of the grid on the UI thread and then added to a
 * LiveFileWatchLog buffer that the panel owns. The column toggles go out through LiveFileService
 * and come back to every open panel, but only the panel whose watcher type matches changes its
 * columns and stored settings. Clearing, reloading and CSV export all work on the grid's rows, and
 * Dispose removes the handlers Prep attached.
 */
using Alphaleonis.Win32.Filesystem;
using Dalvador.Controls;
using ShareWatcher.Common;
using ShareWatcher.DataFiles;
using ShareWatcher.LiveFileWatch.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CustomSettings = ShareWatcher.DataFiles.CustomSettings.Settings;
using CommonSettings = ShareWatcher.Common.Properties.Settings;

namespace ShareWatcher.LiveFileWatch
{
    public partial class UCFiles_Log : CommonClasses.UCBase
    {

        /// <summary>
        /// Set by Prep and used by every handler below, so no handler may run before Prep has been
        /// called.
        /// </summary>
        private PathWatcher _pathWatcher;
        /// <summary>
        /// The application mode passed to Prep. ClearDisplay_Click acts only while it is None, and
        /// the options dialog receives it unchanged.
        /// </summary>
        private LiveFile_Application _globalMode;
        /// <summary>
        /// Only Settings_PlugInClosedRequest sets this, to true, and nothing resets it. Dispose
        /// reads it so that FileFound is not removed a second time.
        /// </summary>
        private bool _PlugInClosed = false;
        /// <summary>
        /// Created in Prep and owned by this panel. FileFound rows are added to it, its
        /// FileArchived event clears the grid, and Dispose disposes it. LoadLogData reads the
        /// stored data through a separate, short-lived instance.
        /// </summary>
        private LiveFileWatchLog _log;
        /// <summary>
        /// Latest audit duration in milliseconds, taken from the static AuditInfoCollected event.
        /// Because that event is shared, every open panel records the same value, whatever its own
        /// watcher type.
        /// </summary>
        private int Note_TimeTakenForAudit;
        /// <summary>
        /// Static, so one subscriber hears this button from every panel, and the call carries
        /// nothing that says which panel raised it.
        /// </summary>
        public static event MethodInvoker ExternalAppLogRequest;

        /// <summary>
        /// Wires this panel to one watcher. Several of the events are static and shared by every
        /// panel, so each subscription here has a matching removal in Dispose. Without it, the
        /// static events would keep this control alive and keep calling into it after disposal.
        /// </summary>
        public void Prep(LiveFile_Application liveFile_Application, PathWatcher pathWatcher, eUCLogMode Mode)
        {
            // Both fields are stored before any subscription, because the handlers read
            // _pathWatcher as soon as an event can reach them.
            _globalMode = liveFile_Application;
            _pathWatcher = pathWatcher;

            // FileFound may be raised off the UI thread. PrintGridLine marshals it back with
            // Invoke.
            pathWatcher.FileFound += _pathWatcher_FileFound;
            // These three static events reach every open panel. Each handler compares the watcher
            // type it is given with this panel's own type before it acts.
            LiveFileService.ShowUserNameRequested += ShowUsername_Base;
            LiveFileService.ShowComputerNameRequested += ShowPCName_Base;
            LiveFileService.ShowFolderRequested += ShowPath_Base;
            // Static and not filtered by watcher type, so audit timings from any source overwrite
            // Note_TimeTakenForAudit here.
            EventLogWatcher.AuditInfoCollected += PathWatcher_AuditInfoCollected;
            // The log keeps the rows for this watcher type. Its FileArchived event clears the
            // grid.
            _log = new LiveFileWatchLog(pathWatcher.PathWatcherForLiveType, 1000000, 180);
            _log.FileArchived += OnLogFileArchived;
            // Only the buffer is loaded here. The grid is filled by LoadLogData, through its own
            // log instance.
            _log.Load(true);
            // Runs last, so the mode is applied only after every handler and the log are in
            // place.
            HandleModeChange(liveFile_Application, Mode);
        }

        /// <summary>
        /// Handlers are detached before the log is disposed, so a late FileArchived or FileFound
        /// cannot reach a disposed grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds _opCtxMenu and ActionList, which InitializeComponent created with
            // it, so both are released here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            _log.FileArchived -= OnLogFileArchived;
            // When the plug-in has closed, Settings_PlugInClosedRequest has already detached
            // FileFound, so it is skipped here.
            if (!_PlugInClosed)
            {
                _pathWatcher.FileFound -= _pathWatcher_FileFound;
            }
            EventLogWatcher.AuditInfoCollected -= PathWatcher_AuditInfoCollected;
            LiveFileService.ShowUserNameRequested -= ShowUsername_Base;
            LiveFileService.ShowComputerNameRequested -= ShowPCName_Base;
            LiveFileService.ShowFolderRequested -= ShowPath_Base;
            // The buffer is disposed only after its FileArchived handler has been removed and
            // before the base control tears down the grid.
            _log.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stops new rows from reaching this panel once its plug-in is closed. The flag tells
        /// Dispose the handler is already gone.
        /// </summary>
        private void Settings_PlugInClosedRequest()
        {
            _PlugInClosed = true;
            // Only FileFound is detached. The static column, folder and audit events still reach
            // this panel until Dispose removes them.
            _pathWatcher.FileFound -= _pathWatcher_FileFound;
        }

        #region Toggle Buttons

        /// <summary>
        /// Bound to ShowUsernameAction, which the Columns drop-down item uses.
        /// </summary>
        private void ShowUserNameButt_Click(object sender, EventArgs e)
        {
            // Sends the inverted check state through the shared service rather than toggling
            // locally. The check mark changes only in ShowUsername_Base, so the column and the
            // menu item stay in step.
            LiveFileService.RequestShowUserName(_pathWatcher.PathWatcherForLiveType, !ShowUsernameButt.Checked);
        }

        /// <summary>
        /// Raised for every open panel. Each branch acts only when the request's type matches this
        /// panel's own watcher type, so one click changes one panel. The settings are saved on
        /// every call, even when nothing matched.
        /// </summary>
        private void ShowUsername_Base(PathWatcherForLiveType pathWatcherForLiveType, bool Show)
        {
            // Example: a FilesRenamed panel sends (FilesRenamed, true). A FileDeleted panel that
            // receives it enters the FilesRenamed case, fails the inner check and changes nothing
            // except saving the settings. The FilesRenamed panel passes the check and shows its
            // column.
            switch (pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.FileDeleted:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FileDeleted)
                    {
                        // The column, the check mark and the stored setting all take the same
                        // value. Each watcher type has its own setting.
                        UserName_Col.Visible = ShowUsernameButt.Checked = Show;
                        CustomSettings.Default.ShowUserNameForLiveFilePlugins_Del = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesAccessed:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesAccessed)
                    {
                        UserName_Col.Visible = ShowUsernameButt.Checked = Show;
                        CustomSettings.Default.ShowUserNameForLiveFilePlugins_FilesAccessed = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesAttributeChanged:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesAttributeChanged)
                    {
                        UserName_Col.Visible = ShowUsernameButt.Checked = Show;
                        CustomSettings.Default.ShowUserNameForLiveFilePlugins_FileAttrChanged = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesChanged:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesChanged)
                    {
                        UserName_Col.Visible = ShowUsernameButt.Checked = Show;
                        CustomSettings.Default.ShowUserNameForLiveFilePlugins_FilesEdited = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesCreated:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesCreated)
                    {
                        UserName_Col.Visible = ShowUsernameButt.Checked = Show;
                        CustomSettings.Default.ShowUserNameForLiveFilePlugins_New = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesRenamed:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesRenamed)
                    {
                        UserName_Col.Visible = ShowUsernameButt.Checked = Show;
                        CustomSettings.Default.ShowUserNameForLiveFilePlugins_FilesRenamed = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesSecurityChanged:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesSecurityChanged)
                    {
                        UserName_Col.Visible = ShowUsernameButt.Checked = Show;
                        CustomSettings.Default.ShowUserNameForLiveFilePlugins_FileSecurityChanged = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesSizeChanged:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesSizeChanged)
                    {
                        UserName_Col.Visible = ShowUsernameButt.Checked = Show;
                        CustomSettings.Default.ShowUserNameForLiveFilePlugins_FileSizeChanged = Show;
                    }
                    break;
            }
            CustomSettings.Save();
            CommonSettings.Default.Save();
        }

        /// <summary>
        /// Same round trip as the user-name toggle. The inverted check state goes to every panel,
        /// and the check mark changes only in ShowPCName_Base.
        /// </summary>
        private void ShowComputerButt_Click(object sender, EventArgs e)
        {
            LiveFileService.RequestShowComputerName(_pathWatcher.PathWatcherForLiveType, !ShowComputerButt.Checked);
        }

        /// <summary>
        /// Works like ShowUsername_Base, but it also fixes the AdditionalInfo column. That column
        /// is hidden for deleted and created files and shown for every other type, whatever Show
        /// is.
        /// </summary>
        private void ShowPCName_Base(PathWatcherForLiveType pathWatcherForLiveType, bool Show)
        {
            // AdditionalInfo_Col is changed only on the matching panel. Until this panel receives
            // its first computer-name request, the column keeps whatever visibility it already
            // had.
            switch (pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.FileDeleted:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FileDeleted)
                    {
                        // Deleted rows: AdditionalInfo is hidden whether Show is true or false,
                        // while the computer-name column follows Show.
                        AdditionalInfo_Col.Visible = false;
                        ComputerName_Col.Visible = ShowComputerButt.Checked = Show;
                        CustomSettings.Default.ShowComputerNameForLiveFilePlugins_Del = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesAccessed:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesAccessed)
                    {
                        AdditionalInfo_Col.Visible = true;
                        ComputerName_Col.Visible = ShowComputerButt.Checked = Show;
                        CustomSettings.Default.ShowComputerNameForLiveFilePlugins_FilesAccessed = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesAttributeChanged:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesAttributeChanged)
                    {
                        AdditionalInfo_Col.Visible = true;
                        ComputerName_Col.Visible = ShowComputerButt.Checked = Show;
                        CustomSettings.Default.ShowComputerNameForLiveFilePlugins_FileAttrChanged = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesChanged:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesChanged)
                    {
                        AdditionalInfo_Col.Visible = true;
                        ComputerName_Col.Visible = ShowComputerButt.Checked = Show;
                        CustomSettings.Default.ShowComputerNameForLiveFilePlugins_FilesEdited = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesCreated:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesCreated)
                    {
                        // Created rows are handled like deleted ones: AdditionalInfo is hidden.
                        AdditionalInfo_Col.Visible = false;
                        ComputerName_Col.Visible = ShowComputerButt.Checked = Show;
                        CustomSettings.Default.ShowComputerNameForLiveFilePlugins_New = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesRenamed:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesRenamed)
                    {
                        AdditionalInfo_Col.Visible = true;
                        ComputerName_Col.Visible = ShowComputerButt.Checked = Show;
                        CustomSettings.Default.ShowComputerNameForLiveFilePlugins_FilesRenamed = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesSecurityChanged:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesSecurityChanged)
                    {
                        AdditionalInfo_Col.Visible = true;
                        ComputerName_Col.Visible = ShowComputerButt.Checked = Show;
                        CustomSettings.Default.ShowComputerNameForLiveFilePlugins_FileSecurityChanged = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesSizeChanged:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesSizeChanged)
                    {
                        AdditionalInfo_Col.Visible = true;
                        ComputerName_Col.Visible = ShowComputerButt.Checked = Show;
                        CustomSettings.Default.ShowComputerNameForLiveFilePlugins_FileSizeChanged = Show;
                    }
                    break;
            }
            CustomSettings.Save();
            CommonSettings.Default.Save();
        }

        /// <summary>
        /// Same round trip for the watched-folder column, handled by ShowPath_Base.
        /// </summary>
        private void ShowFolderButt_Click(object sender, EventArgs e)
        {
            LiveFileService.RequestShowFolder(_pathWatcher.PathWatcherForLiveType, !ShowFolderButt.Checked);
        }

        /// <summary>
        /// Works like ShowUsername_Base, for the watched-folder column.
        /// </summary>
        private void ShowPath_Base(PathWatcherForLiveType pathWatcherForLiveType, bool Show)
        {
            // The column is PathToWatchDel_Col for every watcher type, not only for deleted files.
            // Only the name of the stored setting changes from one type to the next.
            switch (pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.FileDeleted:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FileDeleted)
                    {
                        PathToWatchDel_Col.Visible = ShowFolderButt.Checked = Show;
                        CustomSettings.Default.ShowFolderToWatchForLiveFilePlugins_Del = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesAccessed:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesAccessed)
                    {
                        PathToWatchDel_Col.Visible = ShowFolderButt.Checked = Show;
                        CustomSettings.Default.ShowFolderToWatchForLiveFilePlugins_FilesAccessed = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesAttributeChanged:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesAttributeChanged)
                    {
                        PathToWatchDel_Col.Visible = ShowFolderButt.Checked = Show;
                        CustomSettings.Default.ShowFolderToWatchForLiveFilePlugins_FileAttrChanged = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesChanged:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesChanged)
                    {
                        PathToWatchDel_Col.Visible = ShowFolderButt.Checked = Show;
                        CustomSettings.Default.ShowFolderToWatchForLiveFilePlugins_FilesEdited = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesCreated:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesCreated)
                    {
                        PathToWatchDel_Col.Visible = ShowFolderButt.Checked = Show;
                        CustomSettings.Default.ShowFolderToWatchForLiveFilePlugins_New = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesRenamed:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesRenamed)
                    {
                        PathToWatchDel_Col.Visible = ShowFolderButt.Checked = Show;
                        CustomSettings.Default.ShowFolderToWatchForLiveFilePlugins_FilesRenamed = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesSecurityChanged:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesSecurityChanged)
                    {
                        PathToWatchDel_Col.Visible = ShowFolderButt.Checked = Show;
                        CustomSettings.Default.ShowFolderToWatchForLiveFilePlugins_FileSecurityChanged = Show;
                    }
                    break;
                case PathWatcherForLiveType.FilesSizeChanged:
                    if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FilesSizeChanged)
                    {
                        PathToWatchDel_Col.Visible = ShowFolderButt.Checked = Show;
                        CustomSettings.Default.ShowFolderToWatchForLiveFilePlugins_FileSizeChanged = Show;
                    }
                    break;
            }
            CustomSettings.Save();
            CommonSettings.Default.Save();
        }

        #endregion

        #region CalcActions

        /// <summary>
        /// Disabling also removes the grid's context menu, so right-clicking an empty or cleared
        /// grid offers no row commands.
        /// </summary>
        private void SetButtonsEnabled(bool IsEnabled)
        {
            // Wired to DisplayData and DisplayLog. DisplayData runs Settings_ClearAuditInfoRequest
            // and DisplayLog runs the CSV export, so clearing and exporting are switched on or off
            // together.
            DisplayData.Enabled = DisplayLog.Enabled = IsEnabled;
            LogGrid.ContextMenuStrip = IsEnabled ? _opCtxMenu : null;
        }

        /// <summary>
        /// Opens the stored log for this watcher type. The buffer is disposed as soon as the grid
        /// has been filled.
        /// </summary>
        internal void LoadLogData()
        {
            // The file is chosen per watcher type by LFDataFiles. This instance is separate from
            // _log and gets no FileArchived handler, so disposing it leaves the live buffer
            // untouched.
            using (LiveFileWatchLog log = new LiveFileWatchLog(LFDataFiles.GetLogDataFile(_pathWatcher.PathWatcherForLiveType)))
            {
                LoadGrid(log);
            }
        }

        /// <summary>
        /// Each time the log is archived, the grid and the displayed count are cleared after a
        /// 10 ms pause.
        /// </summary>
        private void OnLogFileArchived()
        {
            System.Threading.Thread.Sleep(10);
            // ClearDisplayLog marshals itself to the UI thread, so this handler may be raised on
            // any thread. Unlike the clear command, this path leaves DisplayLog and the context
            // menu as they were.
            ClearDisplayLog();
        }

        /// <summary>
        /// Subscribed in Prep and removed either by Settings_PlugInClosedRequest or by Dispose.
        /// </summary>
        private void _pathWatcher_FileFound(PathToWatchRecord_LiveFileWatch pPathToWatchRecord, LiveFileWatchLogRow LogRow)
        {
            // The row is shown first and then handed to the buffer. The trailing flags are passed
            // as they stand.
            PrintGridLine(LogRow);
            // Runs on the raising thread after PrintGridLine returns. Invoke waits for the UI
            // thread, so the row is already in the grid when it reaches the buffer.
            _log.AddRow(LogRow, true, false);
        }

        /// <summary>
        /// Matches PrintGridLine's signature, so the call can re-enter that method through Invoke.
        /// </summary>
        private delegate void AddLogRowDelegate(LiveFileWatchLogRow LogRow);

        /// <summary>
        /// Path_Col is a link column, so clicking its link text raises this event with that
        /// column's index. ExploreFolder receives the watched root from PathToWatchDel_Col first
        /// and the row's folder second. Header clicks and FileDeleted panels return before any cell
        /// is read.
        /// </summary>
        private void LogGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which has no row to open.
            if (e.RowIndex == -1) return;
            //do not activate for Deleted Objects
            if (_pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.FileDeleted)
                return;

            //For hyperlinks only
            if (e.ColumnIndex == Path_Col.Index)
            {
                // Both cells must hold a value, because ToString is called on each.
                LiveFileService.ExploreFolder(LogGrid.Rows[e.RowIndex].Cells[PathToWatchDel_Col.Name].Value.ToString(), LogGrid.Rows[e.RowIndex].Cells[Path_Col.Name].Value.ToString());
            }
        }

        //Simple grid approach
        private void PrintGridLine(LiveFileWatchLogRow LogRow)
        {
            // Marshals the call to the UI thread and re-enters with the same row.
            if (LogGrid.InvokeRequired)
            {
                // Control.Invoke is synchronous. The calling thread waits here until the UI thread
                // has inserted the row.
                LogGrid.Invoke(new AddLogRowDelegate(PrintGridLine), new object[] { LogRow });
                // Returning stops the row from being inserted a second time on the calling thread.
                return;
            }
            // The array must follow the grid's column order: PK, Filename, Path, UserName,
            // ComputerName, AdditionalInfo, PathToWatchDel. Changing either order misplaces data.
            object[] coldata = new object[7];
            // PK is the event's DateTime. GridRowToClass reads it back with Convert.ToDateTime.
            coldata[0] = LogRow.PK;
            coldata[1] = LogRow.Filename;
            coldata[2] = LogRow.Folder;
            coldata[3] = LogRow.Username;
            coldata[4] = LogRow.ComputerName;
            // ChangeDetails fills the AdditionalInfo column, which ShowPCName_Base hides on
            // deleted and created panels.
            coldata[5] = LogRow.ChangeDetails;
            // PathToWatch fills the column that ShowPath_Base toggles and that ExploreFolder uses
            // as the root folder.
            coldata[6] = LogRow.PathToWatch;
            // Inserting at index 0 keeps the newest event at the top.
            LogGrid.Rows.Insert(0, coldata);
            // Any row enables the clear and export actions and restores the context menu.
            SetButtonsEnabled(true);
        }

        /// <summary>
        /// Executed by the DisplayData action, which ClearDataButt is bound to. The grid is emptied
        /// and the displayed count reset before the actions are switched off.
        /// </summary>
        private void Settings_ClearAuditInfoRequest(object sender, EventArgs e)
        {
            ClearDisplayLog();
            // ClearDisplayLog has already disabled DisplayData. This call also disables DisplayLog
            // and removes the context menu, because no rows are left to act on.
            SetButtonsEnabled(false);
        }

        /// <summary>
        /// May be called from another thread, so it first marshals to the UI thread. The
        /// displayed count for this watcher type is reset to 0 to match the empty grid.
        /// </summary>
        private void ClearDisplayLog()
        {
            if (LogGrid.InvokeRequired)
            {
                LogGrid.Invoke(new ClearLogDelegate(ClearDisplayLog));
                return;
            }
            LogGrid.Rows.Clear();
            // Only DisplayData is disabled here. Callers that also need export and the context
            // menu switched off call SetButtonsEnabled(false) after this.
            DisplayData.Enabled = false;
            // Each watcher type has its own displayed-count setter in LiveFileService. A type with
            // no case here still has its grid cleared, but its count is left unchanged.
            switch (_pathWatcher.PathWatcherForLiveType)
            {
                case PathWatcherForLiveType.FilesCreated:
                    LiveFileService.SetMaxFilesDisplayed_New(0);
                    break;
                case PathWatcherForLiveType.FileDeleted:
                    LiveFileService.SetMaxFilesDisplayed_Del(0);
                    break;
                case PathWatcherForLiveType.FilesAccessed:
                    LiveFileService.SetMaxFilesDisplayed_FileAccessed(0);
                    break;
                case PathWatcherForLiveType.FilesAttributeChanged:
                    LiveFileService.SetMaxFilesDisplayed_FileAttrChanged(0);
                    break;
                case PathWatcherForLiveType.FilesChanged:
                    LiveFileService.SetMaxFilesDisplayed_FileEdited(0);
                    break;
                case PathWatcherForLiveType.FilesRenamed:
                    LiveFileService.SetMaxFilesDisplayed_FileRenamed(0);
                    break;
                case PathWatcherForLiveType.FilesSecurityChanged:
                    LiveFileService.SetMaxFilesDisplayed_FileSecurity(0);
                    break;
                case PathWatcherForLiveType.FilesSizeChanged:
                    LiveFileService.SetMaxFilesDisplayed_FileSizeChanged(0);
                    break;
            }
        }
        /// <summary>
        /// Used only by ClearDisplayLog when it re-enters through Invoke.
        /// </summary>
        private delegate void ClearLogDelegate();

        /// <summary>
        /// Rebuilds a log row from the grid by column name. Every cell read must be non-null, and
        /// the PK cell must convert to DateTime, or the call throws.
        /// </summary>
        public LiveFileWatchLogRow GridRowToClass(int rowindex)
        {
            // Each value is read by column Name, so the mapping does not depend on the order of
            // the columns. It is the reverse of the mapping written by PrintGridLine, with
            // Path_Col going back to Folder and AdditionalInfo_Col back to ChangeDetails.
            LiveFileWatchLogRow tmpLogRow = new LiveFileWatchLogRow
            {
                PathToWatch = LogGrid.Rows[rowindex].Cells[PathToWatchDel_Col.Name].Value.ToString(),
                Filename = LogGrid.Rows[rowindex].Cells[Filename_Col.Name].Value.ToString(),
                Folder = LogGrid.Rows[rowindex].Cells[Path_Col.Name].Value.ToString(),
                PK = Convert.ToDateTime(LogGrid.Rows[rowindex].Cells[PK_Col.Name].Value),
                Username = LogGrid.Rows[rowindex].Cells[UserName_Col.Name].Value.ToString(),
                ChangeDetails = LogGrid.Rows[rowindex].Cells[AdditionalInfo_Col.Name].Value.ToString(),
                ComputerName = LogGrid.Rows[rowindex].Cells[ComputerName_Col.Name].Value.ToString()
            };
            return tmpLogRow;
        }

        private void ViewFileMenu_Click(object sender, EventArgs e)
        {
            // Both ViewFileMenu and ViewFileCtxItem reach this through ViewFileAction. Only the
            // filter type differs between this and the two copy handlers below.
            CmdBase(FilterType.GenericFileOpen);
        }

        private void CopyFilenameMenu_Click(object sender, EventArgs e)
        {
            // Reached through CopyFilenameAction from both the menu item and the context item.
            CmdBase(FilterType.GenericFileOrFolderCopyFilename);
        }

        private void CopyFileAndFolderFilenamesMenu_Click(object sender, EventArgs e)
        {
            // Reached through CopyFileAndFolderFilenamesAction from both the menu item and the
            // context item.
            CmdBase(FilterType.GenericFileAndFolderCopyFilenames);
        }

        /// <summary>
        /// Start(false) is called before Data is read. Rows come out in reverse order, because
        /// PrintGridLine inserts each one at the top.
        /// </summary>
        private void LoadGrid(LiveFileWatchLog Log)
        {
            // Clearing first makes a reload replace the grid's contents rather than add to them.
            LogGrid.Rows.Clear();
            Log.Load(false);
            // Example: stored rows A, B, C are inserted in that order, each at index 0, so the
            // grid reads C, B, A, with the last stored row on top.
            foreach (LiveFileWatchLogRow LogRow in Log.DataTable.Rows)
            {
                // Each call also runs SetButtonsEnabled(true), so loading any row turns on
                // clearing, export and the context menu.
                PrintGridLine(LogRow);
            }
            if (LogGrid.Rows.Count > 0)
            {
                // The first cell is selected only when rows exist, because indexing an empty grid
                // would throw.
                LogGrid.CurrentCell = LogGrid[0, 0];
                // LogGrid[0, 0] is the top row, which is the last row in the log.
                DisplayLog.Enabled = true;
            }
            else
            {
                // An empty log turns off export only. DisplayData and the context menu keep their
                // current state.
                DisplayLog.Enabled = false;
            }
        }

        private void OptionsButt_Click(object sender, EventArgs e)
        {
            // The dialog receives the same mode and watcher as this panel and is disposed when it
            // closes.
            using (LiveFileOptionsForm frmOptions = new LiveFileOptionsForm(_globalMode, _pathWatcher))
            {
                frmOptions.ShowDialog();
            }
        }

        private void ExternalAppButt_Click(object sender, EventArgs e)
        {
            // Does nothing when no listener is attached.
            ExternalAppLogRequest?.Invoke();
        }

        /// <summary>
        /// Wired only to ExternalAppButt's VisibleChanged event, so sender is that button.
        /// </summary>
        private void ExternalAppButt_VisibleChanged(object sender, EventArgs e)
        {
            var thisItem = sender as ToolStripButton;
            // The separator follows the button, so it never stands alone on the toolbar.
            ExternalAppSeparator.Visible = thisItem.Visible;
        }

        /// <summary>
        /// Only the latest duration is kept. It stays 0 until the first AuditInfoCollected event.
        /// </summary>
        private void PathWatcher_AuditInfoCollected(int TimeTaken_ms)
        {
            Note_TimeTakenForAudit = TimeTaken_ms;
        }

        private void TimeDetailButt_Click(object sender, EventArgs e)
        {
            // Shows the value held when the button is clicked, which is 0 before any audit event.
            using (FormAuditInfo frmAuditInfo = new FormAuditInfo(Note_TimeTakenForAudit))
            {
                frmAuditInfo.ShowDialog();
            }
        }

        private void CopyRowsMenu_Click(object sender, EventArgs e)
        {
            // The mode passed leaves out the header text. MultiSelect is off and selection is by
            // full row, so the grid has at most one selected row.
            GridClipboardHelper.CopyToClipboard(LogGrid, DataGridViewClipboardCopyMode.EnableWithoutHeaderText);
        }

        private void CopyRowsWithHeadersMenu_Click(object sender, EventArgs e)
        {
            // Same as CopyRowsMenu_Click, except that the mode always includes the header text.
            GridClipboardHelper.CopyToClipboard(LogGrid, DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText);
        }

        private void CopyDataToCSVFile_Click(object sender, EventArgs e)
        {
            // The suggested file name comes from LFDataFiles for this watcher type. Both
            // ExportButt, through DisplayLog, and the CSV menu items, through ExportCsvMenuAction,
            // lead here.
            SaveCSVFile.FileName = LFDataFiles.GetDataFilenameForExport(_pathWatcher.PathWatcherForLiveType);
            // Reuses the last export folder. An empty setting falls back to the user's documents
            // folder.
            if (CommonSettings.Default.LastFolderPath_CSVExport != "")
            {
                SaveCSVFile.InitialDirectory = CommonSettings.Default.LastFolderPath_CSVExport;
            }
            else
            {
                SaveCSVFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            if (SaveCSVFile.ShowDialog() == DialogResult.OK)
            {
                // The folder is remembered and opened only after the file has been written and the
                // dialog returned OK. Cancelling changes nothing.
                CsvExporter.CsvSerialise(LogGrid, SaveCSVFile.FileName);
                // FileInfo is used only to get DirectoryName, the folder that is remembered for
                // the next export.
                Alphaleonis.Win32.Filesystem.FileInfo fi = new Alphaleonis.Win32.Filesystem.FileInfo(SaveCSVFile.FileName);
                CommonSettings.Default.LastFolderPath_CSVExport = fi.DirectoryName;
                CommonSettings.Default.Save();
                // OpenFileLocation is given the folder, not the file.
                Globals.OpenFileLocation(Alphaleonis.Win32.Filesystem.Path.GetDirectoryName(SaveCSVFile.FileName));
            }
        }

        /// <summary>
        /// Acts only when the global mode is None. In any other mode the click is ignored.
        /// </summary>
        private void ClearDisplay_Click(object sender, EventArgs e)
        {
            // The mode is read once into a local before the test.
            LiveFile_Application curMode = _globalMode;
            if (curMode != LiveFile_Application.None)
            {
                return;
            }
            // These calls reset the displayed count, where ClearDisplayLog sets it to 0. The grid
            // itself is not cleared here.
            switch (_pathWatcher.PathWatcherForLiveType)
            {
                case PathWatcherForLiveType.FilesCreated:
                    LiveFileService.ResetMaxFilesDisplayed_New();
                    break;
                case PathWatcherForLiveType.FileDeleted:
                    LiveFileService.ResetMaxFilesDisplayed_Del();
                    break;
                case PathWatcherForLiveType.FilesAccessed:
                    LiveFileService.ResetMaxFilesDisplayed_FileAccessed();
                    break;
                case PathWatcherForLiveType.FilesAttributeChanged:
                    LiveFileService.ResetMaxFilesDisplayed_FileAttrChanged();
                    break;
                case PathWatcherForLiveType.FilesChanged:
                    LiveFileService.ResetMaxFilesDisplayed_FileEdited();
                    break;
                case PathWatcherForLiveType.FilesRenamed:
                    LiveFileService.ResetMaxFilesDisplayed_FileRenamed();
                    break;
                case PathWatcherForLiveType.FilesSecurityChanged:
                    LiveFileService.ResetMaxFilesDisplayed_FileSecurity();
                    break;
                case PathWatcherForLiveType.FilesSizeChanged:
                    LiveFileService.ResetMaxFilesDisplayed_FileSizeChanged();
                    break;
            }
        }


        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Owns _opCtxMenu and ActionList. Dispose releases both through it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// InitializeComponent never attaches this menu to the grid. SetButtonsEnabled attaches it
        /// when a row is shown and removes it when the rows are cleared.
        /// </summary>
        private ContextMenuStrip _opCtxMenu;
        private ToolStripMenuItem FileCtxMenu;
        private ToolStripMenuItem ViewFileCtxItem;
        private ToolStripMenuItem CopyFilenameCtxItem;
        private ToolStripMenuItem CopyFileAndFolderFilenamesCtxItem;
        private ToolStripSeparator FileCtxSeparator;
        private ToolStripMenuItem ExtraCtxItem;
        private ToolStripMenuItem CopyCtxMenu;
        private ToolStripMenuItem CopyRowsCtxItem;
        private ToolStripMenuItem CopyRowsWithHeadersCtxItem;
        private ToolStripMenuItem CopyToCsvCtxItem;
        /// <summary>
        /// Binds the menu items and toolbar buttons to the Action objects below. An item bound to
        /// an action runs that action's Execute handler.
        /// </summary>
        private ActionListProviderBasic ActionList;
        private Dalvador.Controls.Action ViewFileAction;
        private Dalvador.Controls.Action CopyFilenameAction;
        private Dalvador.Controls.Action CopyFileAndFolderFilenamesAction;
        private Dalvador.Controls.Action ExtraAction;
        private Dalvador.Controls.Action CopyRowsAction;
        private Dalvador.Controls.Action CopyRowsWithHeadersAction;
        private Dalvador.Controls.Action ExportCsvMenuAction;
        /// <summary>
        /// Starts disabled. Its Execute runs Settings_ClearAuditInfoRequest, and ClearDataButt is
        /// bound to it.
        /// </summary>
        private Dalvador.Controls.Action DisplayData;
        private Dalvador.Controls.Action OptionsAction;
        private Dalvador.Controls.Action ToolbarAction;
        /// <summary>
        /// Starts disabled. Its Execute runs CopyDataToCSVFile_Click, as ExportCsvMenuAction's
        /// does, and ExportButt is bound to it.
        /// </summary>
        private Dalvador.Controls.Action DisplayLog;
        private Dalvador.Controls.Action RightPrimaryAction;
        private Dalvador.Controls.Action RightSecondaryAction;
        private Dalvador.Controls.Action ExternalAppAction;
        private Dalvador.Controls.Action ShowUsernameAction;
        private Dalvador.Controls.Action ShowComputerAction;
        private Dalvador.Controls.Action TimeDetailAction;
        private Dalvador.Controls.Action ShowFolderAction;
        /// <summary>
        /// Runs ClearDisplay_Click and is bound to ClearDisplayButt.
        /// </summary>
        private Dalvador.Controls.Action ClearDisplayAction;
        private ToolStripMenuItem ViewFileMenu;
        private ToolStripMenuItem CopyFilenameMenu;
        private ToolStripMenuItem CopyFileAndFolderFilenamesMenu;
        private ToolStripSeparator MenuSeparator;
        private ToolStripMenuItem ExtraMenu;
        private ToolStripMenuItem CopyRowsMenu;
        private ToolStripMenuItem CopyRowsWithHeadersMenu;
        private ToolStripMenuItem CopyToCsvMenu;
        private ToolStripButton ClearDataButt;
        private ToolStripButton OptionsButt;
        private ToolStripButton ToolbarActionButt;
        private ToolStripButton ExportButt;
        private ToolStripButton RightSecondaryButt;
        private ToolStripButton RightPrimaryButt;
        private ToolStripDropDownButton ColumnsDropButt;
        /// <summary>
        /// An item of ColumnsDropButt. Its Checked state is set only by ShowUsername_Base, never by
        /// the click itself.
        /// </summary>
        private ToolStripMenuItem ShowUsernameButt;
        private ToolStripMenuItem ShowComputerButt;
        private ToolStripMenuItem ShowFolderButt;
        /// <summary>
        /// Its visibility follows ExternalAppButt through that button's VisibleChanged handler.
        /// </summary>
        private ToolStripSeparator ExternalAppSeparator;
        private ToolStripButton ExternalAppButt;
        private ToolStripButton TimeDetailButt;
        private ToolStripButton ClearDisplayButt;
        private OpenFileDialog OpenLogFile;
        private SaveFileDialog SaveCSVFile;
        private Panel MainPanel;
        /// <summary>
        /// Read-only, with full-row selection, no multi-select and no user row add or delete. Rows
        /// come only from PrintGridLine.
        /// </summary>
        private DataGridView LogGrid;
        private DataGridViewTextBoxColumn PK_Col;
        private DataGridViewTextBoxColumn Filename_Col;
        /// <summary>
        /// A link column, which is why CellContentClick fires when its text is clicked.
        /// </summary>
        private DataGridViewLinkColumn Path_Col;
        private DataGridViewTextBoxColumn UserName_Col;
        private DataGridViewTextBoxColumn ComputerName_Col;
        private DataGridViewTextBoxColumn AdditionalInfo_Col;
        /// <summary>
        /// Despite the name, this column holds the watched root for every watcher type.
        /// </summary>
        private DataGridViewTextBoxColumn PathToWatchDel_Col;
        private Panel ToolbarPanel;
        private ToolStrip MainToolStrip;

        /// <summary>
        /// Builds the grid, the toolbar and the context menu, and binds each menu item and toolbar
        /// button through ActionList to an Action whose Execute runs a handler above, so paired
        /// menu and context items share one handler. The grid's columns are added in the same order
        /// that PrintGridLine fills its array. Layout and initialisation are suspended before the
        /// controls are configured and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCFiles_Log));
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle pkCellStyle = new DataGridViewCellStyle();
            _opCtxMenu = new ContextMenuStrip(components);
            FileCtxMenu = new ToolStripMenuItem();
            ViewFileCtxItem = new ToolStripMenuItem();
            CopyFilenameCtxItem = new ToolStripMenuItem();
            CopyFileAndFolderFilenamesCtxItem = new ToolStripMenuItem();
            FileCtxSeparator = new ToolStripSeparator();
            ExtraCtxItem = new ToolStripMenuItem();
            CopyCtxMenu = new ToolStripMenuItem();
            CopyRowsCtxItem = new ToolStripMenuItem();
            CopyRowsWithHeadersCtxItem = new ToolStripMenuItem();
            CopyToCsvCtxItem = new ToolStripMenuItem();
            ActionList = new ActionListProviderBasic(components);
            ViewFileAction = new Dalvador.Controls.Action();
            CopyFilenameAction = new Dalvador.Controls.Action();
            CopyFileAndFolderFilenamesAction = new Dalvador.Controls.Action();
            ExtraAction = new Dalvador.Controls.Action();
            CopyRowsAction = new Dalvador.Controls.Action();
            CopyRowsWithHeadersAction = new Dalvador.Controls.Action();
            ExportCsvMenuAction = new Dalvador.Controls.Action();
            DisplayData = new Dalvador.Controls.Action();
            OptionsAction = new Dalvador.Controls.Action();
            ToolbarAction = new Dalvador.Controls.Action();
            DisplayLog = new Dalvador.Controls.Action();
            RightPrimaryAction = new Dalvador.Controls.Action();
            RightSecondaryAction = new Dalvador.Controls.Action();
            ExternalAppAction = new Dalvador.Controls.Action();
            ShowUsernameAction = new Dalvador.Controls.Action();
            ShowComputerAction = new Dalvador.Controls.Action();
            TimeDetailAction = new Dalvador.Controls.Action();
            ShowFolderAction = new Dalvador.Controls.Action();
            ClearDisplayAction = new Dalvador.Controls.Action();
            ViewFileMenu = new ToolStripMenuItem();
            CopyFilenameMenu = new ToolStripMenuItem();
            CopyFileAndFolderFilenamesMenu = new ToolStripMenuItem();
            MenuSeparator = new ToolStripSeparator();
            ExtraMenu = new ToolStripMenuItem();
            CopyRowsMenu = new ToolStripMenuItem();
            CopyRowsWithHeadersMenu = new ToolStripMenuItem();
            CopyToCsvMenu = new ToolStripMenuItem();
            ClearDataButt = new ToolStripButton();
            OptionsButt = new ToolStripButton();
            ToolbarActionButt = new ToolStripButton();
            ExportButt = new ToolStripButton();
            RightSecondaryButt = new ToolStripButton();
            RightPrimaryButt = new ToolStripButton();
            ColumnsDropButt = new ToolStripDropDownButton();
            ShowUsernameButt = new ToolStripMenuItem();
            ShowComputerButt = new ToolStripMenuItem();
            ShowFolderButt = new ToolStripMenuItem();
            ExternalAppSeparator = new ToolStripSeparator();
            ExternalAppButt = new ToolStripButton();
            TimeDetailButt = new ToolStripButton();
            ClearDisplayButt = new ToolStripButton();
            OpenLogFile = new OpenFileDialog();
            SaveCSVFile = new SaveFileDialog();
            MainPanel = new Panel();
            LogGrid = new DataGridView();
            PK_Col = new DataGridViewTextBoxColumn();
            Filename_Col = new DataGridViewTextBoxColumn();
            Path_Col = new DataGridViewLinkColumn();
            UserName_Col = new DataGridViewTextBoxColumn();
            ComputerName_Col = new DataGridViewTextBoxColumn();
            AdditionalInfo_Col = new DataGridViewTextBoxColumn();
            PathToWatchDel_Col = new DataGridViewTextBoxColumn();
            ToolbarPanel = new Panel();
            MainToolStrip = new ToolStrip();
            _opCtxMenu.SuspendLayout();
            ((ISupportInitialize)ActionList).BeginInit();
            MainPanel.SuspendLayout();
            ((ISupportInitialize)LogGrid).BeginInit();
            ToolbarPanel.SuspendLayout();
            MainToolStrip.SuspendLayout();
            SuspendLayout();
            // 
            // _opCtxMenu
            // 
            _opCtxMenu.ImageScalingSize = new Size(24, 24);
            _opCtxMenu.Items.AddRange(new ToolStripItem[] { FileCtxMenu, CopyCtxMenu });
            _opCtxMenu.Name = LocalizedStrings.Get(31988);
            _opCtxMenu.Size = new Size(103, 48);
            // 
            // FileCtxMenu
            // 
            ActionList.SetAction(FileCtxMenu, null);
            FileCtxMenu.DropDownItems.AddRange(new ToolStripItem[] { ViewFileCtxItem, CopyFilenameCtxItem, CopyFileAndFolderFilenamesCtxItem, FileCtxSeparator, ExtraCtxItem });
            FileCtxMenu.Name = LocalizedStrings.Get(31753);
            FileCtxMenu.Size = new Size(102, 22);
            FileCtxMenu.Text = LocalizedStrings.Get(31785);
            // 
            // ViewFileCtxItem
            // 
            ActionList.SetAction(ViewFileCtxItem, ViewFileAction);
            ViewFileCtxItem.Name = LocalizedStrings.Get(31803);
            ViewFileCtxItem.Size = new Size(195, 22);
            ViewFileCtxItem.Text = LocalizedStrings.Get(31839);
            // 
            // CopyFilenameCtxItem
            // 
            ActionList.SetAction(CopyFilenameCtxItem, CopyFilenameAction);
            CopyFilenameCtxItem.Name = LocalizedStrings.Get(31846);
            CopyFilenameCtxItem.Size = new Size(195, 22);
            CopyFilenameCtxItem.Text = LocalizedStrings.Get(31858);
            // 
            // CopyFileAndFolderFilenamesCtxItem
            // 
            ActionList.SetAction(CopyFileAndFolderFilenamesCtxItem, CopyFileAndFolderFilenamesAction);
            CopyFileAndFolderFilenamesCtxItem.Name = LocalizedStrings.Get(32135);
            CopyFileAndFolderFilenamesCtxItem.Size = new Size(195, 22);
            CopyFileAndFolderFilenamesCtxItem.Text = LocalizedStrings.Get(32147);
            // 
            // FileCtxSeparator
            // 
            ActionList.SetAction(FileCtxSeparator, null);
            FileCtxSeparator.Name = LocalizedStrings.Get(32172);
            FileCtxSeparator.Size = new Size(192, 6);
            // 
            // ExtraCtxItem
            // 
            ActionList.SetAction(ExtraCtxItem, ExtraAction);
            ExtraCtxItem.Name = LocalizedStrings.Get(32184);
            ExtraCtxItem.Size = new Size(195, 22);
            ExtraCtxItem.Text = LocalizedStrings.Get(32212);
            // 
            // CopyCtxMenu
            // 
            ActionList.SetAction(CopyCtxMenu, null);
            CopyCtxMenu.DropDownItems.AddRange(new ToolStripItem[] { CopyRowsCtxItem, CopyRowsWithHeadersCtxItem, CopyToCsvCtxItem });
            CopyCtxMenu.Name = LocalizedStrings.Get(32221);
            CopyCtxMenu.Size = new Size(102, 22);
            CopyCtxMenu.Text = LocalizedStrings.Get(32229);
            // 
            // CopyRowsCtxItem
            // 
            ActionList.SetAction(CopyRowsCtxItem, CopyRowsAction);
            CopyRowsCtxItem.Name = LocalizedStrings.Get(32224);
            CopyRowsCtxItem.Size = new Size(202, 22);
            CopyRowsCtxItem.Text = LocalizedStrings.Get(32253);
            // 
            // CopyRowsWithHeadersCtxItem
            // 
            ActionList.SetAction(CopyRowsWithHeadersCtxItem, CopyRowsWithHeadersAction);
            CopyRowsWithHeadersCtxItem.Name = LocalizedStrings.Get(32002);
            CopyRowsWithHeadersCtxItem.Size = new Size(202, 22);
            CopyRowsWithHeadersCtxItem.Text = LocalizedStrings.Get(32030);
            // 
            // CopyToCsvCtxItem
            // 
            ActionList.SetAction(CopyToCsvCtxItem, ExportCsvMenuAction);
            CopyToCsvCtxItem.Name = LocalizedStrings.Get(32055);
            CopyToCsvCtxItem.Size = new Size(202, 22);
            CopyToCsvCtxItem.Text = LocalizedStrings.Get(32067);
            // 
            // ActionList
            // 
            ActionList.Actions.Add(DisplayData);
            ActionList.Actions.Add(OptionsAction);
            ActionList.Actions.Add(CopyFilenameAction);
            ActionList.Actions.Add(ViewFileAction);
            ActionList.Actions.Add(CopyFileAndFolderFilenamesAction);
            ActionList.Actions.Add(ExtraAction);
            ActionList.Actions.Add(ToolbarAction);
            ActionList.Actions.Add(DisplayLog);
            ActionList.Actions.Add(RightPrimaryAction);
            ActionList.Actions.Add(RightSecondaryAction);
            ActionList.Actions.Add(ExternalAppAction);
            ActionList.Actions.Add(ShowUsernameAction);
            ActionList.Actions.Add(ShowComputerAction);
            ActionList.Actions.Add(TimeDetailAction);
            ActionList.Actions.Add(ShowFolderAction);
            ActionList.Actions.Add(CopyRowsAction);
            ActionList.Actions.Add(CopyRowsWithHeadersAction);
            ActionList.Actions.Add(ExportCsvMenuAction);
            ActionList.Actions.Add(ClearDisplayAction);
            // 
            // ViewFileAction
            // 
            ViewFileAction.Text = LocalizedStrings.Get(31839);
            ViewFileAction.Execute += new EventHandler(ViewFileMenu_Click);
            // 
            // CopyFilenameAction
            // 
            CopyFilenameAction.Text = LocalizedStrings.Get(31858);
            CopyFilenameAction.Execute += new EventHandler(CopyFilenameMenu_Click);
            // 
            // CopyFileAndFolderFilenamesAction
            // 
            CopyFileAndFolderFilenamesAction.Text = LocalizedStrings.Get(32147);
            CopyFileAndFolderFilenamesAction.Execute += new EventHandler(CopyFileAndFolderFilenamesMenu_Click);
            // 
            // ExtraAction
            // 
            ExtraAction.Text = LocalizedStrings.Get(32212);
            ExtraAction.Execute += new EventHandler(ExtraMenu_Click);
            // 
            // CopyRowsAction
            // 
            CopyRowsAction.Text = LocalizedStrings.Get(32253);
            CopyRowsAction.Execute += new EventHandler(CopyRowsMenu_Click);
            // 
            // CopyRowsWithHeadersAction
            // 
            CopyRowsWithHeadersAction.Text = LocalizedStrings.Get(32030);
            CopyRowsWithHeadersAction.Execute += new EventHandler(CopyRowsWithHeadersMenu_Click);
            // 
            // ExportCsvMenuAction
            // 
            ExportCsvMenuAction.Text = LocalizedStrings.Get(32067);
            ExportCsvMenuAction.Execute += new EventHandler(CopyDataToCSVFile_Click);
            // 
            // DisplayData
            // 
            DisplayData.Enabled = false;
            DisplayData.Text = LocalizedStrings.Get(32099);
            DisplayData.Execute += new EventHandler(Settings_ClearAuditInfoRequest);
            // 
            // OptionsAction
            // 
            OptionsAction.Text = LocalizedStrings.Get(32115);
            OptionsAction.Execute += new EventHandler(OptionsButt_Click);
            // 
            // ToolbarAction
            // 
            ToolbarAction.Text = LocalizedStrings.Get(32733);
            ToolbarAction.Execute += new EventHandler(ToolbarActionButt_Click);
            // 
            // DisplayLog
            // 
            DisplayLog.Enabled = false;
            DisplayLog.Text = LocalizedStrings.Get(32753);
            DisplayLog.Execute += new EventHandler(CopyDataToCSVFile_Click);
            // 
            // RightPrimaryAction
            // 
            RightPrimaryAction.Text = LocalizedStrings.Get(32518);
            RightPrimaryAction.Execute += new EventHandler(RightPrimaryButt_Click);
            // 
            // RightSecondaryAction
            // 
            RightSecondaryAction.Text = LocalizedStrings.Get(32518);
            RightSecondaryAction.Execute += new EventHandler(RightSecondaryButt_Click);
            // 
            // ExternalAppAction
            // 
            ExternalAppAction.Text = LocalizedStrings.Get(32513);
            ExternalAppAction.Execute += new EventHandler(ExternalAppButt_Click);
            // 
            // ShowUsernameAction
            // 
            ShowUsernameAction.Text = LocalizedStrings.Get(32540);
            ShowUsernameAction.Execute += new EventHandler(ShowUserNameButt_Click);
            // 
            // ShowComputerAction
            // 
            ShowComputerAction.Text = LocalizedStrings.Get(32553);
            ShowComputerAction.Execute += new EventHandler(ShowComputerButt_Click);
            // 
            // TimeDetailAction
            // 
            TimeDetailAction.Text = LocalizedStrings.Get(32584);
            TimeDetailAction.Execute += new EventHandler(TimeDetailButt_Click);
            // 
            // ShowFolderAction
            // 
            ShowFolderAction.Text = LocalizedStrings.Get(32611);
            ShowFolderAction.Execute += new EventHandler(ShowFolderButt_Click);
            // 
            // ClearDisplayAction
            // 
            ClearDisplayAction.Text = "";
            ClearDisplayAction.Execute += new EventHandler(ClearDisplay_Click);
            // 
            // ViewFileMenu
            // 
            ActionList.SetAction(ViewFileMenu, ViewFileAction);
            ViewFileMenu.Name = LocalizedStrings.Get(30855);
            ViewFileMenu.Size = new Size(174, 22);
            ViewFileMenu.Text = LocalizedStrings.Get(31839);
            // 
            // CopyFilenameMenu
            // 
            ActionList.SetAction(CopyFilenameMenu, CopyFilenameAction);
            CopyFilenameMenu.Name = LocalizedStrings.Get(30886);
            CopyFilenameMenu.Size = new Size(174, 22);
            CopyFilenameMenu.Text = LocalizedStrings.Get(31858);
            // 
            // CopyFileAndFolderFilenamesMenu
            // 
            ActionList.SetAction(CopyFileAndFolderFilenamesMenu, CopyFileAndFolderFilenamesAction);
            CopyFileAndFolderFilenamesMenu.Name = LocalizedStrings.Get(30942);
            CopyFileAndFolderFilenamesMenu.Size = new Size(174, 22);
            CopyFileAndFolderFilenamesMenu.Text = LocalizedStrings.Get(32147);
            // 
            // MenuSeparator
            // 
            ActionList.SetAction(MenuSeparator, null);
            MenuSeparator.Name = LocalizedStrings.Get(30731);
            MenuSeparator.Size = new Size(171, 6);
            // 
            // ExtraMenu
            // 
            ActionList.SetAction(ExtraMenu, ExtraAction);
            ExtraMenu.Name = LocalizedStrings.Get(30759);
            ExtraMenu.Size = new Size(174, 22);
            ExtraMenu.Text = LocalizedStrings.Get(32212);
            // 
            // CopyRowsMenu
            // 
            ActionList.SetAction(CopyRowsMenu, CopyRowsAction);
            CopyRowsMenu.Name = LocalizedStrings.Get(30772);
            CopyRowsMenu.Size = new Size(202, 22);
            CopyRowsMenu.Text = LocalizedStrings.Get(32253);
            // 
            // CopyRowsWithHeadersMenu
            // 
            ActionList.SetAction(CopyRowsWithHeadersMenu, CopyRowsWithHeadersAction);
            CopyRowsWithHeadersMenu.Name = LocalizedStrings.Get(31422);
            CopyRowsWithHeadersMenu.Size = new Size(202, 22);
            CopyRowsWithHeadersMenu.Text = LocalizedStrings.Get(32030);
            // 
            // CopyToCsvMenu
            // 
            ActionList.SetAction(CopyToCsvMenu, ExportCsvMenuAction);
            CopyToCsvMenu.Name = LocalizedStrings.Get(31676);
            CopyToCsvMenu.Size = new Size(202, 22);
            CopyToCsvMenu.Text = LocalizedStrings.Get(32067);
            // 
            // ClearDataButt
            // 
            ActionList.SetAction(ClearDataButt, DisplayData);
            ClearDataButt.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ClearDataButt.Enabled = false;
            ClearDataButt.Image = (Image)resources.GetObject(LocalizedStrings.Get(31501));
            ClearDataButt.ImageTransparentColor = Color.Magenta;
            ClearDataButt.Name = LocalizedStrings.Get(31538);
            ClearDataButt.Size = new Size(38, 20);
            ClearDataButt.Text = LocalizedStrings.Get(32099);
            // 
            // OptionsButt
            // 
            ActionList.SetAction(OptionsButt, OptionsAction);
            OptionsButt.DisplayStyle = ToolStripItemDisplayStyle.Text;
            OptionsButt.Image = (Image)resources.GetObject(LocalizedStrings.Get(31582));
            OptionsButt.ImageTransparentColor = Color.Magenta;
            OptionsButt.Name = LocalizedStrings.Get(17554);
            OptionsButt.Size = new Size(106, 20);
            OptionsButt.Text = LocalizedStrings.Get(32115);
            // 
            // ToolbarActionButt
            // 
            ActionList.SetAction(ToolbarActionButt, ToolbarAction);
            ToolbarActionButt.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ToolbarActionButt.Image = (Image)resources.GetObject(LocalizedStrings.Get(17581));
            ToolbarActionButt.ImageTransparentColor = Color.Magenta;
            ToolbarActionButt.Name = LocalizedStrings.Get(17609);
            ToolbarActionButt.Size = new Size(100, 20);
            ToolbarActionButt.Text = LocalizedStrings.Get(32733);
            // 
            // ExportButt
            // 
            ActionList.SetAction(ExportButt, DisplayLog);
            ExportButt.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ExportButt.Enabled = false;
            ExportButt.Image = (Image)resources.GetObject(LocalizedStrings.Get(17423));
            ExportButt.ImageTransparentColor = Color.Magenta;
            ExportButt.Name = LocalizedStrings.Get(17456);
            ExportButt.Size = new Size(45, 20);
            ExportButt.Text = LocalizedStrings.Get(32753);
            // 
            // RightSecondaryButt
            // 
            ActionList.SetAction(RightSecondaryButt, RightSecondaryAction);
            RightSecondaryButt.Alignment = ToolStripItemAlignment.Right;
            RightSecondaryButt.DisplayStyle = ToolStripItemDisplayStyle.Image;
            RightSecondaryButt.Image = (Image)Resources.ImageResourceK;
            RightSecondaryButt.ImageScaling = ToolStripItemImageScaling.None;
            RightSecondaryButt.ImageTransparentColor = Color.Magenta;
            RightSecondaryButt.Name = LocalizedStrings.Get(17490);
            RightSecondaryButt.Size = new Size(23, 20);
            RightSecondaryButt.Text = LocalizedStrings.Get(32518);
            // 
            // RightPrimaryButt
            // 
            ActionList.SetAction(RightPrimaryButt, RightPrimaryAction);
            RightPrimaryButt.Alignment = ToolStripItemAlignment.Right;
            RightPrimaryButt.DisplayStyle = ToolStripItemDisplayStyle.Image;
            RightPrimaryButt.Image = (Image)Resources.ImageResourceK;
            RightPrimaryButt.ImageScaling = ToolStripItemImageScaling.None;
            RightPrimaryButt.ImageTransparentColor = Color.Magenta;
            RightPrimaryButt.Name = LocalizedStrings.Get(17506);
            RightPrimaryButt.Size = new Size(23, 20);
            RightPrimaryButt.Text = LocalizedStrings.Get(32518);
            // 
            // ColumnsDropButt
            // 
            ActionList.SetAction(ColumnsDropButt, null);
            ColumnsDropButt.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ColumnsDropButt.DropDownItems.AddRange(new ToolStripItem[] { ShowUsernameButt, ShowComputerButt, ShowFolderButt });
            ColumnsDropButt.Image = (Image)resources.GetObject(LocalizedStrings.Get(17515));
            ColumnsDropButt.ImageTransparentColor = Color.Magenta;
            ColumnsDropButt.Name = LocalizedStrings.Get(17534);
            ColumnsDropButt.Size = new Size(45, 20);
            ColumnsDropButt.Text = LocalizedStrings.Get(17795);
            // 
            // ShowUsernameButt
            // 
            ActionList.SetAction(ShowUsernameButt, ShowUsernameAction);
            ShowUsernameButt.Name = LocalizedStrings.Get(17822);
            ShowUsernameButt.Size = new Size(195, 22);
            ShowUsernameButt.Text = LocalizedStrings.Get(32540);
            // 
            // ShowComputerButt
            // 
            ActionList.SetAction(ShowComputerButt, ShowComputerAction);
            ShowComputerButt.Name = LocalizedStrings.Get(17859);
            ShowComputerButt.Size = new Size(195, 22);
            ShowComputerButt.Text = LocalizedStrings.Get(32553);
            // 
            // ShowFolderButt
            // 
            ActionList.SetAction(ShowFolderButt, ShowFolderAction);
            ShowFolderButt.Name = LocalizedStrings.Get(17919);
            ShowFolderButt.Size = new Size(195, 22);
            ShowFolderButt.Text = LocalizedStrings.Get(32611);
            // 
            // ExternalAppSeparator
            // 
            ActionList.SetAction(ExternalAppSeparator, null);
            ExternalAppSeparator.Name = LocalizedStrings.Get(17704);
            ExternalAppSeparator.Size = new Size(6, 23);
            // 
            // ExternalAppButt
            // 
            ActionList.SetAction(ExternalAppButt, ExternalAppAction);
            ExternalAppButt.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ExternalAppButt.ForeColor = Color.Green;
            ExternalAppButt.Image = (Image)resources.GetObject(LocalizedStrings.Get(17734));
            ExternalAppButt.ImageTransparentColor = Color.Magenta;
            ExternalAppButt.Name = LocalizedStrings.Get(17753);
            ExternalAppButt.Size = new Size(123, 20);
            ExternalAppButt.Text = LocalizedStrings.Get(32513);
            ExternalAppButt.VisibleChanged += new EventHandler(ExternalAppButt_VisibleChanged);
            // 
            // TimeDetailButt
            // 
            ActionList.SetAction(TimeDetailButt, TimeDetailAction);
            TimeDetailButt.Alignment = ToolStripItemAlignment.Right;
            TimeDetailButt.DisplayStyle = ToolStripItemDisplayStyle.Image;
            TimeDetailButt.Image = (Image)Resources.ImageResourceL;
            TimeDetailButt.ImageScaling = ToolStripItemImageScaling.None;
            TimeDetailButt.ImageTransparentColor = Color.Magenta;
            TimeDetailButt.Name = LocalizedStrings.Get(17789);
            TimeDetailButt.Size = new Size(23, 20);
            TimeDetailButt.Text = LocalizedStrings.Get(32584);
            // 
            // ClearDisplayButt
            // 
            ActionList.SetAction(ClearDisplayButt, ClearDisplayAction);
            ClearDisplayButt.Alignment = ToolStripItemAlignment.Right;
            ClearDisplayButt.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ClearDisplayButt.Image = (Image)resources.GetObject(LocalizedStrings.Get(18093));
            ClearDisplayButt.ImageScaling = ToolStripItemImageScaling.None;
            ClearDisplayButt.ImageTransparentColor = Color.Magenta;
            ClearDisplayButt.Name = LocalizedStrings.Get(18116);
            ClearDisplayButt.Size = new Size(23, 20);
            // 
            // MainPanel
            // 
            MainPanel.BackColor = Color.Black;
            MainPanel.Controls.Add(LogGrid);
            MainPanel.Controls.Add(ToolbarPanel);
            MainPanel.Dock = DockStyle.Fill;
            MainPanel.Location = new Point(0, 0);
            MainPanel.Name = LocalizedStrings.Get(18142);
            MainPanel.Size = new Size(1607, 760);
            MainPanel.TabIndex = 21;
            // 
            // LogGrid
            // 
            LogGrid.AllowUserToAddRows = false;
            LogGrid.AllowUserToDeleteRows = false;
            LogGrid.AllowUserToResizeRows = false;
            LogGrid.BackgroundColor = Color.FromArgb(171, 171, 171);
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = Color.WhiteSmoke;
            headerCellStyle.Font = new Font(LocalizedStrings.Get(18167), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            headerCellStyle.ForeColor = Color.Black;
            headerCellStyle.SelectionBackColor = Color.FromArgb(171, 171, 171);
            headerCellStyle.SelectionForeColor = Color.Black;
            headerCellStyle.WrapMode = DataGridViewTriState.False;
            LogGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            LogGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            LogGrid.Columns.AddRange(new DataGridViewColumn[] { PK_Col, Filename_Col, Path_Col, UserName_Col, ComputerName_Col, AdditionalInfo_Col, PathToWatchDel_Col });
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = Color.WhiteSmoke;
            defaultCellStyle.Font = new Font(LocalizedStrings.Get(18167), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = Color.Black;
            defaultCellStyle.SelectionBackColor = Color.FromArgb(153, 180, 209);
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            LogGrid.DefaultCellStyle = defaultCellStyle;
            LogGrid.Dock = DockStyle.Fill;
            LogGrid.Location = new Point(0, 29);
            LogGrid.MultiSelect = false;
            LogGrid.Name = LocalizedStrings.Get(17922);
            LogGrid.ReadOnly = true;
            rowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = SystemColors.Control;
            rowHeaderCellStyle.Font = new Font(LocalizedStrings.Get(18167), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rowHeaderCellStyle.ForeColor = SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            LogGrid.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            LogGrid.RowHeadersVisible = false;
            LogGrid.RowHeadersWidth = 62;
            LogGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            LogGrid.Size = new Size(1607, 731);
            LogGrid.TabIndex = 18;
            LogGrid.CellContentClick += new DataGridViewCellEventHandler(LogGrid_CellContentClick);
            // 
            // PK_Col
            // 
            PK_Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            pkCellStyle.NullValue = null;
            PK_Col.DefaultCellStyle = pkCellStyle;
            PK_Col.HeaderText = LocalizedStrings.Get(17930);
            PK_Col.MinimumWidth = 8;
            PK_Col.Name = LocalizedStrings.Get(17967);
            PK_Col.ReadOnly = true;
            PK_Col.Width = 55;
            // 
            // Filename_Col
            // 
            Filename_Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Filename_Col.HeaderText = LocalizedStrings.Get(18334);
            Filename_Col.MinimumWidth = 8;
            Filename_Col.Name = LocalizedStrings.Get(18356);
            Filename_Col.ReadOnly = true;
            Filename_Col.Width = 88;
            // 
            // Path_Col
            // 
            Path_Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Path_Col.HeaderText = LocalizedStrings.Get(18382);
            Path_Col.MinimumWidth = 8;
            Path_Col.Name = LocalizedStrings.Get(18398);
            Path_Col.ReadOnly = true;
            Path_Col.Resizable = DataGridViewTriState.True;
            Path_Col.SortMode = DataGridViewColumnSortMode.Automatic;
            Path_Col.Width = 54;
            // 
            // UserName_Col
            // 
            UserName_Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            UserName_Col.HeaderText = LocalizedStrings.Get(18404);
            UserName_Col.MinimumWidth = 8;
            UserName_Col.Name = LocalizedStrings.Get(18415);
            UserName_Col.ReadOnly = true;
            UserName_Col.Width = 54;
            // 
            // ComputerName_Col
            // 
            ComputerName_Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            ComputerName_Col.HeaderText = LocalizedStrings.Get(18423);
            ComputerName_Col.MinimumWidth = 8;
            ComputerName_Col.Name = LocalizedStrings.Get(18430);
            ComputerName_Col.ReadOnly = true;
            ComputerName_Col.Width = 77;
            // 
            // AdditionalInfo_Col
            // 
            AdditionalInfo_Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            AdditionalInfo_Col.HeaderText = LocalizedStrings.Get(18190);
            AdditionalInfo_Col.MinimumWidth = 8;
            AdditionalInfo_Col.Name = LocalizedStrings.Get(18198);
            AdditionalInfo_Col.ReadOnly = true;
            AdditionalInfo_Col.Width = 74;
            // 
            // PathToWatchDel_Col
            // 
            PathToWatchDel_Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            PathToWatchDel_Col.HeaderText = LocalizedStrings.Get(18203);
            PathToWatchDel_Col.MinimumWidth = 8;
            PathToWatchDel_Col.Name = LocalizedStrings.Get(18219);
            PathToWatchDel_Col.ReadOnly = true;
            PathToWatchDel_Col.Width = 112;
            // 
            // ToolbarPanel
            // 
            ToolbarPanel.BorderStyle = BorderStyle.FixedSingle;
            ToolbarPanel.Controls.Add(MainToolStrip);
            ToolbarPanel.Dock = DockStyle.Top;
            ToolbarPanel.Location = new Point(0, 0);
            ToolbarPanel.Name = LocalizedStrings.Get(18236);
            ToolbarPanel.Size = new Size(1607, 29);
            ToolbarPanel.TabIndex = 22;
            // 
            // MainToolStrip
            // 
            MainToolStrip.Dock = DockStyle.Fill;
            MainToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            MainToolStrip.ImageScalingSize = new Size(24, 24);
            MainToolStrip.Items.AddRange(new ToolStripItem[] { ClearDataButt, OptionsButt, ToolbarActionButt, ExportButt, RightSecondaryButt, RightPrimaryButt, ColumnsDropButt, ExternalAppSeparator, ExternalAppButt, TimeDetailButt, ClearDisplayButt });
            MainToolStrip.Location = new Point(0, 0);
            MainToolStrip.Name = LocalizedStrings.Get(18242);
            MainToolStrip.Padding = new Padding(2, 2, 1, 2);
            MainToolStrip.RenderMode = ToolStripRenderMode.System;
            MainToolStrip.ShowItemToolTips = false;
            MainToolStrip.Size = new Size(1605, 27);
            MainToolStrip.TabIndex = 7;
            MainToolStrip.Text = LocalizedStrings.Get(18260);
            // 
            // UCFiles_Log
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            BackColor = Color.Transparent;
            Controls.Add(MainPanel);
            Margin = new Padding(4, 5, 4, 5);
            Name = LocalizedStrings.Get(18265);
            Size = new Size(1607, 760);
            _opCtxMenu.ResumeLayout(false);
            ((ISupportInitialize)ActionList).EndInit();
            MainPanel.ResumeLayout(false);
            ((ISupportInitialize)LogGrid).EndInit();
            ToolbarPanel.ResumeLayout(false);
            ToolbarPanel.PerformLayout();
            MainToolStrip.ResumeLayout(false);
            MainToolStrip.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

    }
}
