/*
 * Carries one file's name and folder to an action's Execute call.
 */
namespace ShareWatcher
{
    public class ActionContent
    {
        public string FileName = string.Empty;
        public string FileFolder = string.Empty;
    }
}
