/*
 * Turns an eProduct value into a display name, giving each trial variant the same name as its full
 * product.
 */
using MeldaRel.Unsafe;

namespace Extensions
{
    public static partial class ExtensionMethods
    {
        public static string ProductName(this eProduct product)
        {
            switch (product)
            {
                // Trial and full members fall through to one return, so both QuickMove and
                // QuickMove_Trial yield "QuickMove".
                case eProduct.QuickMove:
                case eProduct.QuickMove_Trial:
                    return "QuickMove";

                case eProduct.FileToFolder:
                case eProduct.FileToFolder_Trial:
                    return "FileToFolder";

                case eProduct.ShareWatcher:
                case eProduct.ShareWatcher_Trial:
                    return "ShareWatcher";

                case eProduct.ShareWatcher_Plugin_Live_DelFiles:
                case eProduct.ShareWatcher_Plugin_Live_DelFiles_Trial:
                    return "ShareWatcher - Live Deleted Files Plugin";

                case eProduct.ShareWatcher_Plugin_Live_NewFiles:
                case eProduct.ShareWatcher_Plugin_Live_NewFiles_Trial:
                    return "ShareWatcher - Live New Files Plugin";

                case eProduct.QuickMove_Plugin_Automation:
                case eProduct.QuickMove_Plugin_Automation_Trial:
                    return "QuickMove - Automation Plugin";

                case eProduct.something:
                    return "something";

                // Members with no case, such as Null, ShareWatcherCmdLine and AllMyServices, get
                // this fixed message instead of an exception, so every value returns a string.
                default:
                    return "Bad ProductName Extension method.";

            }
        }

    }
}
