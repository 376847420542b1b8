namespace ShareWatcher.Common.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        public Settings() {
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("115")]
        public int AccessedFilesFolderPanelHeight_Live {
            get {
                return ((int)(this["AccessedFilesFolderPanelHeight_Live"]));
            }
            set {
                this["AccessedFilesFolderPanelHeight_Live"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("115")]
        public int AttrChangedFolderPanelHeight_Live {
            get {
                return ((int)(this["AttrChangedFolderPanelHeight_Live"]));
            }
            set {
                this["AttrChangedFolderPanelHeight_Live"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("115")]
        public int DelFilesFolderPanelHeight_Live {
            get {
                return ((int)(this["DelFilesFolderPanelHeight_Live"]));
            }
            set {
                this["DelFilesFolderPanelHeight_Live"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DoDoubleTakeToCheckThatFileNotStillCopying {
            get {
                return ((bool)(this["DoDoubleTakeToCheckThatFileNotStillCopying"]));
            }
            set {
                this["DoDoubleTakeToCheckThatFileNotStillCopying"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("115")]
        public int EditedFilesFolderPanelHeight_Live {
            get {
                return ((int)(this["EditedFilesFolderPanelHeight_Live"]));
            }
            set {
                this["EditedFilesFolderPanelHeight_Live"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EmailBcc {
            get {
                return ((string)(this["EmailBcc"]));
            }
            set {
                this["EmailBcc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EmailFrom {
            get {
                return ((string)(this["EmailFrom"]));
            }
            set {
                this["EmailFrom"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("smtp.gmail.com")]
        public string EmailHost {
            get {
                return ((string)(this["EmailHost"]));
            }
            set {
                this["EmailHost"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("587")]
        public string EmailPort {
            get {
                return ((string)(this["EmailPort"]));
            }
            set {
                this["EmailPort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EmailPW {
            get {
                return ((string)(this["EmailPW"]));
            }
            set {
                this["EmailPW"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EmailSSL {
            get {
                return ((bool)(this["EmailSSL"]));
            }
            set {
                this["EmailSSL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EmailTo {
            get {
                return ((string)(this["EmailTo"]));
            }
            set {
                this["EmailTo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EmailUsername {
            get {
                return ((string)(this["EmailUsername"]));
            }
            set {
                this["EmailUsername"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastFolderPath_CSVExport {
            get {
                return ((string)(this["LastFolderPath_CSVExport"]));
            }
            set {
                this["LastFolderPath_CSVExport"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastFolderPath_CustomCommand {
            get {
                return ((string)(this["LastFolderPath_CustomCommand"]));
            }
            set {
                this["LastFolderPath_CustomCommand"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastFolderPath_FolderToMonitor {
            get {
                return ((string)(this["LastFolderPath_FolderToMonitor"]));
            }
            set {
                this["LastFolderPath_FolderToMonitor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastFolderPath_QuickMove {
            get {
                return ((string)(this["LastFolderPath_QuickMove"]));
            }
            set {
                this["LastFolderPath_QuickMove"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastFolderPath_Sound {
            get {
                return ((string)(this["LastFolderPath_Sound"]));
            }
            set {
                this["LastFolderPath_Sound"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("115")]
        public int NewFilesFolderPanelHeight_Live {
            get {
                return ((int)(this["NewFilesFolderPanelHeight_Live"]));
            }
            set {
                this["NewFilesFolderPanelHeight_Live"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("115")]
        public int RenamedFilesFolderPanelHeight_Live {
            get {
                return ((int)(this["RenamedFilesFolderPanelHeight_Live"]));
            }
            set {
                this["RenamedFilesFolderPanelHeight_Live"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("115")]
        public int SecurityChangedFolderPanelHeight_Live {
            get {
                return ((int)(this["SecurityChangedFolderPanelHeight_Live"]));
            }
            set {
                this["SecurityChangedFolderPanelHeight_Live"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowFoldersComingOnline {
            get {
                return ((bool)(this["ShowFoldersComingOnline"]));
            }
            set {
                this["ShowFoldersComingOnline"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("115")]
        public int SizeChangedFolderPanelHeight_Live {
            get {
                return ((int)(this["SizeChangedFolderPanelHeight_Live"]));
            }
            set {
                this["SizeChangedFolderPanelHeight_Live"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseIgnoreList_DelFiles {
            get {
                return ((bool)(this["UseIgnoreList_DelFiles"]));
            }
            set {
                this["UseIgnoreList_DelFiles"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseIgnoreList_MyShares {
            get {
                return ((bool)(this["UseIgnoreList_MyShares"]));
            }
            set {
                this["UseIgnoreList_MyShares"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseIgnoreList_NewFiles {
            get {
                return ((bool)(this["UseIgnoreList_NewFiles"]));
            }
            set {
                this["UseIgnoreList_NewFiles"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int WindowsDirectoryCheckTimeOut {
            get {
                return ((int)(this["WindowsDirectoryCheckTimeOut"]));
            }
            set {
                this["WindowsDirectoryCheckTimeOut"] = value;
            }
        }
    }
}
