/*
 * Lists how an ignore rule matches a file: exact location, any location, extension, plain text or
 * regex.
 */
namespace ShareWatcher.Common
{
    public enum FileToIgnoreRule
    {
        ExactLocation,
        AllLocations,
        ExtensionOnly,
        PlainText,
        RegEx
    }
}
