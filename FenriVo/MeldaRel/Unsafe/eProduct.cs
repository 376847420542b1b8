/*
 * Enumerates product identifiers, most paired with a trial variant, that ProductName maps to
 * display names.
 */
namespace MeldaRel.Unsafe
{
    public enum eProduct
    {
        /// <summary>
        /// As the first member, Null is the value of any unset eProduct and gets ProductName's
        /// fallback message.
        /// </summary>
        Null,
        something,
        FileToFolder,
        FileToFolder_Trial,
        QuickMove,
        QuickMove_Trial,
        ShareWatcher,
        ShareWatcher_Trial,
        ShareWatcher_Plugin_Live_NewFiles,
        ShareWatcher_Plugin_Live_NewFiles_Trial,
        ShareWatcher_Plugin_Live_DelFiles,
        ShareWatcher_Plugin_Live_DelFiles_Trial,
        QuickMove_Plugin_Automation,
        QuickMove_Plugin_Automation_Trial,
        ShareWatcherCmdLine,
        LiveFileWatch,
        NewFilesWatch,
        FilesWatched,
        DeletedFileWatch,
        AllMyServices,
    }

}
