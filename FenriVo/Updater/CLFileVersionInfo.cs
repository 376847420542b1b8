using System;

namespace FenriVo.Updater
{
    /// <summary>
    /// Contains information about the file that is associated with a file
    /// <see cref="System.Diagnostics.FileVersionInfo"/>
    /// </summary>
    public class CLFileVersionInfo
    {
        /// <summary>
        /// Patha nd filename together
        /// </summary>
        public string FileName;
        /// <summary>
        /// Fields default to 0, so a new instance reads as version 0.0.0.0.
        /// </summary>
        public int Major; // Gets the Major File Version number for the file. 
        public int Minor;// Gets the Minor File Version number for the file. 
        public int Build;// Gets the Build number of the file. 
        public int Revision;

        public CLFileVersionInfo()
        {
        }
        /// <summary>
        /// Check to see if another CLFileVersionInfo object is older than this one.
        /// </summary>
        /// <param name="VersionToCheck"></param>
        /// <returns>TRUE if VersionToCheck is older than this object</returns>
        public bool NewerVersionInHere(CLFileVersionInfo VersionToCheck)
        {
            if ((Major < VersionToCheck.Major) ||
                 ((Major == VersionToCheck.Major) && (Minor < VersionToCheck.Minor)) ||
                  ((Major == VersionToCheck.Major) && (Minor == VersionToCheck.Minor) && (Build < VersionToCheck.Build)) ||
                  ((Major == VersionToCheck.Major) && (Minor == VersionToCheck.Minor) && (Build == VersionToCheck.Build) && (Revision < VersionToCheck.Revision)))
                return true;
            else
                return false;
        }
    }
}
