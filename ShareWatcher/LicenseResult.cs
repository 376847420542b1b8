/*
 * Outcome of a license check: a pass flag and a failure reason.
 */
namespace ShareWatcher
{
    public sealed class LicenseResult
    {
        public bool IsLicOK;
        public string Msg = string.Empty;

        public LicenseResult()
        {
        }
    }
}
