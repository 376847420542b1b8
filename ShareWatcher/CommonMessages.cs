namespace ShareWatcher
{
    /// <summary>
    /// Shared message texts, as a string resource class gives them.
    /// </summary>
    internal static class CommonMessages
    {
        internal static string OpenFile_Error
        {
            get { return "The file could not be opened."; }
        }
    }
}
