namespace ShareWatcher
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Xml.Serialization;
    using FenriVo.Messaging;
    using FenriVo.Security;
    using ShareWatcher.Messaging;

    #endregion


    public enum PathType
    {
        Notset = 0,
        WinFileShare = 1,
        FTP = 2
    }

    public enum PathCheckType
    {
        OnlineOnly = 0,
        OnlineAndNewFileSearch
    }


    public sealed class PathToWatchRecord
    {
        #region Member Variables

        /// <summary>
        /// Used by both EncryptSensitiveFields and DecryptSensitiveFields to transform the FTP
        /// host, username and password.
        /// </summary>
        private Encryption ei = new Encryption("ENCRYPTION_PASSPHRASE_PLACEHOLDER");

        /// <summary>
        /// For FTP records PathWatcher sends requests to this value as a URL, and
        /// FTPFileAndPathforHyperlinkProcessLaunch strips it as a prefix from file names.
        /// </summary>
        public string PathToWatch = string.Empty;
        /// <summary>
        /// Every file seen on earlier passes, matched by FullName; GetNewFiles moves entries
        /// through the verification stages and prunes those no longer listed.
        /// </summary>
        public List<BasicFileInfo> FileList = new List<BasicFileInfo>();
        public PathType PathType;
        /// <summary>
        /// Files confirmed as new and fully copied; GetNewFiles appends to it and
        /// PathWatcher.ClearNewFilesList empties it.
        /// </summary>
        public List<BasicFileInfo> NewFileList = new List<BasicFileInfo>();
        public bool Online;
        public string OnLineOffLineComments = string.Empty;
        public SearchOption SearchOption;
        /// <summary>
        /// May hold several patterns separated by semicolons, which PathWatcher.SearchPatterns
        /// splits, e.g. "*.txt;*.csv" gives two.
        /// </summary>
        public string SearchPattern = @"*.*";
        /// <summary>
        /// When true, folders themselves are reported as entries alongside files.
        /// </summary>
        public bool IncludeNewFolders;

        #region FTP

        public string FTP_Host = string.Empty;
        public string FTP_Username = string.Empty;
        public string FTP_Password = string.Empty;
        public string FTP_Folder = string.Empty;

        #endregion FTP

        #region Actions
        public bool Enabled = true;
        public List<SWAction> swActions = new List<SWAction>();

        #endregion Actions

        #endregion Member Variables

        #region Constructors

        #endregion Constructors

        #region Methods

        #region Misc

        /// <summary>
        /// Returns a record with the same settings and fresh action copies, but with empty FileList
        /// and NewFileList, so the clone starts with no file history; BuildListOfNewFilesFTP relies
        /// on this to recurse into a subfolder without changing the parent record.
        /// </summary>
        public PathToWatchRecord Clone()
        {
            PathToWatchRecord pathToWatchRecord = new PathToWatchRecord();

            pathToWatchRecord.PathToWatch = this.PathToWatch;
            pathToWatchRecord.PathType = this.PathType;
            pathToWatchRecord.FileList = new List<BasicFileInfo>();
            pathToWatchRecord.NewFileList = new List<BasicFileInfo>();
            pathToWatchRecord.Online = this.Online;
            pathToWatchRecord.OnLineOffLineComments = this.OnLineOffLineComments;
            pathToWatchRecord.SearchOption = this.SearchOption;
            pathToWatchRecord.SearchPattern = this.SearchPattern;
            pathToWatchRecord.IncludeNewFolders = this.IncludeNewFolders;

            pathToWatchRecord.FTP_Host = this.FTP_Host;
            pathToWatchRecord.FTP_Username = this.FTP_Username;
            pathToWatchRecord.FTP_Password = this.FTP_Password;
            pathToWatchRecord.FTP_Folder = this.FTP_Folder;

            pathToWatchRecord.Enabled = this.Enabled;
            pathToWatchRecord.swActions = this.CloneActions();

            return pathToWatchRecord;
        }


        /// <summary>
        /// Writes this record's settings into an existing record. The file lists are appended to
        /// whatever the target already holds rather than replacing it, while the target's actions
        /// are cleared and replaced with copies of this record's actions.
        /// </summary>
        public void Copy(PathToWatchRecord pathToWatchRecordToCopyTO)
        {
            pathToWatchRecordToCopyTO.PathToWatch = this.PathToWatch;
            pathToWatchRecordToCopyTO.PathType = this.PathType;
            pathToWatchRecordToCopyTO.FileList.AddRange(this.FileList);
            pathToWatchRecordToCopyTO.NewFileList.AddRange(this.NewFileList);
            pathToWatchRecordToCopyTO.Online = this.Online;
            pathToWatchRecordToCopyTO.OnLineOffLineComments = this.OnLineOffLineComments;
            pathToWatchRecordToCopyTO.SearchOption = this.SearchOption;
            pathToWatchRecordToCopyTO.SearchPattern = this.SearchPattern;
            pathToWatchRecordToCopyTO.IncludeNewFolders = this.IncludeNewFolders;

            pathToWatchRecordToCopyTO.FTP_Host = this.FTP_Host;
            pathToWatchRecordToCopyTO.FTP_Username = this.FTP_Username;
            pathToWatchRecordToCopyTO.FTP_Password = this.FTP_Password;
            pathToWatchRecordToCopyTO.FTP_Folder = this.FTP_Folder;

            pathToWatchRecordToCopyTO.Enabled = this.Enabled;
            this.CopyActions(pathToWatchRecordToCopyTO.swActions);
        }
        #endregion Misc

        #region SWActions

        /// <summary>
        /// Builds a new list from ShallowCopy of each action, so adding or removing actions in the
        /// clone leaves this record's list untouched.
        /// </summary>
        private List<SWAction> CloneActions()
        {
            List<SWAction> swActionsNew = new List<SWAction>();

            foreach (SWAction ai in swActions)
            {
                swActionsNew.Add(ai.ShallowCopy());
            }
            return swActionsNew;
        }


        /// <summary>
        /// Clearing first means the target ends with only this record's actions, even if it already
        /// had some.
        /// </summary>
        private void CopyActions(List<SWAction> swActionsNew)
        {
            swActionsNew.Clear();

            foreach (SWAction ai in swActions)
            {
                swActionsNew.Add(ai.ShallowCopy());
            }
            return;
        }


        /// <summary>
        /// Runs the enabled actions in list order with the same content; an exception from one
        /// action stops the ones after it.
        /// </summary>
        public void ExecActions(ActionContent ActionContent)
        {
            foreach (SWAction ai in swActions)
            {
                if (ai.Enabled)
                {
                    ai.Execute(ActionContent);
                }
            }
        }


        /// <summary>
        /// Purges every action that uses batch output, whether or not it is enabled.
        /// </summary>
        public void ExecActions_PurgeBatch()
        {
            foreach (SWAction ai in swActions)
            {
                if (ai.UseBatchOutput)
                {
                    ai.PurgeBatch();
                }
            }
        }
        #endregion SWActions
        #region FTP

        public string FTPURL()
        {
            return "ftp://" + this.FTP_Host + "/" + this.FTP_Folder;
        }


        /// <summary>
        /// Uses the passed values rather than this record's fields, and shows the username but not
        /// the password.
        /// </summary>
        public string BuildFTPPathforDisplay(string pFTP_Folder, string pFTP_Username, string pFTP_Host)
        {
            return "ftp://" + pFTP_Username + "@" + pFTP_Host + @"/" + pFTP_Folder;
        }

        /// <summary>
        /// Embeds the username and password in the URL so an external client can log in without
        /// prompting.
        /// </summary>
        public string FTPPathforHyperlinkProcessLaunch()
        {
            return @"ftp://" + FTP_Username + ":" + FTP_Password + "@" + FTP_Host + @"/" + FTP_Folder;
        }


        public string FTPFileAndPathforHyperlinkProcessLaunch(string FileToOpen)
        {
            string remainder = FileToOpen.Substring(PathToWatch.Length);
            string pathWithFile = FTPPathforHyperlinkProcessLaunch() + remainder;
            // Encode file path for the Process.Launch method
            return FileNameEncode(pathWithFile);
        }


        internal string FileNameEncode(string rawText)
        {
            string encodedString = string.Empty;
            char[] splitter = { '/' };

            List<string> s;

            s = rawText.Split(splitter, StringSplitOptions.RemoveEmptyEntries).ToList();

            string escaped_string = string.Empty;
            foreach (string i in s)
            {
                escaped_string = @"""" + i + @"""";
                if (i.Contains(' '))
                {
                    encodedString = encodedString + escaped_string + @"/";
                }
                else
                {
                    encodedString += i == @"ftp:" ? i + @"//" : i + @"/";
                }
            }
            return encodedString.TrimEnd(@"/".ToCharArray());
        }


        /// <summary>
        /// Built from the current field values, so it holds usable credentials only while the
        /// record is decrypted.
        /// </summary>
        public NetworkCredential NetworkCredentials()
        {
            return new NetworkCredential(this.FTP_Username, this.FTP_Password);
        }


        #endregion FTP

        #region Encryption



        /// <summary>
        /// Replaces the host, username and password with their encrypted form in place, while
        /// FTP_Folder and PathToWatch stay plain. A second call encrypts again, so each call must
        /// be matched by exactly one DecryptSensitiveFields.
        /// </summary>
        public void EncryptSensitiveFields()
        {
            FTP_Host = ei.Encrypt(FTP_Host);
            FTP_Username = ei.Encrypt(FTP_Username);
            FTP_Password = ei.Encrypt(FTP_Password);
        }


        /// <summary>
        /// PathWatcher calls this after loading and after each save, before the FTP helpers or
        /// NetworkCredentials read the fields.
        /// </summary>
        public void DecryptSensitiveFields()
        {
            FTP_Host = ei.Decrypt(FTP_Host);
            FTP_Username = ei.Decrypt(FTP_Username);
            FTP_Password = ei.Decrypt(FTP_Password);
        }
        #endregion Encryption
        #endregion Methods
    }
}
