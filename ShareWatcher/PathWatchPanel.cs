/*
 * Shows each watched path as a row in a grid with a status image, and builds the watchers each
 * path record keeps in its TagClass: a FileSystemWatcher and, when an audit computer is set, an
 * event log watcher. The form panel's PathWatcherForEventType picks the single event kind every
 * new file watcher listens for. ApplyNotifyFilter sets the matching notify filter, and the
 * eligibility and exclusion helpers decide whether a reported file counts. Watcher errors are
 * handled on the UI thread by disposing and rebuilding that watcher. Most selection helpers read
 * SelectedRows[0], so they need a selected row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

using ShareWatcher.Common;
using ShareWatcher.DataFiles;
using ShareWatcher.LiveFileWatch;
using Ookii.Dialogs.WinForms;
using FenriVo.Toolbox;

using Path = Alphaleonis.Win32.Filesystem.Path;
using Directory = Alphaleonis.Win32.Filesystem.Directory;
using File = Alphaleonis.Win32.Filesystem.File;

internal partial class PathWatchPanel : BaseUserControl {

    #region --- APPLICATION SPECIFIC : setting up the User Control ---

    /// <summary>
    /// Only stamps the record's last event time with the local clock; the log row argument is not
    /// read.
    /// </summary>
    private void AfterPathRowDoubleClick(PathToWatchRecord_LiveFileWatch pathToWatchRecord, LiveFileWatchLogRow FileLogRow) {
        pathToWatchRecord.LastFileEventDateTime = DateTime.Now;
    }

    private void AfterSelectedPathChange() {
    }

    internal DataGridViewLinkColumn GetPathLinkColumn() { return LinkColumna; }

    internal DataGridViewImageColumn GetStatusImageColumn() { return PathImageStatus; }

    /// <summary>
    /// Writes the record's path into the currently selected row, so the caller must have that
    /// record's row selected. Enabled records get their watcher activated and then verified.
    /// Disabled ones only get the Disabled image in the selected row's status cell.
    /// </summary>
    internal void RefreshRow(PathToWatchRecord_LiveFileWatch pathToWatchRecord) {

        SetSelectedPath(pathToWatchRecord.PathToWatch);

        SetTagClass(pathToWatchRecord);

        if (pathToWatchRecord.Enabled) {
            ActivateFileSystemWatcher(pathToWatchRecord, true);

            VerifyPath(pathToWatchRecord);
        } else {

            SetPathStatus(pathToWatchRecord, _pathIndicatorImage.SelectedRows[0].Cells[GetStatusImageColumn().Name], eFolderStatus.Disabled, "");
        }
    }

    internal void AddRow(PathToWatchRecord_LiveFileWatch pathToWatchRecord, bool AlsoVerifyPath) {
        // Rows.Add returns the new row's index, which is then used to find that row's status cell.
        // Only the path column is filled here.
        int pathIndex = _pathIndicatorImage.Rows.Add(new object[] { pathToWatchRecord.PathToWatch });

        if (pathToWatchRecord.Enabled) {
            // Enabled rows start as Unknown until VerifyPath sets a real status. Passing false
            // leaves that to a later call such as VerifyAllPaths.
            SetPathStatus(pathToWatchRecord, _pathIndicatorImage.Rows[pathIndex].Cells[PathImageStatus.Name], eFolderStatus.Unknown, "");

            if (AlsoVerifyPath) {
                VerifyPath(pathToWatchRecord);
            }

        } else {
            SetPathStatus(pathToWatchRecord, _pathIndicatorImage.Rows[pathIndex].Cells[PathImageStatus.Name], eFolderStatus.Disabled, "");
        }
    }

    /// <summary>
    /// The status is removed by path before the row is dropped at index, so index must be this
    /// record's grid row. The tag label is updated last, once the row count has already changed.
    /// </summary>
    internal void RemoveWatchedPath(int index, PathToWatchRecord_LiveFileWatch pathToWatchRecord) {
        _formPanel.RemoveStatus(pathToWatchRecord.PathToWatch);

        SetTagClass(pathToWatchRecord);

        _pathIndicatorImage.Rows.RemoveAt(index);

        _formPanel.CheckPathCount_SetTagLabel();
    }

    /// <summary>
    /// Creates TagClass first because both Create methods read its members without a null check.
    /// Each Create method keeps a watcher that already exists, so calling this again only fills in
    /// what is missing.
    /// </summary>
    internal void EnsureWatchers(PathToWatchRecord_LiveFileWatch pathToWatchRecord) {

        if (pathToWatchRecord.TagClass == null) {
            pathToWatchRecord.TagClass = new FolderTagClass();
        }

        CreateEventLogWatcher(pathToWatchRecord);

        CreateFileWatcher(pathToWatchRecord);
    }

    internal void CreateEventLogWatcher(PathToWatchRecord_LiveFileWatch pathToWatchRecord) {

        // Nothing is built when an event log watcher already exists or the audit computer is
        // UserConstants.None. UserConstants.Local gets null credentials. Any other name is looked
        // up in Computers, and an unknown or disabled computer leaves WindowsEventLog null, so a
        // later call tries again.
        if ((pathToWatchRecord.TagClass.WindowsEventLog == null) && (pathToWatchRecord.AuditComputerName != UserConstants.None)) {

            if (pathToWatchRecord.AuditComputerName != UserConstants.Local) {

                AuditCredentials auditCredentials = new AuditCredentials();

                ComputerRow computer = Computers.instance.Find(pathToWatchRecord.AuditComputerName);

                if ((computer != null) && (computer.Enabled)) {

                    auditCredentials.RemoteComputer = pathToWatchRecord.AuditComputerName;
                    auditCredentials.Domain = computer.Domain;
                    auditCredentials.Username = computer.UserName;
                    auditCredentials.Password = computer.Password;

                    pathToWatchRecord.TagClass.WindowsEventLog = new EventLogWatcher(auditCredentials);
                }

            } else {

                pathToWatchRecord.TagClass.WindowsEventLog = new EventLogWatcher((AuditCredentials)null);
            }
        }
    }

    internal void CreateFileWatcher (PathToWatchRecord_LiveFileWatch pathToWatchRecord) {

        if (pathToWatchRecord.TagClass.FileSystemWatcher == null) {
            // The FileSystemWatcher constructor throws when the directory is missing. In that case
            // nothing is stored, and the record keeps a null watcher.
            var filesystemWatcher = new FileSystemWatcher(pathToWatchRecord.PathToWatch, pathToWatchRecord.SearchPattern);

            // Only SearchOption.AllDirectories turns on subfolder watching; every other option
            // watches the top folder alone.
            filesystemWatcher.IncludeSubdirectories = ((pathToWatchRecord.SearchOption == SearchOption.AllDirectories) ? true : false);
            filesystemWatcher.Error += new ErrorEventHandler(OnFileWatchProcessError);
            filesystemWatcher.EnableRaisingEvents = true;

            filesystemWatcher.InternalBufferSize = pathToWatchRecord.ResolveInternalBufferSize();

            // Each case pairs a notify filter with one handler. Any mode not listed gets neither,
            // so that watcher raises only Error.
            switch (_formPanel.PathWatcherForEventType) {

                case PathWatcherForLiveType.ApplicationStartsWithFileNameCreated:
                    ApplyNotifyFilter(WatchEventKind.FileCreated, pathToWatchRecord, filesystemWatcher);

                    filesystemWatcher.Created += new FileSystemEventHandler(OnFileCreated);

                    // RenamedEventArgs derives from FileSystemEventArgs, so OnFileCreated can also
                    // take renames. A file renamed into the watched pattern is then handled as a
                    // new file.
                    if (pathToWatchRecord.TreatRenamedAsNew == true) {
                        filesystemWatcher.Renamed += new RenamedEventHandler(OnFileCreated);
                    }
                    break;
                case PathWatcherForLiveType.ApplicationStartsWithFileNameDeleted:
                    ApplyNotifyFilter(WatchEventKind.FileDeleted, pathToWatchRecord, filesystemWatcher);

                    filesystemWatcher.Deleted += new FileSystemEventHandler(OnFileWatchProcessFileDeleted);
                    break;
                case PathWatcherForLiveType.ApplicationChecksFileIsNotZero:
                    ApplyNotifyFilter(WatchEventKind.SizeChanged, pathToWatchRecord, filesystemWatcher);

                    filesystemWatcher.Changed += new FileSystemEventHandler(OnFileWatchProcessFileSizeChanged);
                    break;
                case PathWatcherForLiveType.ApplicationChecksFileHasBeenAccessed:
                    ApplyNotifyFilter(WatchEventKind.AccessChanged, pathToWatchRecord, filesystemWatcher);

                    filesystemWatcher.Changed += new FileSystemEventHandler(OnFileWatchProcessFileChanged5);
                    break;
                case PathWatcherForLiveType.ApplicationChecksFileHasBeenWritten:
                    ApplyNotifyFilter(WatchEventKind.WriteChanged, pathToWatchRecord, filesystemWatcher);

                    filesystemWatcher.Changed += new FileSystemEventHandler(OnFileChanged);
                    break;
                case PathWatcherForLiveType.ApplicationChecksFileHasNotBeenWriteLocked:
                    ApplyNotifyFilter(WatchEventKind.SecurityChanged, pathToWatchRecord, filesystemWatcher);

                    filesystemWatcher.Changed += new FileSystemEventHandler(OnFileWatchProcessFileWriteLockCheck7);
                    break;
                case PathWatcherForLiveType.ApplicationChecksFileHasBeenChanged:
                    ApplyNotifyFilter(WatchEventKind.AttributesChanged, pathToWatchRecord, filesystemWatcher);

                    filesystemWatcher.Changed += new FileSystemEventHandler(OnFileWatchProcessFileChanged8);
                    break;
                case PathWatcherForLiveType.ApplicationChecksFileIsRenamed:
                    ApplyNotifyFilter(WatchEventKind.FileRenamed, pathToWatchRecord, filesystemWatcher);

                    filesystemWatcher.Renamed += new RenamedEventHandler(OnFileWatchProcessFileRenamed);
                    break;
            }

            // Stored only after full setup, so the null check above still sees null if anything
            // earlier threw.
            pathToWatchRecord.TagClass.FileSystemWatcher = filesystemWatcher;
        }
    }

    /// <summary>
    /// Every kind includes FileName. IncludeNewFolders adds DirectoryName for every kind except
    /// SizeChanged. For example, WriteChanged with IncludeNewFolders gives FileName | LastWrite |
    /// DirectoryName. A kind not listed leaves the filter unchanged.
    /// </summary>
    internal void ApplyNotifyFilter(WatchEventKind NotifyFilterForEventType, PathToWatchRecord_LiveFileWatch pathToWatchRecord, FileSystemWatcher fileSystemWatcher) {

        switch (NotifyFilterForEventType) {
            case WatchEventKind.FileCreated:
            case WatchEventKind.FileDeleted:
            case WatchEventKind.FileRenamed:

                fileSystemWatcher.NotifyFilter = NotifyFilters.FileName;

                if (pathToWatchRecord.IncludeNewFolders) {
                    fileSystemWatcher.NotifyFilter |= NotifyFilters.DirectoryName;
                }

                break;

            case WatchEventKind.SizeChanged:

                fileSystemWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Size;
                break;

            case WatchEventKind.AccessChanged:

                fileSystemWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastAccess;

                if (pathToWatchRecord.IncludeNewFolders) {
                    fileSystemWatcher.NotifyFilter |= NotifyFilters.DirectoryName;
                }
                break;

            case WatchEventKind.WriteChanged:

                fileSystemWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite;

                if (pathToWatchRecord.IncludeNewFolders) {
                    fileSystemWatcher.NotifyFilter |= NotifyFilters.DirectoryName;
                }
                break;

            case WatchEventKind.SecurityChanged:

                fileSystemWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Security;

                if (pathToWatchRecord.IncludeNewFolders) {
                    fileSystemWatcher.NotifyFilter |= NotifyFilters.DirectoryName;
                }
                break;
            case WatchEventKind.AttributesChanged:

                fileSystemWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Attributes;

                if (pathToWatchRecord.IncludeNewFolders) {
                    fileSystemWatcher.NotifyFilter |= NotifyFilters.DirectoryName;
                }
                break;
        }
    }

    #endregion

    #region --- APPLICATION SPECIFIC: receive external notification of file system activity ---

    private void OnFileWatchProcessError(object sender, ErrorEventArgs e) {

        // The sender is the watcher that failed, and it is matched against the records by
        // reference.
        var failedWatcher = (FileSystemWatcher)sender;

        // The error arrives on a worker thread, so the watcher is rebuilt on the UI thread.
        BeginInvoke(new Action(() => {
            // Only the first record holding this watcher is rebuilt; the loop stops there.
            foreach (PathToWatchRecord_LiveFileWatch pathToWatchRecord in _formPanel.DataFile.DataTable.Rows) {
                if ((pathToWatchRecord.TagClass != null) && (pathToWatchRecord.TagClass.FileSystemWatcher == failedWatcher)) {
                    // Events are disabled and the watcher disposed before the reference is
                    // cleared, so the failed watcher raises nothing more.
                    failedWatcher.EnableRaisingEvents = false;
                    failedWatcher.Dispose();
                    pathToWatchRecord.TagClass.FileSystemWatcher = null;

                    // If the path is still unreachable the watcher stays null and a later call tries again.
                    try {
                        CreateFileWatcher(pathToWatchRecord);
                    } catch {
                    }

                    // Runs even when the rebuild failed, so the row's status still reflects
                    // whether the path can be reached.
                    VerifyPath(pathToWatchRecord);
                    break;
                }
            }
        }));
    }

    #endregion

    #region --- Code related to CustomControl elements ---

    private void MouseClickRightHandler(object sender, MouseEventArgs e) {

        if (e.Button == MouseButtons.Right) {

            // Only a hit on a cell moves the selection. Clicks on headers or empty space keep the
            // current row.
            var hitTest = ((DataGridView)sender).HitTest(e.X, e.Y);

            // an explicit right mouse click was needed to change the current selection
            if ((hitTest.Type == DataGridViewHitTestType.Cell) && (!_pathIndicatorImage.Rows[hitTest.RowIndex].Selected)) {
                _pathIndicatorImage.ClearSelection();
                _pathIndicatorImage.Rows[hitTest.RowIndex].Selected = true;
            }
        }
    }

    private bool AlreadyWatching(string SelectedPath) {

        var PathToWatchRecord = _formPanel.GetPathRecord(SelectedPath);

        // True only for records of PathType.File that the form panel reports as already watched.
        // Folder records always give false.
        return ((PathToWatchRecord.PathType == PathType.File) && (_formPanel.IsWatchingFilePath(PathToWatchRecord.PathType, SelectedPath)));
    }

    internal string GetSelectedPath() {

        // Reads the path text from the link column. MultiSelect is off, so there is at most one
        // selected row.
        return _pathIndicatorImage.SelectedRows[0].Cells[LinkColumna.Name].Value.ToString();
    }

    internal DataGridViewRow GetSelectedRow() {

        return _pathIndicatorImage.SelectedRows[0];
    }

    internal string GetSelectedPathName() {

        // Reads the same cell as GetSelectedPath.
        return _pathIndicatorImage.SelectedRows[0].Cells[LinkColumna.Name].Value.ToString();
    }

    internal void SetSelectedPath(string value) {
        
        // Overwrites only the grid text; the record itself is not changed.
        _pathIndicatorImage.SelectedRows[0].Cells[LinkColumna.Name].Value = value;
    }

    internal void VerifyAllPaths() {

        // Covers every record in the data table, including disabled ones.
        foreach (PathToWatchRecord_LiveFileWatch pathToWatchRecord in _formPanel.DataFile.DataTable.Rows) {

            VerifyPath(pathToWatchRecord);
        }
    }

    private void WatchPathExceptionHandler(object sender, EventArgs e) {

        // Stops the index build and clears its pending work.
        _buildIndexData.Enabled = false;
        _buildIndexThread.Clear();
    }

    #endregion

    #region **************************** Locals for OnFileWatchRecordCreated ****************************************

    protected void OnFileCreated(object sender, FileSystemEventArgs e) {

        // Passes the watcher's root path, not the file's own folder, together with the full path
        // of the file.
        var PathToWatch = ((FileSystemWatcher)sender).Path;

        ProcessFileCreatedRenamedMoved(PathToWatch, e.FullPath);
    }

    protected void OnFileChanged(object sender, FileSystemEventArgs e) {

        var PathToWatch = ((FileSystemWatcher)sender).Path;

        OnFileWatchProcessFileChanged(PathToWatch, e.FullPath);
    }

    private bool IsUploadCompletedRename(string FileName, string FileNameOld) {

        // Marks the end of an upload: the old name ends in .soag and the new name still has a dot.
        // For example, "report.pdf.soag" renamed to "report.pdf" gives true, while "report.soag"
        // renamed to "report" gives false.
        if ((FileName.Contains(".")) && (Path.GetExtension(FileNameOld) == ".soag")) {
            return (true);
        }

        return (false);
    }

    private bool ExcludeWhatProcess(WatchEventKind NotifyFilterForEventType, string FileName) {

        // Returns false for every input, so nothing is excluded through this check.
        return false;
    }

    private bool PathToWatchDirectoryExists(string FullPath) {

        // Checks the parent folder of the given path, not the path itself.
        return Directory.Exists(Path.GetDirectoryName(FullPath));
    }

    private void MarkRefreshPending() {

        // Only raises the flag; acting on it is left to whatever reads _refreshPending.
        _refreshPending = true;
    }

    private bool IsFileEligible(WatchEventKind NotifyFilterForEventType, PathToWatchRecord_LiveFileWatch pathToWatchRecord, string FullPath, string FileName) {

        // Any exception returns false. The file must therefore still exist for attributes to be
        // read, and a file that vanishes before the check is rejected.
        try {
            bool passesAttributeChecks = false;
            // The name must not contain one localized string or equal another after lowercasing.
            // This name check applies to every event kind.
            bool hasAllowedName = !FileName.Contains(LocalizedStrings.GetString(28461)) && !(FileName.ToLower() == LocalizedStrings.GetString(28459));

            switch (NotifyFilterForEventType) {
                case WatchEventKind.FileCreated:
                case WatchEventKind.FileRenamed:
                case WatchEventKind.SizeChanged:
                case WatchEventKind.AccessChanged:
                case WatchEventKind.WriteChanged:
                case WatchEventKind.SecurityChanged:
                case WatchEventKind.AttributesChanged:

                    FileAttributes attributes = File.GetAttributes(FullPath);
                    bool isDirectory = attributes.HasFlag(FileAttributes.Directory);

                    // Folders are exempt from the extension rule. With IgnoreFilesWithNoExtension
                    // set, a file "README" is rejected but a folder "data" passes.
                    bool extensionAccepted = !pathToWatchRecord.IgnoreFilesWithNoExtension
                        || isDirectory
                        || Path.GetExtension(FileName) != string.Empty;

                    bool hiddenAccepted = !pathToWatchRecord.IgnoreHiddenFilesOrFolders
                        || !attributes.HasFlag(FileAttributes.Hidden);

                    bool systemAccepted = !pathToWatchRecord.IgnoreSystemFiles
                        || !attributes.HasFlag(FileAttributes.System);

                    passesAttributeChecks = extensionAccepted && hiddenAccepted && systemAccepted;
                    break;

                // Deleted paths cannot be read anymore, so they skip the attribute checks and only
                // the name check applies. A kind not listed leaves the result false.
                case WatchEventKind.FileDeleted:
                    passesAttributeChecks = true;
                    break;
            }

            return passesAttributeChecks & hasAllowedName;
        } catch {
            return false;
        }
    }

    private bool IsRenameExcluded(string FullName, string FullNameOld) {

        // A rename is excluded when either the new or the old full name matches, and only while
        // exclusions are switched on.
        return _formPanel.UseExclusions && (_formPanel.Exclusions.Find(FullName).Found || _formPanel.Exclusions.Find(FullNameOld).Found);
    }

    private bool IsPathExcluded(string PathAndFileName) {

        return _formPanel.UseExclusions && _formPanel.Exclusions.Find(PathAndFileName).Found;
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// The grid fills the control, is read-only and selects one full row at a time. Its columns
    /// share width by fill weights of 90, 10 and 5, and the last column is hidden. The separate
    /// designer watcher syncs with this control, so its events arrive on the UI thread.
    /// Right-clicks are handled on both the grid and the control.
    /// </summary>
    private void InitializeComponent() {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        this._pathIndicatorImage = new DataGridView();
        this.LinkColumna = new DataGridViewLinkColumn();
        this.PathImageStatus = new DataGridViewImageColumn();
        this.HiddenTextColumn = new DataGridViewTextBoxColumn();
        this._designerFileSystemWatcher = new FileSystemWatcher();
        ((ISupportInitialize)(this._pathIndicatorImage)).BeginInit();
        ((ISupportInitialize)(this._designerFileSystemWatcher)).BeginInit();
        this.SuspendLayout();
        // 
        // _pathIndicatorImage
        // 
        this._pathIndicatorImage.AllowUserToAddRows = false;
        this._pathIndicatorImage.AllowUserToDeleteRows = false;
        this._pathIndicatorImage.AllowUserToResizeColumns = false;
        this._pathIndicatorImage.AllowUserToResizeRows = false;
        this._pathIndicatorImage.BackgroundColor = Color.FromArgb(171, 171, 171);
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
        dataGridViewCellStyle1.Font = new Font(LocalizedStrings.GetString(28513), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle1.ForeColor = Color.Black;
        dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(171, 171, 171);
        dataGridViewCellStyle1.SelectionForeColor = Color.Black;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
        this._pathIndicatorImage.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this._pathIndicatorImage.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this._pathIndicatorImage.Columns.AddRange(new DataGridViewColumn[] {
            this.LinkColumna,
            this.PathImageStatus,
            this.HiddenTextColumn});
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = Color.WhiteSmoke;
        dataGridViewCellStyle2.Font = new Font(LocalizedStrings.GetString(28513), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle2.ForeColor = Color.Black;
        dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(153, 180, 209);
        dataGridViewCellStyle2.SelectionForeColor = Color.Black;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
        this._pathIndicatorImage.DefaultCellStyle = dataGridViewCellStyle2;
        this._pathIndicatorImage.Dock = DockStyle.Fill;
        this._pathIndicatorImage.Location = new Point(0, 0);
        this._pathIndicatorImage.MultiSelect = false;
        this._pathIndicatorImage.Name = LocalizedStrings.GetString(26773);
        this._pathIndicatorImage.ReadOnly = true;
        this._pathIndicatorImage.RowHeadersVisible = false;
        this._pathIndicatorImage.RowHeadersWidth = 62;
        this._pathIndicatorImage.ScrollBars = ScrollBars.Vertical;
        this._pathIndicatorImage.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this._pathIndicatorImage.Size = new Size(1441, 903);
        this._pathIndicatorImage.TabIndex = 24;
        this._pathIndicatorImage.CellContentClick += new DataGridViewCellEventHandler(this.OnPathCellContentClick);
        this._pathIndicatorImage.MouseDown += new MouseEventHandler(this.MouseClickRightHandler);
        // 
        // LinkColumna
        // 
        this.LinkColumna.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.LinkColumna.FillWeight = 90F;
        this.LinkColumna.HeaderText = LocalizedStrings.GetString(26813);
        this.LinkColumna.MinimumWidth = 8;
        this.LinkColumna.Name = LocalizedStrings.GetString(17652);
        this.LinkColumna.ReadOnly = true;
        this.LinkColumna.Resizable = DataGridViewTriState.False;
        this.LinkColumna.SortMode = DataGridViewColumnSortMode.Automatic;
        this.LinkColumna.VisitedLinkColor = Color.Blue;
        // 
        // PathImageStatus
        // 
        this.PathImageStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle3.NullValue = null;
        this.PathImageStatus.DefaultCellStyle = dataGridViewCellStyle3;
        this.PathImageStatus.FillWeight = 10F;
        this.PathImageStatus.HeaderText = LocalizedStrings.GetString(17414);
        this.PathImageStatus.MinimumWidth = 20;
        this.PathImageStatus.Name = LocalizedStrings.GetString(17424);
        this.PathImageStatus.ReadOnly = true;
        this.PathImageStatus.Resizable = DataGridViewTriState.False;
        this.PathImageStatus.SortMode = DataGridViewColumnSortMode.Automatic;
        // 
        // HiddenTextColumn
        // 
        this.HiddenTextColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.HiddenTextColumn.FillWeight = 5F;
        this.HiddenTextColumn.HeaderText = LocalizedStrings.GetString(17463);
        this.HiddenTextColumn.MinimumWidth = 8;
        this.HiddenTextColumn.Name = LocalizedStrings.GetString(17463);
        this.HiddenTextColumn.ReadOnly = true;
        this.HiddenTextColumn.Visible = false;
        // 
        // _designerFileSystemWatcher
        // 
        this._designerFileSystemWatcher.EnableRaisingEvents = true;
        this._designerFileSystemWatcher.SynchronizingObject = this;
        // 
        // PathWatchPanel
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.Controls.Add(this._pathIndicatorImage);
        this.Margin = new Padding(4, 5, 4, 5);
        this.Name = LocalizedStrings.GetString(17479);
        this.Size = new Size(1441, 903);
        this.MouseDown += new MouseEventHandler(this.MouseClickRightHandler);
        ((ISupportInitialize)(this._pathIndicatorImage)).EndInit();
        ((ISupportInitialize)(this._designerFileSystemWatcher)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
