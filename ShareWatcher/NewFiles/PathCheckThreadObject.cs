/*
 * Pairs a PathWatcher with an ePathCheckType so both can travel together as a single object.
 */
namespace ShareWatcher.NewFiles
{
    public class PathCheckThreadObject
    {
        public PathWatcher PathWatcher;
        public ePathCheckType PathCheckType;
        public PathCheckThreadObject(PathWatcher PathWatcher,ePathCheckType PathCheckType)
        {
            this.PathWatcher = PathWatcher;
            this.PathCheckType = PathCheckType;
        }
    }
}
