/*
 * Static hub through which the live file view tells its log panels to show or hide the user name,
 * computer name and folder columns. It also records a displayed-file count for each kind of
 * change. Each RequestShow call raises the matching static event for every subscribed panel and
 * passes the watcher type, so a panel can ignore requests meant for other types. The counts are
 * plain public static fields: the Set methods store a value and the Reset methods put it back to
 * 0. There is no range check, so any int is kept as given. All of this state is shared
 * process-wide and holds until changed again.
 */
using ShareWatcher.Common;

namespace ShareWatcher.LiveFileWatch
{
    /// <summary>
    /// Shared by every live log panel: a column request reaches all panels, and each acts only when
    /// the watcher type matches its own. Also keeps the number of files each watcher type has on
    /// display.
    /// </summary>
    public static class LiveFileService
    {
        /// <summary>
        /// Signature shared by every column request: the watcher type it targets, and whether to
        /// show (true) or hide (false) the column.
        /// </summary>
        public delegate void dShowColumn(PathWatcherForLiveType pathWatcherForLiveType, bool Show);

        /// <summary>
        /// A static event keeps each subscriber referenced for the life of the process, so a panel
        /// must unsubscribe when it closes to be released.
        /// </summary>
        public static event dShowColumn ShowUserNameRequested;
        public static event dShowColumn ShowComputerNameRequested;
        public static event dShowColumn ShowFolderRequested;

        /// <summary>
        /// The eight counts start at 0, the default for a static int, until a Set method runs.
        /// </summary>
        public static int MaxFilesDisplayed_New;
        public static int MaxFilesDisplayed_Del;
        public static int MaxFilesDisplayed_FileAccessed;
        public static int MaxFilesDisplayed_FileAttrChanged;
        public static int MaxFilesDisplayed_FileEdited;
        public static int MaxFilesDisplayed_FileRenamed;
        public static int MaxFilesDisplayed_FileSecurity;
        public static int MaxFilesDisplayed_FileSizeChanged;

        public static void RequestShowUserName(PathWatcherForLiveType pathWatcherForLiveType, bool Show)
        {
            // With no panel subscribed the request is simply dropped. The check avoids invoking a
            // null delegate.
            if (ShowUserNameRequested != null)
            {
                // Subscribed panels are called one after another on the caller's thread, in the
                // order they subscribed.
                ShowUserNameRequested(pathWatcherForLiveType, Show);
            }
        }

        public static void RequestShowComputerName(PathWatcherForLiveType pathWatcherForLiveType, bool Show)
        {
            if (ShowComputerNameRequested != null)
            {
                ShowComputerNameRequested(pathWatcherForLiveType, Show);
            }
        }

        public static void RequestShowFolder(PathWatcherForLiveType pathWatcherForLiveType, bool Show)
        {
            if (ShowFolderRequested != null)
            {
                ShowFolderRequested(pathWatcherForLiveType, Show);
            }
        }

        /// <summary>
        /// Opens the folder a logged file was found in.
        /// </summary>
        public static void ExploreFolder(string PathToWatch, string Folder)
        {
            // Globals.OpenFileLocation receives Folder, the folder the file was logged in.
            Globals.OpenFileLocation(Folder);
        }

        public static void SetMaxFilesDisplayed_New(int Count)
        {
            // Count is stored as given. 0 is also the value the matching Reset method writes.
            MaxFilesDisplayed_New = Count;
        }

        public static void SetMaxFilesDisplayed_Del(int Count)
        {
            MaxFilesDisplayed_Del = Count;
        }

        public static void SetMaxFilesDisplayed_FileAccessed(int Count)
        {
            MaxFilesDisplayed_FileAccessed = Count;
        }

        public static void SetMaxFilesDisplayed_FileAttrChanged(int Count)
        {
            MaxFilesDisplayed_FileAttrChanged = Count;
        }

        public static void SetMaxFilesDisplayed_FileEdited(int Count)
        {
            MaxFilesDisplayed_FileEdited = Count;
        }

        public static void SetMaxFilesDisplayed_FileRenamed(int Count)
        {
            MaxFilesDisplayed_FileRenamed = Count;
        }

        public static void SetMaxFilesDisplayed_FileSecurity(int Count)
        {
            MaxFilesDisplayed_FileSecurity = Count;
        }

        public static void SetMaxFilesDisplayed_FileSizeChanged(int Count)
        {
            MaxFilesDisplayed_FileSizeChanged = Count;
        }

        /// <summary>
        /// Back to 0, the same value the field holds before any Set call.
        /// </summary>
        public static void ResetMaxFilesDisplayed_New()
        {
            MaxFilesDisplayed_New = 0;
        }

        public static void ResetMaxFilesDisplayed_Del()
        {
            MaxFilesDisplayed_Del = 0;
        }

        public static void ResetMaxFilesDisplayed_FileAccessed()
        {
            MaxFilesDisplayed_FileAccessed = 0;
        }

        public static void ResetMaxFilesDisplayed_FileAttrChanged()
        {
            MaxFilesDisplayed_FileAttrChanged = 0;
        }

        public static void ResetMaxFilesDisplayed_FileEdited()
        {
            MaxFilesDisplayed_FileEdited = 0;
        }

        public static void ResetMaxFilesDisplayed_FileRenamed()
        {
            MaxFilesDisplayed_FileRenamed = 0;
        }

        public static void ResetMaxFilesDisplayed_FileSecurity()
        {
            MaxFilesDisplayed_FileSecurity = 0;
        }

        public static void ResetMaxFilesDisplayed_FileSizeChanged()
        {
            MaxFilesDisplayed_FileSizeChanged = 0;
        }
    }
}
