namespace ShareWatcher.Common
{
    /// <summary>
    /// ShareWatcher is zero, so it is the default application.
    /// </summary>
    public enum LiveFile_Application 
    {
        ShareWatcher =0,
        QuickMove
    }
}
