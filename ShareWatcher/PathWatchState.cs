/// <summary>
/// Pairs a path watcher with the check type to apply; both fields are set at construction and stay
/// writable.
/// </summary>
internal class PathWatchState
{
    internal ShareWatcher.LiveFileWatch.PathWatcher Watcher;
    internal ShareWatcher.LiveFileWatch.ePathCheckType CheckType;

    internal PathWatchState(ShareWatcher.LiveFileWatch.PathWatcher pathWatcher, ShareWatcher.LiveFileWatch.ePathCheckType pathCheckType)
    {
        this.Watcher = pathWatcher;
        this.CheckType = pathCheckType;
    }
}
