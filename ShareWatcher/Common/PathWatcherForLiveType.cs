/*
 * Two watch kinds: NewFiles is 0, the default, and DeletedFiles is 1.
 */
namespace ShareWatcher.Common
{
    public enum PathWatcherForLiveType
    {
        NewFiles = 0,
        DeletedFiles
    }
}
