/*
 * Shows the list of watched folders for either the ShareWatcher or the QuickMove application and
 * sends toolbar, context-menu and double-click commands to a shared PathWatcher. The constructor
 * builds the controls. Prep must then supply the application and the PathWatcher, hide the items
 * that application does not use, hook the static settings events, prep the grid and start the
 * timers. Add, edit, copy and delete open dialogs or prompts and report their results through
 * PathWatcher's Announce_ methods. Folder scans run one record at a time on a single
 * BackgroundWorker, which hands each file it finds to the grid; two timers fire once, and the
 * third refreshes the grid every 300000 ms when licensed.
 */
using Alphaleonis.Win32.Filesystem;
using Dalvador.Controls;
using FenriVo.CommonClasses;
using FenriVo.Messaging;
using MeldaRel.External;
using MeldaRel.Unsafe;
using Extensions;
using ShareWatcher.Common;
using ShareWatcher.CommonClasses;
using ShareWatcher.NewFiles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Action = Dalvador.Controls.Action;

namespace ShareWatcher.LiveFileWatch
{
  /// <summary>
  /// Panel listing watched folders; toolbar and context-menu commands go through Actions that are
  /// bound to their handlers in InitializeComponent.
  /// </summary>
  public class UCFiles_Folders : UCBase
  {
    /// <summary>
    /// Passed in through Prep and shared with the grid; Dispose disposes it, so callers should not
    /// use it after this control is disposed.
    /// </summary>
    private PathWatcher pathWatcher;
    /// <summary>
    /// Chooses which items are visible, the licence product, the help section and the dialog
    /// context; any value other than ShareWatcher or QuickMove fails LicOK and counts as trial.
    /// </summary>
    private LiveFile_Application liveFile_Application;
    private IContainer components;
    /// <summary>
    /// Created by the field initializer, before InitializeComponent runs, and placed into
    /// panelGridDataHolder by the constructor.
    /// </summary>
    private UCFiles_Folders_Grid ucFiles_Folders_Grid = new UCFiles_Folders_Grid();
    private ToolTip toolTip1;
    private ActionListProviderBasic actionListProviderBasic1;
    /// <summary>
    /// The handler each Action runs is set in InitializeComponent and differs from several field
    /// names, so trace a command through that binding rather than through the name.
    /// </summary>
    private Action aiLoadFoldersToWatch;
    private Action aiAddFolderToWatch;
    private Action aiEditFolderToWatch;
    private Action aiCopyFolderToWatch;
    private Action aiRefreshFolderToWatch;
    /// <summary>
    /// Repeats every 300000 ms, and each tick refreshes the grid.
    /// </summary>
    private Timer timerRefreshFoldersToWatch;
    private Panel panelGridDataHolder;
    private Panel panelTopMenu;
    private ToolStrip toolStrip1;
    private ToolStripButton toolStripButton1;
    private ToolStripButton toolStripButton3;
    private ToolStripButton toolStripButton4;
    private ToolStripButton toolStripButton9;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripButton toolStripButton2;
    private ToolStripButton toolStripButton7;
    private ToolStripButton toolStripButton5;
    private ContextMenuStrip contextMenuStrip_Grid;
    private ToolStripMenuItem editToolStripMenuItem;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem addToolStripMenuItem;
    private Action aiManageIgnoreList;
    private Action aiDisplayHelp;
    private ToolStripButton toolStripIgnoreList;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem deleteToolStripMenuItem;
    /// <summary>
    /// One-shot first refresh after 5000 ms, or after 2000 ms for QuickMove.
    /// </summary>
    private System.Windows.Forms.Timer timerLiveFileWatching;
    /// <summary>
    /// One-shot startup scan of all folders after 5000 ms; only Prep enables it, and only when
    /// ProcessFoldersOnStartup is set.
    /// </summary>
    private Timer timer1;
    /// <summary>
    /// Runs a single folder scan at a time; its argument is the PathToWatchRecord_LiveFileWatch to
    /// scan.
    /// </summary>
    private BackgroundWorker backgroundWorkerCheckPath;
    private Action actionCheckFolder;
    private Action aiDeleteFolderToWatch;

    public UCFiles_Folders()
    {
      this.InitializeComponent();
      // The grid is added only after InitializeComponent has created panelGridDataHolder;
      // BringToFront puts it ahead of panelTopMenu in the panel's z-order.
      this.panelGridDataHolder.Controls.Add((Control) this.ucFiles_Folders_Grid);
      this.ucFiles_Folders_Grid.BringToFront();
    }

    /// <summary>
    /// Must be called once before use: the fields set here are used by every handler, and Dispose
    /// calls pathWatcher.Dispose without a null check.
    /// </summary>
    public void Prep(LiveFile_Application liveFile_Application, PathWatcher pathWatcher)
    {
      this.liveFile_Application = liveFile_Application;
      this.pathWatcher = pathWatcher;
      // Hides menu items per application before the event hookups, so the visibility rules hold
      // from the first display.
      this.ShowPathWatcherAfter(liveFile_Application);
      this.SetupIgnoreListButton();
      // Each call adds another subscription to these static events, while Dispose removes one of
      // each.
      AppAction.SettingsScreenOpened += new dStdBool(this.HandleSettingsDisplay);
      AppAction.Settings_Changed += new MethodInvoker(this.SetupIgnoreListButton);
      // The grid gets the same application and PathWatcher, so both work on one watcher state.
      this.ucFiles_Folders_Grid.Prep(liveFile_Application, pathWatcher);
      this.ucFiles_Folders_Grid.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.EditFolderToWatch);
      this.ucFiles_Folders_Grid.ContextMenuStrip = this.contextMenuStrip_Grid;
      // Folders are loaded only after the grid is prepped, so the grid exists when pathWatcher
      // reports them.
      pathWatcher.LoadFoldersToWatch();
      this.timerLiveFileWatching.Enabled = true;
      this.timerRefreshFoldersToWatch.Enabled = true;
      // timer1 fires once, 5000 ms after load, to scan all folders.
      if (Properties.Settings.Default.ProcessFoldersOnStartup)
        this.timer1.Enabled = true;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      // Detaches the static AppAction events, which would otherwise keep this control alive after
      // disposal.
      AppAction.SettingsScreenOpened -= new dStdBool(this.HandleSettingsDisplay);
      AppAction.Settings_Changed -= new MethodInvoker(this.SetupIgnoreListButton);
      this.ucFiles_Folders_Grid.grid.CellDoubleClick -= new DataGridViewCellEventHandler(this.EditFolderToWatch);
      // Disposes the PathWatcher received in Prep along with this control.
      this.pathWatcher.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// For ShareWatcher, hides the single-folder check menu item and the toolStripIgnoreList
    /// button, which scans all folders. For QuickMove, hides both copy items and toolStripButton7,
    /// which opens the ignore-list dialog. Any other value changes nothing.
    /// </summary>
    private void ShowPathWatcherAfter(LiveFile_Application applicationType)
    {
      switch (applicationType)
      {
        case LiveFile_Application.ShareWatcher:
          this.toolStripMenuItem1.Visible = false;
          this.toolStripIgnoreList.Visible = false;
          break;
        case LiveFile_Application.QuickMove:
          // QuickMove shortens the one-shot first refresh from 5000 ms to 2000 ms.
          this.timerLiveFileWatching.Interval = 2000;
          this.toolStripButton5.Visible = false;
          this.addToolStripMenuItem.Visible = false;
          this.toolStripButton7.Visible = false;
          break;
      }
    }

    /// <summary>
    /// Also handles Settings_Changed, so the button image follows UseIgnoreList after every
    /// settings change, including the one ManageList raises.
    /// </summary>
    private void SetupIgnoreListButton()
    {
      this.SetIgnoreListButton(this.pathWatcher.UseIgnoreList);
    }

    /// <summary>
    /// Subscribed to SettingsScreenOpened in Prep and detached in Dispose; the body does nothing
    /// with the flag.
    /// </summary>
    private void HandleSettingsDisplay(bool settingsOpen)
    {
    }

    public void EditFolderToWatch(object sender, DataGridViewCellEventArgs e)
    {
      // RowIndex -1 is the header row. The Enabled check keeps a double-click from bypassing a
      // disabled edit action.
      if (e.RowIndex == -1 || !this.aiEditFolderToWatch.Enabled)
        return;
      // The cell arguments are passed on as plain EventArgs; the edit handler ignores its
      // arguments and works from the grid's selected row.
      this.aiEditFolderToWatch_Execute(sender, (EventArgs) e);
    }

    private void aiDeleteFolderToWatch_Execute(object sender, EventArgs e)
    {
      if (this.ucFiles_Folders_Grid.grid.SelectedRows.Count == 0)
        return;
      // Stops any wait for a large file before the prompt, so the watcher is not blocked on the
      // path being removed.
      this.pathWatcher.CancelWaitForLargeFileToBeAvailable();
      // The wait for a large file is cancelled even when the user then answers No; any answer
      // other than Yes keeps the record.
      if (StaticMessages.ShortMessages.Info_YesNo(LocaleDB.Get(40065)) != DialogResult.Yes)
        return;
      try
      {
        // SelectedPath, the deletion, the save and the announcement share one try block, so a
        // failure at any step shows message 40020 and skips the later steps.
        this.pathWatcher.DeleteAPath(this.ucFiles_Folders_Grid.SelectedPath());
        this.pathWatcher.SavePathWatcherToFile();
        // The selected row index is read after the path is deleted and saved, so listeners get the
        // grid's current selection at that point.
        this.pathWatcher.Announce_FolderToWatchDeleted(this.ucFiles_Folders_Grid.SelectedRow().Index);
      }
      catch (Exception ex)
      {
        StaticMessages.ShortMessages.Error(LocaleDB.Get(40020), ex.Message);
      }
    }

    private void aiRefreshFolderToWatch_Execute(object sender, EventArgs e)
    {
      if (this.ucFiles_Folders_Grid.grid.SelectedRows.Count == 0)
        return;
      // RefreshFoldersToWatch takes no row, so a selection is required here even though the
      // refresh is not limited to the selected row.
      this.ucFiles_Folders_Grid.RefreshFoldersToWatch();
      StaticMessages.ShortMessages.Info_OK(LocaleDB.Get(40013));
    }

    private void aiEditFolderToWatch_Execute(object sender, EventArgs e)
    {
      if (this.ucFiles_Folders_Grid.grid.SelectedRows.Count == 0)
        return;
      // The index is captured before the dialog opens, so the same row is re-enabled even if the
      // selection changes meanwhile.
      int index = this.ucFiles_Folders_Grid.grid.SelectedRows[0].Index;
      this.pathWatcher.CancelWaitForLargeFileToBeAvailable();
      // The same record instance goes to the dialog and, on OK, to Announce_FolderToWatchEdited
      // together with the captured index.
      PathToWatchRecord_LiveFileWatch pathToWatchRecord = this.pathWatcher.FindPathToWatchRecordFromPath(this.ucFiles_Folders_Grid.GetCurrentPathToWatch());
      // The row's watcher is paused while the record is edited and resumed afterward, even when
      // the dialog is cancelled.
      this.ucFiles_Folders_Grid.EnableFolderWatcherObject(index, false);
      using (FormFolderToMonitor_AddEdit sAddEdit = new FormFolderToMonitor_AddEdit(this.liveFile_Application, FormOpenType.Edit, this.pathWatcher, pathToWatchRecord))
      {
        if (((Form) sAddEdit).ShowDialog() == DialogResult.OK)
          this.pathWatcher.Announce_FolderToWatchEdited(index, pathToWatchRecord);
      }
      this.ucFiles_Folders_Grid.EnableFolderWatcherObject(index, true);
    }

    public void aiAddFolderToWatch_Execute(object sender, EventArgs e)
    {
      // Passes no record, which puts the dialog in add mode.
      using (FormFolderToMonitor_AddEdit sAddEdit = new FormFolderToMonitor_AddEdit(this.liveFile_Application, FormOpenType.Add, this.pathWatcher, null))
      {
        if (sAddEdit.ShowDialog() != DialogResult.OK)
          return;
        // Returns on Cancel inside the using block, which still disposes the dialog; on OK the
        // dialog's pathToWatchRecordToAdd is announced.
        this.pathWatcher.Announce_FolderToWatchAdded(sAddEdit.pathToWatchRecordToAdd, true);
      }
    }

    private void aiCopyFolderToWatch_Execute(object sender, EventArgs e)
    {
      if (this.ucFiles_Folders_Grid.grid.SelectedRows.Count == 0)
        return;
      PathToWatchRecord_LiveFileWatch pathToWatchRecord = this.pathWatcher.FindPathToWatchRecordFromPath(this.ucFiles_Folders_Grid.GetCurrentPathToWatch());
      // Copy works on a clone so that a cancelled dialog leaves the source record unchanged.
      PathToWatchRecord_LiveFileWatch selected = pathToWatchRecord.Clone();
      using (FormFolderToMonitor_AddEdit sAddEdit = new FormFolderToMonitor_AddEdit(this.liveFile_Application, FormOpenType.Copy, this.pathWatcher, selected))
      {
        if (((Form) sAddEdit).ShowDialog() == DialogResult.OK)
          this.pathWatcher.Announce_FolderToWatchCopied(sAddEdit.pathToWatchRecordToAdd, true);
      }
    }

    private void aiManageIgnoreList_Execute(object sender, EventArgs e)
    {
      this.ManageList();
    }

    /// <summary>
    /// Reached from toolStripButton7 through aiDeleteFolderToWatch's binding; shows the dialog for
    /// the PathWatcher's module and ignore list.
    /// </summary>
    public void ManageList()
    {
      using (FormIgnoreList formIgnoreList = new FormIgnoreList(this.pathWatcher.GetSWModule(), this.pathWatcher.ignoreList))
      {
        ((Form) formIgnoreList).ShowDialog();
        // Raised even when the dialog is cancelled; Settings_Changed then refreshes the
        // ignore-list button image.
        AppAction.Notify_SettingsChange();
      }
    }

    private void SetIgnoreListButton(bool ignoreListIsOn)
    {
      // Only toolStripButton7 changes; the image it loads from resources in InitializeComponent is
      // replaced as soon as Prep runs.
      if (ignoreListIsOn)
      {
        this.toolStripButton7.Image = (Image) ShareWatcher.Common.Properties.Resources.FilterYes26;
      }
      else
      {
        this.toolStripButton7.Image = (Image) ShareWatcher.Common.Properties.Resources.FilterNo26;
      }
    }

    private void aiDisplayHelp_Execute(object sender, EventArgs e)
    {
      switch (this.liveFile_Application)
      {
        case LiveFile_Application.ShareWatcher:
          // For ShareWatcher, the help section depends on the PathWatcher's type, and any other
          // type opens nothing; the help objects are created and not kept.
          switch (this.pathWatcher.pathWatcherForLiveType)
          {
            case PathWatcherForLiveType.ShareWatcher_FolderToWatch:
              new ShareWatcherHelp((Control) this, HelpSection.Folders_To_Watch_SW);
              break;
            case PathWatcherForLiveType.ShareWatcher_ItemToBackup:
              new ShareWatcherHelp((Control) this, HelpSection.Items_To_Backup);
              break;
          }
          break;
        case LiveFile_Application.QuickMove:
          // QuickMove shows help only for the folder-to-watch type; other types open nothing.
          if (this.pathWatcher.pathWatcherForLiveType != PathWatcherForLiveType.ShareWatcher_FolderToWatch)
            break;
          new QuickMove.Help.QuickMoveHelp((Control) this, QuickMove.Help.HelpSection.Folders_To_Watch_QM);
          break;
      }
    }

    private void timerRefreshFoldersToWatch_Tick(object sender, EventArgs e)
    {
      // The timer is stopped during the refresh so a slow refresh cannot overlap the next tick
      // (interval 300000 ms).
      this.timerRefreshFoldersToWatch.Enabled = false;
      // When the licence check fails, the tick skips the refresh but still re-enables the timer,
      // so the check repeats on every interval.
      if (this.LicOK())
        this.ucFiles_Folders_Grid.RefreshFoldersToWatch();
      this.timerRefreshFoldersToWatch.Enabled = true;
    }

    private void timerLiveFileWatching_Tick(object sender, EventArgs e)
    {
      // One-shot: it stays disabled after the first tick whether or not the licence check passes.
      this.timerLiveFileWatching.Enabled = false;
      if (!this.LicOK())
        return;
      this.ucFiles_Folders_Grid.RefreshFoldersToWatch();
    }

    /// <summary>
    /// Bound to aiManageIgnoreList, so the toolStripIgnoreList button runs a scan of every folder.
    /// </summary>
    private void actionCheckFolder_Execute(object sender, EventArgs e)
    {
      this.CheckForLiveFiles();
    }

    /// <summary>
    /// Scans every enabled record whose directory exists, one at a time through the single
    /// background worker.
    /// </summary>
    private void CheckForLiveFiles()
    {
      // Rows are cast to PathToWatchRecord_LiveFileWatch, so every row of the DataTable must be
      // that type. Folders that are missing or disabled are skipped without any message.
      foreach (PathToWatchRecord_LiveFileWatch pathToWatchRecord in this.pathWatcher.DataFile.DataTable.Rows)
      {
        if (this.pathWatcher.DirectoryExists(pathToWatchRecord) && pathToWatchRecord.Enabled)
        {
          // Waits until the worker is free, because RunWorkerAsync throws if it is already busy.
          while (this.backgroundWorkerCheckPath.IsBusy)
            DateMethods.Pause(1);
          // Each call disables the two scan actions again, and RunWorkerCompleted enables them
          // after each record.
          this.ActionCheckFolder_Work(pathToWatchRecord);
        }
      }
    }

    private void actionCheckFolder_Execute2(object sender, EventArgs e)
    {
      // Bound to actionCheckFolder, which is the context-menu check item. It scans only the
      // selected record and does not test DirectoryExists or Enabled itself; the menu's Opening
      // handler gates the action on Enabled.
      PathToWatchRecord_LiveFileWatch pathToWatchRecord = this.pathWatcher.FindPathToWatchRecordFromPath(this.ucFiles_Folders_Grid.GetCurrentPathToWatch());
      this.ActionCheckFolder_Work(pathToWatchRecord);
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      // One-shot startup scan; it runs only when the licence check passes.
      this.timer1.Enabled = false;
      if (!this.LicOK())
        return;
      this.CheckForLiveFiles();
    }

    private void ActionCheckFolder_Work(PathToWatchRecord_LiveFileWatch path)
    {
      // Both actions stay disabled until RunWorkerCompleted re-enables them, which also blocks
      // overlapping scans from the menu.
      this.aiManageIgnoreList.Enabled = false;
      this.actionCheckFolder.Enabled = false;
      // If the worker is busy, the request is dropped while the actions stay disabled until the
      // current run finishes.
      if (this.backgroundWorkerCheckPath.IsBusy)
        return;
      // The record travels as the worker argument, and DoWork casts it back.
      this.backgroundWorkerCheckPath.RunWorkerAsync(path);
    }

    /// <summary>
    /// Runs on a worker thread; each file found is passed to the grid one at a time.
    /// </summary>
    private void backgroundWorkerCheckPath_DoWork(object sender, DoWorkEventArgs e)
    {
      PathToWatchRecord_LiveFileWatch argument = (PathToWatchRecord_LiveFileWatch) e.Argument;
      try
      {
        DirectoryInfo directoryInfo = new DirectoryInfo(argument.PathToWatch);
        List<BasicFileInfo_NewFiles> list = new List<BasicFileInfo_NewFiles>();
        string searchPattern = argument.SearchPattern;
        directoryInfo = new DirectoryInfo(argument.PathToWatch);
        // AlphaFS DirectoryInfo is used here. SearchOption decides whether subfolders are
        // included.
        List<Alphaleonis.Win32.Filesystem.FileInfo> fileInfoList = directoryInfo.GetFiles(searchPattern, argument.SearchOption).ToList<Alphaleonis.Win32.Filesystem.FileInfo>();
        // Converts the AlphaFS file entries into the BasicFileInfo_NewFiles form the loop reads
        // FullName from.
        list.AddRange((IEnumerable<BasicFileInfo_NewFiles>) fileInfoList.ToBasicFileInfo());
        foreach (BasicFileInfo_NewFiles basicFileInfoNewFiles in list)
        {
          // Each file's full name goes to the grid together with the watched folder it came from;
          // this call runs on the worker thread.
          this.ucFiles_Folders_Grid.ProcessNewFileEvent(argument.PathToWatch, basicFileInfoNewFiles.FullName);
          // In trial mode every file needs confirmation: Cancel stops the rest of the scan, OK
          // pauses before the next file.
          if (this.IsTrial())
          {
            if (StaticMessages.Messages.Info_OKCancel(LocaleDB.Get(40061) + FenriVo.Messaging.Globals.MessageParts.NewLine(1) + LocaleDB.Get(39955)) == DialogResult.Cancel)
              break;
            DateMethods.Pause(1);
          }
        }
      }
      catch (Exception ex)
      {
        // Any failure ends the scan for this folder and is reported instead of thrown, so
        // RunWorkerCompleted still runs.
        AppAction.Announce_ProcessingPathToWatchError(LocaleDB.Get(39972) + ex.Message);
      }
    }

    /// <summary>
    /// Runs once DoWork returns, including after its catch block, and re-enables both scan actions
    /// whichever of them started the scan.
    /// </summary>
    private void backgroundWorkerCheckPath_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      this.aiManageIgnoreList.Enabled = true;
      this.actionCheckFolder.Enabled = true;
    }

    /// <summary>
    /// Any application value other than the two handled here counts as unlicensed.
    /// </summary>
    public bool LicOK()
    {
      switch (this.liveFile_Application)
      {
        case LiveFile_Application.ShareWatcher:
          // Licensed means GonePro returns true for the product that matches the application;
          // QuickMove is checked against its own product.
          return CLLicense.GonePro(eProduct.ShareWatcher);
        case LiveFile_Application.QuickMove:
          return CLLicense.GonePro(eProduct.QuickMove);
        default:
          return false;
      }
    }

    /// <summary>
    /// An unknown application is treated as trial, so scans always ask for confirmation.
    /// </summary>
    public bool IsTrial()
    {
      switch (this.liveFile_Application)
      {
        case LiveFile_Application.ShareWatcher:
          return CLLicense.GoneTrial(eProduct.ShareWatcher);
        case LiveFile_Application.QuickMove:
          return CLLicense.GoneTrial(eProduct.QuickMove);
        default:
          return true;
      }
    }

    private void contextMenuStrip_Grid_Opening(object sender, CancelEventArgs e)
    {
      if (this.ucFiles_Folders_Grid.grid.SelectedRows.Count == 0)
      {
        // No selection means no menu, because the items act on the selected record.
        e.Cancel = true;
      }
      else
      {
        // The record is found again from the selected path each time the menu opens, so its
        // current Enabled value decides.
        PathToWatchRecord_LiveFileWatch pathToWatchRecord = this.pathWatcher.FindPathToWatchRecordFromPath(this.ucFiles_Folders_Grid.GetCurrentPathToWatch());
        // Checking a folder is offered only for an enabled record. This is re-evaluated each time
        // the menu opens.
        if (pathToWatchRecord.Enabled)
          this.actionCheckFolder.Enabled = true;
        else
          this.actionCheckFolder.Enabled = false;
      }
    }

    private void menuItem_VisibleChanged(object sender, EventArgs e)
    {
      // The separator follows the check-folder item's visibility, so it is hidden along with it in
      // ShareWatcher.
      this.toolStripSeparator3.Visible = ((ToolStripItem) sender).Visible;
    }

    /// <summary>
    /// Builds the controls and binds each toolbar button and menu item to an Action. By what they
    /// actually run: toolStripButton1 adds; toolStripButton3 and deleteToolStripMenuItem edit;
    /// toolStripButton4 and editToolStripMenuItem delete through aiLoadFoldersToWatch;
    /// toolStripButton5 and addToolStripMenuItem copy; toolStripButton2 refreshes; toolStripButton7
    /// opens the ignore-list dialog through aiDeleteFolderToWatch; toolStripIgnoreList scans every
    /// folder through aiManageIgnoreList; toolStripMenuItem1 scans the selected folder through
    /// actionCheckFolder.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (UCFiles_Folders));
      this.timerRefreshFoldersToWatch = new Timer(this.components);
      this.actionListProviderBasic1 = new ActionListProviderBasic(this.components);
      this.aiLoadFoldersToWatch = new Action();
      this.aiAddFolderToWatch = new Action();
      this.aiEditFolderToWatch = new Action();
      this.aiCopyFolderToWatch = new Action();
      this.aiRefreshFolderToWatch = new Action();
      this.aiDeleteFolderToWatch = new Action();
      this.aiDisplayHelp = new Action();
      this.aiManageIgnoreList = new Action();
      this.actionCheckFolder = new Action();
      this.toolStripButton1 = new ToolStripButton();
      this.toolStripButton3 = new ToolStripButton();
      this.toolStripButton4 = new ToolStripButton();
      this.toolStripButton9 = new ToolStripButton();
      this.toolStripSeparator1 = new ToolStripSeparator();
      this.toolStripSeparator2 = new ToolStripSeparator();
      this.toolStripButton2 = new ToolStripButton();
      this.toolStripButton7 = new ToolStripButton();
      this.toolStripButton5 = new ToolStripButton();
      this.deleteToolStripMenuItem = new ToolStripMenuItem();
      this.addToolStripMenuItem = new ToolStripMenuItem();
      this.editToolStripMenuItem = new ToolStripMenuItem();
      this.toolStripMenuItem1 = new ToolStripMenuItem();
      this.toolStripSeparator3 = new ToolStripSeparator();
      this.toolStripIgnoreList = new ToolStripButton();
      this.timerLiveFileWatching = new System.Windows.Forms.Timer(this.components);
      this.toolTip1 = new ToolTip(this.components);
      this.panelGridDataHolder = new Panel();
      this.panelTopMenu = new Panel();
      this.toolStrip1 = new ToolStrip();
      this.contextMenuStrip_Grid = new ContextMenuStrip(this.components);
      this.timer1 = new Timer(this.components);
      this.backgroundWorkerCheckPath = new BackgroundWorker();
      ((ISupportInitialize)this.actionListProviderBasic1).BeginInit();
      this.panelGridDataHolder.SuspendLayout();
      this.panelTopMenu.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.contextMenuStrip_Grid.SuspendLayout();
      this.SuspendLayout();
      this.timerRefreshFoldersToWatch.Interval = 300000;
      this.timerRefreshFoldersToWatch.Tick += new EventHandler(this.timerRefreshFoldersToWatch_Tick);
      this.actionListProviderBasic1.Actions.Add(this.aiLoadFoldersToWatch);
      this.actionListProviderBasic1.Actions.Add(this.aiAddFolderToWatch);
      this.actionListProviderBasic1.Actions.Add(this.aiEditFolderToWatch);
      this.actionListProviderBasic1.Actions.Add(this.aiCopyFolderToWatch);
      this.actionListProviderBasic1.Actions.Add(this.aiRefreshFolderToWatch);
      this.actionListProviderBasic1.Actions.Add(this.aiDeleteFolderToWatch);
      this.actionListProviderBasic1.Actions.Add(this.aiDisplayHelp);
      this.actionListProviderBasic1.Actions.Add(this.aiManageIgnoreList);
      this.actionListProviderBasic1.Actions.Add(this.actionCheckFolder);
      this.aiLoadFoldersToWatch.Text = LocaleDB.Get(39514);
      this.aiLoadFoldersToWatch.Execute += new EventHandler(this.aiDeleteFolderToWatch_Execute);
      this.aiAddFolderToWatch.Text = LocaleDB.Get(38240);
      this.aiAddFolderToWatch.Execute += new EventHandler(this.aiAddFolderToWatch_Execute);
      this.aiEditFolderToWatch.Text = LocaleDB.Get(39584);
      this.aiEditFolderToWatch.Execute += new EventHandler(this.aiEditFolderToWatch_Execute);
      this.aiCopyFolderToWatch.Text = LocaleDB.Get(40403);
      this.aiCopyFolderToWatch.Execute += new EventHandler(this.aiCopyFolderToWatch_Execute);
      this.aiRefreshFolderToWatch.Text = LocaleDB.Get(40414);
      this.aiRefreshFolderToWatch.Execute += new EventHandler(this.aiRefreshFolderToWatch_Execute);
      this.aiDeleteFolderToWatch.Text = LocaleDB.Get(40397);
      this.aiDeleteFolderToWatch.Execute += new EventHandler(this.aiManageIgnoreList_Execute);
      this.aiDisplayHelp.Text = LocaleDB.Get(40463);
      this.aiDisplayHelp.Execute += new EventHandler(this.aiDisplayHelp_Execute);
      this.aiManageIgnoreList.Text = LocaleDB.Get(40433);
      this.aiManageIgnoreList.Execute += new EventHandler(this.actionCheckFolder_Execute);
      this.actionCheckFolder.Text = LocaleDB.Get(40419);
      this.actionCheckFolder.Execute += new EventHandler(this.actionCheckFolder_Execute2);
      this.actionListProviderBasic1.SetAction(this.toolStripButton1, this.aiAddFolderToWatch);
      this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.toolStripButton1.ImageTransparentColor = Color.Magenta;
      this.toolStripButton1.Name = "toolStripButton1";
      this.toolStripButton1.Size = new Size(33, 19);
      this.toolStripButton1.Text = LocaleDB.Get(38240);
      this.actionListProviderBasic1.SetAction(this.toolStripButton3, this.aiEditFolderToWatch);
      this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.toolStripButton3.ImageTransparentColor = Color.Magenta;
      this.toolStripButton3.Name = "toolStripButton3";
      this.toolStripButton3.Size = new Size(31, 19);
      this.toolStripButton3.Text = LocaleDB.Get(39584);
      this.actionListProviderBasic1.SetAction(this.toolStripButton4, this.aiLoadFoldersToWatch);
      this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.toolStripButton4.ImageTransparentColor = Color.Magenta;
      this.toolStripButton4.Name = "toolStripButton4";
      this.toolStripButton4.Size = new Size(44, 19);
      this.toolStripButton4.Text = LocaleDB.Get(39514);
      this.actionListProviderBasic1.SetAction(this.toolStripButton9, this.aiDisplayHelp);
      this.toolStripButton9.Alignment = ToolStripItemAlignment.Right;
      this.toolStripButton9.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.toolStripButton9.ImageTransparentColor = Color.Magenta;
      this.toolStripButton9.Name = "toolStripButton9";
      this.toolStripButton9.Size = new Size(36, 19);
      this.toolStripButton9.Text = LocaleDB.Get(40463);
      this.actionListProviderBasic1.SetAction(this.toolStripSeparator1, null);
      this.toolStripSeparator1.Alignment = ToolStripItemAlignment.Right;
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new Size(6, 22);
      this.actionListProviderBasic1.SetAction(this.toolStripSeparator2, null);
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new Size(6, 22);
      this.actionListProviderBasic1.SetAction(this.toolStripButton2, this.aiRefreshFolderToWatch);
      this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.toolStripButton2.ImageTransparentColor = Color.Magenta;
      this.toolStripButton2.Name = "toolStripButton2";
      this.toolStripButton2.Size = new Size(73, 19);
      this.toolStripButton2.Text = LocaleDB.Get(40414);
      this.actionListProviderBasic1.SetAction(this.toolStripButton7, this.aiDeleteFolderToWatch);
      this.toolStripButton7.Image = (Image) componentResourceManager.GetObject("toolStripButton7.Image");
      this.toolStripButton7.ImageTransparentColor = Color.Magenta;
      this.toolStripButton7.Name = "toolStripButton7";
      this.toolStripButton7.Size = new Size(82, 19);
      this.toolStripButton7.Text = LocaleDB.Get(40397);
      this.actionListProviderBasic1.SetAction(this.toolStripButton5, this.aiCopyFolderToWatch);
      this.toolStripButton5.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.toolStripButton5.ImageTransparentColor = Color.Magenta;
      this.toolStripButton5.Name = "toolStripButton5";
      this.toolStripButton5.Size = new Size(39, 19);
      this.toolStripButton5.Text = LocaleDB.Get(40403);
      this.actionListProviderBasic1.SetAction(this.deleteToolStripMenuItem, this.aiEditFolderToWatch);
      this.deleteToolStripMenuItem.ForeColor = Color.Gainsboro;
      this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
      this.deleteToolStripMenuItem.Size = new Size(149, 22);
      this.deleteToolStripMenuItem.Text = LocaleDB.Get(39584);
      this.actionListProviderBasic1.SetAction(this.addToolStripMenuItem, this.aiCopyFolderToWatch);
      this.addToolStripMenuItem.ForeColor = Color.Gainsboro;
      this.addToolStripMenuItem.Name = "addToolStripMenuItem";
      this.addToolStripMenuItem.Size = new Size(149, 22);
      this.addToolStripMenuItem.Text = LocaleDB.Get(40403);
      this.actionListProviderBasic1.SetAction(this.editToolStripMenuItem, this.aiLoadFoldersToWatch);
      this.editToolStripMenuItem.ForeColor = Color.Gainsboro;
      this.editToolStripMenuItem.Name = "editToolStripMenuItem";
      this.editToolStripMenuItem.Size = new Size(149, 22);
      this.editToolStripMenuItem.Text = LocaleDB.Get(39514);
      this.actionListProviderBasic1.SetAction(this.toolStripMenuItem1, this.actionCheckFolder);
      this.toolStripMenuItem1.ForeColor = Color.Gainsboro;
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new Size(149, 22);
      this.toolStripMenuItem1.Text = LocaleDB.Get(40419);
      this.toolStripMenuItem1.VisibleChanged += new EventHandler(this.menuItem_VisibleChanged);
      this.actionListProviderBasic1.SetAction(this.toolStripSeparator3, null);
      this.toolStripSeparator3.ForeColor = Color.Gainsboro;
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new Size(146, 6);
      this.actionListProviderBasic1.SetAction(this.toolStripIgnoreList, this.aiManageIgnoreList);
      this.toolStripIgnoreList.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.toolStripIgnoreList.Image = (Image) componentResourceManager.GetObject("toolStripIgnoreList.Image");
      this.toolStripIgnoreList.ImageTransparentColor = Color.Magenta;
      this.toolStripIgnoreList.Name = "toolStripIgnoreList";
      this.toolStripIgnoreList.Size = new Size(105, 19);
      this.toolStripIgnoreList.Text = LocaleDB.Get(40433);
      this.timerLiveFileWatching.Interval = 5000;
      this.timerLiveFileWatching.Tick += new EventHandler(this.timerLiveFileWatching_Tick);
      this.panelGridDataHolder.BackColor = Color.Black;
      this.panelGridDataHolder.Controls.Add((Control) this.panelTopMenu);
      this.panelGridDataHolder.Dock = DockStyle.Fill;
      this.panelGridDataHolder.Location = new Point(0, 0);
      this.panelGridDataHolder.Name = "panelGridDataHolder";
      this.panelGridDataHolder.Size = new Size(1019, 530);
      this.panelGridDataHolder.TabIndex = 25;
      this.panelTopMenu.BorderStyle = BorderStyle.FixedSingle;
      this.panelTopMenu.Controls.Add((Control) this.toolStrip1);
      this.panelTopMenu.Dock = DockStyle.Top;
      this.panelTopMenu.Location = new Point(0, 0);
      this.panelTopMenu.Name = "panelTopMenu";
      this.panelTopMenu.Size = new Size(1019, 28);
      this.panelTopMenu.TabIndex = 26;
      this.toolStrip1.Dock = DockStyle.Fill;
      this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new ToolStripItem[10]
      {
        (ToolStripItem) this.toolStripButton1,
        (ToolStripItem) this.toolStripButton3,
        (ToolStripItem) this.toolStripButton4,
        (ToolStripItem) this.toolStripButton5,
        (ToolStripItem) this.toolStripButton9,
        (ToolStripItem) this.toolStripSeparator1,
        (ToolStripItem) this.toolStripSeparator2,
        (ToolStripItem) this.toolStripButton2,
        (ToolStripItem) this.toolStripButton7,
        (ToolStripItem) this.toolStripIgnoreList
      });
      this.toolStrip1.Location = new Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Padding = new Padding(2, 2, 1, 2);
      this.toolStrip1.RenderMode = ToolStripRenderMode.System;
      this.toolStrip1.ShowItemToolTips = false;
      this.toolStrip1.Size = new Size(1017, 26);
      this.toolStrip1.TabIndex = 7;
      this.toolStrip1.Text = "toolStrip1";
      this.contextMenuStrip_Grid.BackColor = Color.Gray;
      this.contextMenuStrip_Grid.Items.AddRange(new ToolStripItem[5]
      {
        (ToolStripItem) this.deleteToolStripMenuItem,
        (ToolStripItem) this.addToolStripMenuItem,
        (ToolStripItem) this.editToolStripMenuItem,
        (ToolStripItem) this.toolStripSeparator3,
        (ToolStripItem) this.toolStripMenuItem1
      });
      this.contextMenuStrip_Grid.Name = "contextMenuStrip_UpdateListing";
      this.contextMenuStrip_Grid.RenderMode = ToolStripRenderMode.System;
      this.contextMenuStrip_Grid.ShowImageMargin = false;
      this.contextMenuStrip_Grid.Size = new Size(150, 98);
      this.contextMenuStrip_Grid.Opening += new CancelEventHandler(this.contextMenuStrip_Grid_Opening);
      this.timer1.Interval = 5000;
      this.timer1.Tick += new EventHandler(this.timer1_Tick);
      this.backgroundWorkerCheckPath.DoWork += new DoWorkEventHandler(this.backgroundWorkerCheckPath_DoWork);
      this.backgroundWorkerCheckPath.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerCheckPath_RunWorkerCompleted);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.Controls.Add((Control) this.panelGridDataHolder);
      this.Name = "UCFiles_Folders_Grid2";
      this.Size = new Size(1019, 530);
      ((ISupportInitialize)this.actionListProviderBasic1).EndInit();
      this.panelGridDataHolder.ResumeLayout(false);
      this.panelTopMenu.ResumeLayout(false);
      this.panelTopMenu.PerformLayout();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.contextMenuStrip_Grid.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
