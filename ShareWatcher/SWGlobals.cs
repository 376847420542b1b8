/*
 * Holds application-wide constants, the executable's folder, two text logs and a reader for the
 * double-take setting. The logs are created when the class is first used, in the folder that
 * AppGlobals.AppDataPath returns, with the file name added by plain string concatenation, so that
 * folder string must end in a separator for the logs to land inside it.
 */
namespace ShareWatcher
{
    #region Using Directives

    using System.IO;
    using System.Windows.Forms;
    using FenriVo.CommonClasses;
    using FenriVo.Logging;

    #endregion

    public static class SWGlobals
    {
        #region Constants  - Calling Application
        /// <summary>This is the Application that is running the Log is using.</summary>
        public const string CallingApplication = "ShareWatcher";
        #endregion

        #region Constants
#region Constants  - File Requests

        public static class FileLocations
        {
            public const string MySharesLogFile = "MySharesLog.txt";
            public const string NewFilesLogFile = "NewFilesLog.txt";
        }
        #endregion
        #endregion Constants  - File Requests

        #region File Storage paths Methods

        /// <summary>
        /// Returns the folder of the running executable, taken from Application.ExecutablePath.
        /// </summary>
        public static string AppPath_Relative()
        {
            return Path.GetDirectoryName(Application.ExecutablePath);
        }
        #endregion

        #region Properties

        #region Log Variables
        // ***********************************************************************

        /// <summary>This is the Log that holds the records of folders as well as FTP folder connections</summary>
        // ***********************************************************************
        public static TextFileLog MySharesLog = new TextFileLog(AppGlobals.AppDataPath("ShareWatcher") + FileLocations.MySharesLogFile, true, false);

        // ***********************************************************************

        /// <summary>This is the Log that holds the list of new files</summary>
        // ***********************************************************************
        public static TextFileLog NewFilesLog = new TextFileLog(AppGlobals.AppDataPath("ShareWatcher") + FileLocations.NewFilesLogFile, true, false);
        #endregion Log Variables


        #endregion Initialize Application parameters


        #region Properties




        /// <summary>
        /// Reads the setting on each call, so the caller gets its current in-memory value;
        /// PathWatcher reads the same setting directly rather than through this method.
        /// </summary>
        public static bool DoDoubleTakeToCheckThatFileNotStillCopying()
        {
            return ShareWatcher.Common.Properties.Settings.Default.DoDoubleTakeToCheckThatFileNotStillCopying; 
        }


        #endregion Properties

    }
}
