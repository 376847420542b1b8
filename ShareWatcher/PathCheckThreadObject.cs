/*
 * Bundles a PathWatcher with a PathCheckType so both can be handed on as one object.
 */
namespace ShareWatcher
{
    public class PathCheckThreadObject
    {
        public PathWatcher PathWatcher;
        public PathCheckType PathCheckType;

        public PathCheckThreadObject(PathWatcher pPathWatcher, PathCheckType pPathCheckType)
        {
            this.PathWatcher = pPathWatcher;
            this.PathCheckType = pPathCheckType;
        }
    }
}
