/*
 * Declares the enums for how a form is opened and the verification stages of a found file, plus
 * the folder-search callback delegate.
 */
namespace ShareWatcher
{
    #region Using Directives

    using FenriVo.Assemblies;

    #endregion


    public enum FormOpenType
    {
        Add = 0,
        Edit,
        Copy
    }

    public enum NewFileFoundVerificationStage
    {
        Unknown = 0,
        NewButCopyCompleteNotVerified = 1,
        NewAndCopyComplete = 2
    }

    public delegate void dFolderSearchStarted(string FTPFolder);
}
