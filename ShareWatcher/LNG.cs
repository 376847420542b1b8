/*
 * Supplies fixed English captions for the skip list screen: a close button, titles for the
 * my-shares, deleted-files and new-files lists, and a pair of texts for turning a list on or off.
 */
namespace ShareWatcher
{
    /// <summary>
    /// Texts of the skip list screen, as a string resource class gives them.
    /// </summary>
    internal static class LNG
    {
        /// <summary>
        /// Each getter returns the same literal on every read.
        /// </summary>
        internal static string CloseButton
        {
            get { return "Close"; }
        }

        internal static string DontUseFilter
        {
            get { return "Don't use this skip list"; }
        }

        internal static string FilterThisShareWatcherList
        {
            get { return "Skip list: my shares"; }
        }

        internal static string Filter_DelFiles_ListView
        {
            get { return "Skip list: deleted files"; }
        }

        internal static string Filter_NewFiles_ListView
        {
            get { return "Skip list: new files"; }
        }

        internal static string IgnoreFilter
        {
            get { return "Use this skip list"; }
        }
    }
}
