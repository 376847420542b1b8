/*
 * Three verification stages; Unknown is 0, and therefore the default value.
 */
namespace ShareWatcher.NewFiles
{
    public enum NewFileFoundVerificationStage
    {
        Unknown = 0,
        NewButCopyCompleteNotVerified,
        NewAndCopyComplete       
    }
}
