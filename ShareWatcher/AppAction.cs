/*
 * Acts as one static event hub: each public event is paired with a raiser method that calls the
 * event's subscribers if any are attached and otherwise does nothing, so senders and listeners
 * only need this class in common. Most raisers just pass their arguments on.
 * Announce_NewFileFound, Announce_LiveFileReported and the two Change…Found methods also update
 * shared counters, CGlobals.CountOfNewFilesFound and Globals.CountOfDelFilesFound, and raise the
 * matching count-changed event. Request_PathSearchCancel raises nothing here and forwards to
 * EventProvider_ControllingWhichFoldersToSearch instead.
 */
using System.Windows.Forms;
using FenriVo.CommonClasses;
using ShareWatcher;
using ShareWatcher.Common;
using ShareWatcher.LiveFileWatch;
using ShareWatcher.NewFiles;

namespace ShareWatcher
{
    /// <summary>
    /// Being static, each event holds a single subscriber list for the whole process, and a handler
    /// stays attached until it removes itself with -=.
    /// </summary>
    public static class AppAction
    {
        /// <summary>
        /// These delegates carry payloads that the shared dStdBool, dStdInt and dStdString types
        /// cannot, such as a log row or a path plus a file name.
        /// </summary>
        public delegate void dMySharesAccessed(MySharesLogRow mySharesLogRow);
        public delegate void dNewFileDetail(NewFilesLogRow newFilesLogRow);
        public delegate void dOpenNewFile(string SelectedPath,string SelectedFile);
        public delegate void dFolderToWatch(PathToWatchRecord pathToWatchRecord);
        /// <summary>
        /// The text and the show flag reach the status strip handlers unchanged; the two
        /// StatusStripFolders raisers use this type.
        /// </summary>
        public delegate void dStatusStripLabel(string aText, bool aShow);
        /// <summary>
        /// The WatchType argument decides which counter Announce_LiveFileReported increases after
        /// notifying.
        /// </summary>
        public delegate void dLiveFileReported(PathWatcherForLiveType WatchType, LiveFileWatchLogRow fileDetail);


        public static event dStdBool VersionUpdateTriggered;
        /// <summary>
        /// Handlers run synchronously on the thread that calls the raiser, so a slow handler delays
        /// the caller, and an exception thrown by one handler reaches the caller and skips any
        /// handlers after it; the same holds for every raiser in this class.
        /// </summary>
        public static void VersionUpdateTrigger(bool started)
        {
            if (VersionUpdateTriggered != null)
            {
                VersionUpdateTriggered(started);
            }
        }


        /// <summary>
        /// bool is explicit user requested
        /// </summary>
        public static event dStdBool CheckForUpdatesRequested;
        public static void CheckForUpdates(bool ManualUpdateRequested)
        {
            if (CheckForUpdatesRequested != null)
            {
                CheckForUpdatesRequested(ManualUpdateRequested);
            }
        }

        public static event dStdBool PathSearchCancelStatusChanged;
        /// <summary>
        /// Raises PathSearchCancelStatusChanged only; unlike Request_PathSearchCancel below, it
        /// does not forward the flag to the path watchers' folder searches.
        /// </summary>
        public static void PathSearchCancelRequest(bool Cancelled)
        {
            if (PathSearchCancelStatusChanged != null)
            {
                PathSearchCancelStatusChanged(Cancelled);
            }
        }

        public static event dStdBool SettingsScreenOpened;
        public static void SettingsScreenOpen(bool Open)
        {
            if (SettingsScreenOpened != null)
            {
                SettingsScreenOpened(Open);
            }
        }
        /// <summary>
        /// MethodInvoker is the Windows Forms parameterless void delegate, so subscribers learn
        /// that settings changed but not which ones.
        /// </summary>
        public static event MethodInvoker Settings_Changed;
        public static void Notify_SettingsChange()
        {
            if (Settings_Changed != null)
            {
                Settings_Changed();
            }
        }

        public static event dMySharesAccessed LiveFeeds_MyShares_FileAccessed;
        /// <summary>
        /// Live and log feeds use the same MySharesLogRow type but separate events, so a handler
        /// attached to this one is not called by NotifyLogFeeds_MyShares_FileAccessed.
        /// </summary>
        public static void NotifyLiveFeeds_MyShares_FileAccessed(MySharesLogRow mySharesLogRow)
        {
            if (LiveFeeds_MyShares_FileAccessed != null)
            {
                LiveFeeds_MyShares_FileAccessed(mySharesLogRow);
            }
        }
        public static event MethodInvoker LiveFeeds_MyShares_ClearGridRequested;
        public static void Request_LiveFeeds_MyShares_ClearGrid()
        {
            if (LiveFeeds_MyShares_ClearGridRequested != null)
            {
                LiveFeeds_MyShares_ClearGridRequested();
            }
        }

        public static event dMySharesAccessed LogFeeds_MyShares_FileAccessed;
        public static void NotifyLogFeeds_MyShares_FileAccessed(MySharesLogRow mySharesLogRow)
        {
            if (LogFeeds_MyShares_FileAccessed != null)
            {
                LogFeeds_MyShares_FileAccessed(mySharesLogRow  );
            }
        }
        public static event dMySharesAccessed LogFeeds_MyShares_FileWrittenToLog;
        /// <summary>
        /// Separate from LogFeeds_MyShares_FileAccessed, so listeners can tell a row being seen
        /// apart from the same row being written to the log.
        /// </summary>
        public static void NotifyLogFeeds_MyShares_FileWrittenToLog(MySharesLogRow mySharesLogRow)
        {
            if (LogFeeds_MyShares_FileWrittenToLog != null)
            {
                LogFeeds_MyShares_FileWrittenToLog(mySharesLogRow);
            }
        }
        

        public static event dStdBool NewFileSearchComplete;
        /// <summary>
        /// The flag is true when the search ended through a cancel and false when it ran to the
        /// end.
        /// </summary>
        public static void Announce_NewFileSearchComplete(bool CompleteBecauseOfCancel)
        {
            if (NewFileSearchComplete != null)
            {
                NewFileSearchComplete(CompleteBecauseOfCancel);
            }
        }

        public static event MethodInvoker NewFileSearchCancelRequested;
        public static void RequestNewFileSearchCancel()
        {
            if (NewFileSearchCancelRequested != null)
            {
                NewFileSearchCancelRequested();
            }
        }
        public static event MethodInvoker NewFileSearchStarted;
        public static void Notify_NewFileSearchStarted()
        {
            if (NewFileSearchStarted != null)
            {
                NewFileSearchStarted();
            }
        }

        public static event dNewFileDetail NewFileFound;
        /// <summary>
        /// Subscribers run before the counter moves, so a NewFileFound handler that reads
        /// CGlobals.CountOfNewFilesFound still sees the old value.
        /// </summary>
        public static void Announce_NewFileFound(NewFilesLogRow newFilesLogRow)
        {
            if (NewFileFound != null)
            {
                NewFileFound(newFilesLogRow);
            }
            // The inner assignment increments the global first, then ChangeCountOfNewFilesFound
            // stores that same value again and raises CountOfNewFilesFoundChanged; with the count
            // at 4, both steps leave 5 and handlers receive 5. The count rises even when no
            // NewFileFound handler is attached.
            ChangeCountOfNewFilesFound(CGlobals.CountOfNewFilesFound = CGlobals.CountOfNewFilesFound + 1);
        }

        public static event dStdString FolderOnLine;
        public static void Announce_FolderOnLine(string Folder)
        {
            if (FolderOnLine != null)
            {
                FolderOnLine(Folder );
            }
        }

        public static event dStdInt NewFileSearchProgressbarChanged;
        /// <summary>
        /// The percentage is passed on as given, without clamping to the 0 to 100 range.
        /// </summary>
        public static void UpdateNewFileSearchProgressbar(int ProgressPercentage)
        {
            if (NewFileSearchProgressbarChanged != null)
            {
                NewFileSearchProgressbarChanged(ProgressPercentage);
            }
        }
        
        
        
        public static event dOpenNewFile OpenNewFileRequested;
        /// <summary>
        /// Request_OpenNewFile_Polled further down uses the same delegate type but its own event,
        /// so each request reaches only its own subscribers.
        /// </summary>
        public static void Request_OpenNewFile(string SelectedPath,string SelectedFile)
        {
            if (OpenNewFileRequested != null)
            {
                OpenNewFileRequested(SelectedPath, SelectedFile);
            }
        }

        public static event dStdMethodEnvokerReturnBool Menu_MySharesLive_Requested;
        /// <summary>
        /// The handlers' bool result is ignored here; on a multicast delegate only the last
        /// handler's result would be returned in any case.
        /// </summary>
        public static void Menu_MySharesLive_Request()
        {
            if (Menu_MySharesLive_Requested != null)
            {
                Menu_MySharesLive_Requested();
            }
        }
        public static event dStdMethodEnvokerReturnBool Menu_MySharesLog_Requested;
        public static void Menu_MySharesLog_Request()
        {
            if (Menu_MySharesLog_Requested != null)
            {
                Menu_MySharesLog_Requested();
            }
        }
        public static event dStdMethodEnvokerReturnBool Menu_NewFiles_Requested;
        public static void Menu_NewFiles_Request()
        {
            if (Menu_NewFiles_Requested != null)
            {
                Menu_NewFiles_Requested();
            }
        }


        public static event dStdInt CountOfNewFilesFoundChanged;
        /// <summary>
        /// The value is stored as given, so it also serves to reset the count, for example to 0,
        /// and it is stored even when no handler is attached.
        /// </summary>
        public static void ChangeCountOfNewFilesFound(int NewFilesFoundCount)
        {
            CGlobals.CountOfNewFilesFound = NewFilesFoundCount;
            if (CountOfNewFilesFoundChanged != null)
            {
                CountOfNewFilesFoundChanged(NewFilesFoundCount);
            }
        }


        public static event dStdBool GoProChanged;
        /// <summary>
        /// GonePro is passed on to the subscribers as given.
        /// </summary>
        public static void AnnounceGoProChange(bool GonePro)
        {
            if (GoProChanged != null)
            {
                GoProChanged(GonePro);
            }
        }


        public static event dFolderToWatch FolderToWatchAdded;
        public static void Announce_FolderToWatchAdded(PathToWatchRecord pathToWatchRecord)
        {
            if (FolderToWatchAdded != null)
            {
                FolderToWatchAdded(pathToWatchRecord); 
            }
        }

        public static event dStdInt FolderToWatchDeleted;
        /// <summary>
        /// Only the position is sent, not the deleted record, so subscribers have to look up or
        /// remove the entry by that index.
        /// </summary>
        public static void Announce_FolderToWatchDeleted(int index)
        {
            if (FolderToWatchDeleted != null)
            {
                FolderToWatchDeleted(index); 
            }
        }

        public static event dStdString FolderToWatchEdited;
        /// <summary>
        /// Only a string is sent, with no index or record, which leaves it to each subscriber to
        /// find the entry it refers to.
        /// </summary>
        public static void Announce_FolderToWatchEdited(string Value)
        {
            if (FolderToWatchEdited != null)
            {
                FolderToWatchEdited(Value); 
            }
        }

        public static event dFolderToWatch FolderToWatchCopied;
        /// <summary>
        /// Shares dFolderToWatch with FolderToWatchAdded but is a separate event, so subscribers
        /// can treat a copied folder differently from an added one.
        /// </summary>
        public static void Announce_FolderToWatchCopied(PathToWatchRecord pathToWatchRecord)
        {
            if (FolderToWatchCopied != null)
            {
                FolderToWatchCopied(pathToWatchRecord); 
            }
        }

        public static event MethodInvoker Menu_Dashboard_Requested;
        public static void Menu_Dashboard_Request()
        {
            if (Menu_Dashboard_Requested != null)
            {
                Menu_Dashboard_Requested();
            }
        }
        public static event dStdMethodEnvokerReturnBool Menu_NewFilesLive_Requested;
        public static void Menu_NewFilesLive_Request()
        {
            if (Menu_NewFilesLive_Requested != null)
            {
                Menu_NewFilesLive_Requested();
            }
        }
        public static event dStdMethodEnvokerReturnBool Menu_DelFiles_Requested;
        public static void Menu_DelFiles_Request()
        {
            if (Menu_DelFiles_Requested != null)
            {
                Menu_DelFiles_Requested();
            }
        }
        /// <summary>
        /// The dashboard's way into the new files: Main picks the polled or the live page.
        /// </summary>
        public static event MethodInvoker Menu_NewFilesFromDashboard_Requested;
        public static void Menu_NewFilesFromDashboard_Request()
        {
            if (Menu_NewFilesFromDashboard_Requested != null)
            {
                Menu_NewFilesFromDashboard_Requested();
            }
        }

        public static event dStdInt CountOfDelFilesFoundChanged;
        /// <summary>
        /// This counter sits in Globals, while the new-files counter sits in CGlobals; as with the
        /// new-files count, the value is stored before the event is raised.
        /// </summary>
        public static void ChangeCountOfDelFilesFound(int DelFilesFoundCount)
        {
            Globals.CountOfDelFilesFound = DelFilesFoundCount;
            if (CountOfDelFilesFoundChanged != null)
            {
                CountOfDelFilesFoundChanged(DelFilesFoundCount);
            }
        }
        public static event dStdInt FilesAccessedCountDeclared;
        /// <summary>
        /// Unlike the two Change…Found methods, this one only passes the count on and stores it
        /// nowhere.
        /// </summary>
        public static void DeclareFilesAccessedCount(int FilesAccessedCount)
        {
            if (FilesAccessedCountDeclared != null)
            {
                FilesAccessedCountDeclared(FilesAccessedCount);
            }
        }

        /// <summary>
        /// True pauses the check of the files accessed on my shares, false resumes it.
        /// </summary>
        public static event dStdBool MySharesCheckingPaused;
        /// <summary>
        /// The flag is passed to the handlers unchanged: true to pause, false to resume.
        /// </summary>
        public static void RequestMySharesCheckingPause(bool pause)
        {
            if (MySharesCheckingPaused != null)
            {
                MySharesCheckingPaused(pause);
            }
        }
        /// <summary>
        /// Passes the cancel state on to the folder searches of the path watchers.
        /// </summary>
        public static void Request_PathSearchCancel(bool pause)
        {
            // No event is raised here; the flag goes straight to the static provider, so it takes
            // effect even when no AppAction handler is attached.
            EventProvider_ControllingWhichFoldersToSearch.Request_PathSearchCancel(pause);
        }

        public static event MethodInvoker NewFileLoggingStarted;
        public static void Notify_NewFileLoggingStarted()
        {
            if (NewFileLoggingStarted != null)
            {
                NewFileLoggingStarted();
            }
        }
        /// <summary>
        /// True when the logging ended because it was cancelled.
        /// </summary>
        public static event dStdBool NewFileLoggingComplete;
        /// <summary>
        /// Mirrors Announce_NewFileSearchComplete, but for the log write instead of the search.
        /// </summary>
        public static void Announce_NewFileLoggingComplete(bool CompleteBecauseOfCancel)
        {
            if (NewFileLoggingComplete != null)
            {
                NewFileLoggingComplete(CompleteBecauseOfCancel);
            }
        }
        public static event MethodInvoker NewFileLoggingCancelRequested;
        public static void RequestNewFileLoggingCancel()
        {
            if (NewFileLoggingCancelRequested != null)
            {
                NewFileLoggingCancelRequested();
            }
        }
        public static event dStdInt NewFileFoundLogWriteProgressUpdated;
        /// <summary>
        /// Reports the log write's progress on its own event, separate from
        /// NewFileSearchProgressbarChanged.
        /// </summary>
        public static void SendNewFileFoundLogWriteProgress(int ProgressPercentage)
        {
            if (NewFileFoundLogWriteProgressUpdated != null)
            {
                NewFileFoundLogWriteProgressUpdated(ProgressPercentage);
            }
        }
        public static event dOpenNewFile OpenNewFile_Polled_Requested;
        public static void Request_OpenNewFile_Polled(string SelectedPath, string SelectedFile)
        {
            if (OpenNewFile_Polled_Requested != null)
            {
                OpenNewFile_Polled_Requested(SelectedPath, SelectedFile);
            }
        }

        public static event dStatusStripLabel StatusStripFolders_NewFiles_WriteToLabelPathCheckProgress_Written;
        /// <summary>
        /// The bool is passed in the show position of dStatusStripLabel; its name suggests it turns
        /// on a busy animation.
        /// </summary>
        public static void StatusStripFolders_NewFiles_WriteToLabelPathCheckProgress(string Text, bool showBusyAnimation)
        {
            if (StatusStripFolders_NewFiles_WriteToLabelPathCheckProgress_Written != null)
            {
                StatusStripFolders_NewFiles_WriteToLabelPathCheckProgress_Written(Text, showBusyAnimation);
            }
        }
        public static event dStatusStripLabel StatusStripFolders_WriteToLabelFolderDetail_Written;
        /// <summary>
        /// The method name carries NewFiles but the event name does not; both refer to the same
        /// label detail.
        /// </summary>
        public static void StatusStripFolders_NewFiles_WriteToLabelFolderDetail(string Text, bool Show)
        {
            if (StatusStripFolders_WriteToLabelFolderDetail_Written != null)
            {
                StatusStripFolders_WriteToLabelFolderDetail_Written(Text, Show);
            }
        }

        public static event dStdString FolderOnLine_ForNewOrDeletedFiles;
        /// <summary>
        /// A separate event from FolderOnLine, so listeners for new or deleted files are not called
        /// by Announce_FolderOnLine.
        /// </summary>
        public static void Announce_FolderOnLine_ForNewOrDeletedFiles(string Folder)
        {
            if (FolderOnLine_ForNewOrDeletedFiles != null)
            {
                FolderOnLine_ForNewOrDeletedFiles(Folder);
            }
        }
        public static event dStdString ProcessingPathToWatchError;
        /// <summary>
        /// Only the message text is sent, with nothing to identify which path failed unless the
        /// message names it.
        /// </summary>
        public static void Announce_ProcessingPathToWatchError(string ErrorMessage)
        {
            if (ProcessingPathToWatchError != null)
            {
                ProcessingPathToWatchError(ErrorMessage);
            }
        }
        /// <summary>
        /// A live watcher saw a file event in a watched folder.
        /// </summary>
        public static event dLiveFileReported LiveFileReported;
        public static void Announce_LiveFileReported(PathWatcherForLiveType WatchType, LiveFileWatchLogRow fileDetail)
        {
            // LiveFileReported handlers run before either counter changes, so they still see the
            // old count.
            if (LiveFileReported != null)
            {
                LiveFileReported(WatchType, fileDetail);
            }
            // Counted for the dashboard as Announce_NewFileFound counts polled files; Main resets
            // each count when its live page opens.
            switch (WatchType)
            {
                // Reads CGlobals.CountOfNewFilesFound and passes it plus one; with 7 files counted
                // the global becomes 8 and CountOfNewFilesFoundChanged receives 8.
                case PathWatcherForLiveType.NewFiles:
                    ChangeCountOfNewFilesFound(CGlobals.CountOfNewFilesFound + 1);
                    break;
                // FilesWatched increases the deleted-files count in Globals; any other WatchType
                // value matches neither case and leaves both counters unchanged.
                case PathWatcherForLiveType.FilesWatched:
                    ChangeCountOfDelFilesFound(Globals.CountOfDelFilesFound + 1);
                    break;
            }
        }
    }
}
