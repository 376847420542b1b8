/*
 * Two contracts: a row exposes four string-returning methods, and a table exposes a Load that
 * takes one boolean flag.
 */
namespace ShareWatcher.Common
{
    public interface ILogHistoryViewerRow
    {
        string IPK();
        string IFilename();
        string IFolder();
        string IPathToWatch();
    }

    public interface ILogHistoryViewerTable
    {
        void Load(bool AutoMakeBackupIfCorrupted);
    }
}
