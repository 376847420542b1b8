namespace ShareWatcher.Properties
{
    [System.Runtime.CompilerServices.CompilerGenerated()]
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Set once the first-run admin setup has run (Main.RunAdminSetupOnce).
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool AdminSetupRunOnceDone
        {
            get { return (bool)this["AdminSetupRunOnceDone"]; }
            set { this["AdminSetupRunOnceDone"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("True")]
        public bool CheckForUpdatesOnStartup
        {
            get { return (bool)this["CheckForUpdatesOnStartup"]; }
            set { this["CheckForUpdatesOnStartup"] = value; }
        }

        /// <summary>
        /// 0 = list view, 1 = tree view (UCSettings.Get_DefaultNewFilesPage).
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("0")]
        public int DefaultNewFilesPage
        {
            get { return (int)this["DefaultNewFilesPage"]; }
            set { this["DefaultNewFilesPage"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("True")]
        public bool DoDoubleTakeToCheckThatFileNotStillCopying
        {
            get { return (bool)this["DoDoubleTakeToCheckThatFileNotStillCopying"]; }
            set { this["DoDoubleTakeToCheckThatFileNotStillCopying"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("True")]
        public bool DoPeriodicUpdateChecks
        {
            get { return (bool)this["DoPeriodicUpdateChecks"]; }
            set { this["DoPeriodicUpdateChecks"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string EmailBcc
        {
            get { return (string)this["EmailBcc"]; }
            set { this["EmailBcc"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string EmailFrom
        {
            get { return (string)this["EmailFrom"]; }
            set { this["EmailFrom"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("smtp.gmail.com")]
        public string EmailHost
        {
            get { return (string)this["EmailHost"]; }
            set { this["EmailHost"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("587")]
        public string EmailPort
        {
            get { return (string)this["EmailPort"]; }
            set { this["EmailPort"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string EmailPW
        {
            get { return (string)this["EmailPW"]; }
            set { this["EmailPW"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("True")]
        public bool EmailSSL
        {
            get { return (bool)this["EmailSSL"]; }
            set { this["EmailSSL"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string EmailTo
        {
            get { return (string)this["EmailTo"]; }
            set { this["EmailTo"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string EmailUsername
        {
            get { return (string)this["EmailUsername"]; }
            set { this["EmailUsername"] = value; }
        }

        /// <summary>
        /// Program that opens FTP folders; empty hands the path to the shell.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string FTPClient
        {
            get { return (string)this["FTPClient"]; }
            set { this["FTPClient"] = value; }
        }

        /// <summary>
        /// Seconds.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("30")]
        public int FTPDirectoryCheckTimeOut
        {
            get { return (int)this["FTPDirectoryCheckTimeOut"]; }
            set { this["FTPDirectoryCheckTimeOut"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool IgnoreSelf
        {
            get { return (bool)this["IgnoreSelf"]; }
            set { this["IgnoreSelf"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string LastFolderPath_CustomCommand
        {
            get { return (string)this["LastFolderPath_CustomCommand"]; }
            set { this["LastFolderPath_CustomCommand"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string LastFolderPath_FolderToMonitor
        {
            get { return (string)this["LastFolderPath_FolderToMonitor"]; }
            set { this["LastFolderPath_FolderToMonitor"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string LastFolderPath_QuickMove
        {
            get { return (string)this["LastFolderPath_QuickMove"]; }
            set { this["LastFolderPath_QuickMove"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string LastFolderPath_Sound
        {
            get { return (string)this["LastFolderPath_Sound"]; }
            set { this["LastFolderPath_Sound"] = value; }
        }

        /// <summary>
        /// Minutes between two searches for new files.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("5")]
        public int LookforNewFilesPeriod
        {
            get { return (int)this["LookforNewFilesPeriod"]; }
            set { this["LookforNewFilesPeriod"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool MinimiseOnClose
        {
            get { return (bool)this["MinimiseOnClose"]; }
            set { this["MinimiseOnClose"] = value; }
        }

        /// <summary>
        /// A Pro option.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool MinimiseOnRun
        {
            get { return (bool)this["MinimiseOnRun"]; }
            set { this["MinimiseOnRun"] = value; }
        }

        /// <summary>
        /// Off by default: under Mono, leaving the taskbar re-creates the window and restores it.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool MinimiseToTray
        {
            get { return (bool)this["MinimiseToTray"]; }
            set { this["MinimiseToTray"] = value; }
        }

        /// <summary>
        /// Pixels.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("149")]
        public int NewFilesFolderPanelHeight
        {
            get { return (int)this["NewFilesFolderPanelHeight"]; }
            set { this["NewFilesFolderPanelHeight"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("True")]
        public bool OnlyShowFiles
        {
            get { return (bool)this["OnlyShowFiles"]; }
            set { this["OnlyShowFiles"] = value; }
        }

        /// <summary>
        /// Days between two update checks.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("5")]
        public int PeriodicUpdateCheckDays
        {
            get { return (int)this["PeriodicUpdateCheckDays"]; }
            set { this["PeriodicUpdateCheckDays"] = value; }
        }

        [System.Configuration.ApplicationScopedSetting()]
        [System.Configuration.DefaultSettingValue("ShareWatcher")]
        public string ProdName
        {
            get { return (string)this["ProdName"]; }
        }

        /// <summary>
        /// Set once OldProps has moved the legacy settings to the Common settings.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool PROPERTIESMOVESTAGE1_DONE
        {
            get { return (bool)this["PROPERTIESMOVESTAGE1_DONE"]; }
            set { this["PROPERTIESMOVESTAGE1_DONE"] = value; }
        }

        /// <summary>
        /// Seconds between two polls of the files open on this computer's shares.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("5")]
        public int RefreshRate
        {
            get { return (int)this["RefreshRate"]; }
            set { this["RefreshRate"] = value; }
        }

        /// <summary>
        /// Minutes.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("5")]
        public int RenotifyMySharesDelay
        {
            get { return (int)this["RenotifyMySharesDelay"]; }
            set { this["RenotifyMySharesDelay"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("True")]
        public bool ShowFilesAccessedNotification
        {
            get { return (bool)this["ShowFilesAccessedNotification"]; }
            set { this["ShowFilesAccessedNotification"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("True")]
        public bool ShowFoldersComingOnline
        {
            get { return (bool)this["ShowFoldersComingOnline"]; }
            set { this["ShowFoldersComingOnline"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("True")]
        public bool ShowLiveFilesNotification
        {
            get { return (bool)this["ShowLiveFilesNotification"]; }
            set { this["ShowLiveFilesNotification"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("True")]
        public bool ShowNewFilesNotification
        {
            get { return (bool)this["ShowNewFilesNotification"]; }
            set { this["ShowNewFilesNotification"] = value; }
        }

        /// <summary>
        /// 0 = Blue, 1 = Gray (FenriVo.Theme.LHSTheme.SetTheme).
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("0")]
        public int Theme
        {
            get { return (int)this["Theme"]; }
            set { this["Theme"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool UseIgnoreList_DelFiles
        {
            get { return (bool)this["UseIgnoreList_DelFiles"]; }
            set { this["UseIgnoreList_DelFiles"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool UseIgnoreList_MyShares
        {
            get { return (bool)this["UseIgnoreList_MyShares"]; }
            set { this["UseIgnoreList_MyShares"] = value; }
        }

        /// <summary>
        /// Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool UseIgnoreList_NewFiles
        {
            get { return (bool)this["UseIgnoreList_NewFiles"]; }
            set { this["UseIgnoreList_NewFiles"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool UseRenotifyMySharesDelay
        {
            get { return (bool)this["UseRenotifyMySharesDelay"]; }
            set { this["UseRenotifyMySharesDelay"] = value; }
        }

        /// <summary>
        /// Seconds. Legacy: moved to the Common settings by OldProps.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("30")]
        public int WindowsDirectoryCheckTimeOut
        {
            get { return (int)this["WindowsDirectoryCheckTimeOut"]; }
            set { this["WindowsDirectoryCheckTimeOut"] = value; }
        }
    }
}
