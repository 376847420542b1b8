/*
 * Keeps the process-wide list of watched locations, stores it as XML under the common application
 * data folder, and scans each location for new files. GetNewFiles lists a Windows share through
 * FolderMethods, or an FTP site through recursive directory-details requests. It then moves each
 * file through the verification stages in the record's FileList and NewFileList. Progress is
 * reported through FolderSearchStarted, and a cancel flag set by an AppAction event stops the
 * loops. Only a complete pass that was not cancelled prunes history and saves.
 */
namespace ShareWatcher
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;
    using FenriVo.Assemblies;
    using FenriVo.CommonClasses;
    using FenriVo.DataFiles;
    using FenriVo.Messaging;
    using Extensions;
    using ZALBEMEX;

    #endregion


    public sealed class PathWatcher
    {
        #region Member Variables

        /// <summary>
        /// Folder under CommonApplicationData named after the product; it is set once, in Instance.
        /// </summary>
        string _wrapper;
        /// <summary>
        /// Full path of PathsToWatch.xml inside _wrapper; load, save and delete all use it.
        /// </summary>
        string _fileName;
        public List<PathToWatchRecord> PathToWatchRecords = new List<PathToWatchRecord>();
        /// <summary>
        /// Milliseconds ThreadedDirectoryExists waits for Directory.Exists before treating the
        /// share as unreachable.
        /// </summary>
        public int WindowsDirectoryCheckTimeOut = 10000; // 10 seconds
        /// <summary>
        /// Milliseconds used as the request timeout for both the FTP existence check and the FTP
        /// listing.
        /// </summary>
        public int FTPDirectoryCheckTimeOut = 60000; // 60 seconds
        /// <summary>
        /// Parses one line of an FTP directory-details listing into a name, a type and a size.
        /// </summary>
        private FTPFileDetail_FileZilla _fTPFileDetail = new FTPFileDetail_FileZilla();
        /// <summary>
        /// Set from the PathSearchCancelStatusChanged event and read by the scan loops, which stop
        /// early while it is true; nothing here resets it, so it stays set until the event reports
        /// false.
        /// </summary>
        private bool _threadCancelled = false;
        /// <summary>
        /// Set by any listing failure during a pass; while it is true, GetNewFiles skips pruning
        /// and saving.
        /// </summary>
        private bool _listingIncomplete = false;
        /// <summary>
        /// Enumerates share subfolders; Instance subscribes it to the same cancel event as this
        /// class.
        /// </summary>
        private FolderMethods _folderMethods = new FolderMethods();

        /// <summary>
        /// Raised with each folder name as it is searched, then with "Done" and "Gathering
        /// Files..." as those stages are reached.
        /// </summary>
        public event dFolderSearchStarted FolderSearchStarted;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates the single instance lazily under myLock, so the event subscriptions and file
        /// paths are set exactly once. The paths must exist before any load or save, which is why
        /// they are assigned here.
        /// </summary>
        public static PathWatcher Instance
        {
            get
            {
                lock (myLock)
                {
                    if (_instance == null)
                    {

                        _instance = new PathWatcher();
                        AppAction.PathSearchCancelStatusChanged += new dStdBool(_instance.AppAction_CancelFolderSearchRequested);
                        AppAction.PathSearchCancelStatusChanged += new dStdBool(_instance._folderMethods.CancelFolderSearchRequest);
                        AppAction.OpenNewFileRequested += new AppAction.dOpenNewFile(_instance.OpenNewFile);
                        _instance._wrapper = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" + CLAssemblyInfo.Product;
                        _instance._fileName = _instance._wrapper + @"\PathsToWatch.xml";
                    }


                    return _instance;
                }
            }
        }


        private static PathWatcher _instance = null;
        private static readonly object myLock = new object();


        #endregion
        #region Methods

        #region Path File Load/Save Methods

        /// <summary>
        /// Replaces PathToWatchRecords from disk, then marks every record offline with no comment,
        /// because status is unknown until checked again, and announces each record to listeners.
        /// </summary>
        public void LoadFoldersToWatch()
        {
            LoadPathWatcherFromFile();

            if (PathToWatchRecords.Count != 0)
            {
                foreach (PathToWatchRecord myRecord in PathToWatchRecords)
                {
                    myRecord.Online = false;
                    myRecord.OnLineOffLineComments = string.Empty;

                    AppAction.Announce_FolderToWatchAdded(myRecord);
                }
            }
        }

        #endregion Path File Load/Save Methods


        /// <summary>
        /// SelectedPath must equal exactly one record's PathToWatch. An FTP file is first turned
        /// into a quoted URL with credentials, a Windows path is opened as given, and other path
        /// types do nothing.
        /// </summary>
        public void OpenNewFile(string SelectedPath, string SelectedFile)
        {
            PathToWatchRecord xx = FindPathToWatchRecordFromPath(SelectedPath);

            switch (xx.PathType)
            {
                case PathType.WinFileShare:
                    CellContentClick(xx.PathType, SelectedFile);
                    break;
                case PathType.FTP:
                    CellContentClick(xx.PathType, xx.FTPFileAndPathforHyperlinkProcessLaunch(SelectedFile));
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Launches through the shell. For FTP, an empty FTPClient setting opens the URL with the
        /// system's default handler; otherwise the configured client is started with the URL as its
        /// argument. Any failure is shown as an error message rather than thrown.
        /// </summary>
        public void CellContentClick(PathType pPathType, string pPathToOpen)
        {
            try
            {
                ProcessStartInfo ps = new ProcessStartInfo();
                ps.UseShellExecute = true;

                if (pPathType == PathType.WinFileShare)
                {
                    ps.FileName = pPathToOpen;
                    Process.Start(ps);
                }
                if (pPathType == PathType.FTP)
                {
                    ps.FileName = ShareWatcher.Common.Properties.Settings.Default.FTPClient;

                    if (ps.FileName == string.Empty)
                    {
                        System.Diagnostics.Process.Start(pPathToOpen);
                    }
                    else
                    {
                        ps.Arguments = pPathToOpen;
                        System.Diagnostics.Process.Start(ps);
                    }
                }
            }
            catch (Exception ex)
            {
                StaticMessages.Messages.Error(ex.Message);
            }
        }


        #region Search Methods

        private void AppAction_CancelFolderSearchRequested(bool CancelStatus)
        {
            _threadCancelled = CancelStatus;
        }


        public void ClearNewFilesList(PathToWatchRecord pPathToWatchRecord)
        {
            pPathToWatchRecord.NewFileList.Clear();
        }


        /// <summary>
        /// Example: "*.txt;*.csv" gives two patterns, and a string with no semicolon gives one.
        /// Patterns are not trimmed, so "*.txt; *.csv" keeps the leading space.
        /// </summary>
        public string[] SearchPatterns(string SearchPattern)
        {
            return SearchPattern.Split(';');
        }

        #region Directory

        /// <summary>
        /// Treats a successful directory listing as proof that the FTP folder is reachable, and
        /// stores the server's error text in OnLineOffLineComments when it is not. Only
        /// WebException is caught; other failures reach the caller.
        /// </summary>
        internal bool FTPDirectoryExists(PathToWatchRecord pPathToWatchRecord)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(pPathToWatchRecord.PathToWatch);
            request.Credentials = pPathToWatchRecord.NetworkCredentials();
            request.Timeout = FTPDirectoryCheckTimeOut;
            request.UseBinary = false;
            request.Method = WebRequestMethods.Ftp.ListDirectory;

            try
            {
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    pPathToWatchRecord.OnLineOffLineComments = string.Empty;
                    reader.Close();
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


        /// <summary>
        /// Runs Directory.Exists on its own thread so an unreachable share cannot hold the caller
        /// past WindowsDirectoryCheckTimeOut; if the thread has not finished in time, it is aborted
        /// and the result is false.
        /// </summary>
        internal bool ThreadedDirectoryExists(PathToWatchRecord pPathToWatchRecord)
        {
            bool pass = true;

            Thread thread = new Thread(() =>
            {
                pass = Directory.Exists(pPathToWatchRecord.PathToWatch);
            });
            thread.Start();

            if (!thread.Join(WindowsDirectoryCheckTimeOut))
            {
                pass = false;
                thread.Abort();
                pPathToWatchRecord.OnLineOffLineComments = @"Directory cannot be reached";
            }

            // The comment is written on both branches, so a stale message from an earlier check is
            // always replaced.
            if (pass)
            {
                pPathToWatchRecord.OnLineOffLineComments = string.Empty;
            }
            else
            {
                pPathToWatchRecord.OnLineOffLineComments = @"Directory cannot be reached";
            }

            return pass;
        }


        /// <summary>
        /// A record whose PathType is Notset is reported as missing without any check.
        /// </summary>
        public bool DirectoryExists(PathToWatchRecord pPathToWatchRecord)
        {
            switch (pPathToWatchRecord.PathType)
            {
                case PathType.WinFileShare:
                    return ThreadedDirectoryExists(pPathToWatchRecord);
                case PathType.FTP:
                    return FTPDirectoryExists(pPathToWatchRecord);
                default:
                    return false;
            }
        }

        #endregion

        #region FTP


        internal bool FilterList(string url, string TargetPath)
        {
            return true;
        }

        /// <summary>
        /// Lists one FTP folder with a directory-details request and turns each line into a
        /// BasicFileInfo whose FullName is the folder URL plus "/" plus the entry name. Folders are
        /// included only when IncludeNewFolders is set. With AllDirectories, each folder is listed
        /// recursively through a clone that has the folder name appended. Any exception marks the
        /// pass incomplete and returns what this call had gathered so far.
        /// </summary>
        internal List<BasicFileInfo> BuildListOfNewFilesFTP(PathToWatchRecord pPathToWatchRecord, string TargetPath)
        {
            List<BasicFileInfo> FilesFTP = new List<BasicFileInfo>();

            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(pPathToWatchRecord.PathToWatch);
                request.Credentials = pPathToWatchRecord.NetworkCredentials();
                request.Timeout = FTPDirectoryCheckTimeOut;
                request.KeepAlive = false;
                request.UseBinary = false;
                request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;

                // Checked before the request is sent, so after cancellation each remaining
                // recursive call returns an empty list without contacting the server.
                if (_threadCancelled)
                {
                    return FilesFTP;
                }

                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    // Splitting on both characters with RemoveEmptyEntries handles CRLF and LF
                    // endings without producing blank lines.
                    char[] splitter = { '\r', '\n' };

                    // Read a multiline string into a List of lines
                    List<string> filesAndsDirsString = reader.ReadToEnd().Split(splitter, StringSplitOptions.RemoveEmptyEntries).ToList();
                    reader.Close();
                    response.Close();

                    foreach (string thisLine in filesAndsDirsString)
                    {
                        FTPFileDetailRecord_FileZilla itemRecord = _fTPFileDetail.FieldsFromListingDetail(thisLine);

                        if (itemRecord.FileType == FileType.Directory && FolderSearchStarted != null)
                        {
                            FolderSearchStarted(itemRecord.Name);
                        }

                        if ((itemRecord.FileType == FileType.Directory && pPathToWatchRecord.IncludeNewFolders)
                             || (itemRecord.FileType != FileType.Directory && (FilterList(itemRecord.Name, TargetPath))))
                        {
                            BasicFileInfo basicFileInfo = new BasicFileInfo(itemRecord.Name, 
                                                                 pPathToWatchRecord.PathToWatch + "/" + itemRecord.Name,
                                                                 Convert.ToInt64(itemRecord.FileSize), 
                                                                 NewFileFoundVerificationStage.Unknown);
                            FilesFTP.Add(basicFileInfo);
                        }

                        if (itemRecord.FileType == FileType.Directory && pPathToWatchRecord.SearchOption == SearchOption.AllDirectories)
                        {
                            // The clone starts with empty file lists, and appending to its
                            // PathToWatch leaves the parent's path unchanged.
                            PathToWatchRecord ptwrc = pPathToWatchRecord.Clone();
                            ptwrc.PathToWatch += "/" + itemRecord.Name;
                            FilesFTP.AddRange(BuildListOfNewFilesFTP(ptwrc, TargetPath));
                        }
                    }
                    return FilesFTP;
                }
            }
            catch
            {
                // Partial results still go back to the caller, but the flag stops GetNewFiles from
                // pruning history against them.
                _listingIncomplete = true;
                return FilesFTP;
            }
        }

        #endregion FTP


        /// <summary>
        /// Scans one record and updates its FileList and NewFileList. It first gathers candidates
        /// for every search pattern, then compares each candidate by FullName with FileList to move
        /// it through the verification stages. If the pass was neither cancelled nor incomplete, it
        /// then drops history entries that are no longer present and saves all records. Errors that
        /// reach the outer catch are shown to the user, and the lists stay as far as they had got.
        /// </summary>
        public void GetNewFiles(PathToWatchRecord pPathToWatchRecord)
        {
            try
            {
                // Reset on every pass; without this, one earlier failure would block pruning on
                // every later pass.
                _listingIncomplete = false;
                List<BasicFileInfo> NewFilesInitial = new List<BasicFileInfo>();
                List<string> directories = new List<string>();

                DirectoryInfo MyDir = null;

                switch (pPathToWatchRecord.PathType)
                {
                    case PathType.WinFileShare:
                        if (FolderSearchStarted != null)
                        {
                            FolderSearchStarted(pPathToWatchRecord.PathToWatch);
                        }
                        // The folder list is gathered once here and reused for every pattern
                        // below.
                        directories = _folderMethods.GetAllFolders(pPathToWatchRecord.PathToWatch, pPathToWatchRecord.SearchOption);
                        // Folders become entries only once, before the pattern loop, so several
                        // patterns do not add them again.
                        if (pPathToWatchRecord.IncludeNewFolders)
                        {
                            foreach (string dir in directories)
                            {
                                if (FolderSearchStarted != null)
                                {
                                    FolderSearchStarted(dir);
                                }
                                DirectoryInfo dirinfo = new DirectoryInfo(dir);
                                NewFilesInitial.Add(dirinfo.ToBasicFileInfo());

                            }
                        }

                        break;
                    default:
                        break;
                }

                // Create a list of all the perspective files
                foreach (string pattern in SearchPatterns(pPathToWatchRecord.SearchPattern))
                {
                    switch (pPathToWatchRecord.PathType)
                    {
                        case PathType.WinFileShare:
                            try
                            {
                                MyDir = new DirectoryInfo(pPathToWatchRecord.PathToWatch);

                                // The top level is searched first; subfolders are searched one at
                                // a time below, so each can fail on its own.
                                NewFilesInitial.AddRange(MyDir.GetFiles(pattern, SearchOption.TopDirectoryOnly).ToList().ToBasicFileInfo());

                                if (pPathToWatchRecord.SearchOption == SearchOption.AllDirectories)
                                {
                                    foreach (string dir in directories)
                                    {
                                        if (_threadCancelled)
                                        {
                                            break;
                                        }
                                        if (FolderSearchStarted != null)
                                        {
                                            FolderSearchStarted(dir);
                                        }

                                        // One unreadable folder leaves the listing incomplete
                                        // without hiding the folders after it.
                                        try
                                        {
                                            MyDir = new DirectoryInfo(dir);
                                            NewFilesInitial.AddRange(MyDir.GetFiles(pattern, SearchOption.TopDirectoryOnly).ToList().ToBasicFileInfo());
                                        }
                                        catch
                                        {
                                            _listingIncomplete = true;
                                        }

                                    }
                                }
                            }
                            catch
                            {
                                _listingIncomplete = true;
                            }
                            break;
                        case PathType.FTP:

                            // With several patterns the FTP tree is listed once per pattern; the
                            // repeated entries are skipped later by seenThisPass.
                            NewFilesInitial.AddRange(BuildListOfNewFilesFTP(pPathToWatchRecord, pattern).ToList());
                            break;
                        default:
                            break;
                    }



                    // Cancellation is also checked between patterns, so no further pattern starts
                    // once it is set.
                    if (_threadCancelled)
                    {
                        break;
                    }
                }

                if (FolderSearchStarted != null)
                {
                    FolderSearchStarted("Done");
                }

                // Two patterns can match the same file, e.g. "*.txt;a*" both match a.txt. The set
                // counts each FullName once per pass, so a file cannot be added or promoted twice.
                HashSet<string> seenThisPass = new HashSet<string>();
                foreach (BasicFileInfo PossibleNewFile in NewFilesInitial)
                {
                    if (_threadCancelled)
                    {
                        break;
                    }

                    if (!seenThisPass.Add(PossibleNewFile.FullName))
                    {
                        continue;
                    }

                    // Add the possible new file to the current list if not already there
                    if (!FileExits(pPathToWatchRecord, PossibleNewFile.FullName))
                    {
                        PossibleNewFile.newFileFoundVerificationStage = NewFileFoundVerificationStage.NewButCopyCompleteNotVerified;
                        pPathToWatchRecord.FileList.Add(PossibleNewFile);

                        // Without the double take check the new file counts as completely copied right away
                        if (ShareWatcher.Common.Properties.Settings.Default.DoDoubleTakeToCheckThatFileNotStillCopying == false)
                        {
                            PossibleNewFile.newFileFoundVerificationStage = NewFileFoundVerificationStage.NewAndCopyComplete;
                            pPathToWatchRecord.NewFileList.Add(PossibleNewFile);
                        }
                    }
                    else
                    {
                        // q is the stored history entry and PossibleNewFile is this pass's fresh
                        // object, so the size check compares two passes.
                        BasicFileInfo q = FindFileInFileListFromFullName(pPathToWatchRecord.FileList, PossibleNewFile.FullName);

                        // Example: pass 1 sees 100 bytes and stores the file as unverified; pass 2
                        // sees 250, so the stored size becomes 250; pass 3 sees 250 again and the
                        // file is promoted. For FTP, any nonzero size promotes the file on its
                        // second sighting, whether or not the size changed.
                        if (PossibleNewFile.FileSize == q.FileSize ||
                            (pPathToWatchRecord.PathType == PathType.FTP && PossibleNewFile.FileSize != 0))
                        {
                            // The size has not changed since the last pass, so the copy is complete:
                            // mark it as a verified new file and add it to the NewFileList
                            if (q.newFileFoundVerificationStage == NewFileFoundVerificationStage.NewButCopyCompleteNotVerified)
                            {
                                q.newFileFoundVerificationStage = NewFileFoundVerificationStage.NewAndCopyComplete;
                                pPathToWatchRecord.NewFileList.Add(PossibleNewFile);
                                continue;
                            }
                        }

                        // Only unverified entries take the latest size, which keeps the next
                        // comparison current; promoted entries keep the size they had at
                        // promotion.
                        if (q.newFileFoundVerificationStage == NewFileFoundVerificationStage.NewButCopyCompleteNotVerified)
                        {
                            q.FileSize = PossibleNewFile.FileSize;
                        }


                    }
                }

                // A cancelled or failed pass neither prunes the history nor saves, so an incomplete listing
                // cannot drop files from FileList.
                if (!_threadCancelled && !_listingIncomplete)
                {
                    if (FolderSearchStarted != null)
                    {
                        FolderSearchStarted(@"Gathering Files...");
                    }

                    List<BasicFileInfo> NewFiles = new List<BasicFileInfo>();

                    // Drops repeated entries as judged by List.Contains, which uses
                    // BasicFileInfo's Equals.
                    foreach (BasicFileInfo fi in NewFilesInitial)
                    {
                        if (!NewFiles.Contains(fi))
                        {
                            NewFiles.Add(fi);
                        }
                    }

                    NewFilesInitial = NewFiles;

                    // Pruning runs against this pass's full candidate list, and then every record,
                    // not only this one, is saved.
                    ClearFilesNotInFolderFromFileHistory(NewFilesInitial, pPathToWatchRecord);
                    SavePathWatcherToFile();
                }
            }
            catch (Exception ex)
            {
                StaticMessages.Messages.Error("There was an error gathering new files.",
                            "PathToWatch => " + pPathToWatchRecord.PathToWatch + Environment.NewLine
                            + "SearchPattern => " + pPathToWatchRecord.SearchPattern + Environment.NewLine +
                            "Exception Message = " + ex.Message);
            }
        }

        #endregion Search Methods

        #region File Load/Save

        /// <summary>
        /// Encrypts each record's credentials in place, serializes the whole list, and decrypts
        /// again in finally, so the records in memory stay readable even if writing fails.
        /// FileMode.Create replaces any existing file, and errors are reported to the user rather
        /// than thrown.
        /// </summary>
        public void SavePathWatcherToFile()
        {
            try
            {
                if (Directory.Exists(_wrapper) == false)
                {
                    Directory.CreateDirectory(_wrapper);
                }

                foreach (PathToWatchRecord element in PathToWatchRecords)
                {
                    element.EncryptSensitiveFields();
                }

                try
                {
                    using (FileStream writer = new FileStream(_fileName, FileMode.Create))
                    {
                        XmlSerializer x = new XmlSerializer(typeof(List<PathToWatchRecord>));
                        x.Serialize(writer, this.PathToWatchRecords);
                    }
                }
                finally
                {
                    foreach (PathToWatchRecord element in PathToWatchRecords)
                    {
                        element.DecryptSensitiveFields();
                    }
                }
                
            }
            catch (Exception e)
            {
                StaticMessages.Messages.Error(@"There was an error saving the settings file => ", e.Message + @"; Inner Exception: " + e.InnerException);
            }
        }



        /// <summary>
        /// Reads the XML list when the file exists, then decrypts each record's credentials. On any
        /// failure the user is told and the file is deleted, so the next save writes a fresh one.
        /// </summary>
        public void LoadPathWatcherFromFile()
        {
            try
            {
                if (Directory.Exists(_wrapper) == false)
                {
                    Directory.CreateDirectory(_wrapper);
                }

               if (File.Exists(_fileName))
               {
                    using (FileStream R = new FileStream(_fileName, FileMode.Open))
                    {
                        XmlSerializer s = new XmlSerializer(typeof(List<PathToWatchRecord>));
                        // With DTD processing prohibited and no resolver, the reader rejects
                        // documents that declare a DTD and loads no external resources.
                        XmlReaderSettings readerSettings = new XmlReaderSettings();
                        readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                        readerSettings.XmlResolver = null;
                        using (XmlReader xmlReader = XmlReader.Create(R, readerSettings))
                        {
                            this.PathToWatchRecords = (List<PathToWatchRecord>)s.Deserialize(xmlReader);
                        }
                    }
                }

                foreach (PathToWatchRecord element in PathToWatchRecords)
                {
                    element.DecryptSensitiveFields();
                }
            }
            catch
            {
                StaticMessages.Messages.Error("There was an error loading the settings file.  A new one will be created.");
                try
                {
                    // A failed delete is ignored because the error message has already been shown.
                    File.Delete(_fileName);
                }
                catch
                {
                }
            }
        }

        #endregion File Load/Save

        #region List Functions

        /// <summary>
        /// Loops over a copy because entries are removed from FileList during the loop. Each
        /// history entry whose FullName is missing from the given listing is dropped, and
        /// NewFileList is not touched.
        /// </summary>
        public void ClearFilesNotInFolderFromFileHistory(List<BasicFileInfo> ListOfFilesInDir, PathToWatchRecord pPathToWatchRecord)
        {
            List<BasicFileInfo> deleteTheseItems = new List<BasicFileInfo>();
            deleteTheseItems.AddRange(pPathToWatchRecord.FileList);

            foreach (BasicFileInfo item in deleteTheseItems)
            {
                if (FileExits(ListOfFilesInDir, item.FullName) == false)
                {
                    pPathToWatchRecord.FileList.Remove(item);
                }
            }
        }


        #endregion List Functions

        #region Find File and Path

        /// <summary>
        /// Returns null when nothing matches, and throws if more than one entry has the same
        /// FullName.
        /// </summary>
        public BasicFileInfo FindFileInFileListFromFullName(List<BasicFileInfo> pFileList, string pFullName)
        {
            return pFileList.Where(d => d.FullName == pFullName).SingleOrDefault();
        }


        /// <summary>
        /// True when FileList holds an entry with this FullName; like the finder above, it throws
        /// on duplicate names.
        /// </summary>
        public bool FileExits(PathToWatchRecord pPathToWatchRecord, string PossNewFile )
        {
            bool pass = true;

            BasicFileInfo q = pPathToWatchRecord.FileList.Where(c => c.FullName == PossNewFile).SingleOrDefault();

            if (q == null)
            {
                pass = false;
            }

            return pass;
        }


        /// <summary>
        /// Same check against a fresh listing instead of the stored history, used when pruning.
        /// </summary>
        public bool FileExits(List<BasicFileInfo> ListOfFilesInDir, string PossOldFile)
        {
            bool pass = true;

            BasicFileInfo q = ListOfFilesInDir.Where(c => c.FullName == PossOldFile).SingleOrDefault();

            if (q == null)
            {
                pass = false;
            }
            return pass;
        }


        /// <summary>
        /// Any exception, such as two records sharing the path, counts as the path existing.
        /// </summary>
        public bool PathExits(string PathToWatch)
        {
            try
            {
                bool pass = true;

                PathToWatchRecord q = PathToWatchRecords.Where(c => c.PathToWatch == PathToWatch).SingleOrDefault();

                if (q == null)
                {
                    pass = false;
                }
                return pass;
            }
            catch
            {
                return true;
            }
        }

        public PathToWatchRecord FindPathToWatchRecordFromPath(string PathToWatch)
        {
            return PathToWatchRecords.Where(c => c.PathToWatch == PathToWatch).SingleOrDefault();
        }

        /// <summary>
        /// Removes only when a matching record is found; an unknown path leaves the list unchanged.
        /// </summary>
        public void DeleteAPath(string PathToWatch)
        {
            if (PathExits(PathToWatch))
            {
                PathToWatchRecords.Remove(FindPathToWatchRecordFromPath(PathToWatch));
            }
        }
        #endregion Find File and Path


        #endregion Methods


    }
}
