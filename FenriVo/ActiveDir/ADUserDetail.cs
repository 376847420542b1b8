/*
 * Holds one System.DirectoryServices entry, set in the constructor and never reassigned
 * afterwards.
 */
using System.DirectoryServices;

namespace FenriVo.ActiveDir
{
    public class ADUserDetail
    {
        public readonly DirectoryEntry DirectoryEntry;

        public ADUserDetail(DirectoryEntry directoryEntry)
        {
            DirectoryEntry = directoryEntry;
        }
    }
}
