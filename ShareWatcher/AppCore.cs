/*
 * Routes notifications between code that finds shares, new files and live file activity and
 * whatever subscribes to those notifications, through one set of static events. Each Raise method
 * invokes its event with the null-conditional operator, so a raise with no subscribers does
 * nothing. The raisers for new-file rows, live-file rows and share rows also increment a counter
 * held in AppPaths.RuntimeFlags. They then pass the new value to the matching count raiser, which
 * writes it back and raises the count event. The running totals therefore live in that shared
 * static state, not in this class. Handlers run synchronously on the raising thread, in the order
 * they subscribed.
 */
using System.Windows.Forms;

using ShareWatcher;
using ShareWatcher.Common;
using ShareWatcher.LiveFileWatch;
using ShareWatcher.NewFiles;

public static class AppCore
{
    #region General

    public delegate void MySharesLogHandler(MySharesLogRow mySharesLogRow);

    public delegate void NewFilesLogHandler(NewFilesLogRow newFilesLogRow);

    /// <summary>
    /// The Raise methods pass their FolderToWatch and SelectedFolder arguments into SelectedPath
    /// and SelectedFile in that order.
    /// </summary>
    public delegate void FolderSelectionHandler(string SelectedPath, string SelectedFile);

    public delegate void PathToWatchHandler(PathToWatchRecord pathToWatchRecord);

    public delegate void PathToWatchVerifyHandler(PathToWatchRecord_LiveFileWatch pathToWatchRecord, bool AlsoVerifyPath);

    public delegate void CountChangedHandler(int SomeInt);

    public delegate void LiveFileHandler(LiveFileWatchLogRow Row);

    public delegate void TextHandler(string somestring);

    public delegate void PopUpHandler(string EventMessage, bool ShowEvenIfNOTMinimised);

    public delegate void PathWatcherHandler(PathWatcherForLiveType PathWatcherForLiveType, bool Show);

    public delegate void SettingsPageHandler(Urgency SettingsTab);

    #endregion General

    #region Events

    /// <summary>
    /// Because these events are static, each subscribed handler keeps its target object reachable
    /// until it unsubscribes, even after that object is otherwise discarded.
    /// </summary>
    public static event BoolHandler Started;

    public static event BoolHandler ManualUpdateRequested;

    public static event TextHandler ErrorOccurred;

    public static event PopUpHandler PopUpRequested;

    public static event MethodInvoker Refreshed;

    public static event BoolHandler Cancelled;

    public static event BoolHandler OpenRequested;

    public static event MethodInvoker ResetRequested;

    public static event MethodInvoker ClearRequested;

    public static event MethodInvoker StopRequested;

    public static event PathWatcherHandler PathWatcherToggled;

    public static event PathWatcherHandler FileWatchToggled;

    public static event PathWatcherHandler ShareWatchToggled;

    public static event BoolHandler VisibilityToggled;

    public static event SettingsPageHandler SettingsPageSelected;

    public static event MethodInvoker Notified;

    public static event MySharesLogHandler MySharesLogAdded;

    public static event MySharesLogHandler MySharesLogUpdated;

    public static event MethodInvoker ConfigOpened;

    public static event MySharesLogHandler MySharesLogSelected;

    public static event MySharesLogHandler MySharesLogCleared;

    public static event BoolHandler ShowToggled;

    public static event BoolHandler Completed;

    public static event BoolHandler Finished;

    public static event MethodInvoker Updated;

    public static event MethodInvoker Reloaded;

    public static event MethodInvoker Saved;

    public static event MethodInvoker Loaded;

    public static event NewFilesLogHandler NewFileLogged;

    public static event LiveFileHandler LiveFileCreated;

    public static event LiveFileHandler LiveFileChanged;

    public static event LiveFileHandler LiveFileDeleted;

    public static event LiveFileHandler LiveFileRenamed;

    public static event LiveFileHandler LiveFileAccessed;

    public static event LiveFileHandler LiveFileLocked;

    public static event LiveFileHandler LiveFileUnlocked;

    public static event LiveFileHandler LiveFileClosed;

    public static event FolderSelectionHandler FolderToWatchSelected;

    public static event FolderSelectionHandler FolderSelected;

    public static event NoArgHandler ScanStarted;

    public static event NoArgHandler ScanPaused;

    public static event NoArgHandler ScanResumed;

    public static event NoArgHandler ScanFinished;

    public static event NoArgHandler ScanAborted;

    public static event NoArgHandler ScanSkipped;

    public static event NoArgHandler ScanCompleted;

    public static event NoArgHandler IndexingStarted;

    public static event NoArgHandler IndexingFinished;

    public static event NoArgHandler IndexingPaused;

    public static event NoArgHandler IndexingResumed;

    public static event NoArgHandler IndexingAborted;

    public static event NoArgHandler IndexingCleared;

    public static event NoArgHandler IndexAdvanced;

    public static event NoArgHandler IndexRebuilt;

    public static event NoArgHandler IndexVerified;

    public static event NoArgHandler IndexRepaired;

    public static event NoArgHandler IndexCompacted;

    public static event NoArgHandler IndexExported;

    public static event NoArgHandler IndexImported;

    public static event NoArgHandler IndexReset;

    /// <summary>
    /// Every count event below carries the new total, which has already been stored in
    /// AppPaths.RuntimeFlags before the event fires. A handler can therefore use the argument or
    /// read the flag field and get the same number.
    /// </summary>
    public static event IntHandler MySharesCountChanged;

    public static event IntHandler NewFilesCountChanged;

    public static event IntHandler CreatedCountChanged;

    public static event IntHandler ChangedCountChanged;

    public static event IntHandler RenamedCountChanged;

    public static event IntHandler DeletedCountChanged;

    public static event IntHandler AccessedCountChanged;

    public static event IntHandler ClosedCountChanged;

    public static event IntHandler UnlockedCountChanged;

    public static event IntHandler LockedCountChanged;

    public static event BoolHandler PauseToggled;

    public static event IntHandler ProgressChanged;

    public static event PathToWatchHandler PathToWatchAdded;

    public static event IntHandler SelectedIndexChanged;

    public static event TextHandler ValueChanged;

    public static event PathToWatchHandler PathToWatchRemoved;

    public static event MethodInvoker SettingsSaved;

    public static event MethodInvoker SettingsReset;

    public static event MethodInvoker SettingsLoaded;

    public static event MethodInvoker Exited;

    public static event IntHandler FilesAccessedChanged;

    public static event IntHandler NewFilesFoundChanged;

    public static event IntHandler DelFilesFoundChanged;

    public static event MethodInvoker Closed;

    #endregion Events

    #region Main

    /// <summary>
    /// The ?. operator reads the event's delegate once and skips the call when nobody is
    /// subscribed. If a handler throws, the exception reaches the caller of the Raise method, and
    /// handlers later in the list are not run.
    /// </summary>
    public static void RaiseClosed()
    {
        Closed?.Invoke();
    }

    /// <summary>
    /// The count is written to AppPaths.RuntimeFlags.BatchSize before the event fires, so the
    /// stored value holds even if a handler throws.
    /// </summary>
    public static void RaiseFilesAccessedChanged(int CountOfFilesAccessed)
    {
        AppPaths.RuntimeFlags.BatchSize = CountOfFilesAccessed;
        FilesAccessedChanged?.Invoke(CountOfFilesAccessed);
    }

    public static void RaiseExited()
    {
        Exited?.Invoke();
    }

    public static void RaiseIndexAdvanced()
    {
        IndexAdvanced?.Invoke();
    }

    /// <summary>
    /// Subscribers get the row first. The found-file count is bumped only afterwards, and only
    /// while AppPaths.RuntimeFlags.IsPaused is false.
    /// </summary>
    public static void RaiseNewFileLogged(NewFilesLogRow newFilesLogRow)
    {
        NewFileLogged?.Invoke(newFilesLogRow);
        // While paused the row is still delivered but the total does not move. For example, with
        // MaxRetries at 7, a paused row leaves it at 7. After resuming, the next row makes it 8
        // and NewFilesFoundChanged receives 8.
        if (!AppPaths.RuntimeFlags.IsPaused)
            RaiseNewFilesFoundChanged(++AppPaths.RuntimeFlags.MaxRetries);
    }

    /// <summary>
    /// Callers can also use this directly to set an absolute total, for example 0, which overwrites
    /// MaxRetries and is then reported to subscribers.
    /// </summary>
    public static void RaiseNewFilesFoundChanged(int NewFilesFoundCount)
    {
        AppPaths.RuntimeFlags.MaxRetries = NewFilesFoundCount;
        NewFilesFoundChanged?.Invoke(NewFilesFoundCount);
    }

    /// <summary>
    /// The deleted-file total is stored in AppPaths.RuntimeFlags.TimeoutSeconds and then raised
    /// with the same value.
    /// </summary>
    public static void RaiseDelFilesFoundChanged(int DelFilesFoundCount)
    {
        AppPaths.RuntimeFlags.TimeoutSeconds = DelFilesFoundCount;
        DelFilesFoundChanged?.Invoke(DelFilesFoundCount);
    }

    public static void RaiseRefreshed()
    {
        Refreshed?.Invoke();
    }

    public static void RaiseNotified()
    {
        Notified?.Invoke();
    }

    /// <summary>
    /// The tab to show is passed through unchanged as an Urgency value.
    /// </summary>
    public static void RaiseSettingsPageSelected(Urgency SettingsTab)
    {
        SettingsPageSelected?.Invoke(SettingsTab);
    }

    public static void RaiseShowToggled(bool Show)
    {
        ShowToggled?.Invoke(Show);
    }

    /// <summary>
    /// ShowEvenIfNOTMinimised defaults to false, so callers that omit it pass false to every
    /// PopUpRequested handler.
    /// </summary>
    public static void RaisePopUpRequested(string PopUpMessage, bool ShowEvenIfNOTMinimised = false)
    {
        PopUpRequested?.Invoke(PopUpMessage, ShowEvenIfNOTMinimised);
    }

    public static void RaiseSettingsSaved()
    {
        SettingsSaved?.Invoke();
    }

    public static void RaiseSettingsReset()
    {
        SettingsReset?.Invoke();
    }

    public static void RaiseSettingsLoaded()
    {
        SettingsLoaded?.Invoke();
    }

    public static void RaisePathWatcherToggled(PathWatcherForLiveType pathWatcherForLiveType, bool Show)
    {
        PathWatcherToggled?.Invoke(pathWatcherForLiveType, Show);
    }

    public static void RaiseFileWatchToggled(PathWatcherForLiveType pathWatcherForLiveType, bool Show)
    {
        FileWatchToggled?.Invoke(pathWatcherForLiveType, Show);
    }

    public static void RaiseShareWatchToggled(PathWatcherForLiveType pathWatcherForLiveType, bool Show)
    {
        ShareWatchToggled?.Invoke(pathWatcherForLiveType, Show);
    }

    public static void RaiseVisibilityToggled(bool Show)
    {
        VisibilityToggled?.Invoke(Show);
    }

    public static void RaiseErrorOccurred(string ErrorText)
    {
        ErrorOccurred?.Invoke(ErrorText);
    }

    public static void RaiseProgressChanged(int Progress)
    {
        ProgressChanged?.Invoke(Progress);
    }

    /// <summary>
    /// The parameter has the same name as the event, so the event must be qualified with AppCore;
    /// without the prefix the name would bind to the bool parameter and fail to compile.
    /// </summary>
    public static void RaiseManualUpdateRequested(bool ManualUpdateRequested)
    {
        AppCore.ManualUpdateRequested?.Invoke(ManualUpdateRequested);
    }

    public static void RaiseStarted(bool started)
    {
        Started?.Invoke(started);
    }

    public static void RaisePathToWatchAdded(PathToWatchRecord pathToWatchRecord)
    {
        PathToWatchAdded?.Invoke(pathToWatchRecord);
    }

    public static void RaiseSelectedIndexChanged(int index)
    {
        SelectedIndexChanged?.Invoke(index);
    }

    public static void RaiseValueChanged(string Value)
    {
        ValueChanged?.Invoke(Value);
    }

    public static void RaisePathToWatchRemoved(PathToWatchRecord pathToWatchRecord)
    {
        PathToWatchRemoved?.Invoke(pathToWatchRecord);
    }

    public static void RaiseUpdated()
    {
        Updated?.Invoke();
    }

    public static void RaiseReloaded()
    {
        Reloaded?.Invoke();
    }

    public static void RaiseSaved()
    {
        Saved?.Invoke();
    }

    public static void RaiseLoaded()
    {
        Loaded?.Invoke();
    }

    #endregion Main

    #region Scan and index

    public static void RaiseScanStarted()
    {
        ScanStarted?.Invoke();
    }

    public static void RaiseScanPaused()
    {
        ScanPaused?.Invoke();
    }

    public static void RaiseScanResumed()
    {
        ScanResumed?.Invoke();
    }

    public static void RaiseIndexingCleared()
    {
        IndexingCleared?.Invoke();
    }

    /// <summary>
    /// Raises the same IndexAdvanced event as RaiseIndexAdvanced and updates no counter, despite
    /// the name.
    /// </summary>
    public static void RaiseIndexAdvancedCounted()
    {
        IndexAdvanced?.Invoke();
    }

    public static void RaiseIndexVerified()
    {
        IndexVerified?.Invoke();
    }

    public static void RaiseIndexRebuilt()
    {
        IndexRebuilt?.Invoke();
    }

    public static void RaiseIndexRepaired()
    {
        IndexRepaired?.Invoke();
    }

    public static void RaiseIndexCompacted()
    {
        IndexCompacted?.Invoke();
    }

    public static void RaiseIndexExported()
    {
        IndexExported?.Invoke();
    }

    public static void RaiseIndexImported()
    {
        IndexImported?.Invoke();
    }

    public static void RaiseIndexReset()
    {
        IndexReset?.Invoke();
    }

    /// <summary>
    /// Both arguments are forwarded in order with no check, so null or empty strings reach handlers
    /// as given.
    /// </summary>
    public static void RaiseFolderToWatchSelected(string FolderToWatch, string SelectedFolder)
    {
        FolderToWatchSelected?.Invoke(FolderToWatch, SelectedFolder);
    }

    public static void RaiseFolderSelected(string FolderToWatch, string SelectedFolder)
    {
        FolderSelected?.Invoke(FolderToWatch, SelectedFolder);
    }

    #endregion Scan and index

    #region Live file watch

    /// <summary>
    /// Shares the NewFileLogged event with RaiseNewFileLogged but keeps a separate total in
    /// AppPaths.RuntimeFlags.ErrorCount, reported through NewFilesCountChanged. It has no pause
    /// check, so every row counts.
    /// </summary>
    public static void RaiseNewFileLoggedCounted(NewFilesLogRow newFilesLogRow)
    {
        NewFileLogged?.Invoke(newFilesLogRow);
        RaiseNewFilesCountChanged(++AppPaths.RuntimeFlags.ErrorCount);
    }

    /// <summary>
    /// Each live-file raiser fires its row event first and increments its counter second. If a row
    /// handler throws, the increment and the count event are both skipped for that row.
    /// </summary>
    public static void RaiseLiveFileCreated(LiveFileWatchLogRow Row)
    {
        LiveFileCreated?.Invoke(Row);
        // The pre-increment stores the new value in RetryCount and passes it on. For example, 4
        // becomes 5, RaiseCreatedCountChanged writes 5 back, and CreatedCountChanged receives 5.
        RaiseCreatedCountChanged(++AppPaths.RuntimeFlags.RetryCount);
    }

    public static void RaiseLiveFileChanged(LiveFileWatchLogRow Row)
    {
        LiveFileChanged?.Invoke(Row);
        RaiseChangedCountChanged(++AppPaths.RuntimeFlags.SkipCount);
    }

    public static void RaiseLiveFileDeleted(LiveFileWatchLogRow Row)
    {
        LiveFileDeleted?.Invoke(Row);
        // Deleted rows are tallied in WarningCount, and DeletedCountChanged reports that tally.
        RaiseDeletedCountChanged(++AppPaths.RuntimeFlags.WarningCount);
    }

    public static void RaiseLiveFileRenamed(LiveFileWatchLogRow Row)
    {
        LiveFileRenamed?.Invoke(Row);
        RaiseRenamedCountChanged(++AppPaths.RuntimeFlags.ProcessedCount);
    }

    public static void RaiseLiveFileAccessed(LiveFileWatchLogRow Row)
    {
        LiveFileAccessed?.Invoke(Row);
        RaiseAccessedCountChanged(++AppPaths.RuntimeFlags.MatchCount);
    }

    public static void RaiseLiveFileLocked(LiveFileWatchLogRow Row)
    {
        LiveFileLocked?.Invoke(Row);
        // Locked rows are tallied in ScanCount, and unlocked rows below in IgnoredCount. The two
        // totals are independent, so neither is decremented by the other event.
        RaiseLockedCountChanged(++AppPaths.RuntimeFlags.ScanCount);
    }

    public static void RaiseLiveFileUnlocked(LiveFileWatchLogRow Row)
    {
        LiveFileUnlocked?.Invoke(Row);
        RaiseUnlockedCountChanged(++AppPaths.RuntimeFlags.IgnoredCount);
    }

    public static void RaiseLiveFileClosed(LiveFileWatchLogRow Row)
    {
        LiveFileClosed?.Invoke(Row);
        RaiseClosedCountChanged(++AppPaths.RuntimeFlags.QueuedCount);
    }

    /// <summary>
    /// The flag is passed through unchanged. Completed and Finished are separate events, so raising
    /// one does not raise the other.
    /// </summary>
    public static void RaiseCompleted(bool CompleteBecauseOfCancel)
    {
        Completed?.Invoke(CompleteBecauseOfCancel);
    }

    public static void RaiseFinished(bool CompleteBecauseOfCancel)
    {
        Finished?.Invoke(CompleteBecauseOfCancel);
    }

    /// <summary>
    /// As with RaiseManualUpdateRequested, the AppCore prefix is needed because the parameter
    /// shadows the event name.
    /// </summary>
    public static void RaiseCancelled(bool Cancelled)
    {
        AppCore.Cancelled?.Invoke(Cancelled);
    }

    public static void RaiseResetRequested()
    {
        ResetRequested?.Invoke();
    }

    public static void RaiseStopRequested()
    {
        StopRequested?.Invoke();
    }

    public static void RaiseClearRequested()
    {
        ClearRequested?.Invoke();
    }

    /// <summary>
    /// The three requests are raised in a fixed order: clear, then reset, then stop. All
    /// ClearRequested handlers finish before any ResetRequested handler runs. An exception in an
    /// earlier handler prevents the later requests from being raised.
    /// </summary>
    public static void RaiseResetAll()
    {
        RaiseClearRequested();
        RaiseResetRequested();
        RaiseStopRequested();
    }

    public static void RaiseOpenRequested(bool Open)
    {
        OpenRequested?.Invoke(Open);
    }

    public static void RaisePauseToggled(bool Pause)
    {
        PauseToggled?.Invoke(Pause);
    }

    #endregion Live file watch

    #region SharesGrid events

    public static void RaiseMySharesLogUpdated(MySharesLogRow mySharesLogRow)
    {
        MySharesLogUpdated?.Invoke(mySharesLogRow);
    }

    /// <summary>
    /// Adding a share row bumps AppPaths.RuntimeFlags.LoadCounter. Updating, selecting or clearing
    /// a row leaves the count unchanged.
    /// </summary>
    public static void RaiseMySharesLogAdded(MySharesLogRow mySharesLogRow)
    {
        MySharesLogAdded?.Invoke(mySharesLogRow);
        RaiseMySharesCountChanged(++AppPaths.RuntimeFlags.LoadCounter);
    }

    public static void RaiseConfigOpened()
    {
        ConfigOpened?.Invoke();
    }

    public static void RaiseMySharesLogSelected(MySharesLogRow mySharesLogRow)
    {
        MySharesLogSelected?.Invoke(mySharesLogRow);
    }

    /// <summary>
    /// Despite the name, this raises an event with a single row argument and does not touch any
    /// counter.
    /// </summary>
    public static void RaiseMySharesLogCleared(MySharesLogRow mySharesLogRow)
    {
        MySharesLogCleared?.Invoke(mySharesLogRow);
    }

    #endregion SharesGrid events

    #region Scan and indexing states

    public static void RaiseScanFinished()
    {
        ScanFinished?.Invoke();
    }

    public static void RaiseScanAborted()
    {
        ScanAborted?.Invoke();
    }

    public static void RaiseScanSkipped()
    {
        ScanSkipped?.Invoke();
    }

    public static void RaiseScanCompleted()
    {
        ScanCompleted?.Invoke();
    }

    public static void RaiseIndexingFinished()
    {
        IndexingFinished?.Invoke();
    }

    public static void RaiseIndexingStarted()
    {
        IndexingStarted?.Invoke();
    }

    public static void RaiseIndexingResumed()
    {
        IndexingResumed?.Invoke();
    }

    public static void RaiseIndexingAborted()
    {
        IndexingAborted?.Invoke();
    }

    public static void RaiseIndexingPaused()
    {
        IndexingPaused?.Invoke();
    }

    #endregion Scan and indexing states

    #region Counters

    /// <summary>
    /// Each counter raiser stores its value into its AppPaths.RuntimeFlags field before invoking
    /// the event. The value is stored as given, with no range check, so negative numbers or resets
    /// to zero pass straight through.
    /// </summary>
    public static void RaiseMySharesCountChanged(int Count)
    {
        AppPaths.RuntimeFlags.LoadCounter = Count;
        MySharesCountChanged?.Invoke(Count);
    }

    public static void RaiseNewFilesCountChanged(int Count)
    {
        AppPaths.RuntimeFlags.ErrorCount = Count;
        NewFilesCountChanged?.Invoke(Count);
    }

    public static void RaiseCreatedCountChanged(int Count)
    {
        AppPaths.RuntimeFlags.RetryCount = Count;
        CreatedCountChanged?.Invoke(Count);
    }

    public static void RaiseChangedCountChanged(int Count)
    {
        AppPaths.RuntimeFlags.SkipCount = Count;
        ChangedCountChanged?.Invoke(Count);
    }

    public static void RaiseDeletedCountChanged(int Count)
    {
        AppPaths.RuntimeFlags.WarningCount = Count;
        DeletedCountChanged?.Invoke(Count);
    }

    /// <summary>
    /// The locked total is kept in ScanCount, the field RaiseLiveFileLocked increments.
    /// </summary>
    public static void RaiseLockedCountChanged(int Count)
    {
        AppPaths.RuntimeFlags.ScanCount = Count;
        LockedCountChanged?.Invoke(Count);
    }

    public static void RaiseAccessedCountChanged(int Count)
    {
        AppPaths.RuntimeFlags.MatchCount = Count;
        AccessedCountChanged?.Invoke(Count);
    }

    public static void RaiseUnlockedCountChanged(int Count)
    {
        AppPaths.RuntimeFlags.IgnoredCount = Count;
        UnlockedCountChanged?.Invoke(Count);
    }

    public static void RaiseClosedCountChanged(int Count)
    {
        AppPaths.RuntimeFlags.QueuedCount = Count;
        ClosedCountChanged?.Invoke(Count);
    }

    /// <summary>
    /// The renamed total is kept in ProcessedCount, the field RaiseLiveFileRenamed increments.
    /// </summary>
    public static void RaiseRenamedCountChanged(int Count)
    {
        AppPaths.RuntimeFlags.ProcessedCount = Count;
        RenamedCountChanged?.Invoke(Count);
    }

    #endregion Counters
}
