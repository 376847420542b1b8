namespace FenriVo.CommonClasses
{
    /// <summary>
    /// The kinds of shell item a context menu verb is registered on. WhiteSpace means all of them;
    /// NotFound is the answer for a name that is none of them.
    /// </summary>
    public enum UseOn
    {
        Files,
        Folders,
        CompressedFolder,
        WhiteSpace,
        NotFound
    }

    public enum MultiSelectModels
    {
        Single
    }

    public static class CommonClassesReg
    {
        public const string AppPathsLocalMahcineKey = @"Software\Microsoft\Windows\CurrentVersion\App Paths\";
    }
}
