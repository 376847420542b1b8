namespace ZALBEMEX
{
    /// <summary>
    /// The kind of an FTP listing entry. Folder and Directory are other names for Dir, as the
    /// listing parsers' callers name it.
    /// </summary>
    public enum FileType
    {
        File,
        Dir,
        Folder = Dir,
        Directory = Dir
    }
}
