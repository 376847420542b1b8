namespace ShareWatcher.Common.FileWatch
{
    public static class FindResultsCollection
    {
        /// <summary>
        /// The marker file a watched folder may hold to say its files are ready; it is not
        /// logged as a new file. Lower case, as the search compares it.
        /// </summary>
        public static string UI_Ready_FileName()
        {
            return "ui_ready.txt";
        }
    }
}
