/*
 * A WinForms control that lists the watched folders in a grid, with a toolbar and context menu to
 * add, edit, copy and delete them, and that checks those folders on a BackgroundWorker. Prep must
 * run after construction: it takes PathWatcher.Instance, applies timer and timeout settings,
 * subscribes to AppAction events, prepares the grid, loads the folder list and arms a five-second
 * timer for the first verify-only check. Every check goes through RequestPathCheckThread, which
 * drops the request while the worker is busy or new-file logging runs. While a check runs, the
 * edit actions are disabled and the periodic timer is paused; completion restores both. Folder
 * names raised by PathWatcher are queued and shown one per tick on the status strip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalvador.Controls;
using FenriVo.CommonClasses;
using static FenriVo.Messaging.StaticMessages;
using ShareWatcher.CommonClasses;
using ShareWatcher.Common;
using ShareWatcher.Properties;

namespace ShareWatcher.NewFiles
{
    public class UCNewFiles_Folders : UCBase
    {

        /// <summary>
        /// Assigned only in Prep and used by every handler below, including Dispose, so Prep must
        /// have run before any of them.
        /// </summary>
        private PathWatcher pathWatcher;

        /// <summary>
        /// True from NewFileLoggingStarted to NewFileLoggingComplete; while set,
        /// RequestPathCheckThread starts nothing and a cancel goes to the logging run instead of
        /// the worker.
        /// </summary>
        private bool isSearchingForNewFiles = false;

        private IContainer components;
        private ActionListProviderBasic actionListProvider;
        private Dalvador.Controls.Action action_FolderToWatch_Delete;
        private Dalvador.Controls.Action aiAddShareToWatch;
        private Dalvador.Controls.Action action_FolderToWatch_Edit;
        private Dalvador.Controls.Action action_FolderToWatch_CheckForNewFiles;
        private Dalvador.Controls.Action action_FolderToWatch_SearchCancel;
        private Dalvador.Controls.Action action_FolderToWatch_Copy;
        private BackgroundWorker bgWorker;
        private Timer timer_PathSearch;
        private Timer timer_StatusStrip_ShowFolder;
        private Timer timer_ShowPath5Minutes;
        private Timer timer_PathCheckOnShareStart;
        private Panel panelMain;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuItem_Copy;
        private ToolStripMenuItem menuItem_Delete;
        private ToolStripMenuItem menuItem_Edit;
        private UCNewFiles_Folders_Grid ucFoldersGrid;
        private Dalvador.Controls.Action action_HelpW;
        private Panel panelToolbar;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private ToolStripButton tsbCopy;
        private ToolStripButton tsbHelp;
        private ToolStripSeparator tss1;
        private ToolStripSeparator tss2;
        private ToolStripButton tsbCheckForNewFiles;
        private ToolStripButton tsbCancel;
        private Dalvador.Controls.Action action_PathSearch;
        private ToolStripButton tsbVerifyPaths;

        /// <summary>
        /// Filled by ShowFolder from PathWatcher.FolderSearchStarted, drained one name per tick by
        /// timer_StatusStrip_ShowFolder_Tick, and emptied in bgWorker_Exit.
        /// </summary>
        private Queue<string> shareToShowIn_StatusStrip = new Queue<string>();

        public UCNewFiles_Folders()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Call once per instance: each call adds another copy of every AppAction handler, and
        /// Dispose removes only one.
        /// </summary>
        public void Prep()
        {
            pathWatcher = PathWatcher.Instance;

            ApplySettings();
            AppAction.SettingsScreenOpened += VerifyPathsOnly_MySharesCheckPause;
            AppAction.Settings_Changed += ApplySettings;
            AppAction.NewFileSearchCancelRequested += Action_SearchCancel;
            AppAction.VersionUpdateTriggered += Set_MySharesCheck;
            AppAction.NewFileLoggingStarted += Searching_Start;
            AppAction.NewFileLoggingComplete += Searching_End;

            //Wire-up control events and delegates
            ucFoldersGrid.Prep(); //this needs to run before the bellow events are hooked up

            ucFoldersGrid.grid.CellDoubleClick += EditFolderToWatch;

            ucFoldersGrid.ContextMenuStrip = contextMenuStrip1;
           
            //Data file events
            pathWatcher.FolderSearchStarted += ShowFolder;

            //Load the data file of all watch folders
            pathWatcher.LoadFoldersToWatch();

            // The start-up timer is one-shot (its tick disables it), so the first verify-only
            // check runs about five seconds after Prep returns instead of inside it.
            timer_PathCheckOnShareStart.Enabled = true;
        }

        /// <summary>
        /// Removes the handlers Prep attached, so the AppAction and PathWatcher events keep no
        /// reference to this control after it is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            AppAction.SettingsScreenOpened -= VerifyPathsOnly_MySharesCheckPause;
            AppAction.Settings_Changed -= ApplySettings;
            AppAction.NewFileSearchCancelRequested -= Action_SearchCancel;
            AppAction.VersionUpdateTriggered -= Set_MySharesCheck;
            AppAction.NewFileLoggingStarted -= Searching_Start;
            AppAction.NewFileLoggingComplete -= Searching_End;

            ucFoldersGrid.grid.CellDoubleClick -= EditFolderToWatch;

            pathWatcher.FolderSearchStarted -= ShowFolder;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Settings are in minutes and seconds, timers in milliseconds: a period of 2 gives 2 *
        /// 1000 * 60 = 120000 ms, the designer default. Also runs again on every Settings_Changed.
        /// A period of 0 gives an interval of 0, which a Forms timer rejects with
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void ApplySettings()
        {
            timer_PathSearch.Interval = Settings.Default.LookforNewFilesPeriod * 1000 * 60;
            pathWatcher.WindowsDirectoryCheckTimeOut = Common.Properties.Settings.Default.WindowsDirectoryCheckTimeOut * 1000;
            pathWatcher.FTPDirectoryCheckTimeOut = Settings.Default.FTPDirectoryCheckTimeOut * 1000;
        }

        /// <summary>
        /// Open selected folder for editing
        /// </summary>
        public void EditFolderToWatch(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, so double-clicking a header does not open the
            // editor.
            if (e.RowIndex == -1)
                return;

            // Goes through the action's Enabled flag, so double-click is blocked during a check
            // exactly like the Edit button.
            if (action_FolderToWatch_Edit.Enabled)
                action_FolderToWatch_Edit_Execute(sender, e);
        }

        #endregion


        #region Action events

        /// <summary>
        /// Timers stay paused while the record is removed and saved. The catch shows any failure,
        /// and the unpause after it then runs in either case.
        /// </summary>
        private void action_FolderToWatch_Delete_Execute(object sender, EventArgs e)
        {
            if (ucFoldersGrid.grid.SelectedRows.Count == 0)
                return;

            if (Messages.Info_YesNo(Strings.Ask_DeleteFolderWatch) == DialogResult.Yes)
            {
                MySharesCheckPause();

                try
                {
                    pathWatcher.DeleteAPath(ucFoldersGrid.SelectedPath()); //Delete from the log file of path checks
                    pathWatcher.SavePathWatcherToFile(); // Save changes to the data file to disk
                    // Runs after the save, so listeners refresh from a saved data file; the
                    // selected row is still the deleted one here, which is why its index is
                    // passed.
                    AppAction.Announce_FolderToWatchDeleted(ucFoldersGrid.SelectedRow().Index); //refresh the main grid
                }
                catch (Exception ex)
                {
                    Messages.Error(Strings.Oops, ex.Message);
                }

                MySharesCheckUnPause();
            }
        }

        private void action_SearchCancel_Execute(object sender, EventArgs e)
        {
            Action_SearchCancel();
        }

        /// <summary>
        /// There are two kinds of run to cancel. A logging run is cancelled through AppAction, and
        /// the method returns. A worker run gets CancelAsync, which DoWork sees through
        /// CancellationPending on its next row. If neither kind is running, nothing happens.
        /// </summary>
        private void Action_SearchCancel()
        {
            if (isSearchingForNewFiles)
            {
                AppAction.RequestNewFileLoggingCancel();
                return;
            }

            if (bgWorker.IsBusy)
            {
                // Undone with pause: false in bgWorker_RunWorkerCompleted once the worker has
                // actually stopped.
                AppAction.Request_PathSearchCancel(pause: true);
                bgWorker.CancelAsync();

                // Disabled at once so cancel cannot be pressed twice; Refresh and DoEvents then
                // paint the cancelling text before this handler returns.
                action_FolderToWatch_SearchCancel.Enabled = false;
                AppAction.StatusStripFolders_NewFiles_WriteToLabelPathCheckProgress(Strings.Act_CancellingPathCheck, showBusyAnimation: true);
                Refresh();
                Application.DoEvents();
            }
        }
        
        private void action_FolderToWatch_Edit_Execute(object sender, EventArgs e)
        {
            //how did we get here with no rows in the grid?
            if (ucFoldersGrid.grid.SelectedRows.Count == 0)
                return;

            MySharesCheckPause();

            // The record is looked up by the grid's current path and passed to the dialog; after
            // OK its PathToWatch is read back from that same object.
            PathToWatchRecord_New pathToWatchRecord = pathWatcher.FindPathToWatchRecordFromPath(ucFoldersGrid.GetCurrentPathToWatch());

            using (var frm = new FormFolderToMonitor_AddEdit(FormOpenType.Edit, pathWatcher, pathToWatchRecord))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string newPath = pathToWatchRecord.PathToWatch;

                    AppAction.Announce_FolderToWatchEdited(newPath);

                    // Sets the status icon right away instead of waiting for the next worker
                    // check: Disabled for a disabled record, otherwise OK or Error from a direct
                    // Directory.Exists on the new path.
                    if (pathToWatchRecord.Enabled)
                    {
                        if (System.IO.Directory.Exists(newPath))
                            ucFoldersGrid.SetFolderStatusGridIcon(ucFoldersGrid.grid.SelectedRows[0].Cells[ucFoldersGrid.GetgridColStatus().Name], UCNewFiles_Folders_Grid.FolderStatus.OK, "");
                        else
                            ucFoldersGrid.SetFolderStatusGridIcon(ucFoldersGrid.grid.SelectedRows[0].Cells[ucFoldersGrid.GetgridColStatus().Name], UCNewFiles_Folders_Grid.FolderStatus.Error, "");
                    }
                    else
                        ucFoldersGrid.SetFolderStatusGridIcon(ucFoldersGrid.grid.SelectedRows[0].Cells[ucFoldersGrid.GetgridColStatus().Name], UCNewFiles_Folders_Grid.FolderStatus.Disabled, "");
                }
            }

            MySharesCheckUnPause();
        }

        private void action_FolderToWatch_PathSearch_Execute(object sender, EventArgs e)
        {
            PathSearch_StartRegularTimer();
        }

        private void action_FolderToWatch_Copy_Execute(object sender, EventArgs e)
        {
            if (ucFoldersGrid.grid.SelectedRows.Count == 0)
                return;

            MySharesCheckPause();

            //Locate the clicked path
            PathToWatchRecord_New pathToWatchRecord = pathWatcher.FindPathToWatchRecordFromPath(ucFoldersGrid.GetCurrentPathToWatch());

            //Create a clone
            PathToWatchRecord_New newPathToWatchRecord = pathToWatchRecord.Clone();

            using (var frm = new FormFolderToMonitor_AddEdit(FormOpenType.Copy, pathWatcher, newPathToWatchRecord))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AppAction.Announce_FolderToWatchCopied(frm.pathToWatchRecordToAdd);
                }
            }

            MySharesCheckUnPause();
        }

        public void aiAddShareToWatch_Execute(object sender, EventArgs e)
        {
            MySharesCheckPause();
            
            // Null record because Add has nothing to start from; the new record comes back in
            // frm.pathToWatchRecordToAdd.
            using (var frm = new FormFolderToMonitor_AddEdit(FormOpenType.Add, pathWatcher, null))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AppAction.Announce_FolderToWatchAdded(frm.pathToWatchRecordToAdd);

                    //Only check the new path if it is enabled.
                    if (frm.pathToWatchRecordToAdd.Enabled)
                    {
                            // The search this starts covers every enabled row, not only the one
                            // just added.
                            PathSearch_StartRegularTimer();
                    }
                }
            }

            MySharesCheckUnPause();
        }
        #endregion

        #region Other events

        private void timer_ShowPath5Minutes_Tick(object sender, EventArgs e)
        {
            timer_ShowPath5Minutes.Enabled = false;
            VerifyPathsOnly();
        }

        /// <summary>
        /// While logging runs, the edit actions are locked and only cancel is offered.
        /// isSearchingForNewFiles also blocks new path checks. The regular search timer is off
        /// while logging runs and back on when it ends.
        /// </summary>
        private void Searching_Start()
        {
            Set_MySharesCheck(disable: true);
            Set_SearchingCancel_MenuItems(disabled: false);

            isSearchingForNewFiles = true;
        }

        private void Searching_End(bool urlDone)
        {
            Set_MySharesCheck(disable: false);
            Set_SearchingCancel_MenuItems(disabled: true);

            isSearchingForNewFiles = false;
        }

        /// <summary>
        /// Also bound to VersionUpdateTriggered; it switches only the periodic search timer, not
        /// the start-up timer.
        /// </summary>
        private void Set_MySharesCheck(bool disable)
        {
            if (disable)
                timer_PathSearch.Enabled = false;
            else
                timer_PathSearch.Enabled = true;
        }

        private void timer_PathSearch_Tick(object sender, EventArgs e)
        {
            // Stopped before the search starts so ticks cannot pile up; MySharesCheckUnPause in
            // bgWorker_Exit turns it back on, so the next interval counts from the end of this
            // check. If the request is dropped because a run is active, the timer stays off until
            // an unpause or Searching_End enables it.
            timer_PathSearch.Enabled = false;
            PathSearch_StartRegularTimer();
        }

        /// <summary>
        /// Pauses while the settings screen is open and resumes when it reports closed.
        /// </summary>
        private void VerifyPathsOnly_MySharesCheckPause(bool SettingsOpened)
        {
            if (SettingsOpened)
                MySharesCheckPause();
            else
                MySharesCheckUnPause();
        }

        private void MySharesCheckPause()
        {
            // The start-up timer is stopped too, so a pause before its first tick skips that
            // initial verify; UnPause re-arms only the periodic timer.
            timer_PathCheckOnShareStart.Enabled = false;
            timer_PathSearch.Enabled = false;

            AppAction.RequestMySharesCheckingPause(pause: true);
        }

        private void MySharesCheckUnPause()
        {
            // Going from false to true starts a fresh full interval of timer_PathSearch.
            timer_PathSearch.Enabled = true;

            AppAction.RequestMySharesCheckingPause(pause: false);
        }
        #endregion

        #region Backgroundworker


        /// <summary>
        /// Starts the status-strip timer before the request, so folder names raised during the
        /// search are shown as they arrive.
        /// </summary>
        private void PathSearch_StartRegularTimer()
        {
            timer_StatusStrip_ShowFolder.Enabled = true;
            PathSearch_RequestNewPathCheckThread();
        }

        private void timer_PathCheckOnShareStart_Tick(object sender, EventArgs e)
        {
            timer_PathCheckOnShareStart.Enabled = false;
            VerifyPathsOnly();
        }

        private void PathSearch_RequestNewPathCheckThread()
        {
            RequestPathCheckThread(new PathCheckThreadObject(pathWatcher, ePathCheckType.DoNewFileSearch));
        }

        private void VerifyPathsOnly()
        {
            RequestPathCheckThread(new PathCheckThreadObject(pathWatcher, ePathCheckType.VerifyPathsOnly));
        }

        private void RequestPathCheckThread(PathCheckThreadObject threadObject)
        {
            //bgWorker.IsBusy returns true if bgWorker.RunWorkerAsync() action was triggered but hasnt returned yet.
            //when is it False?  after bgWorker_RunWorkerCompleted() returns it is false
            //when is it True?  after bgWorker.RunWorkerAsync() returns to the calling thread and bgWorker_RunWorkerCompleted() hasnt returned yet
            if (bgWorker.IsBusy || isSearchingForNewFiles) return;
            
            StartPathCheckThread(threadObject);
        }

        private void StartPathCheckThread(PathCheckThreadObject threadObject)
        {
            // Edit actions are locked and the timers paused before RunWorkerAsync, so the folder
            // list cannot be changed while DoWork walks its rows.
            Set_SearchingCancel_MenuItems(disabled: false);
            MySharesCheckPause();

            switch (threadObject.PathCheckType)
            {
                case ePathCheckType.VerifyPathsOnly:
                    AppAction.StatusStripFolders_NewFiles_WriteToLabelPathCheckProgress(Strings.Act_VerifyingPathsAreOnline, showBusyAnimation: true);
                    break;
                case ePathCheckType.DoNewFileSearch:
                    AppAction.StatusStripFolders_NewFiles_WriteToLabelPathCheckProgress(Strings.Act_RunningPathCheckWait, showBusyAnimation: true);
                    break;
            }

            AppAction.Notify_NewFileSearchStarted();

            bgWorker.RunWorkerAsync(threadObject);
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Type and watcher come from the argument passed to RunWorkerAsync; this local shadows
            // the field of the same name.
            ePathCheckType type = ((PathCheckThreadObject)e.Argument).PathCheckType;
            PathWatcher pathWatcher = ((PathCheckThreadObject)e.Argument).PathWatcher;

            int progressCount = 1;//start at one for the progress screen

            try
            {
                // Every row is visited even after cancel or when disabled; those rows are skipped
                // but still counted. With 10 rows and a cancel after 3, progress still reports 1
                // through 10.
                foreach (PathToWatchRecord_New row in pathWatcher.DataFile.DataTable.Rows)
                {
                    //Show progress for cancel
                    if (bgWorker.CancellationPending == false && row.Enabled) //only log enabled ones
                    {
                        //Test part 1 - See if directory exists.
                        if (pathWatcher.DirectoryExists(row))
                        {
                            // Online is set in both modes; only DoNewFileSearch goes on to
                            // GetNewFiles.
                            row.Online = true;

                            //Test part 2 - check for new files.
                            if (type == ePathCheckType.DoNewFileSearch)
                            {
                                pathWatcher.GetNewFiles(row);
                            }
                        }
                        else //OFFLINE
                        {
                            row.Online = false;
                        }
                    } //user cancel check

                    // The value is a running row count, not a percentage, though it reaches
                    // listeners as ProgressPercentage.
                    bgWorker.ReportProgress(progressCount++);
                }

                // The loop ends normally after a cancel, so the pending flag is copied here to
                // make e.Cancelled true in RunWorkerCompleted.
                e.Cancel = bgWorker.CancellationPending;
            }
            catch (Exception ex)
            {
                Messages.Error(Strings.ProblemWhileCheckingPaths, ex.Message);

                // An exception ends the loop and is also reported as a cancel, so completion is
                // announced as cancelled.
                e.Cancel = true;
            }
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs first to restore the actions and timers, then lifts the cancel pause and
            // announces whether the run was cancelled.
            bgWorker_Exit();

            AppAction.Request_PathSearchCancel(pause: false);
            AppAction.Announce_NewFileSearchComplete(e.Cancelled);
        }

        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            AppAction.UpdateNewFileSearchProgressbar(e.ProgressPercentage);
        }

        /// <summary>
        /// The parameter is inverted: disabled: true is the idle state, with cancel off and every
        /// editing action on; disabled: false is the checking state, with only cancel on.
        /// </summary>
        private void Set_SearchingCancel_MenuItems(bool disabled)
        {
            action_FolderToWatch_SearchCancel.Enabled = !disabled;

            action_FolderToWatch_Edit.Enabled = disabled;
            action_FolderToWatch_Delete.Enabled = disabled;
            action_FolderToWatch_CheckForNewFiles.Enabled = disabled;
            action_FolderToWatch_Copy.Enabled = disabled;
            aiAddShareToWatch.Enabled = disabled;
            action_PathSearch.Enabled = disabled;
        }

        /// <summary>
        /// Runs after every check, cancelled or not.
        /// </summary>
        private void bgWorker_Exit()
        {
            //Last Status Update of ShareWatcher
            Set_SearchingCancel_MenuItems(disabled: true);

            //Clear queued showed folders because the last shares have now been checked.
            shareToShowIn_StatusStrip.Clear();

            AppAction.StatusStripFolders_NewFiles_WriteToLabelFolderDetail("", false);
            AppAction.StatusStripFolders_NewFiles_WriteToLabelPathCheckProgress(null, false);

            MySharesCheckUnPause();
            // Stopped last, after the labels are cleared, so no later tick writes an old folder
            // name back.
            timer_StatusStrip_ShowFolder.Enabled = false;
        }
        #endregion

        #region Update Part_2 of the StatusStrip

        /// <summary>
        /// Each tick shows at most one queued name, so a burst of folders is displayed one after
        /// another rather than only the last. The timer is stopped during the handler and restarted
        /// after it.
        /// </summary>
        private void timer_StatusStrip_ShowFolder_Tick(object sender, EventArgs e)
        {
            timer_StatusStrip_ShowFolder.Enabled = false;

            if (shareToShowIn_StatusStrip.Count > 0)
            {
                AppAction.StatusStripFolders_NewFiles_WriteToLabelFolderDetail(shareToShowIn_StatusStrip.Dequeue(), true);
            }

            timer_StatusStrip_ShowFolder.Enabled = true;
        }

        public void ShowFolder(string folder)
        {
            shareToShowIn_StatusStrip.Enqueue(folder);
        }

        #endregion

        #region Context Menu (folder on right click)

        /// <summary>
        /// Pausing while the menu is open keeps the periodic timer from starting a check, which
        /// would disable the menu's actions under the user.
        /// </summary>
        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            MySharesCheckPause();
        }

        private void contextMenuStrip1_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            MySharesCheckUnPause();
        }

        private void action_HelpW_Execute(object sender, EventArgs e)
        {
            // The help object is created and not kept.
            new ShareWatcherHelp(this, HelpSection.addFolderToWatch);
        }

        private void action_PathSearch_Execute(object sender, EventArgs e)
        {
            // Checks only whether each enabled path is online; no new-file search is done.
            VerifyPathsOnly();
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Toolbar buttons and menu items are bound to Action objects through
        /// actionListProvider.SetAction, and Set_SearchingCancel_MenuItems switches those actions,
        /// not the buttons. The cancel action starts disabled. Timer intervals are 120000 ms for
        /// the periodic search, replaced by ApplySettings; 10 ms for the status strip; 300000 ms;
        /// and 5000 ms for the start-up check.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCNewFiles_Folders));
            actionListProvider = new ActionListProviderBasic(components);
            action_FolderToWatch_Delete = new Dalvador.Controls.Action();
            aiAddShareToWatch = new Dalvador.Controls.Action();
            action_FolderToWatch_Edit = new Dalvador.Controls.Action();
            action_FolderToWatch_CheckForNewFiles = new Dalvador.Controls.Action();
            action_FolderToWatch_SearchCancel = new Dalvador.Controls.Action();
            action_FolderToWatch_Copy = new Dalvador.Controls.Action();
            action_HelpW = new Dalvador.Controls.Action();
            menuItem_Copy = new ToolStripMenuItem();
            menuItem_Delete = new ToolStripMenuItem();
            menuItem_Edit = new ToolStripMenuItem();
            tsbAdd = new ToolStripButton();
            tsbEdit = new ToolStripButton();
            tsbDelete = new ToolStripButton();
            tsbCopy = new ToolStripButton();
            tsbHelp = new ToolStripButton();
            tss1 = new ToolStripSeparator();
            tss2 = new ToolStripSeparator();
            tsbCheckForNewFiles = new ToolStripButton();
            tsbCancel = new ToolStripButton();
            contextMenuStrip1 = new ContextMenuStrip(components);
            bgWorker = new BackgroundWorker();
            timer_PathSearch = new Timer(components);
            timer_StatusStrip_ShowFolder = new Timer(components);
            timer_ShowPath5Minutes = new Timer(components);
            timer_PathCheckOnShareStart = new Timer(components);
            panelMain = new Panel();
            panelToolbar = new Panel();
            toolStrip1 = new ToolStrip();
            action_PathSearch = new Dalvador.Controls.Action();
            tsbVerifyPaths = new ToolStripButton();
            ucFoldersGrid = new UCNewFiles_Folders_Grid();
            ((ISupportInitialize)actionListProvider).BeginInit();
            contextMenuStrip1.SuspendLayout();
            panelMain.SuspendLayout();
            panelToolbar.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // actionListProvider
            // 
            actionListProvider.Actions.Add(action_FolderToWatch_Delete);
            actionListProvider.Actions.Add(aiAddShareToWatch);
            actionListProvider.Actions.Add(action_FolderToWatch_Edit);
            actionListProvider.Actions.Add(action_FolderToWatch_CheckForNewFiles);
            actionListProvider.Actions.Add(action_FolderToWatch_SearchCancel);
            actionListProvider.Actions.Add(action_FolderToWatch_Copy);
            actionListProvider.Actions.Add(action_HelpW);
            actionListProvider.Actions.Add(action_PathSearch);
            // 
            // action_FolderToWatch_Delete
            // 
            action_FolderToWatch_Delete.Text = "Delete";
            action_FolderToWatch_Delete.Execute += new EventHandler(action_FolderToWatch_Delete_Execute);
            // 
            // aiAddShareToWatch
            // 
            aiAddShareToWatch.Text = "Add";
            aiAddShareToWatch.Execute += new EventHandler(aiAddShareToWatch_Execute);
            // 
            // action_FolderToWatch_Edit
            // 
            action_FolderToWatch_Edit.Text = "Edit";
            action_FolderToWatch_Edit.Execute += new EventHandler(action_FolderToWatch_Edit_Execute);
            // 
            // action_FolderToWatch_CheckForNewFiles
            // 
            action_FolderToWatch_CheckForNewFiles.Text = "Check for new files";
            action_FolderToWatch_CheckForNewFiles.Execute += new EventHandler(action_FolderToWatch_PathSearch_Execute);
            // 
            // action_FolderToWatch_SearchCancel
            // 
            action_FolderToWatch_SearchCancel.Enabled = false;
            action_FolderToWatch_SearchCancel.Text = "Cancel check";
            action_FolderToWatch_SearchCancel.Execute += new EventHandler(action_SearchCancel_Execute);
            // 
            // action_FolderToWatch_Copy
            // 
            action_FolderToWatch_Copy.Text = "Copy";
            action_FolderToWatch_Copy.Execute += new EventHandler(action_FolderToWatch_Copy_Execute);
            // 
            // action_HelpW
            // 
            action_HelpW.Text = "Help";
            action_HelpW.Execute += new EventHandler(action_HelpW_Execute);
            // 
            // menuItem_Copy
            // 
            actionListProvider.SetAction(menuItem_Copy, action_FolderToWatch_Copy);
            menuItem_Copy.ForeColor = Color.Gainsboro;
            menuItem_Copy.Name = "menuItem_Copy";
            menuItem_Copy.Size = new Size(82, 22);
            menuItem_Copy.Text = "Copy";
            // 
            // menuItem_Delete
            // 
            actionListProvider.SetAction(menuItem_Delete, action_FolderToWatch_Delete);
            menuItem_Delete.ForeColor = Color.Gainsboro;
            menuItem_Delete.Name = "menuItem_Delete";
            menuItem_Delete.Size = new Size(82, 22);
            menuItem_Delete.Text = "Delete";
            // 
            // menuItem_Edit
            // 
            actionListProvider.SetAction(menuItem_Edit, action_FolderToWatch_Edit);
            menuItem_Edit.ForeColor = Color.Gainsboro;
            menuItem_Edit.Name = "menuItem_Edit";
            menuItem_Edit.Size = new Size(82, 22);
            menuItem_Edit.Text = "Edit";
            // 
            // tsbAdd
            // 
            actionListProvider.SetAction(tsbAdd, aiAddShareToWatch);
            tsbAdd.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbAdd.ImageTransparentColor = Color.Magenta;
            tsbAdd.Name = "tsbAdd";
            tsbAdd.Size = new Size(33, 19);
            tsbAdd.Text = "Add";
            // 
            // tsbEdit
            // 
            actionListProvider.SetAction(tsbEdit, action_FolderToWatch_Edit);
            tsbEdit.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbEdit.ImageTransparentColor = Color.Magenta;
            tsbEdit.Name = "tsbEdit";
            tsbEdit.Size = new Size(31, 19);
            tsbEdit.Text = "Edit";
            // 
            // tsbDelete
            // 
            actionListProvider.SetAction(tsbDelete, action_FolderToWatch_Delete);
            tsbDelete.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbDelete.ImageTransparentColor = Color.Magenta;
            tsbDelete.Name = "tsbDelete";
            tsbDelete.Size = new Size(44, 19);
            tsbDelete.Text = "Delete";
            // 
            // tsbCopy
            // 
            actionListProvider.SetAction(tsbCopy, action_FolderToWatch_Copy);
            tsbCopy.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbCopy.ImageTransparentColor = Color.Magenta;
            tsbCopy.Name = "tsbCopy";
            tsbCopy.Size = new Size(39, 19);
            tsbCopy.Text = "Copy";
            // 
            // tsbHelp
            // 
            actionListProvider.SetAction(tsbHelp, action_HelpW);
            tsbHelp.Alignment = ToolStripItemAlignment.Right;
            tsbHelp.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbHelp.ImageTransparentColor = Color.Magenta;
            tsbHelp.Name = "tsbHelp";
            tsbHelp.Size = new Size(36, 19);
            tsbHelp.Text = "Help";
            // 
            // tss1
            // 
            actionListProvider.SetAction(tss1, (Dalvador.Controls.Action)null);
            tss1.Alignment = ToolStripItemAlignment.Right;
            tss1.Name = "tss1";
            tss1.Size = new Size(6, 22);
            // 
            // tss2
            // 
            actionListProvider.SetAction(tss2, (Dalvador.Controls.Action)null);
            tss2.Name = "tss2";
            tss2.Size = new Size(6, 22);
            // 
            // tsbCheckForNewFiles
            // 
            actionListProvider.SetAction(tsbCheckForNewFiles, action_FolderToWatch_CheckForNewFiles);
            tsbCheckForNewFiles.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbCheckForNewFiles.ImageTransparentColor = Color.Magenta;
            tsbCheckForNewFiles.Name = "tsbCheckForNewFiles";
            tsbCheckForNewFiles.Size = new Size(78, 19);
            tsbCheckForNewFiles.Text = "Check for new files";
            // 
            // tsbCancel
            // 
            actionListProvider.SetAction(tsbCancel, action_FolderToWatch_SearchCancel);
            tsbCancel.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbCancel.Enabled = false;
            tsbCancel.Image = (Image)resources.GetObject("tsbCancel.Image");
            tsbCancel.ImageTransparentColor = Color.Magenta;
            tsbCancel.Name = "tsbCancel";
            tsbCancel.Size = new Size(85, 19);
            tsbCancel.Text = "Cancel check";
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.BackColor = Color.Gray;
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                menuItem_Edit,
                menuItem_Copy,
                menuItem_Delete});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RenderMode = ToolStripRenderMode.System;
            contextMenuStrip1.ShowImageMargin = false;
            contextMenuStrip1.Size = new Size(83, 70);
            contextMenuStrip1.Closed += new ToolStripDropDownClosedEventHandler(contextMenuStrip1_Closed);
            contextMenuStrip1.Opened += new EventHandler(contextMenuStrip1_Opened);
            // 
            // bgWorker
            // 
            bgWorker.WorkerReportsProgress = true;
            bgWorker.WorkerSupportsCancellation = true;
            bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
            bgWorker.ProgressChanged += new ProgressChangedEventHandler(bgWorker_ProgressChanged);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
            // 
            // timer_PathSearch
            // 
            timer_PathSearch.Interval = 120000;
            timer_PathSearch.Tick += new EventHandler(timer_PathSearch_Tick);
            // 
            // timer_StatusStrip_ShowFolder
            // 
            timer_StatusStrip_ShowFolder.Interval = 10;
            timer_StatusStrip_ShowFolder.Tick += new EventHandler(timer_StatusStrip_ShowFolder_Tick);
            // 
            // timer_ShowPath5Minutes
            // 
            timer_ShowPath5Minutes.Interval = 300000;
            timer_ShowPath5Minutes.Tick += new EventHandler(timer_ShowPath5Minutes_Tick);
            // 
            // timer_PathCheckOnShareStart
            // 
            timer_PathCheckOnShareStart.Interval = 5000;
            timer_PathCheckOnShareStart.Tick += new EventHandler(timer_PathCheckOnShareStart_Tick);
            // 
            // panelMain
            // 
            panelMain.BackColor = Color.Black;
            panelMain.Controls.Add(ucFoldersGrid);
            panelMain.Controls.Add(panelToolbar);
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new Size(1019, 524);
            panelMain.TabIndex = 24;
            // 
            // panelToolbar
            // 
            panelToolbar.BorderStyle = BorderStyle.FixedSingle;
            panelToolbar.Controls.Add(toolStrip1);
            panelToolbar.Dock = DockStyle.Top;
            panelToolbar.Location = new Point(0, 0);
            panelToolbar.Name = "panelToolbar";
            panelToolbar.Size = new Size(1019, 28);
            panelToolbar.TabIndex = 29;
            // 
            // toolStrip1
            // 
            toolStrip1.Dock = DockStyle.Fill;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] {
                tsbAdd,
                tsbEdit,
                tsbDelete,
                tsbCopy,
                tsbHelp,
                tss1,
                tss2,
                tsbCheckForNewFiles,
                tsbCancel,
                tsbVerifyPaths});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new Padding(2, 2, 1, 2);
            toolStrip1.RenderMode = ToolStripRenderMode.System;
            toolStrip1.ShowItemToolTips = false;
            toolStrip1.Size = new Size(1017, 26);
            toolStrip1.TabIndex = 7;
            toolStrip1.Text = "toolStrip1";
            // 
            // action_PathSearch
            // 
            action_PathSearch.Text = "Verify paths";
            action_PathSearch.Execute += new EventHandler(action_PathSearch_Execute);
            // 
            // tsbVerifyPaths
            // 
            actionListProvider.SetAction(tsbVerifyPaths, action_PathSearch);
            tsbVerifyPaths.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbVerifyPaths.Image = (Image)resources.GetObject("tsbVerifyPaths.Image");
            tsbVerifyPaths.ImageTransparentColor = Color.Magenta;
            tsbVerifyPaths.Name = "tsbVerifyPaths";
            tsbVerifyPaths.Size = new Size(73, 19);
            tsbVerifyPaths.Text = "Verify paths";
            // 
            // ucFoldersGrid
            // 
            ucFoldersGrid.BackColor = Color.Gray;
            ucFoldersGrid.Dock = DockStyle.Fill;
            ucFoldersGrid.Location = new Point(0, 28);
            ucFoldersGrid.Name = "ucFoldersGrid";
            ucFoldersGrid.Size = new Size(1019, 496);
            ucFoldersGrid.TabIndex = 26;
            // 
            // UCNewFiles_Folders
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            Controls.Add(panelMain);
            Name = "UCNewFiles_Folders";
            Size = new Size(1019, 524);
            ((ISupportInitialize)actionListProvider).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            panelMain.ResumeLayout(false);
            panelToolbar.ResumeLayout(false);
            panelToolbar.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
