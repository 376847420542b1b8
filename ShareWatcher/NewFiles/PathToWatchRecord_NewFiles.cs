/*
 * Describes one watched location for new-file detection, either local or on an FTP server, with
 * the files seen there, the files found to be new and the actions to run on them. Clone builds a
 * detached settings copy with empty file sets. Copy pushes settings into an existing record and
 * merges file sets into the target's. Actions run per file through ExecActions and are flushed
 * through ExecActions_PurgeBatch. BasicFileInfo_NewFiles and the two comparers decide when two
 * file entries count as the same: by full path ignoring case, or by size alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using ShareWatcher.Common.Widgets;

namespace ShareWatcher.NewFiles
{
    public class PathToWatchRecord_New : ShareWatcher.Common.PathToWatchRecord, FenriVo.DataFiles.IXMLDataRow<PathToWatchRecord_New>
    {
        public Common.PathType PathType;

        /// <summary>
        /// Not serialised, so a record loaded from the data file starts with false here until
        /// something sets it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Boolean Online;

        /// <summary>
        /// Both sets use BasicFileInfo_NewFiles' own equality, so paths differing only in letter
        /// case collapse into one entry.
        /// </summary>
        public HashSet<BasicFileInfo_NewFiles> FileList = new HashSet<BasicFileInfo_NewFiles>();
        public HashSet<BasicFileInfo_NewFiles> NewFileList = new HashSet<BasicFileInfo_NewFiles>();

        public String OnLineOffLineComments = String.Empty;

        public SearchOption SearchOption;

        public String SearchPattern = "*.*";
        public Boolean IncludeNewFolders;

        public String FTP_Host = String.Empty;
        public String FTP_Username = String.Empty;
        public String FTP_Password = String.Empty;
        public String FTP_Folder = String.Empty;

        public List<SWAction> swActions = new List<SWAction>();

        /// <summary>
        /// File sets start empty instead of being copied. Of the base record's members, only
        /// PathToWatch and Enabled are carried over.
        /// </summary>
        public PathToWatchRecord_New Clone()
        {
            return new PathToWatchRecord_New()
            {
                PathToWatch = PathToWatch,
                PathType = PathType,
                FileList = new HashSet<BasicFileInfo_NewFiles>(),
                NewFileList = new HashSet<BasicFileInfo_NewFiles>(),
                Online = Online,
                OnLineOffLineComments = OnLineOffLineComments,
                SearchOption = SearchOption,
                SearchPattern = SearchPattern,
                IncludeNewFolders = IncludeNewFolders,
                FTP_Host = FTP_Host,
                FTP_Username = FTP_Username,
                FTP_Password = FTP_Password,
                FTP_Folder = FTP_Folder,
                Enabled = Enabled,
                swActions = swActionsClone()
            };
        }

        /// <summary>
        /// The file sets are merged with UnionWith, so the target keeps entries it already had; its
        /// action list, by contrast, is replaced.
        /// </summary>
        public void Copy(PathToWatchRecord_New pathToWatchRecordToCopyTO)
        {
            pathToWatchRecordToCopyTO.PathToWatch = PathToWatch;
            pathToWatchRecordToCopyTO.PathType = PathType;
            pathToWatchRecordToCopyTO.FileList.UnionWith(FileList);
            pathToWatchRecordToCopyTO.NewFileList.UnionWith(NewFileList);
            pathToWatchRecordToCopyTO.Online = Online;
            pathToWatchRecordToCopyTO.OnLineOffLineComments = OnLineOffLineComments;
            pathToWatchRecordToCopyTO.SearchOption = SearchOption;
            pathToWatchRecordToCopyTO.SearchPattern = SearchPattern;
            pathToWatchRecordToCopyTO.IncludeNewFolders = IncludeNewFolders;
            pathToWatchRecordToCopyTO.FTP_Host = FTP_Host;
            pathToWatchRecordToCopyTO.FTP_Username = FTP_Username;
            pathToWatchRecordToCopyTO.FTP_Password = FTP_Password;
            pathToWatchRecordToCopyTO.FTP_Folder = FTP_Folder;
            pathToWatchRecordToCopyTO.Enabled = Enabled;
            swActionsCopy(pathToWatchRecordToCopyTO.swActions);
        }

        List<SWAction> swActionsClone()
        {
            List<SWAction> newSWActions = new List<SWAction>();

            foreach (SWAction swAction in swActions)
            {
                // Each action is copied with ShallowCopy, so the new list and its action objects
                // are separate from this record's, while anything those actions reference may
                // still be shared.
                newSWActions.Add(swAction.ShallowCopy());
            }
            return newSWActions;
        }

        void swActionsCopy(List<SWAction> pSWActions)
        {
            pSWActions.Clear();
            foreach (SWAction swAction in swActions)
            {
                pSWActions.Add(swAction.ShallowCopy());
            }
        }

        public void ExecActions(ActionContent ActionContent)
        {
            foreach (SWAction swAction in swActions)
            {
                // Disabled actions are skipped entirely for this content.
                if (swAction.Enabled)
                    swAction.Execute(ActionContent);
            }
        }

        /// <summary>
        /// Sends what the batching actions have collected, enabled or not.
        /// </summary>
        public void ExecActions_PurgeBatch()
        {
            foreach (SWAction swAction in swActions)
            {
                if (swAction.UseBatchOutput)
                    swAction.PurgeBatch();
            }
        }

        public Boolean ActionNeedsFileToBeAvailable()
        {
            foreach (SWAction swAction in swActions)
            {
                // One quick-move or custom-command action anywhere in the list is enough; order
                // does not matter.
                if (swAction is SWActionQuickMove || swAction is SWActionCustomCommand)
                    return true;
            }
            return false;
        }

        public string FTPURL()
        {
            return @"ftp://" + FTP_Host + @"/" + FTP_Folder;
        }

        public String BuildFTPPathforDisplay(string pFTP_Folder, string pFTP_Username, string pFTP_Host)
        {
            return @"ftp://" + pFTP_Username + @"@" + pFTP_Host + @"/" + pFTP_Folder;
        }

        public String FTPPathforHyperlinkProcessLaunch()
        {
            // Unlike FTPURL, this puts the username and password into the URL text.
            return @"ftp://" + FTP_Username + @":" + FTP_Password + @"@" + FTP_Host + @"/" + FTP_Folder;
        }

        public String FTPFileAndPathforHyperlinkProcessLaunch(string FileToOpen)
        {
            // FileToOpen must be at least as long as PathToWatch, or Substring throws. With
            // PathToWatch "/in" and FileToOpen "/in/sub dir/a.txt", the remainder is "/sub
            // dir/a.txt".
            string FilePathRemainder = FileToOpen.Substring(PathToWatch.Length);
            string URLToParse = FTPPathforHyperlinkProcessLaunch() + FilePathRemainder;
            return ParseURLForFilezillaCommandLine(URLToParse);
        }

        internal string ParseURLForFilezillaCommandLine(string URLToParse)
        {
            string outputURL = string.Empty;
            char[] delimiterChars = { '/' };
            List<string> PiecesOfURL = URLToParse.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries).ToList();
            string FolderWithSpaces = string.Empty;
            foreach (string FolderName in PiecesOfURL)
            {
                if (FolderName.Contains(" "))
                {
                    FolderWithSpaces = "\"" + FolderName + "\"";
                    outputURL = outputURL + FolderWithSpaces + @"/";
                }
                else
                {
                    outputURL += FolderName == "ftp:" ? FolderName + @"//" : FolderName + @"/";
                }
            }
            return outputURL.TrimEnd('/');
        }

        public NetworkCredential NetworkCredentials()
        {
            return new NetworkCredential(FTP_Username, FTP_Password);
        }

        /// <summary>
        /// Changes the three fields in place with no flag recording their state, so the caller must
        /// track whether they are currently encrypted; a second call without a decrypt in between
        /// transforms them again.
        /// </summary>
        public void EncryptSensitiveFields()
        {
            FTP_Host = encryption.StringEncrypt(FTP_Host);
            FTP_Username = encryption.StringEncrypt(FTP_Username);
            FTP_Password = encryption.StringEncrypt(FTP_Password);
        }

        public void DecryptSensitiveFields()
        {
            FTP_Host = encryption.StringDecrypt(FTP_Host);
            FTP_Username = encryption.StringDecrypt(FTP_Username);
            FTP_Password = encryption.StringDecrypt(FTP_Password);
        }
    }

    /// <summary>
    /// HashSet uses IEquatable through its default comparer, so these entries are keyed on FullName
    /// regardless of letter case.
    /// </summary>
    public class BasicFileInfo_NewFiles : IEquatable<BasicFileInfo_NewFiles>
    {
        public String FileName;
        public String FullName;
        public long FileSize;
        public NewFileFoundVerificationStage newFileFoundVerificationStage;

        public BasicFileInfo_NewFiles() { }

        public BasicFileInfo_NewFiles(String FileName, String FullName, long FileSize, NewFileFoundVerificationStage newFileFoundVerificationStage)
        {
            this.FileName = FileName;
            this.FullName = FullName;
            this.FileSize = FileSize;
            this.newFileFoundVerificationStage = newFileFoundVerificationStage;
        }

        public bool Equals(BasicFileInfo_NewFiles obj)
        {
            // Throws if either FullName is null, although GetHashCode maps a null FullName to 0.
            return this.FullName.ToLower() == obj.FullName.ToLower();
        }

        public override int GetHashCode()
        {
            return FullName == null ? 0 : FullName.ToLower().GetHashCode();
        }
    }

    public class Comparer : IEqualityComparer<BasicFileInfo_NewFiles>
    {
        public bool Equals(BasicFileInfo_NewFiles x, BasicFileInfo_NewFiles y)
        {
            // Same rule as the class's own Equals, and it also throws on a null FullName.
            return x.FullName.ToLower() == y.FullName.ToLower();
        }

        public int GetHashCode(BasicFileInfo_NewFiles obj)
        {
            HashQuickN<String> hashString = new HashQuickN<String>(obj.FullName.ToLower());

            return hashString.GetHashCode();
        }
    }

    public class Comparer_FileSize : IEqualityComparer<BasicFileInfo_NewFiles>
    {
        public bool Equals(BasicFileInfo_NewFiles x, BasicFileInfo_NewFiles y)
        {
            // Size alone decides equality: a 10-byte "a.txt" and a 10-byte "b.log" count as the
            // same.
            return x.FileSize == y.FileSize;
        }

        public int GetHashCode(BasicFileInfo_NewFiles obj)
        {
            HashQuickNumeric<Int64> hashLong = new HashQuickNumeric<Int64>(obj.FileSize);
            return hashLong.GetHashCode();
        }
    }


}
