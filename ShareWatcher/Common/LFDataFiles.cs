/*
 * Maps the two live-watch kinds, new files and deleted files, to the names and folders of their
 * data, log and CSV export files. Each PathWatcherForLiveType overload converts its value to the
 * matching SWModule and hands off to the SWModule overload, which holds the actual name or folder.
 * Folders come from AppGlobals.AppDataPath for DataHostingApplication, which the host must set
 * before any lookup. For unrecognized values, the lookups show an error message and return null,
 * or SWModule.Error, instead of throwing.
 */
using System;
using FenriVo.CommonClasses;
using FenriVo.Messaging;
using System.IO;

namespace ShareWatcher.Common
{
    public static class LFDataFiles
    {
        /// <summary>
        /// Name passed to AppGlobals.AppDataPath for every folder here; it starts null. The log
        /// path lookups exit the process if it is still null, while GetDataFilePath passes it on
        /// unchecked.
        /// </summary>
        public static string DataHostingApplication;

        /// <summary>
        /// Exposes the same type-to-module pairing the other overloads hard-code; an unknown value
        /// returns SWModule.Error after the message.
        /// </summary>
        public static SWModule GetSWModuleFromPathWatcherForLiveType(PathWatcherForLiveType PathWatcherForLiveType)
        {
            switch (PathWatcherForLiveType)
            {

                case PathWatcherForLiveType.NewFiles:
                    return SWModule.NewFiles_Live;

                case PathWatcherForLiveType.DeletedFiles:
                    return SWModule.DelFiles_Live;

                default:
                    StaticMessages.ShortMessages.Error("Programming error: pathWatcherForLiveType not recognized (GetDataFilePath)");
                    return SWModule.Error;
            }
        }

        /// <summary>
        /// Joins folder and name, e.g. NewFiles gives AppDataPath(DataHostingApplication) combined
        /// with RLog.xml. For an unknown type both parts are null, and Path.Combine throws
        /// ArgumentNullException on a null argument.
        /// </summary>
        public static string GetDataFile(PathWatcherForLiveType pathWatcherForLiveType)
        {
            return Path.Combine(GetDataFilePath(pathWatcherForLiveType), GetDataFilename(pathWatcherForLiveType));
        }

        public static string GetDataFilename(PathWatcherForLiveType pathWatcherForLiveType)
        {            
            switch (pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.NewFiles:
                    return GetDataFilename(SWModule.NewFiles_Live);

                case PathWatcherForLiveType.DeletedFiles:
                    return GetDataFilename(SWModule.DelFiles_Live);

                default:
                    StaticMessages.ShortMessages.Error("Programming error: unrecognized PathWatcherForLiveType type");
                    return null;
            }
        }

        /// <summary>
        /// The live data files have their own names, RLog.xml and FLog.xml, both kept directly in
        /// the application data folder.
        /// </summary>
        public static string GetDataFilename(SWModule SWModule)
        {
            switch (SWModule)
            {

                case SWModule.NewFiles_Live:
                    return "RLog.xml";

                case SWModule.DelFiles_Live:
                    return "FLog.xml";

                default:
                    StaticMessages.ShortMessages.Error("Programming error: unrecognized SWModul type");
                    return null;
            }
        }

        /// <summary>
        /// Both live modules share one folder, so only the filename tells their data files apart.
        /// </summary>
        public static string GetDataFilePath(SWModule SWModule)
        {
            switch (SWModule)
            {

                case SWModule.NewFiles_Live:
                case SWModule.DelFiles_Live:
                    return AppGlobals.AppDataPath(DataHostingApplication);

                default:
                    StaticMessages.ShortMessages.Error("Programming error: unrecognized SWModul type");
                    return null;
            }
        }

        public static string GetDataFilePath(PathWatcherForLiveType pathWatcherForLiveType)
        {
            switch (pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.NewFiles:
                    return GetDataFilePath(SWModule.NewFiles_Live);

                case PathWatcherForLiveType.DeletedFiles:
                    return GetDataFilePath(SWModule.DelFiles_Live);

                default:
                    StaticMessages.ShortMessages.Error("Programming error: unrecognized PathWatcherForLiveType type");
                    return null;
            }
        }


        #region Logs

        /// <summary>
        /// Joins the module's log folder with its log filename; for an unknown module the null
        /// parts make Path.Combine throw.
        /// </summary>
        public static string GetLogDataFile(SWModule SWModule)
        {
            return System.IO.Path.Combine(GetLogDataFilePath(SWModule), GetLogDataFilename(SWModule));
        }

        public static string GetLogDataFile(PathWatcherForLiveType pathWatcherForLiveType)
        {
            switch (pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.NewFiles:
                    return GetLogDataFile(SWModule.NewFiles_Live);

                case PathWatcherForLiveType.DeletedFiles:
                    return GetLogDataFile(SWModule.DelFiles_Live);

                default:
                    StaticMessages.ShortMessages.Error("Programming error: unrecognized PathWatcherForLiveType type");
                    return null;
            }
        }

        /// <summary>
        /// The deleted-files log has the same name as its data file, FLog.xml. The two stay apart
        /// only because the log is kept in the FLog subfolder.
        /// </summary>
        public static string GetLogDataFilename(SWModule SWModule)
        {
            switch (SWModule)
            {

                case SWModule.NewFiles_Live:
                    return "NewfilesHLog.xml";

                case SWModule.DelFiles_Live:
                    return "FLog.xml";

                default:
                    StaticMessages.ShortMessages.Error("Programming error: unrecognized SWModul type");
                    return null;
            }
        }

        /// <summary>
        /// Unlike the data path lookup, this one refuses a null DataHostingApplication, so every
        /// log path lookup stops at once if the host never set it.
        /// </summary>
        public static string GetLogDataFilePath(SWModule SWModule)
        {
            if (DataHostingApplication == null)
            {
                StaticMessages.Messages.Error("Global LFCommonStuff.DataHostingApplication; must be set by calling app before use");
                // Ends the process with exit code 0 right after the message, so the caller does
                // not continue without a folder.
                Environment.Exit(0);
                return null;
            }

            switch (SWModule)
            {
                case SWModule.NewFiles_Live:
                    // Appends the subfolder with a literal backslash rather than Path.Combine,
                    // e.g. a data folder of X yields X\NewfilesHLog.
                    return AppGlobals.AppDataPath(DataHostingApplication) + @"\NewfilesHLog";

                case SWModule.DelFiles_Live:
                    return AppGlobals.AppDataPath(DataHostingApplication) + @"\FLog";

                default:
                    StaticMessages.ShortMessages.Error("Programming error: unrecognized SWModul type");
                    return null;
            }
        }

        public static string GetLogDataFilePath(PathWatcherForLiveType pathWatcherForLiveType)
        {
            switch (pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.NewFiles:
                    return GetLogDataFilePath(SWModule.NewFiles_Live);

                case PathWatcherForLiveType.DeletedFiles:
                    return GetLogDataFilePath(SWModule.DelFiles_Live);

                default:
                    StaticMessages.ShortMessages.Error("Programming error: unrecognized PathWatcherForLiveType type");
                    return null;
            }
        }

        /// <summary>
        /// Opens the log folder, not the log file, in the shell. An unknown type does nothing and
        /// shows no message, unlike the other lookups.
        /// </summary>
        public static void OpenLogLocation(PathWatcherForLiveType pathWatcherForLiveType)
        {
            switch (pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.NewFiles:
                    Globals.OpenFileLocation(GetLogDataFilePath(SWModule.NewFiles_Live));
                    break;

                case PathWatcherForLiveType.DeletedFiles:
                    Globals.OpenFileLocation(GetLogDataFilePath(SWModule.DelFiles_Live));
                    break;

                default:
                    break;
            }

        }
        #endregion

        /// <summary>
        /// CSV export names mirror the data filenames with a .csv extension: RLog.csv for new files
        /// and FLog.csv for deleted files.
        /// </summary>
        public static string GetDataFilenameForExport(PathWatcherForLiveType pathWatcherForLiveType)
        {
            switch (pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.NewFiles:
                    return GetDataFilenameForExport(SWModule.NewFiles_Live);

                case PathWatcherForLiveType.DeletedFiles:
                    return GetDataFilenameForExport(SWModule.DelFiles_Live);

                default:
                    StaticMessages.ShortMessages.Error("Programming error: unrecognized PathWatcherForLiveType type");
                    return null;
            }
        }

        public static string GetDataFilenameForExport(SWModule SWModule)
        {
            switch (SWModule)
            {

                case SWModule.NewFiles_Live:
                    return "RLog.csv";

                case SWModule.DelFiles_Live:
                    return "FLog.csv";

                default:
                    StaticMessages.ShortMessages.Error("Programming error: unrecognized SWModul type");
                    return null;
            }
        }
    }
}
