/*
 * Defines a callback type taking a single folder string, FTPFolder.
 */
namespace ShareWatcher.NewFiles
{
    public delegate void dFolderSearchStarted(string FTPFolder);
}
