using System.Collections.Generic;
using System.Linq;

namespace FenriVo.Updater
{
    /// <summary>
    /// This class will read all of the versioning information from the XML
    /// </summary>
    public class ProductVersionInfo
    {
        public bool NewVersionExists; // For publishing purposes you can rebuild all the files and not worry about the exe being overwritten.
        public string ProductName;
        public CLFileVersionInfo ProductVersion = new CLFileVersionInfo();
        public string ReleaseNotes_Intro = "Note: Intro not set in ProductVersion.xml";
        public List<string> NewFeatures = new List<string>();
        public List<string> BugFixes = new List<string>();
        public List<string> BreakingChanges = new List<string>();

        public ProductVersionInfo()
        {
        }
        public string VersionAsString(CLFileVersionInfo versioninfo)
        {
            return versioninfo.Major.ToString() + '.'
                + versioninfo.Minor.ToString() + '.'
                + versioninfo.Build.ToString() + '.'
                + versioninfo.Revision.ToString();
        }

    }
}
