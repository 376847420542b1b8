/*
 * Bundles a PathWatcher with an ePathCheckType value so both can be handed around as one object.
 */
namespace ShareWatcher.LiveFileWatch
{
  public class PathCheckThreadObject
  {
    public PathWatcher PathWatcher;
    public ePathCheckType PathCheckType;

    public PathCheckThreadObject(PathWatcher PathWatcher, ePathCheckType PathCheckType)
    {
      this.PathWatcher = PathWatcher;
      this.PathCheckType = PathCheckType;
    }
  }
}
