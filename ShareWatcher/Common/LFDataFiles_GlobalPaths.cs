/*
 * Resolves where the live file-watch modules keep their XML data files and XML logs, and what
 * names their CSV exports get. Most queries come in two overloads. The SWModule overload holds the
 * actual names and folders. The PathWatcherForLiveType overload maps its eight live types to the
 * matching SWModule and delegates to it. Every folder is built from DataHostingApplication, which
 * the host must set before any path is requested. Inputs outside the handled cases are reported
 * through MessageBoxExtensions.Debug and answered with null, or with SWModule.Error for the module
 * lookup.
 */
using System;
using System.IO;
using GlobalPaths = Common.GlobalPaths;
using MessageBoxExtensions = OurMessageBox.MessageBoxExtensions;

namespace ShareWatcher.Common
{
    public static class LFDataFiles
    {
        /// <summary>
        /// This is the application folder name that GetDataFilePath and GetLogDataFilePath pass to
        /// GlobalPaths.StitchInCommonApplicationDataFolder, so every data and log path depends on
        /// it. Only GetLogDataFilePath checks it for null; GetDataFilePath passes it on unchecked.
        /// </summary>
        public static string DataHostingApplication = null; //This must be set by each client EXE!

        /// <summary>
        /// Maps each of the eight live watcher types to its SWModule. The same mapping is written
        /// out again in each PathWatcherForLiveType overload below, so adding a live type means
        /// adding a case to every one of those switches too.
        /// </summary>
        public static SWModule GetSWModuleFromPathWatcherForLiveType(PathWatcherForLiveType PathWatcherForLiveType)
        {
            switch (PathWatcherForLiveType)
            {
                case PathWatcherForLiveType.NewFiles: return SWModule.NewFiles_Live;
                case PathWatcherForLiveType.DeletedFiles: return SWModule.DelFiles_Live;
                case PathWatcherForLiveType.ChangedFiles_Access: return SWModule.FilesAccessed_Live;
                case PathWatcherForLiveType.ChangedFiles_Attributes: return SWModule.FileAttrChanged_Live;
                case PathWatcherForLiveType.ChangedFiles_Edited: return SWModule.FilesEdited_Live;
                case PathWatcherForLiveType.ChangedFiles_Renamed: return SWModule.FileRenamed_Live;
                case PathWatcherForLiveType.ChangedFiles_Security: return SWModule.FileSecurityChanged_Live;
                case PathWatcherForLiveType.ChangedFiles_Size: return SWModule.FileSizeChanged_Live;
                // A value outside the eight cases, such as an undefined integer cast to the enum,
                // lands here and gets SWModule.Error instead of an exception.
                default:
                    MessageBoxExtensions.Debug.Show("GetSWModuleFromPathWatcherForLiveType() Error!");
                    return SWModule.Error;
            }
        }


        /// <summary>
        /// Joins folder and filename with Path.Combine. If either part comes back null for an
        /// unmapped type, Path.Combine throws ArgumentNullException after the debug messages have
        /// been shown.
        /// </summary>
        public static string GetDataFile(PathWatcherForLiveType pathWatcherForLiveType)
        {
            return Path.Combine(GetDataFilePath(pathWatcherForLiveType), GetDataFilename(pathWatcherForLiveType));
        }

        /// <summary>
        /// This SWModule form also accepts Computers, which the live-type form cannot reach. For
        /// example, Computers gives the application data folder combined with Computers.xml.
        /// </summary>
        public static string GetDataFile(SWModule SWModule)
        {
            return Path.Combine(GetDataFilePath(SWModule), GetDataFilename(SWModule));
        }

        /// <summary>
        /// Translates the live type to its module and lets the SWModule overload pick the name, so
        /// the data filenames are spelled out in one switch only.
        /// </summary>
        public static string GetDataFilename(PathWatcherForLiveType pathWatcherForLiveType)
        {
            switch (pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.NewFiles: return GetDataFilename(SWModule.NewFiles_Live);
                case PathWatcherForLiveType.DeletedFiles: return GetDataFilename(SWModule.DelFiles_Live);
                case PathWatcherForLiveType.ChangedFiles_Access: return GetDataFilename(SWModule.FilesAccessed_Live);
                case PathWatcherForLiveType.ChangedFiles_Attributes: return GetDataFilename(SWModule.FileAttrChanged_Live);
                case PathWatcherForLiveType.ChangedFiles_Edited: return GetDataFilename(SWModule.FilesEdited_Live);
                case PathWatcherForLiveType.ChangedFiles_Renamed: return GetDataFilename(SWModule.FileRenamed_Live);
                case PathWatcherForLiveType.ChangedFiles_Security: return GetDataFilename(SWModule.FileSecurityChanged_Live);
                case PathWatcherForLiveType.ChangedFiles_Size: return GetDataFilename(SWModule.FileSizeChanged_Live);
                default:
                    MessageBoxExtensions.Debug.Show("GetDataFilename() Error!");
                    return null;
            }

        }
        /// <summary>
        /// Live data files are flat XML files, one name per module. They all sit in the single
        /// folder from GetDataFilePath, and Computers shares that folder with them.
        /// </summary>
        public static string GetDataFilename(SWModule SWModule)
        {
            switch (SWModule)
            {
                case SWModule.NewFiles_Live: return "NewFilesLive.xml";
                case SWModule.DelFiles_Live: return "DelFilesLive.xml";
                case SWModule.FilesAccessed_Live: return "FilesAccessedLive.xml";
                case SWModule.FileAttrChanged_Live: return "FileAttributesChangedLive.xml";
                case SWModule.FilesEdited_Live: return "FilesEditedLive.xml";
                case SWModule.FileRenamed_Live: return "FilesRenamedLive.xml";
                case SWModule.FileSecurityChanged_Live: return "FileSecurityChangedLive.xml";
                case SWModule.FileSizeChanged_Live: return "FileSizeChangedLive.xml";
                case SWModule.Computers: return "Computers.xml";
                default:
                    MessageBoxExtensions.Debug.Show("GetDataFilename() Error!");
                    return null;
            }
        }
        /// <summary>
        /// Every listed module gets the same folder: the common application data folder stitched
        /// with DataHostingApplication. The switch only decides which modules are accepted, so a
        /// new module needs a case here as well as in GetDataFilename.
        /// </summary>
        public static string GetDataFilePath(SWModule SWModule)
        {
            switch (SWModule)
            {
                case SWModule.Computers:
                case SWModule.NewFiles_Live:
                case SWModule.DelFiles_Live:
                case SWModule.FilesAccessed_Live:
                case SWModule.FileAttrChanged_Live:
                case SWModule.FilesEdited_Live:
                case SWModule.FileRenamed_Live:
                case SWModule.FileSecurityChanged_Live:
                case SWModule.FileSizeChanged_Live:
                    return GlobalPaths.StitchInCommonApplicationDataFolder(DataHostingApplication);
                default:
                    MessageBoxExtensions.Debug.Show("GetDataFilePath() Error!");
                    return null;
            }
        }
        public static string GetDataFilePath(PathWatcherForLiveType pathWatcherForLiveType)
        {
            switch (pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.NewFiles: return GetDataFilePath(SWModule.NewFiles_Live);
                case PathWatcherForLiveType.DeletedFiles: return GetDataFilePath(SWModule.DelFiles_Live);
                case PathWatcherForLiveType.ChangedFiles_Access: return GetDataFilePath(SWModule.FilesAccessed_Live);
                case PathWatcherForLiveType.ChangedFiles_Attributes: return GetDataFilePath(SWModule.FileAttrChanged_Live);
                case PathWatcherForLiveType.ChangedFiles_Edited: return GetDataFilePath(SWModule.FilesEdited_Live);
                case PathWatcherForLiveType.ChangedFiles_Renamed: return GetDataFilePath(SWModule.FileRenamed_Live);
                case PathWatcherForLiveType.ChangedFiles_Security: return GetDataFilePath(SWModule.FileSecurityChanged_Live);
                case PathWatcherForLiveType.ChangedFiles_Size: return GetDataFilePath(SWModule.FileSizeChanged_Live);
                default:
                    MessageBoxExtensions.Debug.Show("GetDataFilePath() Error!");
                    return null;
            }
        }
        /// <summary>
        /// Unlike GetDataFile, a log file sits in a per-module subfolder. For FileAttrChanged_Live
        /// the result is the application folder followed by
        /// \Log\FileAttributesChanged\ChangedFiles_AttrChanged_Log.xml.
        /// </summary>
        public static string GetLogDataFile(SWModule SWModule)
        {
            return Path.Combine(GetLogDataFilePath(SWModule), GetLogDataFilename(SWModule));
        }
        /// <summary>
        /// Delegates the whole-file resolution, so a null DataHostingApplication still ends the
        /// process inside GetLogDataFilePath.
        /// </summary>
        public static string GetLogDataFile(PathWatcherForLiveType pathWatcherForLiveType)
        {
            switch (pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.NewFiles: return GetLogDataFile(SWModule.NewFiles_Live);
                case PathWatcherForLiveType.DeletedFiles: return GetLogDataFile(SWModule.DelFiles_Live);
                case PathWatcherForLiveType.ChangedFiles_Access: return GetLogDataFile(SWModule.FilesAccessed_Live);
                case PathWatcherForLiveType.ChangedFiles_Attributes: return GetLogDataFile(SWModule.FileAttrChanged_Live);
                case PathWatcherForLiveType.ChangedFiles_Edited: return GetLogDataFile(SWModule.FilesEdited_Live);
                case PathWatcherForLiveType.ChangedFiles_Renamed: return GetLogDataFile(SWModule.FileRenamed_Live);
                case PathWatcherForLiveType.ChangedFiles_Security: return GetLogDataFile(SWModule.FileSecurityChanged_Live);
                case PathWatcherForLiveType.ChangedFiles_Size: return GetLogDataFile(SWModule.FileSizeChanged_Live);
                default:
                    MessageBoxExtensions.Debug.Show("GetLogDataFile() Error!");
                    return null;
            }
        }
        /// <summary>
        /// Log filenames follow a different pattern from the live data filenames in
        /// GetDataFilename, so the two switches are kept apart. Computers has no log name here and
        /// falls to the default.
        /// </summary>
        public static string GetLogDataFilename(SWModule SWModule)
        {
            switch (SWModule)
            {
                case SWModule.NewFiles_Live: return "NewFilesLog.xml";
                case SWModule.DelFiles_Live: return "DelFilesLog.xml";
                case SWModule.FilesAccessed_Live: return "ChangedFiles_Accessed_Log.xml";
                case SWModule.FilesEdited_Live: return "ChangedFiles_Edited_Log.xml";
                case SWModule.FileRenamed_Live: return "ChangedFiles_Renamed_Log.xml";
                case SWModule.FileAttrChanged_Live: return "ChangedFiles_AttrChanged_Log.xml";
                case SWModule.FileSecurityChanged_Live: return "ChangedFiles_SecurityChanged_Log.xml";
                case SWModule.FileSizeChanged_Live: return "ChangedFiles_SizeChanged_Log.xml";
                default:
                    MessageBoxExtensions.Debug.Show("GetLogDataFilename() Error!");
                    return null;
            }
        }
        /// <summary>
        /// Builds the per-module log folder by appending a fixed \Log\ suffix with backslash
        /// separators, so the result is a Windows-style path.
        /// </summary>
        public static string GetLogDataFilePath(SWModule SWModule)
        {
            // Checked before the switch so that any log path request made while the host name is
            // unset stops the application before a path is built.
            if (DataHostingApplication == null)
            {
                MessageBoxExtensions.User.Show("The LFDataFiles CallingApplication Value is not set! Set it at FormMain MAIN() Example: [LFDataFiles.CallingApplication = QuickMove.Common.Globals.CallingApplication]");
                // Environment.Exit ends the process with exit code 0, so the return below only
                // satisfies the compiler.
                Environment.Exit(0);
                return null;
            }
            switch (SWModule)
            {
                // The suffix is appended to whatever StitchInCommonApplicationDataFolder returns,
                // so NewFiles_Live ends in \Log\NewFiles. That folder name differs from the log
                // filename NewFilesLog.xml chosen in GetLogDataFilename.
                case SWModule.NewFiles_Live: return GlobalPaths.StitchInCommonApplicationDataFolder(DataHostingApplication) + "\\Log\\NewFiles";
                case SWModule.DelFiles_Live: return GlobalPaths.StitchInCommonApplicationDataFolder(DataHostingApplication) + "\\Log\\DelFiles";
                case SWModule.FilesAccessed_Live: return GlobalPaths.StitchInCommonApplicationDataFolder(DataHostingApplication) + "\\Log\\FilesAccessed";
                case SWModule.FileAttrChanged_Live: return GlobalPaths.StitchInCommonApplicationDataFolder(DataHostingApplication) + "\\Log\\FileAttributesChanged";
                case SWModule.FilesEdited_Live: return GlobalPaths.StitchInCommonApplicationDataFolder(DataHostingApplication) + "\\Log\\FilesEdited";
                case SWModule.FileRenamed_Live: return GlobalPaths.StitchInCommonApplicationDataFolder(DataHostingApplication) + "\\Log\\FilesRenamed";
                case SWModule.FileSecurityChanged_Live: return GlobalPaths.StitchInCommonApplicationDataFolder(DataHostingApplication) + "\\Log\\FileSecurityChanged";
                case SWModule.FileSizeChanged_Live: return GlobalPaths.StitchInCommonApplicationDataFolder(DataHostingApplication) + "\\Log\\FileSizeChanged";
                default:
                    MessageBoxExtensions.Debug.Show("GetDataFilePath() Error!");
                    return null;
            }

        }
        public static string GetLogDataFilePath(PathWatcherForLiveType pathWatcherForLiveType)
        {
            switch (pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.NewFiles: return GetLogDataFilePath(SWModule.NewFiles_Live);
                case PathWatcherForLiveType.DeletedFiles: return GetLogDataFilePath(SWModule.DelFiles_Live);
                case PathWatcherForLiveType.ChangedFiles_Access: return GetLogDataFilePath(SWModule.FilesAccessed_Live);
                case PathWatcherForLiveType.ChangedFiles_Attributes: return GetLogDataFilePath(SWModule.FileAttrChanged_Live);
                case PathWatcherForLiveType.ChangedFiles_Edited: return GetLogDataFilePath(SWModule.FilesEdited_Live);
                case PathWatcherForLiveType.ChangedFiles_Renamed: return GetLogDataFilePath(SWModule.FileRenamed_Live);
                case PathWatcherForLiveType.ChangedFiles_Security: return GetLogDataFilePath(SWModule.FileSecurityChanged_Live);
                case PathWatcherForLiveType.ChangedFiles_Size: return GetLogDataFilePath(SWModule.FileSizeChanged_Live);
                default:
                    MessageBoxExtensions.Debug.Show("GetLogDataFilePath() Error!");
                    return null;
            }
        }
        public static void OpenLogLocation(PathWatcherForLiveType pathWatcherForLiveType)
        {
            switch (pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.NewFiles: GetLogDataFilePath(SWModule.NewFiles_Live); break;
                case PathWatcherForLiveType.DeletedFiles: GetLogDataFilePath(SWModule.DelFiles_Live); break;
                case PathWatcherForLiveType.ChangedFiles_Access: GetLogDataFilePath(SWModule.FilesAccessed_Live); break;
                case PathWatcherForLiveType.ChangedFiles_Attributes: GetLogDataFilePath(SWModule.FileAttrChanged_Live); break;
                case PathWatcherForLiveType.ChangedFiles_Edited: GetLogDataFilePath(SWModule.FilesEdited_Live); break;
                case PathWatcherForLiveType.ChangedFiles_Renamed: GetLogDataFilePath(SWModule.FileRenamed_Live); break;
                case PathWatcherForLiveType.ChangedFiles_Security: GetLogDataFilePath(SWModule.FileSecurityChanged_Live); break;
                case PathWatcherForLiveType.ChangedFiles_Size: GetLogDataFilePath(SWModule.FileSizeChanged_Live); break;
            }
        }
        /// <summary>
        /// Maps the live type and defers to the SWModule overload, which owns the CSV names.
        /// </summary>
        public static string GetDataFilenameForExport(PathWatcherForLiveType pathWatcherForLiveType)
        {
            switch (pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.NewFiles: return GetDataFilenameForExport(SWModule.NewFiles_Live);
                case PathWatcherForLiveType.DeletedFiles: return GetDataFilenameForExport(SWModule.DelFiles_Live);
                case PathWatcherForLiveType.ChangedFiles_Access: return GetDataFilenameForExport(SWModule.FilesAccessed_Live);
                case PathWatcherForLiveType.ChangedFiles_Attributes: return GetDataFilenameForExport(SWModule.FileAttrChanged_Live);
                case PathWatcherForLiveType.ChangedFiles_Edited: return GetDataFilenameForExport(SWModule.FilesEdited_Live);
                case PathWatcherForLiveType.ChangedFiles_Renamed: return GetDataFilenameForExport(SWModule.FileRenamed_Live);
                case PathWatcherForLiveType.ChangedFiles_Security: return GetDataFilenameForExport(SWModule.FileSecurityChanged_Live);
                case PathWatcherForLiveType.ChangedFiles_Size: return GetDataFilenameForExport(SWModule.FileSizeChanged_Live);
                default:
                    MessageBoxExtensions.Debug.Show("GetDataFilenameForExport() Error!");
                    return null;
            }
        }
        /// <summary>
        /// CSV names for a module's exported log. They are bare filenames with no folder part.
        /// </summary>
        public static string GetDataFilenameForExport(SWModule SWModule)
        {
            switch (SWModule)
            {
                case SWModule.NewFiles_Live: return "NewFilesLog.csv";
                case SWModule.DelFiles_Live: return "DelFilesLog.csv";
                case SWModule.FilesAccessed_Live: return "FilesAccessedLog.csv";
                case SWModule.FileAttrChanged_Live: return "FileAttributesChangedLog.csv";
                case SWModule.FilesEdited_Live: return "FilesEditedLog.csv";
                case SWModule.FileRenamed_Live: return "FilesRenamedLog.csv";
                case SWModule.FileSecurityChanged_Live: return "FileSecurityChangedLog.csv";
                case SWModule.FileSizeChanged_Live: return "FileSizeChanged.csv";
                default:
                    MessageBoxExtensions.Debug.Show("GetDataFilenameForExport() Error!");
                    return null;
            }
        }
    }
} //Close Namespace: ShareWatcher.Common
