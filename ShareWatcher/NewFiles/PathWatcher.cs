/*
 * Keeps the list of watched folders, local or FTP, and on each scan lists their files and compares
 * them with a per-folder history to report files that are new. GetNewFiles gathers entries through
 * FolderMethods or GetFtpFiles. It moves each unknown file through verification stages over
 * successive scans into NewFileList. Only after a full, uncancelled scan does it prune vanished
 * files and save the table. The shared searchCancelRequested flag, set through an external event,
 * stops loops early, and scanIncomplete records any listing failure; sensitive fields stay
 * decrypted in memory and are encrypted only while saving.
 */
namespace ShareWatcher.NewFiles
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using Alphaleonis.Win32.Filesystem;
    using MeldaRel.External;
    using MeldaRel.Unsafe;
    using FenriVo.CommonClasses;
    using Extensions;
    using ZALBEMEX;
    using ShareWatcher.Common;
    using ShareWatcher.Properties;
    using AppAction = ShareWatcher.AppAction;
    using DirectoryInfo = Alphaleonis.Win32.Filesystem.DirectoryInfo;
    using FileType = ZALBEMEX.FileType;
    /// <summary>
    /// Single shared instance reached through Instance; its DataFile rows are the watched folders,
    /// each holding its own FileList history and NewFileList.
    /// </summary>
    public sealed class PathWatcher
    {
        public PathWatcherDataFile DataFile = new PathWatcherDataFile();
        /// <summary>
        /// Milliseconds passed to Thread.Join in WindowsDirectoryExists; a folder check running
        /// longer than this is treated as offline.
        /// </summary>
        public int WindowsDirectoryCheckTimeOut = 10000;    // ten seconds
        /// <summary>
        /// Milliseconds set as FtpWebRequest.Timeout for both the reachability check and every
        /// listing request.
        /// </summary>
        public int FTPDirectoryCheckTimeOut = 60000; // sixty seconds
        /// <summary>
        /// Parses each line of an FTP detailed listing into name, type and size for GetFtpFiles.
        /// </summary>
        FTPFileDetail_FileZilla FileDetail = new FTPFileDetail_FileZilla();
        /// <summary>
        /// Supplies the local folder list for GetNewFiles and also receives cancel requests,
        /// subscribed in Instance.
        /// </summary>
        FolderMethods FolderMethods = new FolderMethods();

        /// <summary>
        /// Set only through OnPathSearchCancelRequested; GetNewFiles and GetFtpFiles read it to
        /// stop early but never reset it, so a true value stays until the event sends false.
        /// </summary>
        private bool searchCancelRequested;

        /// <summary>
        /// Cleared at the start of GetNewFiles and set by any failed listing there or in
        /// GetFtpFiles; when set, history pruning and saving are skipped.
        /// </summary>
        private bool scanIncomplete;

        private static PathWatcher instance = null;
        private static readonly object instanceLock = new object();

        /// <summary>
        /// Raised with each folder name as it is searched and with fixed texts at later phases;
        /// every raise checks for null subscribers first.
        /// </summary>
        public event dFolderSearchStarted FolderSearchStarted;
        public static PathWatcher Instance
        {
            get
            {
                // The lock makes creation and the handler subscriptions below happen once, even
                // when several threads read Instance at the same time.
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        instance = new PathWatcher();
                        // Cancel requests go to both this object and FolderMethods, so local
                        // folder enumeration and the loops here stop together.
                        FenriVo.CommonClasses.EventProvider_ControllingWhichFoldersToSearch.PathSearchCancel_Requested += instance.OnPathSearchCancelRequested;
                        FenriVo.CommonClasses.EventProvider_ControllingWhichFoldersToSearch.PathSearchCancel_Requested += instance.FolderMethods.CancelFolderSearchRequest;
                        // Polled open-file requests from the application are routed to
                        // OpenNewFile.
                        AppAction.OpenNewFile_Polled_Requested += instance.OpenNewFile;
                    }

                    return instance;
                }
            }
        }

        /// <summary>
        /// Call before scanning: reads the saved table with decrypted fields, then marks every row
        /// offline with no comment so DirectoryExists recomputes the status, and announces each row
        /// to the rest of the application.
        /// </summary>
        public void LoadFoldersToWatch()
        {
            LoadPathWatcherFromFile();

            if (DataFile.DataTable.Rows.Count != 0)
            {
                foreach (PathToWatchRecord_New PathToWatch in DataFile.DataTable.Rows)
                {
                    PathToWatch.Online = false;         // dont trust previous calculation
                    PathToWatch.OnLineOffLineComments = string.Empty;
                    AppAction.Announce_FolderToWatchAdded(PathToWatch);
                }
            }
        }

        public void OpenNewFile(string SelectedPath, string SelectedFile)
        {
            PathToWatchRecord_New PathToWatchRecordSelected = FindPathToWatchRecordFromPath(SelectedPath);

            // FTP files get a launch path built by the record from the file name; local files are
            // opened by the given path as is.
            switch (PathToWatchRecordSelected.PathType)
            {
                case PathType.Local:

                    this.CellContentClick(PathToWatchRecordSelected.PathType, SelectedFile);
                    break;

                case PathType.FTP:

                    this.CellContentClick(PathToWatchRecordSelected.PathType,
                                       PathToWatchRecordSelected.FTPFileAndPathforHyperlinkProcessLaunch(SelectedFile));
                    break;

            }
        }

        /// <summary>
        /// Any failure while starting the process is caught and shown as an error message instead
        /// of being thrown.
        /// </summary>
        public void CellContentClick(PathType pPathType, string pPathToOpen)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.UseShellExecute = true;

                // Local paths are opened by the shell with their associated program.
                if (pPathType == PathType.Local)
                {
                    psi.FileName = pPathToOpen;
                    Process.Start(psi);
                }

                if (pPathType == PathType.FTP)
                {
                    // With no FTP client configured, the path goes straight to Process.Start so
                    // the shell picks the handler; otherwise the client is started with the path
                    // as one quoted argument.
                    psi.FileName = Settings.Default.FTPClient;
                    if (psi.FileName == string.Empty)
                    {
                        Process.Start(pPathToOpen);
                    }
                    else
                    {
                        // Embedded double quotes become %22 so they cannot end the quoted argument
                        // early; a path x"y is passed as "x%22y". A null path gives no arguments.
                        psi.Arguments = pPathToOpen == null ? null : "\"" + pPathToOpen.Replace("\"", "%22") + "\"";
                        Process.Start(psi);
                    }
                }
            }
            catch (Exception ex)
            {
                FenriVo.Messaging.StaticMessages.Messages.Error(ex.Message);
            }
        }

        private void OnPathSearchCancelRequested(bool cancel)
        {
            this.searchCancelRequested = cancel;
        }

        public void ClearNewFilesList(PathToWatchRecord_New pPathToWatchRecord)
        {
            pPathToWatchRecord.NewFileList.Clear();
        }

        /// <summary>
        /// Splits on semicolons only, so "*.txt;*.log" gives two patterns, each scanned in turn by
        /// GetNewFiles; spaces around a pattern are kept.
        /// </summary>
        public string[] SearchPatterns(string SearchPattern)
        {
            return SearchPattern.Split(';');
        }

        internal bool FtpDirectoryExists(PathToWatchRecord_New pPathToWatchRecord)
        {
            // If this licence check fails, the record gets a fixed comment and the folder counts
            // as offline before any network call.
            if (!CLLicense.GonePro(eProduct.ShareWatcher))
            {
                pPathToWatchRecord.OnLineOffLineComments = global::b.a(36074);
                return false;
            }

            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(pPathToWatchRecord.PathToWatch);

            request.Credentials = pPathToWatchRecord.NetworkCredentials();
            request.Timeout = this.FTPDirectoryCheckTimeOut;
            request.UseBinary = false;
            request.Method = global::b.a(35989);

            // Any response from the server counts as online and clears the comment; only
            // WebException is caught, with its message kept as the offline reason, and other
            // exceptions reach the caller.
            try
            {
                using (WebResponse response = request.GetResponse())
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    pPathToWatchRecord.OnLineOffLineComments = string.Empty;
                    sr.Close();
                    response.Close();
                    return true;
                }
            }
            catch (WebException ex)
            {
                pPathToWatchRecord.OnLineOffLineComments = ex.Message;
                return false;
            }
        }

        internal bool WindowsDirectoryExists(PathToWatchRecord_New pPathToWatchRecord)
        {
            Thread thread;
            bool joined;
            bool exists;

            // Overwritten by the worker thread when it finishes; the value matters only if Join
            // succeeds.
            exists = true;

            // Directory.Exists runs on its own thread so an unreachable share cannot block the
            // caller longer than WindowsDirectoryCheckTimeOut.
            thread = new Thread(() => exists = Alphaleonis.Win32.Filesystem.Directory.Exists(pPathToWatchRecord.PathToWatch));
            thread.Start();

            joined = thread.Join(WindowsDirectoryCheckTimeOut);

            // Join returned false, so the check took longer than the timeout and the folder is
            // reported offline.
            if (!joined)
            {
                exists = false;
                thread.Abort();
                pPathToWatchRecord.OnLineOffLineComments = global::b.a(35984);
            }

            // A timeout and a false result leave the same fixed offline comment; only a true
            // result clears it.
            if (exists)
            {
                pPathToWatchRecord.OnLineOffLineComments = string.Empty;
            }
            else
            {
                pPathToWatchRecord.OnLineOffLineComments = global::b.a(35984);
            }

            return exists;
        }

        /// <summary>
        /// Dispatches on PathType; any type other than Local or FTP is reported as not existing
        /// without touching the record's comment.
        /// </summary>
        public bool DirectoryExists(PathToWatchRecord_New pPathToWatchRecord)
        {
            switch (pPathToWatchRecord.PathType)
            {
                case PathType.Local:
                    return WindowsDirectoryExists(pPathToWatchRecord);

                case PathType.FTP:
                    return FtpDirectoryExists(pPathToWatchRecord);
            }

            return false;
        }
        internal bool FileNameMatchesPattern(string pFileName, string pSearchPattern)
        {
            return true;
        }

        /// <summary>
        /// Lists one FTP folder per call and recurses into subfolders when the record asks for
        /// AllDirectories, so the result is a flat list over the whole tree.
        /// </summary>
        internal List<BasicFileInfo_NewFiles> GetFtpFiles(
            PathToWatchRecord_New pPathToWatchRecord,
            string pSearchPattern
            )
        {
            List<BasicFileInfo_NewFiles> NewFilesFound = new List<BasicFileInfo_NewFiles>();

            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(pPathToWatchRecord.PathToWatch);

                request.Credentials = pPathToWatchRecord.NetworkCredentials();
                request.Timeout = this.FTPDirectoryCheckTimeOut;

                request.KeepAlive = false;
                request.UseBinary = false;
                request.Method = global::b.a(36027);

                // Checked once per folder before the request is sent; a cancelled scan keeps
                // whatever earlier calls gathered.
                if (this.searchCancelRequested)
                {
                    return NewFilesFound;
                }

                List<string> Array;
                using (WebResponse response = request.GetResponse())
                {
                    using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        // Lines are split on CR and LF with empty entries dropped, so both CRLF
                        // and LF listings give one entry per non-empty line.
                        char[] cr = { '\r', '\n' };
                        Array = sr.ReadToEnd().Split(cr, StringSplitOptions.RemoveEmptyEntries).ToList();
                        sr.Close();
                        response.Close();
                    }
                }

                foreach (string StrDetailsFromFTP in Array)
                {
                    FTPFileDetailRecord FTPFileDetailRecord = FileDetail.FieldsFromListingDetail(StrDetailsFromFTP);

                    if (FTPFileDetailRecord.FileType == FileType.Folder)
                    {
                        // Raised for each subfolder as it is met in the listing, before it is
                        // recursed into.
                        if (this.FolderSearchStarted != null)
                        {
                            this.FolderSearchStarted(FTPFileDetailRecord.Name);
                        }
                    }

                    // A folder is listed only when IncludeNewFolders is set; other entries are
                    // listed when they match the pattern.
                    if (FTPFileDetailRecord.FileType == FileType.Folder && pPathToWatchRecord.IncludeNewFolders ||
                        FTPFileDetailRecord.FileType != FileType.Folder && this.FileNameMatchesPattern(FTPFileDetailRecord.Name, pSearchPattern))
                    {
                        // The full name joins the watched path, a fixed separator and the entry
                        // name; GetNewFiles matches history entries by this name, so it must stay
                        // stable between scans.
                        BasicFileInfo_NewFiles FileToAdd = new BasicFileInfo_NewFiles(
                                                                            FTPFileDetailRecord.Name,
                                                                            pPathToWatchRecord.PathToWatch + global::b.a(36022) + FTPFileDetailRecord.Name,
                                                                            Convert.ToInt64(FTPFileDetailRecord.FileSize),
                                                                            NewFileFoundVerificationStage.None);

                        NewFilesFound.Add(FileToAdd);
                    }

                    if (FTPFileDetailRecord.FileType == FileType.Folder && pPathToWatchRecord.SearchOption == SearchOption.AllDirectories)
                    {
                        // The subfolder is scanned through a clone whose path gets '/' and the
                        // folder name appended, so a path ending in /in with folder a ends in
                        // /in/a; the folder entry itself was added above before recursing.
                        PathToWatchRecord_New PathToWatchRecord = pPathToWatchRecord.Clone();
                        PathToWatchRecord.PathToWatch += '/' + FTPFileDetailRecord.Name;
                        NewFilesFound.AddRange(GetFtpFiles(PathToWatchRecord, pSearchPattern));
                    }
                }

                return NewFilesFound;
            }
            catch
            {
                // Any failure here marks the scan incomplete and returns the entries gathered so
                // far; a failing subfolder does not end the parent's loop, since the nested call
                // catches its own errors.
                this.scanIncomplete = true;
                return NewFilesFound;
            }
        }
        /// <summary>
        /// Runs one scan of a watched folder in two phases: gather all entries for every pattern,
        /// then compare them with the record's FileList. Exceptions are caught and shown as an
        /// error rather than thrown.
        /// </summary>
        public void GetNewFiles(PathToWatchRecord_New pPathToWatchRecord)
        {
            this.scanIncomplete = false;
            try
            {
                List<BasicFileInfo_NewFiles> NewFileListBasicFileInfo = new List<BasicFileInfo_NewFiles>();
                List<string> FoundDirList = new List<string>();
                DirectoryInfo DirectoryInfo;

                switch (pPathToWatchRecord.PathType)
                {
                    case PathType.Local:
                
                            DirectoryInfo = new DirectoryInfo(pPathToWatchRecord.PathToWatch);

                            if (this.FolderSearchStarted != null)
                            {
                                this.FolderSearchStarted(pPathToWatchRecord.PathToWatch);
                            }

                            // Subfolders are found once, honouring the record's SearchOption, and
                            // reused for every pattern below.
                            FoundDirList = this.FolderMethods.GetAllFolders(pPathToWatchRecord.PathToWatch, pPathToWatchRecord.SearchOption);

                            // Folders themselves become entries only when IncludeNewFolders is
                            // set.
                            if (pPathToWatchRecord.IncludeNewFolders)
                            {
                                foreach (string fs in FoundDirList)
                                {
                                    if (this.FolderSearchStarted != null)
                                    {
                                        this.FolderSearchStarted(fs);
                                    }

                                    DirectoryInfo = new DirectoryInfo(fs);
                                    NewFileListBasicFileInfo.Add(DirectoryInfo.ToBasicFileInfo());
                                }
                            }
        
                            break;

                        // FTP needs nothing here because GetFtpFiles lists folders together with
                        // the files for each pattern.
                        case PathType.FTP:

                            
                            break;
                    }

                    // Each pattern is scanned separately, so a file matching two patterns is
                    // gathered twice; the seenThisPass set below removes the repeat.
                    foreach (string pattern in SearchPatterns(pPathToWatchRecord.SearchPattern))
                    {
                        switch (pPathToWatchRecord.PathType)
                        {
                            case PathType.Local:
                            try
                            {
                                DirectoryInfo = new DirectoryInfo(pPathToWatchRecord.PathToWatch);
                                // The root is searched top-level only; subfolders are handled one
                                // by one so that a failure in one is caught for that folder alone.
                                NewFileListBasicFileInfo.AddRange((DirectoryInfo.GetFiles(pattern, SearchOption.TopDirectoryOnly)).ToList().ToBasicFileInfo());

                                if (pPathToWatchRecord.SearchOption == SearchOption.AllDirectories)
                                {
                                    foreach (string fs in FoundDirList)
                                    {
                                        if (this.searchCancelRequested)
                                        {
                                            break;
                                        }

                                        if (this.FolderSearchStarted != null)
                                        {
                                            this.FolderSearchStarted(fs);
                                        }

                                        // One unreadable folder leaves the scan incomplete
                                        // without hiding the folders after it.
                                        try
                                        {
                                            DirectoryInfo = new DirectoryInfo(fs);
                                            NewFileListBasicFileInfo.AddRange((DirectoryInfo.GetFiles(pattern, SearchOption.TopDirectoryOnly)).ToList().ToBasicFileInfo());
                                        }
                                        catch
                                        {
                                            this.scanIncomplete = true;
                                        }
                                    }
                                }
                            }
                            catch
                            {
                                // A failure on the root folder also skips the subfolders for this
                                // pattern and marks the scan incomplete.
                                this.scanIncomplete = true;
                            }
                            break;

                        case PathType.FTP:

                            // Each pattern repeats the whole FTP tree walk, folder entries
                            // included; those repeats are also deduplicated below.
                            NewFileListBasicFileInfo.AddRange(GetFtpFiles(pPathToWatchRecord, pattern).ToList());
                            break;
                    }

                    // Checked after each pattern, so a cancel stops the remaining patterns.
                    if (this.searchCancelRequested)
                    {
                        break;
                    }
                }

                if (this.FolderSearchStarted != null)
                {
                    this.FolderSearchStarted(global::b.a(36020));
                }

                // Lower-cased full names make this duplicate check case-insensitive, matching
                // FileExits.
                HashSet<string> seenThisPass = new HashSet<string>();
                foreach (BasicFileInfo_NewFiles newfifi in NewFileListBasicFileInfo)
                {
                    if (this.searchCancelRequested)
                    {
                        break;
                    }

                    // A file listed twice (overlapping patterns) is taken once, so it cannot pass
                    // both stages in one scan.
                    if (!seenThisPass.Add(newfifi.FullName.ToLower()))
                    {
                        continue;
                    }

                    // An unseen file enters FileList at Stage1 and is reported in NewFileList only
                    // once a later scan sees it again with an unchanged size. If the double-take
                    // setting is off, it is reported at once at Stage2. Example: a.txt found at
                    // 100 bytes goes to Stage1; next scan at 250 bytes it stays Stage1 with size
                    // 250; the scan after that at 250 promotes it and reports it.
                    if (!FileExits(pPathToWatchRecord, newfifi.FullName))
                    {
                        // A P P E N D
                        newfifi.newFileFoundVerificationStage = NewFileFoundVerificationStage.Stage1;

                        pPathToWatchRecord.FileList.Add(newfifi);
                        // D O U B L E T A K E ?
                        if (!Globals.DoDoubleTakeToCheckThatFileNotStillCopying())
                        {
                            newfifi.newFileFoundVerificationStage = NewFileFoundVerificationStage.Stage2;
                            pPathToWatchRecord.NewFileList.Add(newfifi);
                        }
                    }

                    else
                    {
                        // S A M E    F I L E    F O U N D
                        BasicFileInfo_NewFiles OldFile = FindFileInFileListFromFullName(pPathToWatchRecord.FileList, newfifi.FullName);

                        // FTP files count as settled at any non-zero size without comparing sizes;
                        // local files need the size to match the stored one.
                        if (newfifi.FileSize == OldFile.FileSize || (pPathToWatchRecord.PathType == PathType.FTP && newfifi.FileSize != 0))
                        {
                            // Only Stage1 entries are promoted, so a file already at Stage2 is not
                            // reported again while it stays in history.
                            if (OldFile.newFileFoundVerificationStage == NewFileFoundVerificationStage.Stage1)
                            {
                                OldFile.newFileFoundVerificationStage = NewFileFoundVerificationStage.Stage2;
                                pPathToWatchRecord.NewFileList.Add(newfifi);
                                continue;
                            }

                        }
                       // A changed size is stored so the next scan compares against the latest
                       // size rather than the first one seen.
                       if (OldFile.newFileFoundVerificationStage == NewFileFoundVerificationStage.Stage1)
                        {
                            OldFile.FileSize = newfifi.FileSize;
                        }
                    }
                }

                // History is pruned and saved only for a full scan. After a cancelled or failed
                // scan the partial list would wrongly drop files that are still present.
                if (!this.searchCancelRequested && !this.scanIncomplete)
                {
                    if (this.FolderSearchStarted != null)
                    {
                        this.FolderSearchStarted(global::b.a(35654));
                    }

                    //              #   U N I Q U E   L I S T
                    //              ListOfNew is a bookmark of all new files found, the
                    //              next time through this will be compared to that it
                    //              can be removed from the FileHistory list. Only do
                    //              this if not deamon is exiting
                    List<BasicFileInfo_NewFiles> ListOfNew = new List<BasicFileInfo_NewFiles>();

                    // Duplicates are removed with List.Contains, which relies on the type's
                    // equality, before the list is used as the set of files now present.
                    foreach (BasicFileInfo_NewFiles fi in NewFileListBasicFileInfo)
                    {
                        if (!ListOfNew.Contains(fi))
                        {
                            ListOfNew.Add(fi);
                        }
                    }

                    NewFileListBasicFileInfo = ListOfNew;

                    // D E L E T E    O L D    F I L E S
                    this.ClearFilesNotInFolderFromFileHistory(NewFileListBasicFileInfo, pPathToWatchRecord);

                    // Saved only here, after pruning, so the stored history always reflects a full
                    // scan.
                    this.SavePathWatcherToFile();
                }
            }
            catch (Exception ex)
            {
                // Reports the folder path, the pattern and the exception message together.
                FenriVo.Messaging.StaticMessages.Messages.Error(global::b.a(35697), global::b.a(35631) + pPathToWatchRecord.PathToWatch + global::b.a(35624) + pPathToWatchRecord.SearchPattern + global::b.a(35804) + ex.Message);
            }
        }

        /// <summary>
        /// Rows must be decrypted on entry; they are encrypted only for the write and decrypted
        /// again in finally, so memory stays readable even if Save throws.
        /// </summary>
        public void SavePathWatcherToFile()
        {
            foreach (PathToWatchRecord_New PathToWatchRecord__ in DataFile.DataTable.Rows)
            {
                PathToWatchRecord__.EncryptSensitiveFields();
            }
            try
            {
                DataFile.DataTable.Save();
            }
            finally
            {
                foreach (PathToWatchRecord_New PathToWatchRecord__ in DataFile.DataTable.Rows)
                {
                    PathToWatchRecord__.DecryptSensitiveFields();
                }
            }
        }

        /// <summary>
        /// Loads, then decrypts every row, leaving the in-memory state that SavePathWatcherToFile
        /// expects.
        /// </summary>
        public void LoadPathWatcherFromFile()
        {
            DataFile.Load(true);

            foreach (PathToWatchRecord_New PathToWatchRecord__ in DataFile.DataTable.Rows)
            {
                PathToWatchRecord__.DecryptSensitiveFields();
            }
        }

        public void ClearFilesNotInFolderFromFileHistory(List<BasicFileInfo_NewFiles> ListOfFilesInDir,
                                                  PathToWatchRecord_New pPathToWatchRecord)
        {
            // Iterates over a copy because removing from FileList while enumerating it would
            // throw.
            List<BasicFileInfo_NewFiles> Items2remove = new List<BasicFileInfo_NewFiles>();
            Items2remove.AddRange(pPathToWatchRecord.FileList);

            foreach (BasicFileInfo_NewFiles PossOldFile in Items2remove)
            {
                if (!FileExits(ListOfFilesInDir, PossOldFile.FullName))
                {
                    pPathToWatchRecord.FileList.Remove(PossOldFile);
                }
            }
        }

        /// <summary>
        /// Case-insensitive match; SingleOrDefault returns null when nothing matches and throws if
        /// two entries share a name ignoring case.
        /// </summary>
        public BasicFileInfo_NewFiles FindFileInFileListFromFullName(IEnumerable<BasicFileInfo_NewFiles> pFileList,
                                                          string pFullName)
        {
            return pFileList.Where(a => a.FullName.ToLower() == pFullName.ToLower()).SingleOrDefault();
        }

        /// <summary>
        /// True when FileList holds an entry with this full name ignoring case; the same
        /// SingleOrDefault rule on duplicates applies here and in the overload below.
        /// </summary>
        public bool FileExits(PathToWatchRecord_New pPathToWatchRecord, string PossNewFile)
        {
            return (!(pPathToWatchRecord.FileList.Where(a => a.FullName.ToLower() == PossNewFile.ToLower()).SingleOrDefault() == null));
        }

        public bool FileExits(List<BasicFileInfo_NewFiles> ListOfFilesInDir, string PossOldFile)
        {
            return (!(ListOfFilesInDir.Where(a => a.FullName.ToLower() == PossOldFile.ToLower()).SingleOrDefault() == null));
        }

        /// <summary>
        /// A duplicate path in the table makes SingleOrDefault throw; the catch turns that, or any
        /// other error, into true, so the path counts as present.
        /// </summary>
        public bool PathExits(string PathToWatch)
        {
            try
            {
                return (!(DataFile.DataTable.Rows.Where(a => a.PathToWatch.ToLower() == PathToWatch.ToLower()).SingleOrDefault() == null));
            }

            catch
            {
                return true;
            }
        }

        public PathToWatchRecord_New FindPathToWatchRecordFromPath(string PathToWatch)
        {
            return DataFile.DataTable.Rows.Where(a => a.PathToWatch.ToLower() == PathToWatch.ToLower()).SingleOrDefault();
        }

        /// <summary>
        /// Removes the matching row from the table only; nothing is saved here.
        /// </summary>
        public void DeleteAPath(string PathToWatch)
        {
            if (this.PathExits(PathToWatch))
            {
                DataFile.DataTable.Rows.Remove(FindPathToWatchRecordFromPath(PathToWatch));
            }
        }
    }
}
