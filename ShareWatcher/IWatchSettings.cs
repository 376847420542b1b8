/// <summary>
/// Contract supplying watch settings through five string-returning accessors.
/// </summary>
public interface IWatchSettings
{
    string GetProductKey();
    string IFilename();
    string IFolder();
    string IPathToWatch();
    string IUserName();
}
