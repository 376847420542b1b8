namespace FenriVo.Updater
{
    /// <summary>
    /// What an upload progress handler tells the transfer loop to do next.
    /// </summary>
    public enum FileStreamInteruptType
    {
        Continue,
        Skip,
        Cancel
    }
}
