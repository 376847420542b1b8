using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FenriVo.CommonClasses;
using ShareWatcher.Common;
using ShareWatcher.Common.Properties;

namespace ShareWatcher.LiveFileWatch
{
    /// <summary>
    /// One per live page: holds the folders watched for its PathWatcherForLiveType (saved through
    /// PathWatcherDataFile), tells the page's grid when that list changes, and hands each file the
    /// grid's FileSystemWatchers report on to the log and to AppAction.
    /// </summary>
    public class PathWatcher : IDisposable
    {
        public delegate void dFolderToWatch(PathToWatchRecord_LiveFileWatch pathToWatchRecord, bool AlsoVerifyPath);
        public delegate void dFolderToWatchEdited(int index, PathToWatchRecord_LiveFileWatch pathToWatchRecord);
        public delegate void dFileFound(PathToWatchRecord_LiveFileWatch pPathToWatchRecord, LiveFileWatchLogRow LogRow);

        public PathWatcherForLiveType pathWatcherForLiveType;
        public IgnoreRows ignoreList;
        public PathWatcherDataFile DataFile;
        public int WindowsDirectoryCheckTimeOut = 10000;    // ten seconds

        // Files arrive on the watchers' own threads; one at a time reaches the log and its file.
        private readonly object fileFoundLock = new object();

        public event dFolderToWatch FolderToWatchAdded;
        public event dFolderToWatch FolderToWatchCopied;
        public event dStdInt FolderToWatchDeleted;
        public event dFolderToWatchEdited FolderToWatchEdited;
        public event dFileFound FileFound;
        public event MethodInvoker CancelWaitForLargeFileToBeAvailable_Sent;
        public event AppAction.dStatusStripLabel StatusStripFolders_Files_WriteToLabelPathCheckProgress_Written;
        public event AppAction.dStatusStripLabel StatusStripUpdated;

        public PathWatcher(PathWatcherForLiveType pathWatcherForLiveType, IgnoreRows ignoreList)
        {
            this.pathWatcherForLiveType = pathWatcherForLiveType;
            this.ignoreList = ignoreList;
            DataFile = new PathWatcherDataFile(pathWatcherForLiveType);
        }

        public PathWatcherForLiveType PathWatcherForLiveType
        {
            get { return pathWatcherForLiveType; }
        }

        public SWModule GetSWModule()
        {
            return LFDataFiles.GetSWModuleFromPathWatcherForLiveType(pathWatcherForLiveType);
        }

        /// <summary>
        /// Read on every call, so switching the filter in the ignore list dialog takes effect at once.
        /// </summary>
        public bool UseIgnoreList
        {
            get
            {
                switch (GetSWModule())
                {
                    case SWModule.NewFiles_Live:
                        return Settings.Default.UseIgnoreList_NewFiles;
                    case SWModule.DelFiles_Live:
                        return Settings.Default.UseIgnoreList_DelFiles;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Each folder goes to the grid unverified; the grid's first refresh checks it and starts its
        /// watcher.
        /// </summary>
        public void LoadFoldersToWatch()
        {
            DataFile.Load(true);

            foreach (PathToWatchRecord_LiveFileWatch pathToWatchRecord in DataFile.DataTable.Rows)
            {
                Announce_FolderToWatchAdded(pathToWatchRecord, false);
            }
        }

        public void SavePathWatcherToFile()
        {
            DataFile.Save();
        }

        public bool PathExits(string PathToWatch)
        {
            try
            {
                // Errors, including duplicate matches, count as the path existing, so callers err
                // toward not adding it again.
                return FindPathToWatchRecordFromPath(PathToWatch) != null;
            }
            catch
            {
                return true;
            }
        }

        public PathToWatchRecord_LiveFileWatch FindPathToWatchRecordFromPath(string PathToWatch)
        {
            return DataFile.DataTable.Rows.Where(a => a.PathToWatch.ToLower() == PathToWatch.ToLower()).SingleOrDefault();
        }

        public void DeleteAPath(string PathToWatch)
        {
            if (PathExits(PathToWatch))
            {
                DataFile.DataTable.Rows.Remove(FindPathToWatchRecordFromPath(PathToWatch));
            }
        }

        /// <summary>
        /// The check runs on its own thread so that an unreachable share cannot hold the caller
        /// longer than WindowsDirectoryCheckTimeOut; a check that times out counts as not found.
        /// </summary>
        public bool DirectoryExists(PathToWatchRecord pathToWatchRecord)
        {
            bool exists = false;
            Thread thread = new Thread(() => exists = System.IO.Directory.Exists(pathToWatchRecord.PathToWatch));
            thread.IsBackground = true;
            thread.Start();

            return thread.Join(WindowsDirectoryCheckTimeOut) && exists;
        }

        /// <summary>
        /// Opens the path with the shell; false when it could not be started.
        /// </summary>
        public bool CellContentClick(PathType pPathType, string pPathToOpen)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.UseShellExecute = true;
                psi.FileName = pPathToOpen;
                Process.Start(psi);
                return true;
            }
            catch (Exception ex)
            {
                FenriVo.Messaging.StaticMessages.Messages.Error(ex.Message);
                return false;
            }
        }

        public void Announce_FolderToWatchAdded(PathToWatchRecord_LiveFileWatch pathToWatchRecord, bool AlsoVerifyPath)
        {
            if (FolderToWatchAdded != null)
            {
                FolderToWatchAdded(pathToWatchRecord, AlsoVerifyPath);
            }
        }

        public void Announce_FolderToWatchCopied(PathToWatchRecord_LiveFileWatch pathToWatchRecord, bool AlsoVerifyPath)
        {
            if (FolderToWatchCopied != null)
            {
                FolderToWatchCopied(pathToWatchRecord, AlsoVerifyPath);
            }
        }

        public void Announce_FolderToWatchDeleted(int index)
        {
            if (FolderToWatchDeleted != null)
            {
                FolderToWatchDeleted(index);
            }
        }

        public void Announce_FolderToWatchEdited(int index, PathToWatchRecord_LiveFileWatch pathToWatchRecord)
        {
            if (FolderToWatchEdited != null)
            {
                FolderToWatchEdited(index, pathToWatchRecord);
            }
        }

        /// <summary>
        /// The row goes to this page's log and to the application (popups), with the record of the
        /// folder it was found in.
        /// </summary>
        public void Announce_FileFound(LiveFileWatchLogRow LogRow)
        {
            lock (fileFoundLock)
            {
                if (FileFound != null)
                {
                    FileFound(FindPathToWatchRecordFromPath(LogRow.PathToWatch), LogRow);
                }
                AppAction.Announce_LiveFileReported(pathWatcherForLiveType, LogRow);
            }
        }

        /// <summary>
        /// Ends a wait for a file that is still being written, so the folder can be edited or removed.
        /// </summary>
        public void CancelWaitForLargeFileToBeAvailable()
        {
            if (CancelWaitForLargeFileToBeAvailable_Sent != null)
            {
                CancelWaitForLargeFileToBeAvailable_Sent();
            }
        }

        /// <summary>
        /// A null text keeps the label's current text and changes only its visibility.
        /// </summary>
        public void StatusStripFolders_Files_WriteToLabelPathCheckProgress(string Text, bool Show)
        {
            if (StatusStripFolders_Files_WriteToLabelPathCheckProgress_Written != null)
            {
                StatusStripFolders_Files_WriteToLabelPathCheckProgress_Written(Text, Show);
            }
            if (StatusStripUpdated != null)
            {
                StatusStripUpdated(Text, Show);
            }
        }

        /// <summary>
        /// Holds nothing to release: the FileSystemWatchers belong to the grid. The page, its grid
        /// and the add/edit dialog all call this on the watcher they share, so it leaves it usable.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
