namespace ShareWatcher
{
    public enum ActionType
    {
        Email,
        Event,
        Sound,
        QuickMove,
        CustomCommand,
        NoActionType
    }
}
namespace ShareWatcher.Common
{
    public enum PathType
    {
        Notset,
        WinFileShare,
        FTP,
        // The folder dialog, the search and the grid name a local or network folder and an FTP
        // folder so.
        Folder = WinFileShare,
        Local = WinFileShare,
        LocalNetworkPath = WinFileShare,
        FtpFolder = FTP,
        Static,
        Dynamic,
        Web
    }


    public enum PathWatcherForLiveType
    {
        NotSet,
        NewFiles,
        DeletedFiles,
        ChangedFiles_Renamed,
        ChangedFiles_Size,
        ChangedFiles_Access,
        ChangedFiles_Edited,
        ChangedFiles_Security,
        ChangedFiles_Attributes,
        FolderWatcher,
        FileWatcher,
        ShareWatcher_FolderToWatch,
        ShareWatcher_ItemToBackup,
        Standard,
        LiveMoveAll,
        // The names the live pages, their grids and Main give the same watches.
        ForNewFiles = NewFiles,
        FilesCreated = NewFiles,
        ForDeletedFiles = DeletedFiles,
        FilesDeleted = DeletedFiles,
        FileDeleted = DeletedFiles,
        FilesWatched = DeletedFiles,
        FilesAccessed = ChangedFiles_Access,
        FilesAttributeChanged = ChangedFiles_Attributes,
        FilesAttributesChanged = ChangedFiles_Attributes,
        FilesChanged = ChangedFiles_Edited,
        FilesWritten = ChangedFiles_Edited,
        FilesRenamed = ChangedFiles_Renamed,
        FilesSecurityChanged = ChangedFiles_Security,
        SecurityChanged = ChangedFiles_Security,
        FilesSizeChanged = ChangedFiles_Size,
        SizeChanged = ChangedFiles_Size
    }


    public enum SWModule
    {
        MyShares,
        NewFiles_Polled,
        NewFiles_Live,
        DelFiles_Live,
        FilesAccessed_Live,
        FilesEdited_Live,
        FileRenamed_Live,
        FileSecurityChanged_Live,
        FileAttrChanged_Live,
        FileSizeChanged_Live,
        Computers,
        All,
        Error,
        // The polled new-files module, as its data files and its folder dialog name it.
        NewFiles = NewFiles_Polled,
        Watcher = NewFiles_Polled
    }


    /// <summary>
    /// Stored in the computers file by name or value, so members should not be reordered or
    /// renamed.
    /// </summary>
    public enum eComputerUseType
    {
        All,
        ShareMonitoring,
        EventLogAccess
    }


    public enum eFolderStatus
    {
        Unknown,
        OK,
        Error,
        Disabled,
        Busy
    }
}
namespace ShareWatcher.NewFiles
{
    public enum NewFileFoundVerificationStage
    {
        Unknown,
        NewButCopyCompleteNotVerified,
        NewAndCopyComplete,
        // The search's names for the two stages a new file goes through.
        None = Unknown,
        Stage1 = NewButCopyCompleteNotVerified,
        Stage2 = NewAndCopyComplete
    }
}
