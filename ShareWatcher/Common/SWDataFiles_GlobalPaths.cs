/*
 * Resolves data, log and export file locations for the MyShares and NewFiles_Polled modules, under
 * an application folder fixed to ShareWatcher rather than one set by the host. GetDataFile and
 * GetLogDataFile each join a folder from one method with a filename from another. Modules without
 * an entry are reported through MessageBoxExtensions.Debug and yield null.
 */
using System.IO;
using GlobalPaths = Common.GlobalPaths;
using Dialogs = Common.Dialogs;
using MessageBoxExtensions = OurMessageBox.MessageBoxExtensions;

namespace ShareWatcher.Common
{
    public static class SWDataFiles
    {
        public static string DataHostingApplication = "ShareWatcher";
        /// <summary>
        /// Static initializers run in declaration order, so this is computed once from the value
        /// above. Reassigning DataHostingApplication later changes the paths built by the methods
        /// below, but not this field or the folder OpenDataFilesLocation opens.
        /// </summary>
        public static string DataFilesLocation = GlobalPaths.StitchInCommonApplicationDataFolder(DataHostingApplication);

        public static void OpenDataFilesLocation()
        {
            Dialogs.OpenFolderInExplorer(DataFilesLocation);
        }

        /// <summary>
        /// For MyShares the filename is null, so Path.Combine throws ArgumentNullException after
        /// the debug message.
        /// </summary>
        public static string GetDataFile(SWModule SWModule)
        {
            return Path.Combine(GetDataFilePath(SWModule), GetDataFilename(SWModule));
        }

        static string GetDataFilename(SWModule SWModule)
        {
            switch (SWModule)
            {
                case SWModule.MyShares:
                    MessageBoxExtensions.Debug.Show("There is no Datafile for MyShares");
                    return null;
                case SWModule.NewFiles_Polled: return "NewFilesPolled.xml";
                default:
                    MessageBoxExtensions.Debug.Show("GetDataFilename() Error!");
                    return null;
            }
        }

        /// <summary>
        /// Ignores its argument, because every module's data file sits directly in the application
        /// folder.
        /// </summary>
        static string GetDataFilePath(SWModule SWModule)
        {
            return GlobalPaths.StitchInCommonApplicationDataFolder(DataHostingApplication);
        }

        public static string GetLogDataFile(SWModule SWModule)
        {
            return Path.Combine(GetLogDataFilePath(SWModule), GetLogDataFilename(SWModule));
        }
        public static string GetLogDataFilename(SWModule SWModule)
        {
            switch (SWModule)
            {
                case SWModule.MyShares: return "MySharesLog.xml";
                case SWModule.NewFiles_Polled: return "NewFilesPolledLog.xml";
                default:
                    MessageBoxExtensions.Debug.Show("GetLogFileForPathWatcherType() Error!");
                    return null;
            }
        }
        public static string GetLogDataFilePath(SWModule SWModule)
        {
            switch (SWModule)
            {
                case SWModule.MyShares: return GlobalPaths.StitchInCommonApplicationDataFolder(DataHostingApplication) + "\\Log\\MyShares";
                case SWModule.NewFiles_Polled: return GlobalPaths.StitchInCommonApplicationDataFolder(DataHostingApplication) + "\\Log\\NewFilesPolled";
                // All returns the bare Log folder, the parent of the per-module folders above.
                // GetLogDataFilename has no name for All, so GetLogDataFile(All) gets a null
                // filename.
                case SWModule.All: return GlobalPaths.StitchInCommonApplicationDataFolder(DataHostingApplication) + "\\Log";
                default:
                    MessageBoxExtensions.Debug.Show("GetDataFilePath() Error!");
                    return null;
            }

        }

        public static string GetDataFilenameForExport(SWModule SWModule)
        {
            // The switch has no default, so unmatched modules drop out of it and reach the report
            // after it.
            switch (SWModule)
            {
                case SWModule.MyShares: return "MySharesLog.csv";
                case SWModule.NewFiles_Polled: return "NewFilesPolledLog.csv";
            }
            MessageBoxExtensions.Debug.Show("GetDataFilenameForExport() Error!");
            return null;
        }
    }
} //Close Namespace: ShareWatcher.Common
