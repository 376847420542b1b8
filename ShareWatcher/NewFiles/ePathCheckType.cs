/*
 * Two explicit modes: verify paths only, or do a new-file search.
 */
namespace ShareWatcher.NewFiles
{
    public enum ePathCheckType
    {
        VerifyPathsOnly = 0,
        DoNewFileSearch = 1
    }
}
