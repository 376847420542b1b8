/*
 * Two pattern kinds: RegEx is 0, and so the default, and PlainText is 1.
 */
namespace ShareWatcher.Common
{
    public enum PatternType
    {
        RegEx = 0,
        PlainText
    }
}
