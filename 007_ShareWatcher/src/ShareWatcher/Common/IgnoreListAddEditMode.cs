namespace ShareWatcher.Common
{
    /// <summary>
    /// The QuickAdd values follow Add and Edit; their order fixes the stored numbers.
    /// </summary>
    public enum IgnoreListAddEditMode
    {
        Add = 0,
        Edit,
        QuickAddFile,
        QuickAddFolder,
        QuickAddPattern
    }
}
