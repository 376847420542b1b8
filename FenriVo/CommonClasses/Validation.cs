/*
 * Tests strings against one regex built once from GlobalConstants.NumberRegex. IsNumeric returns
 * false on a match and true otherwise, and null input throws.
 */
using System.Windows.Forms;
using System.Text.RegularExpressions;
using FenriVo.CommonClasses;


namespace FenriVo.CommonClasses
{
    public static class Validation
    {

        private static readonly Regex NumReg = new Regex(GlobalConstants.NumberRegex());

        public static bool IsNumeric(string inputString)
        {
            if (NumReg.IsMatch(inputString))
            {
                return false;
            }
            return true;
        }
    }
}
