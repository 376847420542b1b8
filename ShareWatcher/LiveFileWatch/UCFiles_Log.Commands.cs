using ShareWatcher.Common;
using CustomSettings = ShareWatcher.DataFiles.CustomSettings.Settings;
using System;
using System.Windows.Forms;

namespace ShareWatcher.LiveFileWatch
{
    /// <summary>
    /// What a file command on the log grid does with the selected row.
    /// </summary>
    public enum FilterType
    {
        GenericFileOpen,
        GenericFileOrFolderCopyFilename,
        GenericFileAndFolderCopyFilenames
    }

    /// <summary>
    /// The constructor and the grid and toolbar commands of the log panel. The panel runs live
    /// (new rows arrive from the watcher) or as a log viewer (eUCLogMode.View), as its polled
    /// counterparts do.
    /// </summary>
    public partial class UCFiles_Log
    {
        private eUCLogMode _mode;

        public UCFiles_Log()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A viewer shows the stored log only, so it stops taking new rows; each mode shows its own
        /// help button. The user, computer and folder columns start as last saved for the page's
        /// watcher type.
        /// </summary>
        private void HandleModeChange(LiveFile_Application liveFile_Application, eUCLogMode Mode)
        {
            _mode = Mode;
            RightPrimaryButt.Visible = Mode != eUCLogMode.View;
            RightSecondaryButt.Visible = Mode == eUCLogMode.View;
            if (Mode == eUCLogMode.View)
            {
                Settings_PlugInClosedRequest();
            }
            PathWatcherForLiveType type = _pathWatcher.PathWatcherForLiveType;
            switch (type)
            {
                case PathWatcherForLiveType.FilesCreated:
                    ShowUsername_Base(type, CustomSettings.Default.ShowUserNameForLiveFilePlugins_New);
                    ShowPCName_Base(type, CustomSettings.Default.ShowComputerNameForLiveFilePlugins_New);
                    ShowPath_Base(type, CustomSettings.Default.ShowFolderToWatchForLiveFilePlugins_New);
                    break;
                case PathWatcherForLiveType.FileDeleted:
                    ShowUsername_Base(type, CustomSettings.Default.ShowUserNameForLiveFilePlugins_Del);
                    ShowPCName_Base(type, CustomSettings.Default.ShowComputerNameForLiveFilePlugins_Del);
                    ShowPath_Base(type, CustomSettings.Default.ShowFolderToWatchForLiveFilePlugins_Del);
                    break;
            }
        }

        /// <summary>
        /// Acts on the selected row: opens its file, or puts its file name, or its folder and file
        /// name, on the clipboard.
        /// </summary>
        private void CmdBase(FilterType filterType)
        {
            if (LogGrid.SelectedRows.Count == 0)
            {
                return;
            }
            string fileName = Convert.ToString(LogGrid.SelectedRows[0].Cells[Filename_Col.Name].Value);
            string fullName = System.IO.Path.Combine(Convert.ToString(LogGrid.SelectedRows[0].Cells[Path_Col.Name].Value), fileName);
            switch (filterType)
            {
                case FilterType.GenericFileOpen:
                    Globals.OpenFileLocation(fullName);
                    break;
                case FilterType.GenericFileOrFolderCopyFilename:
                    Clipboard.SetText(fileName);
                    break;
                case FilterType.GenericFileAndFolderCopyFilenames:
                    Clipboard.SetText(fullName);
                    break;
            }
        }

        /// <summary>
        /// Opens the folder of the selected row.
        /// </summary>
        private void ExtraMenu_Click(object sender, EventArgs e)
        {
            if (LogGrid.SelectedRows.Count == 0)
            {
                return;
            }
            LiveFileService.ExploreFolder(Convert.ToString(LogGrid.SelectedRows[0].Cells[PathToWatchDel_Col.Name].Value), Convert.ToString(LogGrid.SelectedRows[0].Cells[Path_Col.Name].Value));
        }

        /// <summary>
        /// Live, opens this watcher's log in the log viewer. In the viewer, loads a log file picked
        /// from the log folder (archived logs end in .cle).
        /// </summary>
        private void ToolbarActionButt_Click(object sender, EventArgs e)
        {
            if (_mode != eUCLogMode.View)
            {
                using (global::LiveFileWatch.FormLogViewer frmLogViewer = new global::LiveFileWatch.FormLogViewer(_globalMode, _pathWatcher))
                {
                    frmLogViewer.ShowDialog();
                }
                return;
            }
            OpenLogFile.InitialDirectory = System.IO.Path.GetDirectoryName(LFDataFiles.GetLogDataFile(_pathWatcher.PathWatcherForLiveType));
            if (OpenLogFile.ShowDialog() == DialogResult.OK)
            {
                using (LiveFileWatchLog log = new LiveFileWatchLog(OpenLogFile.FileName))
                {
                    LoadGrid(log);
                }
            }
        }

        private void RightPrimaryButt_Click(object sender, EventArgs e)
        {
            new ShareWatcherHelp(this, _pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.NewFiles ? HelpSection.NewFiles_Live_Log : HelpSection.DelFiles_Live_Log);
        }

        private void RightSecondaryButt_Click(object sender, EventArgs e)
        {
            new ShareWatcherHelp(this, _pathWatcher.PathWatcherForLiveType == PathWatcherForLiveType.NewFiles ? HelpSection.NewFiles_Live_Log_Viewer : HelpSection.DelFiles_Live_Log_Viewer);
        }
    }
}
