/*
 * Keeps one shared settings object, backed by an XML table stored in CustomSettings.xml, whose
 * first row holds the user's options. Instance creates it lazily under a lock, points the table at
 * the file and loads it. Settings.Default and Default then hand out row 0, adding and saving a
 * default row when the table is empty. CustomSettingRow is the row type: plain fields with
 * defaults, a DateTime key matched through its string form, and no encryption.
 */
using System;
using System.Diagnostics;
using Alphaleonis.Win32.Filesystem;
using ShareWatcher.Common;

namespace ShareWatcher.DataFiles
{
    public class CustomSettings : IDisposable
    {
        private static readonly string SettingsFoldername = "ShareWatcher.Common";
        /// <summary>
        /// Static initializers run in textual order, so SettingsPathOnly must stay above
        /// SettingsPathAndFilename, which combines it with the filename.
        /// </summary>
        private static readonly string SettingsPathOnly = FenriVo.CommonClasses.AppGlobals.AppDataPath(SettingsFoldername);
        private static readonly string SettingsPathAndFilename = Path.Combine(SettingsPathOnly, "CustomSettings.xml");

        public FenriVo.DataFiles.XMLDataTable<CustomSettingRow> DataTable = new FenriVo.DataFiles.XMLDataTable<CustomSettingRow>();

        private static CustomSettings _Instance;
        private static readonly object _threadSafetyLock = new object();

        /// <summary>
        /// The lock makes creation, Init and Load happen once even when several threads ask at the
        /// same moment. Init has to come before Load, because Load takes no path and relies on the
        /// file the table was given.
        /// </summary>
        public static CustomSettings Instance
        {
            get
            {
                lock (_threadSafetyLock)
                {
                    if (_Instance == null)
                    {
                        _Instance = new CustomSettings();
                        _Instance.DataTable.Init(SettingsPathAndFilename);
                        _Instance.Load();
                    }
                    return _Instance;
                }
            }
        }
        /// <summary>
        /// The settings of the single instance: its active row and its Save.
        /// </summary>
        public static class Settings
        {
            public static CustomSettingRow Default
            {
                get { return Instance.Default; }
            }

            public static void Save()
            {
                Instance.Save();
            }
        }

        /// <summary>
        /// How HandleError reports: in a message box, not in the event log.
        /// </summary>
        private static readonly ErrorReporting errorReporting = new ErrorReporting();
        private class ErrorReporting
        {
            public bool ShowMessageBox = true;
            public bool ShowEventLog = false;
        }

        public CustomSettings()
        {

        }
        public void Dispose()
        {

        }
        /// <summary>
        /// Returns true and seeds a default row only when the table is empty. Any later call
        /// returns false, since the row now exists.
        /// </summary>
        public bool Maint1NotDone()
        {
            if (DataTable.Rows.Count == 0)
            {
                LoadDefaults();
                return true;
            }
            return false;
        }
        private void LoadDefaults()
        {
            CustomSettingRow DefaultCustomSetting = new CustomSettingRow();
            // AddRow's flags are ImmediateSave and LoadFirst, so the default row is written to the
            // file at once without reloading the file first.
            DataTable.AddRow(DefaultCustomSetting, true, false);
            return;
        }
        public void AddRow(CustomSettingRow Row, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.AddRow(Row, ImmediateSave, LoadFirst);
            return;
        }

        /// <summary>
        /// Answers with row 0, so rows beyond the first are never returned here.
        /// </summary>
        public CustomSettingRow Default
        {
            get
            {
                try
                {
                    if (DataTable.Rows.Count == 0)
                    {
                        LoadDefaults();
                    }
                    return DataTable.Rows[0];
                }
                catch (Exception ee)
                {
                    // If reading fails, the error is reported and another default row is appended
                    // before row 0 is tried again. If that also fails, the exception leaves the
                    // getter.
                    HandleError(ee, "Unable to find Default Row. Loading Defaults.", "ShareWatcher");
                    LoadDefaults();
                    return DataTable.Rows[0];
                }
            }
        }
        /// <summary>
        /// With the fixed errorReporting values, the message box branch returns first, so an event
        /// log entry is written only if ShowMessageBox is turned off.
        /// </summary>
        void HandleError(Exception ee, string NiceMessage, string Source)
        {
            if (errorReporting.ShowEventLog == false && errorReporting.ShowMessageBox == false)
                return;
            if (errorReporting.ShowMessageBox == true)
            {
                FenriVo.Messaging.StaticMessages.Messages.Error(NiceMessage, ee.Message);
                return;
            }
            if (errorReporting.ShowEventLog == true)
                EventLog.WriteEntry(Source, NiceMessage + " Additional Info: " + ee.Message, EventLogEntryType.Error);
        }

        public void Load()
        {
            DataTable.Load(true);
            return;
        }
        public void Save()
        {
            DataTable.Save();
            return;
        }
    }
    /// <summary>
    /// One settings record. The field initializers are the values a fresh default row starts with,
    /// for example 5 for SharesRefreshRate and 30 for FTPDirectoryCheckTimeOut.
    /// </summary>
    public class CustomSettingRow : FenriVo.DataFiles.IXMLDataRow<CustomSettingRow>
    {
        /// <summary>
        /// Key of the row. It stays at default(DateTime) unless assigned, and both PKMatch and IPK
        /// use its ToString form.
        /// </summary>
        public DateTime PK;

        public bool UseIgnoreList_DelFiles;
        public bool UseIgnoreList_ChangedFiles;
        public bool UseIgnoreList_NewFiles;
        public bool UseIgnoreList_MyShares;

        public string EmailUsername;
        public string EmailPW;
        public string EmailFrom;
        public string EmailTo;
        public string EmailBcc;
        public string EmailHost = "smtp.gmail.com";
        public string EmailPort = "587";
        public bool EmailSSL = true;

        public int EventLogReadDelay;

        //Settings fields specific to the SW
        public int SharesRefreshRate = 5;
        public int LookforNewFilesPeriod = 5;
        public int FTPDirectoryCheckTimeOut = 30;
        public int RenotifyMySharesDelay = 5;
        public bool ShowFolderToWatchForPolledFilePlugins = false;
        public bool ShowFolderToWatchForLiveFilePlugins_Del = false;
        public bool ShowFolderToWatchForLiveFilePlugins_New = false;
        public bool ShowFolderToWatchForLiveFilePlugins_FilesAccessed = false;
        public bool ShowFolderToWatchForLiveFilePlugins_FilesEdited = false;
        public bool ShowFolderToWatchForLiveFilePlugins_FilesRenamed = false;
        public bool ShowFolderToWatchForLiveFilePlugins_FileAttrChanged = false;
        public bool ShowFolderToWatchForLiveFilePlugins_FileSizeChanged = false;
        public bool ShowFolderToWatchForLiveFilePlugins_FileSecurityChanged = false;
        public bool LookforNewFilesPeriod_AllowHighPollRate = false;
        public bool OnlyShowFiles = true;
        public bool MonitorLocalPCShares = true;
        public bool UseRenotifyMySharesDelay = false;
        public bool IgnoreSelf;
        public bool ShowComputerNameForLiveFilePlugins_New = false;
        public bool ShowComputerNameForLiveFilePlugins_Del = false;
        public bool ShowComputerNameForLiveFilePlugins_FilesAccessed = false;
        public bool ShowComputerNameForLiveFilePlugins_FilesEdited = false;
        public bool ShowComputerNameForLiveFilePlugins_FilesRenamed = false;
        public bool ShowComputerNameForLiveFilePlugins_FileAttrChanged = false;
        public bool ShowComputerNameForLiveFilePlugins_FileSecurityChanged = false;
        public bool ShowComputerNameForLiveFilePlugins_FileSizeChanged = false;
        public bool ShowUserNameForLiveFilePlugins_New = false;
        public bool ShowUserNameForLiveFilePlugins_Del = false;
        public bool ShowUserNameForLiveFilePlugins_FilesAccessed = false;
        public bool ShowUserNameForLiveFilePlugins_FilesEdited = false;
        public bool ShowUserNameForLiveFilePlugins_FilesRenamed = false;
        public bool ShowUserNameForLiveFilePlugins_FileAttrChanged = false;
        public bool ShowUserNameForLiveFilePlugins_FileSecurityChanged = false;
        public bool ShowUserNameForLiveFilePlugins_FileSizeChanged = false;
        public bool ShowComputerNameForShares;

        /// <summary>
        /// DateTime.ToString uses the current culture's format, so the match holds only against
        /// strings produced under the same culture, such as those returned by IPK.
        /// </summary>
        public bool PKMatch(string Value)
        {
            return (PK.ToString() == Value);
        }
        public string IPK()
        {
            return PK.ToString();
        }
        public void Encrypt()
        {
        }
        public void Decrypt()
        {
        }
        /// <summary>
        /// Reports that this record type uses no encryption, matching the empty Encrypt and
        /// Decrypt.
        /// </summary>
        public bool RecordSetUsesEncryption()
        {
            return false;
        }
    }
} //Close Namespace: ShareWatcher.DataFiles
