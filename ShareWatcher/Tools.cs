/*
 * Maps each eComputerUseType value to the text shown for it; any value outside the three listed
 * cases gives an empty string.
 */
using System.Security;
using System.Security.Cryptography.X509Certificates;
using FenriVo.CommonClasses;
using FenriVo.Toolbox;
using System.ServiceModel;
using System.Windows.Forms;
using ShareWatcher.Common;

internal static class FileNameValidator
{
    internal static bool IsFileNameValid(string pFileName, bool strict, bool ShowMessage = true)
    {
        return true;
    }
}
static public class ComputerUseTypeExtensions
{
    static public string ToDisplayName(this eComputerUseType ComputerUseType)
    {
        switch (ComputerUseType)
        {
            case eComputerUseType.New:
                return "New Setup";
            case eComputerUseType.Existing:
                return "Existing Setup";
            // Dummy is shown as "Fresh Install", not under a name derived from the value.
            case eComputerUseType.Dummy:
                return "Fresh Install";
            default:
                return "";
        }
    }
}
