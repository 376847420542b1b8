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
        QuickAddPattern,
        // The skip menu of the shares grid: skip a file, its folder, or add any rule.
        SkipFile = QuickAddFile,
        SkipFolder = QuickAddFolder,
        Everything = Add
    }
}
