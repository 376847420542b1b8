namespace ShareWatcher
{
    /// <summary>
    /// The help pages of ShareWatcher. Sections without a page of their own in ShareWatcherHelp
    /// open the help home; the names the callers give a page that the switch names otherwise are
    /// the same member.
    /// </summary>
    public enum HelpSection
    {
        HomePage,
        General,
        Dashboard,
        MyShares,
        MyShares_Log,
        MyShares_LogViewer,
        NewFiles,
        NewFiles_Polling,
        NewFiles_Polling_Log,
        NewFiles_Polling_Log_Viewer,
        NewFiles_Live,
        NewFiles_Live_Log,
        NewFiles_Live_Log_Viewer,
        DelFiles_Live,
        DelFiles_Live_Log,
        DelFiles_Live_Log_Viewer,
        POLLING_NEWFILE_TIPS,
        POLLING_NEWFILE_USAGE,
        Folders_To_Watch_SW,
        FolderWatch_FolderToMonitor,
        FileChangeMonitor_ManageFileWatchers,
        AddNewFolderToWatch,
        AddEditIgnoreList,
        IgnoreFromRightClick,
        Items_To_Backup,
        Settings_Application,
        Settings_CommonFileChangeSettings,
        Settings_Connectivity,
        Settings_MyShares,
        Settings_NewFiles,
        Settings_NewFiles_Common,
        Settings_DelFiles,
        Actions_CustomComm,
        Actions_Email,
        Actions_EventLog,
        Actions_QuickMove,
        Actions_Sound,
        Available_SMTP_Servers,
        PollingVsLive,
        // The callers' names for the same pages.
        MySharesLive = MyShares,
        LogFeedMyShares_Live = MyShares_Log,
        LogFeedMyShares_Archive = MyShares_LogViewer,
        addFolderToWatch = AddNewFolderToWatch,
        Settings_App = Settings_Application,
        Settings_Common = Settings_CommonFileChangeSettings,
        Settings_Network = Settings_Connectivity,
        Command = Actions_CustomComm,
        UsingActionsWhichMustBeConfigured_Email_Configuration = Actions_Email,
        AddAction_ModifyEvent = Actions_EventLog,
        AddAction_ModifyQuickMove = Actions_QuickMove,
        PlayEmailAction = Actions_Sound
    }
}
