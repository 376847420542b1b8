/*
 * Kinds of target an ignore entry names: file, folder or pattern.
 */
namespace ShareWatcher.Common
{
    public enum IgnoreType
    {
        File,
        Folder,
        Pattern
    }
}
