namespace ShareWatcher.Common
{
    /// <summary>
    /// ShareWatcher is zero, so it is the default application.
    /// </summary>
    public enum LiveFile_Application 
    {
        ShareWatcher =0,
        QuickMove,
        WatchForNewFiles_Advanced,
        FolderWatcher,
        LiveFileCopy,
        None,
        // ShareWatcher's own live files, as Main and the live grids name them.
        WatchForNewFiles_Easy = ShareWatcher,
        LiveFiles = ShareWatcher
    }
}
