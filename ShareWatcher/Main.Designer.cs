using FenriVo.AppAdminSetup;
using FenriVo.CommonClasses;
using FenriVo.Updater;
using MeldaRel.External;
using MeldaRel.External.AppClasses;
using MeldaRel.Unsafe;
using Dalvador.Controls;
using ShareWatcher.Common;
using ShareWatcher.Legacy.OldProperties;
using ShareWatcher.LiveFileWatch;
using ShareWatcher.NewFiles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using static FenriVo.Messaging.StaticMessages;

namespace ShareWatcher
{
    public class Main : Form
    {
        #region Constants

        // text for balloon tip
        private const string NEWFILE = "New File: ";
        private const string DELFILE = "File Deleted: ";
        private const string MYSHARESACCESSED = "Accessed: ";
        private const string FOLDERONLINE = "Folder Online: ";

        #endregion

        #region Vars

        private MeldaRel.External.AppClasses.AppUI _AppUIDashboard;
        private MeldaRel.External.AppClasses.AppUI _AppUILive;
        private MeldaRel.External.AppClasses.AppUI _AppUIAnalytics;

        // when true the close button minimises the form instead of closing it
        private bool bMinimiseOnClose;

        // when true the form starts minimised
        private bool bMinimiseOnRun;

        // when true the app closes once the new files search has stopped
        private bool bCloseWhenSearchComplete;

        // when true the app closes once the new files logging has stopped
        private bool bCloseWhenLoggingComplete;

        // when true the settings screen is open
        private bool bSettingsScreenOpen;

        // the files being watched for new ie.
        private MyShares _MyShares;

        // during new files search, this becomes true
        private bool bNewFilesBusy;

        // during nwewfiles logging, this becomes true
        private bool bLoggingBusy;

        // messages waiting to be shown in the balloon tip
        private Queue<string> qMessages = new Queue<string>();

        // the user control to display
        private UCDashboard _ucDashboard;
        private UCMyShares_Live _ucMySharesLive;
        private UCMyShares_Log _ucMySharesLog;
        private ShareWatcher.NewFiles.UCNewFiles _ucNewFiles_Search;
        private dynamic _ucNewFilesLive;
        private ShareWatcher.LiveFileWatch.UCFiles_ShowAsPanels _ucDelFilesAnalytics;
        private UCSettings _ucSettings;
        private UCAbout _ucAbout;

        // vars for options that we need quick access to
        private IgnoreRows _FilterLiveTypes = new IgnoreRows("MyShares-FilterLiveTypes");
        private IgnoreRows _FilterDeletedFilesAnalytics = new IgnoreRows("AnalyticsByContentDel-IgnoreRows");
        private IgnoreRows _FilterNewFilesAnalytics = new IgnoreRows("AnalyticsByContentNew-IgnoreRows");

        // true until the form has finished loading
        private bool bStartingUp = true;
        private string AppName = "ShareWatcher";

        // when true the app is closing to install an update
        private bool bReallyClose;

        private UpdateRoutine _ucUpdateRoutine = new UpdateRoutine("");

        #endregion

        #region Designer Vars

        private IContainer components;
        private ActionListProviderBasic actionListProvider;
        private NotifyIcon _MyNotifyIcon;
        private Dalvador.Controls.Action _AddPopupsFromNewFiles;
        private Dalvador.Controls.Action _AddPopupsfromLiveFiles;
        private System.Windows.Forms.Timer timerNotify;
        private Label lblCaption;
        private Dalvador.Controls.Action actionSettings;
        private Dalvador.Controls.Action actionCheckForUpdates;
        private Dalvador.Controls.Action actionHelp;
        private Dalvador.Controls.Action actionAbout;
        private Dalvador.Controls.Action actionClose;
        private Panel pnlMenu;
        private Panel pnlClose;
        private Label lblClose;
        private Panel pnlAbout;
        private Label lblAbout;
        private Panel pnlHelp;
        private Label lblHelp;
        private Panel pnlSettings;
        private Label lblSettings;
        private Panel pnlNewFilesGroup;
        private Panel pnlMySharesGroup;
        private Panel pnlDashboard;
        private Label lblDashboard;
        private Panel pnlHeader;
        private Label lblDashboardProGo;
        private PictureBox picLogo;
        private Label lblHeader;
        private Panel pnlMain;
        private Panel pnlOuter;
        private Panel pnlContent;
        private Panel panelControlHolder;
        private Dalvador.Controls.Action actionDashboard;
        private Dalvador.Controls.Action actionMySharesLive;
        private Dalvador.Controls.Action actionNewFiles;
        private Dalvador.Controls.Action actionDelFilesLive;
        private Panel pnlSpacerSettings;
        private Panel pnlSectionHeader;
        private Label lblSectionHeader;
        private Panel pnlSpacerDashboard;
        private Panel pnlNewFiles;
        private Label lblNewFiles;
        private Panel pnlNewFilesHeader;
        private Label lblNewFilesHeader;
        private Panel pnlMySharesLog;
        private Label lblMySharesLog;
        private Panel pnlMySharesLive;
        private Label lblMySharesLive;
        private Panel pnlMySharesHeader;
        private Label lblMySharesHeader;
        private Dalvador.Controls.Action actionMySharesLog;
        private System.Windows.Forms.Timer timerBalloonFilesAccessed;
        private System.Windows.Forms.Timer timerBalloonNewFiles;
        private Panel pnlControlPadding;
        private System.Windows.Forms.Timer timerCheckForUpdates;
        private ContextMenuStrip contextMenuNotifyIcon;
        private ToolStripMenuItem menuItemRestore;
        private ToolStripMenuItem menuItemSettings;
        private ToolStripMenuItem menuItemCheckForUpdates;
        private ToolStripSeparator menuSeparator;
        private ContextMenuStrip contextMenuPopups;
        private ToolStripMenuItem menuItemFilesAccessedPopups;
        private ToolStripMenuItem menuItemNewFilesPopups;
        private ToolStripMenuItem menuItemHelp;
        private ToolStripMenuItem menuItemAbout;
        private ToolStripMenuItem menuItemClose;
        private ToolStripMenuItem menuItemPopups;
        private Panel pnlDelFilesGroup;
        private Panel pnlDelFilesLive;
        private Label lblDelFilesLive;
        private Panel pnlDelFilesHeader;
        private Label lblDelFilesHeader;
        private Dalvador.Controls.Action _showLiveFilesAsPopups;
        private ToolStripMenuItem menuItemLiveFilesPopups;
        private System.Windows.Forms.Timer timerBalloonFilesWatched;
        private Panel pnlNewFilesLive;
        private Label lblNewFilesLive;
        private Dalvador.Controls.Action actionNewFilesLive;
        private PictureBox pictureNewFilesHelp;
        private PictureBox pictureGoProFilesWatched;
        private PictureBox pictureGoProNewFiles;
        private ToolTip toolTip;
        private PictureBox picbDashboardGoPro;
        private System.Windows.Forms.Timer TrialAlarm;
        private System.Windows.Forms.Timer TrialAlarm1;
        private System.Windows.Forms.Timer TrialAlarm2;
        private System.Windows.Forms.Timer timerAutoUpdateTimer;

        #endregion

        public Main()
        {
            InitializeComponent();

            // intialisation - Widows form events
            Application.ThreadException +=
                new System.Threading.ThreadExceptionEventHandler(this.Application_ThreadException);

            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(this.CurrentDomain_UnhandledException);

            LFDataFiles.DataHostingApplication = SWDataFiles.DataHostingApplication;
        }

        /// <summary>
        /// Catches any unhandled exceptions that occur after the app has started. These will be .NET exceptions.
        /// </summary>
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Messages.Error(((Exception)e.ExceptionObject).Message);
            if (((Exception)e.ExceptionObject).InnerException != null)
                Messages.Error(((Exception)e.ExceptionObject).InnerException.Message);
            Messages.Error("The developer has been notified but if you wish to email the developer you can email webmaster @ support.example.");
        }

        /// <summary>
        /// Catches any unhandled exceptions that occur after the app has started. These will be .NET exceptions.
        /// </summary>
        private void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Messages.Error(e.Exception.Message);
            if (e.Exception.InnerException != null)
                Messages.Error(e.Exception.InnerException.Message);
            Messages.Error("The developer has been notified but if you wish to email the developer you can email webmaster @ support.example.");
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // move the legacy settings over to the common settings (once only)
            OldProps oldProps = new OldProps();
            if (!Properties.Settings.Default.PROPERTIESMOVESTAGE1_DONE)
            {
                oldProps.MoveSWtoSWCommon_Stage1();
            }

            _AppUIDashboard =
                new MeldaRel.External.AppClasses.AppUI(eProduct.LiveFileWatch,
                                                          lblDashboardProGo,
                                                          picbDashboardGoPro);

            _AppUILive =
                new MeldaRel.External.AppClasses.AppUI(eProduct.NewFilesWatch,
                                                          null,
                                                          pictureGoProNewFiles);

            _AppUIAnalytics =
                new MeldaRel.External.AppClasses.AppUI(eProduct.FilesWatched,
                                                          null,
                                                          pictureGoProFilesWatched);

            LicenseAction.GoProChanged += _AppUIDashboard.GoProChanged;
            LicenseAction.GoProChanged += _AppUILive.GoProChanged;
            LicenseAction.GoProChanged += _AppUIAnalytics.GoProChanged;
            LicenseAction.GoProChanged += GoProChanged;
            LicenseAction.TrialChanged += TrialRequested;

            lblDashboardProGo.Click += _AppUIDashboard.labelGoPro_Click;
            picbDashboardGoPro.Click += _AppUIDashboard.labelGoPro_Click;

            _ucUpdateRoutine.UpdateProgress += UpdateProgress;

            AppAction.CheckForUpdatesRequested += CheckForUpdates;

            CommonClassesAppAction.ChangeTheme(Properties.Settings.Default.Theme);
            SetOptionsLive();

            AppAction.SettingsScreenOpened += AppAction_SettingsScreenOpened;

            if (bMinimiseOnRun)
            {
                // start minimised
                WindowState = FormWindowState.Minimized;
            }

            AppAction.Menu_Dashboard_Requested += Menu_Dashboard_Request;

            AppAction.Menu_MySharesLive_Requested += DoMySharesVisitedByOthers;
            AppAction.Menu_MySharesLog_Requested += DoMySharesVisitedByOthersLog;

            AppAction.Menu_NewFiles_Requested += DoNewFilesMine;
            AppAction.Menu_NewFilesFromDashboard_Requested += Menu_NewFilesFromDashboard_Request;
            AppAction.Menu_NewFilesLive_Requested += DoNewFilesAnalytics;

            AppAction.Menu_DelFiles_Requested += DoDeletedFilesAnalytics;

            AppAction.LogFeeds_MyShares_FileWrittenToLog += ShowPopups_MyShares;

            AppAction.NewFileSearchStarted += NewFileSearchStarted_MyShares;
            AppAction.NewFileLoggingStarted += NewFileLoggingStarted_MyShares;
            AppAction.NewFileSearchComplete += NewFileSearchCompleted_MyShares;
            AppAction.NewFileLoggingComplete += NewFileLoggingCompleted_MyShares;

            AppAction.NewFileFound += ShowPopups_NewFile;

            AppAction.LiveFileReported += ShowPopups_LiveFile;

            AppAction.FolderOnLine_ForNewOrDeletedFiles += ShowPopups_FolderOnline;


            _MyShares = new MyShares(_FilterLiveTypes);
            SetOptions();

            // bits of the user interface to show on the page
            _ucDashboard = new UCDashboard();
            _ucDashboard.Prep();

            _ucMySharesLive = new UCMyShares_Live();
            _ucMySharesLive.Prep(_MyShares, _FilterLiveTypes);

            _ucMySharesLog = new UCMyShares_Log();
            _ucMySharesLog.Prep(eUCLogMode.MyShares);

            _ucNewFiles_Search = new ShareWatcher.NewFiles.UCNewFiles();
            _ucNewFiles_Search.Prep();
            panelControlHolder.Controls.Add(_ucNewFiles_Search);

            _ucNewFilesLive = new ShareWatcher.LiveFileWatch.UCFiles_ShowAsPanels();
            _ucNewFilesLive.Prep(LiveFile_Application.LiveFiles, PathWatcherForLiveType.NewFiles, _FilterNewFilesAnalytics);
            panelControlHolder.Controls.Add(_ucNewFilesLive);

            _ucDelFilesAnalytics = new ShareWatcher.LiveFileWatch.UCFiles_ShowAsPanels();
            _ucDelFilesAnalytics.Prep(LiveFile_Application.LiveFiles, PathWatcherForLiveType.FilesWatched, _FilterDeletedFilesAnalytics);
            panelControlHolder.Controls.Add(_ucDelFilesAnalytics);

            _ucSettings = new UCSettings();
            _ucSettings.Prep(_FilterLiveTypes, _FilterDeletedFilesAnalytics, _FilterNewFilesAnalytics);

            _ucAbout = new UCAbout();

            DoDashboard();

            bStartingUp = false;
            timerCheckForUpdates.Enabled = true;
        }

        private void Menu_Dashboard_Request()
        {
            DoDashboard();
        }

        private void UpdateProgress(string msg)
        {
            Notify(msg, true);
        }

        private void timerCheckForUpdates_Tick(object sender, EventArgs e)
        {
            timerCheckForUpdates.Enabled = false;

            // run the admin setup the first time the app starts
            if (!Properties.Settings.Default.AdminSetupRunOnceDone)
            {
                RunAdminSetupOnce();
            }

            _AppUIDashboard.DoLicenceChecksOnStartup("", true, this);

            // if gone Pro
            if (CLLicense.GonePro(eProduct.LiveFileWatch))
            {
                _AppUILive.DoLicenceChecksOnStartup(null, false, this);
                _AppUIAnalytics.DoLicenceChecksOnStartup(null, false, this);
            }

            timerAutoUpdateTimer.Enabled = true;
        }

        private void RunAdminSetupOnce()
        {
            AdminAppSetup adminSetup = new AdminAppSetup();
            adminSetup.Launch(true, eProduct.LiveFileWatch);
            Properties.Settings.Default.AdminSetupRunOnceDone = true;
            Properties.Settings.Default.Save();
        }

        private void TrialAlarm_Tick(object sender, EventArgs e)
        {
            TrialAlarm.Enabled = false;
            if (_AppUIDashboard.TrialLicCheckOK(this))
                TrialAlarm.Enabled = true;
        }

        private void TrialAlarm1_Tick(object sender, EventArgs e)
        {
            TrialAlarm1.Enabled = false;
            if (_AppUILive.TrialLicCheckOK(this))
                TrialAlarm1.Enabled = true;
        }

        private void TrialAlarm2_Tick(object sender, EventArgs e)
        {
            TrialAlarm2.Enabled = false;
            if (_AppUIAnalytics.TrialLicCheckOK(this))
                TrialAlarm2.Enabled = true;
        }

        private void complexButtonDashboard_Click(object sender, EventArgs e)
        {
            if (CheckForAppForeground())
            {
                DoDashboard();
            }
        }

        private void complexButtonMySharesLive_Click(object sender, EventArgs e)
        {
            if (CheckForAppForeground())
            {
                AppAction.Menu_MySharesLive_Request();
            }
        }

        private void complexButtonMySharesLog_Click(object sender, EventArgs e)
        {
            if (CheckForAppForeground())
            {
                AppAction.Menu_MySharesLog_Request();
            }
        }

        private void complexButtonNewFiles_Click(object sender, EventArgs e)
        {
            if (CheckForAppForeground())
            {
                AppAction.Menu_NewFiles_Request();
            }
        }

        private bool DoNewFilesMine()
        {
            AppAction.ChangeCountOfNewFilesFound(0);

            UpdateMenuSelections();
            pnlNewFiles.BackgroundImage = Properties.Resources.e;

            _ucNewFiles_Search.BringToFront();

            return true;
        }

        private void complexButtonNewFilesLive_Click(object sender, EventArgs e)
        {
            if (CheckForAppForeground())
            {
                AppAction.Menu_NewFilesLive_Request();
            }
        }

        private bool DoNewFilesAnalytics()
        {
            // check he has gone pro
            if (CheckNewFilesLicence(false))
            {
                AppAction.ChangeCountOfNewFilesFound(0);

                UpdateMenuSelections();
                pnlNewFilesLive.BackgroundImage = Properties.Resources.e;

                _ucNewFilesLive.BringToFront();
                return true;
            }
            return false;
        }

        private void complexButtonDelFilesLive_Click(object sender, EventArgs e)
        {
            if (CheckForAppForeground())
            {
                AppAction.Menu_DelFiles_Request();
            }
        }

        private bool DoDeletedFilesAnalytics()
        {
            if (CheckDelFilesLicence(false))
            {
                AppAction.ChangeCountOfDelFilesFound(0);

                UpdateMenuSelections();
                pnlDelFilesLive.BackgroundImage = Properties.Resources.e;

                _ucDelFilesAnalytics.BringToFront();
                return true;
            }
            return false;
        }

        private void complexButtonSettings_Click(object sender, EventArgs e)
        {
            if (CheckForAppForeground())
            {
                DoSettings();
            }
        }

        private bool DoSettings()
        {
            AppAction.SettingsScreenOpen(true);

            UpdateMenuSelections();
            pnlSettings.BackgroundImage = Properties.Resources.e;

            if (timerBalloonNewFiles.Enabled)
            {
                SWBallanceNewFilesToggle();
            }
            if (timerBalloonFilesAccessed.Enabled)
            {
                SWBallanceFilesAccessedToggle();
            }

            panelControlHolder.Controls.Add(_ucSettings);
            _ucSettings.BringToFront();
            _ucSettings.LoadSettings();
            return true;
        }

        private void complexButtonHelp_Click(object sender, EventArgs e)
        {
            new ShareWatcherHelp(this, HelpSection.General);
        }

        private void complexButtonAbout_Click(object sender, EventArgs e)
        {
            if (CheckForAppForeground())
            {
                DoAbout();
            }
        }

        private bool DoAbout()
        {
            UpdateMenuSelections();
            pnlAbout.BackgroundImage = Properties.Resources.e;

            panelControlHolder.Controls.Add(_ucAbout);
            _ucAbout.BringToFront();
            _ucAbout.UpdateUI();
            return true;
        }

        private void complexButtonCloseApplication_Click(object sender, EventArgs e)
        {
            if (CheckForAppForeground())
            {
                DoCloseApplication();
            }
        }

        private void DoCloseApplication()
        {
            UpdateMenuSelections();
            pnlClose.BackgroundImage = Properties.Resources.ad;

            bMinimiseOnClose = false;
            Close();
        }

        // this code provides a default way of getting help
        private void Main_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            new ShareWatcherHelp(this, HelpSection.General);
        }

        private void pictureNewFilesHelp_Click(object sender, EventArgs e)
        {
            new ShareWatcherHelp(this, HelpSection.NewFiles);
        }

        private void Menu_NewFilesFromDashboard_Request()
        {
            // if they prefer the Live new files screen and gone pro
            if (Properties.Settings.Default.DefaultNewFilesPage == 1 &&
                CLLicense.GonePro(eProduct.NewFilesWatch))
            {
                AppAction.Menu_NewFilesLive_Request();
                return;
            }

            // otherwise, new files are always enabled
            AppAction.Menu_NewFiles_Request();
        }

        private bool DoDashboard()
        {
            UpdateMenuSelections();
            pnlDashboard.BackgroundImage = Properties.Resources.e;

            panelControlHolder.Controls.Add(_ucDashboard);
            _ucDashboard.BringToFront();
            return true;
        }

        private bool DoMySharesVisitedByOthers()
        {
            UpdateMenuSelections();
            pnlMySharesLive.BackgroundImage = Properties.Resources.e;

            panelControlHolder.Controls.Add(_ucMySharesLive);
            _ucMySharesLive.BringToFront();
            return true;
        }

        private bool DoMySharesVisitedByOthersLog()
        {
            UpdateMenuSelections();
            pnlMySharesLog.BackgroundImage = Properties.Resources.e;

            panelControlHolder.Controls.Add(_ucMySharesLog);
            _ucMySharesLog.BringToFront();
            return true;
        }

        private void SetOptions()
        {
            if (Properties.Settings.Default.ShowFilesAccessedNotification)
                _AddPopupsfromLiveFiles.Text = "Hide Live Files Popups";
            else
                _AddPopupsfromLiveFiles.Text = "Show Live Files Popups";

            if (Properties.Settings.Default.ShowNewFilesNotification)
                _AddPopupsFromNewFiles.Text = "Hide New Files Popups";
            else
                _AddPopupsFromNewFiles.Text = "Show New Files Popups";

            if (Properties.Settings.Default.ShowLiveFilesNotification)
                _showLiveFilesAsPopups.Text = "Hide Loaded Files Popups";
            else
                _showLiveFilesAsPopups.Text = "Show Loaded Files Popups";
        }

        private void SetOptionsLive()
        {
            _FilterLiveTypes.Load();
            _FilterDeletedFilesAnalytics.Load();
            _FilterNewFilesAnalytics.Load();

            bMinimiseOnClose = Properties.Settings.Default.MinimiseOnClose;
            bMinimiseOnRun = Properties.Settings.Default.MinimiseOnRun;
        }

        #region Links

        private void picLogo_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(CommonKeys.LinkToContact);
        }

        #endregion

        #region Settings

        private void AppAction_SettingsScreenOpened(bool ScreenOpen)
        {
            bSettingsScreenOpen = ScreenOpen;
        }

        private bool CheckForNeedToSaveFormChanges()
        {
            if (!bSettingsScreenOpen)
            {
                AppAction.SettingsScreenOpen(false);
                return true;
            }

            if (_ucSettings.SaveAllButProxy())
            {
                AppAction.SettingsScreenOpen(false);
                SetOptionsLive();
                AppAction.Notify_SettingsChange();
                return true;
            }

            if (Messages.Info_YesNo("You have unsaved changes and the value you have provided is invalid or unsaveable. Most likley, there is an error on the Proxy page. Do you really want to close without saving?") == DialogResult.Yes)
            {
                AppAction.SettingsScreenOpen(false);
                return true;
            }

            return false;
        }

        private bool CheckForAppForeground()
        {
            CheckBringMainToForeground();

            return CheckForNeedToSaveFormChanges();
        }

        #endregion

        #region Private Methods

        private void Main_Resize(object sender, EventArgs e)
        {
            if (!bStartingUp && this.WindowState == FormWindowState.Minimized)
            {
                CheckForNeedToSaveFormChanges();
                DoDashboard();
            }

            if (this.WindowState == FormWindowState.Minimized && Properties.Settings.Default.MinimiseToTray)
            {
                ShowInTaskbar = false;
            }

            if (this.WindowState == FormWindowState.Normal && Properties.Settings.Default.MinimiseToTray)
            {
                ShowInTaskbar = true;
            }
        }

        private void CheckBringMainToForeground()
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                RestoreApplication();
            }
        }

        private void RestoreApplication()
        {
            if (this.WindowState == FormWindowState.Normal || this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Minimized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;

                qMessages.Clear();
            }
        }

        private void Notify(string MessageString, bool AddToMsgQueue)
        {
            if (this.WindowState == FormWindowState.Minimized || AddToMsgQueue)
            {
                qMessages.Enqueue(MessageString);
            }
        }

        #endregion

        #region Private Methods - Events

        private void _MyNotifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //Show the form when the user double clicks on the notify icon.
            ShowFromTray();
        }

        private void _MyNotifyIcon_BalloonTipClicked(object sender, EventArgs e)
        {
            //Show the form when the user clicks on the balloon.
            ShowFromTray();
        }

        private void _MyNotifyIcon_BalloonTipClosed(object sender, EventArgs e)
        {
            _MyNotifyIcon.BalloonTipText = "";
        }

        private void ShowPopups_FolderOnline(string FolderPath)
        {
            // show popup when minimsed and selected
            if (this.WindowState == FormWindowState.Minimized && ShareWatcher.Common.Properties.Settings.Default.ShowFoldersComingOnline)
            {
                qMessages.Enqueue(FOLDERONLINE + FolderPath);
            }
        }

        private void ShowPopups_NewFile(NewFilesLogRow fileDetail)
        {
            // show popup when minimsed and selected
            if (this.WindowState == FormWindowState.Minimized && Properties.Settings.Default.ShowNewFilesNotification)
            {
                qMessages.Enqueue(NEWFILE + fileDetail.Filename + Environment.NewLine);
            }
        }

        private void ShowPopups_LiveFile(PathWatcherForLiveType WatchType, LiveFileWatchLogRow fileDetail)
        {
            // show popup when minimsed and selected
            if (this.WindowState == FormWindowState.Minimized && Properties.Settings.Default.ShowLiveFilesNotification)
            {
                switch (WatchType)
                {
                    case PathWatcherForLiveType.NewFiles:
                        qMessages.Enqueue(NEWFILE + fileDetail.Filename + Environment.NewLine);
                        break;
                    case PathWatcherForLiveType.FilesWatched:
                        qMessages.Enqueue(DELFILE + fileDetail.Filename + Environment.NewLine);
                        break;
                    default:
                        break;
                }
            }
        }

        private void ShowPopups_MyShares(MySharesLogRow share)
        {
            // show popup when minimsed and selected
            if (this.WindowState == FormWindowState.Minimized && Properties.Settings.Default.ShowFilesAccessedNotification)
            {
                qMessages.Enqueue(MYSHARESACCESSED + share.Username + " accessed: " + share.Filename + Environment.NewLine);
            }
        }

        private void NewFileSearchStarted_MyShares()
        {
            // done this way since we can't garantee the the order of events in StandardLogDetails
            bNewFilesBusy = true;
        }
        private void NewFileLoggingStarted_MyShares()
        {
            // done this way since we can't garantee the the order of events in StandardLogDetails
            bLoggingBusy = true;
        }
        private void NewFileSearchCompleted_MyShares(bool CancelRequested)
        {
            bNewFilesBusy = false;
            if (bCloseWhenSearchComplete)
            {
                Close();
            }
        }
        private void NewFileLoggingCompleted_MyShares(bool ExportSaved)
        {
            bLoggingBusy = false;
            if (bCloseWhenLoggingComplete)
            {
                Close();
            }
        }

        #endregion

        #region Private Methods - Events - Actions


        /// <summary>
        /// Indicates whether the app is busy searching for or logging new files
        /// </summary>
        private bool AppIsBusy()
        {
            return bNewFilesBusy || bLoggingBusy;
        }

        #endregion

        #region General - Form Closing Routine

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bMinimiseOnClose && !bReallyClose && e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.ApplicationExitCall && e.CloseReason != CloseReason.TaskManagerClosing)
            {
                WindowState = FormWindowState.Minimized;
                e.Cancel = true; // this cancels the close event.
            }
            else
            {
                if (CheckForNeedToSaveFormChanges())
                {
                    if (AppIsBusy())
                    {
                        bCloseWhenSearchComplete = true;
                        bCloseWhenLoggingComplete = true;
                        e.Cancel = true;

                        // tell nfi thread to abort
                        AppAction.RequestNewFileSearchCancel();
                        AppAction.RequestNewFileLoggingCancel();
                    }
                    else
                    {
                        e.Cancel = false;

                        _MyNotifyIcon.Dispose();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion

        private void menuItemRestore_Click(object sender, EventArgs e)
        {
            RestoreApplication();
        }

        private void _AddPopupsfromLiveFiles_Execute(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ShowFilesAccessedNotification && !timerBalloonFilesAccessed.Enabled)
            {
                _AddPopupsfromLiveFiles.Text = "Stopping in 1 hour...";
                Properties.Settings.Default.ShowFilesAccessedNotification = false;
                qMessages.Clear();
                timerBalloonFilesAccessed.Enabled = true;
            }
            else if (!Properties.Settings.Default.ShowFilesAccessedNotification && !timerBalloonFilesAccessed.Enabled)
            {
                _AddPopupsfromLiveFiles.Text = "Hide Live File Popups";
                Properties.Settings.Default.ShowFilesAccessedNotification = true;
                timerBalloonFilesAccessed.Enabled = true;
            }
            else if (!Properties.Settings.Default.ShowFilesAccessedNotification && timerBalloonFilesAccessed.Enabled)
            {
                _AddPopupsfromLiveFiles.Text = "Hide Live Files Popups";
                Properties.Settings.Default.ShowFilesAccessedNotification = true;
                timerBalloonFilesAccessed.Enabled = false;
            }
            else if (Properties.Settings.Default.ShowFilesAccessedNotification && timerBalloonFilesAccessed.Enabled)
            {
                _AddPopupsfromLiveFiles.Text = "Show Live Files Popups";
                Properties.Settings.Default.ShowFilesAccessedNotification = false;
                qMessages.Clear();
                timerBalloonFilesAccessed.Enabled = false;
            }
        }

        private void _AddPopupsFromNewFiles_Execute(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ShowNewFilesNotification && !timerBalloonNewFiles.Enabled)
            {
                _AddPopupsFromNewFiles.Text = "Stopping in 1 hour...";
                Properties.Settings.Default.ShowNewFilesNotification = false;
                qMessages.Clear();
                timerBalloonNewFiles.Enabled = true;
            }
            else if (!Properties.Settings.Default.ShowNewFilesNotification && !timerBalloonNewFiles.Enabled)
            {
                _AddPopupsFromNewFiles.Text = "Hide New File Popups";
                Properties.Settings.Default.ShowNewFilesNotification = true;
                timerBalloonNewFiles.Enabled = true;
            }
            else if (!Properties.Settings.Default.ShowNewFilesNotification && timerBalloonNewFiles.Enabled)
            {
                _AddPopupsFromNewFiles.Text = "Hide New Files Popups";
                Properties.Settings.Default.ShowNewFilesNotification = true;
                timerBalloonNewFiles.Enabled = false;
            }
            else if (Properties.Settings.Default.ShowNewFilesNotification && timerBalloonNewFiles.Enabled)
            {
                _AddPopupsFromNewFiles.Text = "Show New Files Popups";
                Properties.Settings.Default.ShowNewFilesNotification = false;
                qMessages.Clear();
                timerBalloonNewFiles.Enabled = false;
            }
        }

        private void _showLiveFilesAsPopups_Execute(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ShowLiveFilesNotification && !timerBalloonFilesWatched.Enabled)
            {
                _showLiveFilesAsPopups.Text = "Stopping in 1 hour...";
                Properties.Settings.Default.ShowLiveFilesNotification = false;
                qMessages.Clear();
                timerBalloonFilesWatched.Enabled = true;
            }
            else if (!Properties.Settings.Default.ShowLiveFilesNotification && !timerBalloonFilesWatched.Enabled)
            {
                _showLiveFilesAsPopups.Text = "Hide Loaded File Popups";
                Properties.Settings.Default.ShowLiveFilesNotification = true;
                timerBalloonFilesWatched.Enabled = true;
            }
            else if (!Properties.Settings.Default.ShowLiveFilesNotification && timerBalloonFilesWatched.Enabled)
            {
                _showLiveFilesAsPopups.Text = "Hide Loaded Files Popups";
                Properties.Settings.Default.ShowLiveFilesNotification = true;
                timerBalloonFilesWatched.Enabled = false;
            }
            else if (Properties.Settings.Default.ShowLiveFilesNotification && timerBalloonFilesWatched.Enabled)
            {
                _showLiveFilesAsPopups.Text = "Show Loaded Files Popups";
                Properties.Settings.Default.ShowLiveFilesNotification = false;
                qMessages.Clear();
                timerBalloonFilesWatched.Enabled = false;
            }
        }

        private void ShowFromTray()
        {
            RestoreApplication();
        }

        #region Timers

        private void timerBalloonFilesAccessed_Tick(object sender, EventArgs e)
        {
            SWBallanceFilesAccessedToggle();
        }

        private void SWBallanceFilesAccessedToggle()
        {
            timerBalloonFilesAccessed.Enabled = false;

            if (Properties.Settings.Default.ShowFilesAccessedNotification)
            {
                _AddPopupsfromLiveFiles.Text = "Show Live Files Popups";
                Properties.Settings.Default.ShowFilesAccessedNotification = false;
                qMessages.Clear();
                return;
            }

            _AddPopupsfromLiveFiles.Text = "Hide Live Files Popups";
            Properties.Settings.Default.ShowFilesAccessedNotification = true;
        }

        private void timerBalloonNewFiles_Tick(object sender, EventArgs e)
        {
            SWBallanceNewFilesToggle();
        }

        private void SWBallanceNewFilesToggle()
        {
            timerBalloonNewFiles.Enabled = false;

            if (Properties.Settings.Default.ShowNewFilesNotification)
            {
                _AddPopupsFromNewFiles.Text = "Show New Files Popups";
                Properties.Settings.Default.ShowNewFilesNotification = false;
                qMessages.Clear();
                return;
            }

            _AddPopupsFromNewFiles.Text = "Hide New Files Popups";
            Properties.Settings.Default.ShowNewFilesNotification = true;
        }

        private void timerBalloonFilesWatched_Tick(object sender, EventArgs e)
        {
            DeletedFilesTimerToggle();
        }

        private void DeletedFilesTimerToggle()
        {
            timerBalloonFilesWatched.Enabled = false;

            if (Properties.Settings.Default.ShowLiveFilesNotification)
            {
                _showLiveFilesAsPopups.Text = "Show Loaded Files Popups";
                Properties.Settings.Default.ShowLiveFilesNotification = false;
                qMessages.Clear();
                return;
            }

            _showLiveFilesAsPopups.Text = "Hide Loaded Files Popups";
            Properties.Settings.Default.ShowLiveFilesNotification = true;

        }

        private void timerNotify_Tick(object sender, EventArgs e)
        {
            timerNotify.Enabled = false;

            if (qMessages.Count > 0)
            {
                _MyNotifyIcon.BalloonTipText = "";

                // empty the contents from previous messages
                for (int i = 0; i < 4; ++i)
                {
                    if (qMessages.Count > 0)
                    {
                        string msg = qMessages.Dequeue();

                        _MyNotifyIcon.BalloonTipText = _MyNotifyIcon.BalloonTipText + msg + Environment.NewLine;
                    }
                }

                if (_MyNotifyIcon.BalloonTipText != "")
                {
                    _MyNotifyIcon.ShowBalloonTip(3000);
                }
            }

            timerNotify.Enabled = true;
        }

        #endregion

        #region Update Stuff

        private void actionCheckForUpdates_Execute(object sender, EventArgs e)
        {
            CheckForUpdates(true);
        }

        private void CheckForUpdates(bool UserClicked)
        {
            AppAction.VersionUpdateTrigger(true);

            if (!_ucUpdateRoutine.UpdateBusy())
            {
                _ucUpdateRoutine.CheckForUpdates(UpdateComplete, UserClicked);
            }
        }

        private void timerAutoUpdateTimer_Tick(object sender, EventArgs e)
        {
            timerAutoUpdateTimer.Enabled = false;

            // automatic update check
            if (Properties.Settings.Default.CheckForUpdatesOnStartup)
            {
                CheckForUpdates(false);
            }
        }

        private void UpdateComplete(bool ShuttingDownForUpdate)
        {
            bReallyClose = ShuttingDownForUpdate;
            if (ShuttingDownForUpdate)
            {
                _AppUIDashboard.CheckLicBeforeUpdate("", true, this);
                Close();
                return;
            }

            // schedule the next periodic check, at most the timer's longest interval (about 24.8 days) away
            if (Properties.Settings.Default.DoPeriodicUpdateChecks)
            {
                timerAutoUpdateTimer.Interval = (int)Math.Min(int.MaxValue, 86400000L * Properties.Settings.Default.PeriodicUpdateCheckDays);
                timerAutoUpdateTimer.Enabled = true;
            }

            AppAction.VersionUpdateTrigger(false);
        }

        #endregion

        #region Licensing

        public void GoProChanged(bool GonePro, eProduct Product)
        {
            switch (Product)
            {
                case eProduct.LiveFileWatch:
                    if (GonePro)
                    {
                        toolTip.SetToolTip(picbDashboardGoPro, "");
                        return;
                    }
                    toolTip.SetToolTip(picbDashboardGoPro, "");
                    LicenseAction.AnnounceGoProChange(false, eProduct.FilesWatched);
                    LicenseAction.AnnounceGoProChange(false, eProduct.NewFilesWatch);
                    AppAction.Menu_Dashboard_Request();
                    break;

                case eProduct.NewFilesWatch:
                    if (GonePro)
                    {
                        toolTip.SetToolTip(pictureGoProNewFiles, "");
                        return;
                    }
                    toolTip.SetToolTip(pictureGoProNewFiles, "");
                    AppAction.Menu_Dashboard_Request();
                    break;

                case eProduct.FilesWatched:
                    if (GonePro)
                    {
                        toolTip.SetToolTip(pictureGoProFilesWatched, "");
                        return;
                    }
                    toolTip.SetToolTip(pictureGoProFilesWatched, "");
                    AppAction.Menu_Dashboard_Request();
                    break;

                default:
                    break;
            }
        }

        private void TrialRequested(bool TrialRunning, eProduct Product, bool SuppressMessage)
        {
            CLLicense licence = new CLLicense(Product);
            bool showGoPro = !TrialRunning && !CLLicense.GonePro(Product) && !SuppressMessage;

            switch (Product)
            {
                case eProduct.LiveFileWatch:
                    TrialAlarm.Enabled = TrialRunning;
                    this.Text = TrialRunning ? AppName + "" : AppName;
                    if (showGoPro)
                    {
                        licence.ShowFriendlyGoPro("");
                        AppAction.Menu_Dashboard_Request();
                    }
                    break;

                case eProduct.NewFilesWatch:
                    TrialAlarm1.Enabled = TrialRunning;
                    if (showGoPro)
                    {
                        licence.ShowFriendlyGoPro("");
                        AppAction.Menu_Dashboard_Request();
                    }
                    break;

                case eProduct.FilesWatched:
                    TrialAlarm2.Enabled = TrialRunning;
                    if (showGoPro)
                    {
                        licence.ShowFriendlyGoPro("");
                        AppAction.Menu_Dashboard_Request();
                    }
                    break;
            }

            // trial over and not gone pro, so remove the licence file
            if (!TrialRunning && !CLLicense.GonePro(Product))
            {
                KeyDetail keyDetail = new KeyDetail(Product);
                keyDetail.DeleteLicenseFile();
            }
        }

        private void pictureGoProNewFiles_Click(object sender, EventArgs e)
        {
            CheckNewFilesLicence(true);
        }

        private void pictureGoProFilesWatched_Click(object sender, EventArgs e)
        {
            CheckDelFilesLicence(true);
        }

        private bool CheckNewFilesLicence(bool ShowWelcome)
        {
            if (!CLLicense.GonePro(eProduct.LiveFileWatch))
            {
                CLLicense mainLicence = new CLLicense(eProduct.LiveFileWatch);
                mainLicence.ShowGoProNoGo("");
                return false;
            }

            CLLicense licence = new CLLicense(eProduct.NewFilesWatch);
            if (CLLicense.GonePro(eProduct.NewFilesWatch))
            {
                if (ShowWelcome)
                {
                    licence.ShowFriendlyGoPro(CLLicense.GoneProWelcomeText(eProduct.NewFilesWatch));
                }
                return true;
            }

            licence.ShowFriendlyGoPro("");
            return false;
        }

        private bool CheckDelFilesLicence(bool ShowWelcome)
        {
            if (!CLLicense.GonePro(eProduct.LiveFileWatch))
            {
                CLLicense mainLicence = new CLLicense(eProduct.LiveFileWatch);
                mainLicence.ShowGoProNoGo("");
                return false;
            }

            CLLicense licence = new CLLicense(eProduct.FilesWatched);
            if (CLLicense.GonePro(eProduct.FilesWatched))
            {
                if (ShowWelcome)
                {
                    licence.ShowFriendlyGoPro(CLLicense.GoneProWelcomeText(eProduct.FilesWatched));
                }
                return true;
            }

            licence.ShowFriendlyGoPro("");
            return false;
        }

        #endregion

        #region Buttons - Links and Styling

        private void complexButtonCloseApplicaiton_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = Color.White;
        }

        private void complexButtonCloseApplicaiton_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = Color.FromArgb(224, 224, 224);
        }

        private void UpdateMenuSelections()
        {
            pnlDashboard.BackgroundImage = null;
            pnlMySharesLive.BackgroundImage = null;
            pnlMySharesLog.BackgroundImage = null;
            pnlNewFiles.BackgroundImage = null;
            pnlNewFilesLive.BackgroundImage = null;
            pnlDelFilesLive.BackgroundImage = null;
            pnlSettings.BackgroundImage = null;
            pnlHelp.BackgroundImage = null;
            pnlAbout.BackgroundImage = null;
            pnlClose.BackgroundImage = null;
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Main));
            this.actionListProvider = new ActionListProviderBasic(this.components);
            this.actionDashboard = new Dalvador.Controls.Action();
            this.actionMySharesLive = new Dalvador.Controls.Action();
            this.actionMySharesLog = new Dalvador.Controls.Action();
            this.actionNewFiles = new Dalvador.Controls.Action();
            this.actionNewFilesLive = new Dalvador.Controls.Action();
            this.actionDelFilesLive = new Dalvador.Controls.Action();
            this.actionSettings = new Dalvador.Controls.Action();
            this.actionHelp = new Dalvador.Controls.Action();
            this.actionAbout = new Dalvador.Controls.Action();
            this.actionClose = new Dalvador.Controls.Action();
            this._AddPopupsFromNewFiles = new Dalvador.Controls.Action();
            this._showLiveFilesAsPopups = new Dalvador.Controls.Action();
            this._AddPopupsfromLiveFiles = new Dalvador.Controls.Action();
            this.actionCheckForUpdates = new Dalvador.Controls.Action();
            this.menuItemRestore = new ToolStripMenuItem();
            this.menuItemSettings = new ToolStripMenuItem();
            this.menuItemCheckForUpdates = new ToolStripMenuItem();
            this.menuSeparator = new ToolStripSeparator();
            this.menuItemFilesAccessedPopups = new ToolStripMenuItem();
            this.menuItemNewFilesPopups = new ToolStripMenuItem();
            this.menuItemAbout = new ToolStripMenuItem();
            this.menuItemHelp = new ToolStripMenuItem();
            this.menuItemClose = new ToolStripMenuItem();
            this.menuItemPopups = new ToolStripMenuItem();
            this.contextMenuPopups = new ContextMenuStrip(this.components);
            this.menuItemLiveFilesPopups = new ToolStripMenuItem();
            this.lblCaption = new Label();
            this._MyNotifyIcon = new NotifyIcon(this.components);
            this.contextMenuNotifyIcon = new ContextMenuStrip(this.components);
            this.timerNotify = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new ToolTip(this.components);
            this.pictureNewFilesHelp = new PictureBox();
            this.pnlMenu = new Panel();
            this.pnlClose = new Panel();
            this.lblClose = new Label();
            this.pnlAbout = new Panel();
            this.lblAbout = new Label();
            this.pnlHelp = new Panel();
            this.lblHelp = new Label();
            this.pnlSettings = new Panel();
            this.lblSettings = new Label();
            this.pnlSpacerSettings = new Panel();
            this.pnlDelFilesGroup = new Panel();
            this.pnlDelFilesLive = new Panel();
            this.pictureGoProFilesWatched = new PictureBox();
            this.lblDelFilesLive = new Label();
            this.pnlDelFilesHeader = new Panel();
            this.lblDelFilesHeader = new Label();
            this.pnlNewFilesGroup = new Panel();
            this.pnlNewFilesLive = new Panel();
            this.pictureGoProNewFiles = new PictureBox();
            this.lblNewFilesLive = new Label();
            this.pnlNewFiles = new Panel();
            this.lblNewFiles = new Label();
            this.pnlNewFilesHeader = new Panel();
            this.lblNewFilesHeader = new Label();
            this.pnlSectionHeader = new Panel();
            this.lblSectionHeader = new Label();
            this.pnlMySharesGroup = new Panel();
            this.pnlMySharesLog = new Panel();
            this.lblMySharesLog = new Label();
            this.pnlMySharesLive = new Panel();
            this.lblMySharesLive = new Label();
            this.pnlMySharesHeader = new Panel();
            this.lblMySharesHeader = new Label();
            this.pnlSpacerDashboard = new Panel();
            this.pnlDashboard = new Panel();
            this.lblDashboard = new Label();
            this.pnlMain = new Panel();
            this.pnlContent = new Panel();
            this.pnlControlPadding = new Panel();
            this.panelControlHolder = new Panel();
            this.pnlHeader = new Panel();
            this.picbDashboardGoPro = new PictureBox();
            this.lblDashboardProGo = new Label();
            this.picLogo = new PictureBox();
            this.lblHeader = new Label();
            this.pnlOuter = new Panel();
            this.timerBalloonFilesAccessed = new System.Windows.Forms.Timer(this.components);
            this.timerBalloonNewFiles = new System.Windows.Forms.Timer(this.components);
            this.timerCheckForUpdates = new System.Windows.Forms.Timer(this.components);
            this.timerBalloonFilesWatched = new System.Windows.Forms.Timer(this.components);
            this.TrialAlarm = new System.Windows.Forms.Timer(this.components);
            this.TrialAlarm1 = new System.Windows.Forms.Timer(this.components);
            this.TrialAlarm2 = new System.Windows.Forms.Timer(this.components);
            this.timerAutoUpdateTimer = new System.Windows.Forms.Timer(this.components);
            ((ISupportInitialize)(this.actionListProvider)).BeginInit();
            this.contextMenuPopups.SuspendLayout();
            this.contextMenuNotifyIcon.SuspendLayout();
            ((ISupportInitialize)(this.pictureNewFilesHelp)).BeginInit();
            this.pnlMenu.SuspendLayout();
            this.pnlClose.SuspendLayout();
            this.pnlAbout.SuspendLayout();
            this.pnlHelp.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlDelFilesGroup.SuspendLayout();
            this.pnlDelFilesLive.SuspendLayout();
            ((ISupportInitialize)(this.pictureGoProFilesWatched)).BeginInit();
            this.pnlDelFilesHeader.SuspendLayout();
            this.pnlNewFilesGroup.SuspendLayout();
            this.pnlNewFilesLive.SuspendLayout();
            ((ISupportInitialize)(this.pictureGoProNewFiles)).BeginInit();
            this.pnlNewFiles.SuspendLayout();
            this.pnlNewFilesHeader.SuspendLayout();
            this.pnlSectionHeader.SuspendLayout();
            this.pnlMySharesGroup.SuspendLayout();
            this.pnlMySharesLog.SuspendLayout();
            this.pnlMySharesLive.SuspendLayout();
            this.pnlMySharesHeader.SuspendLayout();
            this.pnlDashboard.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlControlPadding.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((ISupportInitialize)(this.picbDashboardGoPro)).BeginInit();
            ((ISupportInitialize)(this.picLogo)).BeginInit();
            this.pnlOuter.SuspendLayout();
            this.SuspendLayout();
            // 
            // actionListProvider
            // 
            this.actionListProvider.Actions.Add(this.actionDashboard);
            this.actionListProvider.Actions.Add(this.actionMySharesLive);
            this.actionListProvider.Actions.Add(this.actionMySharesLog);
            this.actionListProvider.Actions.Add(this.actionNewFiles);
            this.actionListProvider.Actions.Add(this.actionNewFilesLive);
            this.actionListProvider.Actions.Add(this.actionDelFilesLive);
            this.actionListProvider.Actions.Add(this.actionSettings);
            this.actionListProvider.Actions.Add(this.actionHelp);
            this.actionListProvider.Actions.Add(this.actionAbout);
            this.actionListProvider.Actions.Add(this.actionClose);
            this.actionListProvider.Actions.Add(this._AddPopupsFromNewFiles);
            this.actionListProvider.Actions.Add(this._showLiveFilesAsPopups);
            this.actionListProvider.Actions.Add(this._AddPopupsfromLiveFiles);
            this.actionListProvider.Actions.Add(this.actionCheckForUpdates);
            // 
            // actionDashboard
            // 
            this.actionDashboard.Text = "";
            this.actionDashboard.Execute += new EventHandler(this.complexButtonDashboard_Click);
            // 
            // actionMySharesLive
            // 
            this.actionMySharesLive.Text = "";
            this.actionMySharesLive.Execute += new EventHandler(this.complexButtonMySharesLive_Click);
            // 
            // actionMySharesLog
            // 
            this.actionMySharesLog.Text = "";
            this.actionMySharesLog.Execute += new EventHandler(this.complexButtonMySharesLog_Click);
            // 
            // actionNewFiles
            // 
            this.actionNewFiles.Text = "";
            this.actionNewFiles.Execute += new EventHandler(this.complexButtonNewFiles_Click);
            // 
            // actionNewFilesLive
            // 
            this.actionNewFilesLive.Text = "";
            this.actionNewFilesLive.Execute += new EventHandler(this.complexButtonNewFilesLive_Click);
            // 
            // actionDelFilesLive
            // 
            this.actionDelFilesLive.Text = "";
            this.actionDelFilesLive.Execute += new EventHandler(this.complexButtonDelFilesLive_Click);
            // 
            // actionSettings
            // 
            this.actionSettings.Text = "";
            this.actionSettings.Execute += new EventHandler(this.complexButtonSettings_Click);
            // 
            // actionHelp
            // 
            this.actionHelp.Text = "";
            this.actionHelp.Execute += new EventHandler(this.complexButtonHelp_Click);
            // 
            // actionAbout
            // 
            this.actionAbout.Text = "";
            this.actionAbout.Execute += new EventHandler(this.complexButtonAbout_Click);
            // 
            // actionClose
            // 
            this.actionClose.Text = "";
            this.actionClose.Execute += new EventHandler(this.complexButtonCloseApplication_Click);
            // 
            // _AddPopupsFromNewFiles
            // 
            this._AddPopupsFromNewFiles.Text = "";
            this._AddPopupsFromNewFiles.Execute += new EventHandler(this._AddPopupsFromNewFiles_Execute);
            // 
            // _showLiveFilesAsPopups
            // 
            this._showLiveFilesAsPopups.Text = "";
            this._showLiveFilesAsPopups.Execute += new EventHandler(this._showLiveFilesAsPopups_Execute);
            // 
            // _AddPopupsfromLiveFiles
            // 
            this._AddPopupsfromLiveFiles.Text = "";
            this._AddPopupsfromLiveFiles.Execute += new EventHandler(this._AddPopupsfromLiveFiles_Execute);
            // 
            // actionCheckForUpdates
            // 
            this.actionCheckForUpdates.Text = "";
            this.actionCheckForUpdates.Execute += new EventHandler(this.actionCheckForUpdates_Execute);
            // 
            // menuItemRestore
            // 
            this.actionListProvider.SetAction(this.menuItemRestore, null);
            this.menuItemRestore.ForeColor = Color.Gainsboro;
            this.menuItemRestore.Name = "menuItemRestore";
            this.menuItemRestore.Size = new Size(155, 22);
            this.menuItemRestore.Text = "";
            this.menuItemRestore.Click += new EventHandler(this.menuItemRestore_Click);
            // 
            // menuItemSettings
            // 
            this.actionListProvider.SetAction(this.menuItemSettings, this.actionSettings);
            this.menuItemSettings.ForeColor = Color.Gainsboro;
            this.menuItemSettings.Name = "menuItemSettings";
            this.menuItemSettings.Size = new Size(155, 22);
            this.menuItemSettings.Text = "";
            // 
            // menuItemCheckForUpdates
            // 
            this.actionListProvider.SetAction(this.menuItemCheckForUpdates, this.actionCheckForUpdates);
            this.menuItemCheckForUpdates.ForeColor = Color.Gainsboro;
            this.menuItemCheckForUpdates.Name = "menuItemCheckForUpdates";
            this.menuItemCheckForUpdates.Size = new Size(155, 22);
            this.menuItemCheckForUpdates.Text = "";
            // 
            // menuSeparator
            // 
            this.actionListProvider.SetAction(this.menuSeparator, null);
            this.menuSeparator.Name = "menuSeparator";
            this.menuSeparator.Size = new Size(152, 6);
            // 
            // menuItemFilesAccessedPopups
            // 
            this.actionListProvider.SetAction(this.menuItemFilesAccessedPopups, this._AddPopupsfromLiveFiles);
            this.menuItemFilesAccessedPopups.ForeColor = Color.Gainsboro;
            this.menuItemFilesAccessedPopups.Name = "menuItemFilesAccessedPopups";
            this.menuItemFilesAccessedPopups.Size = new Size(314, 22);
            this.menuItemFilesAccessedPopups.Text = "";
            // 
            // menuItemNewFilesPopups
            // 
            this.actionListProvider.SetAction(this.menuItemNewFilesPopups, this._AddPopupsFromNewFiles);
            this.menuItemNewFilesPopups.ForeColor = Color.Gainsboro;
            this.menuItemNewFilesPopups.Name = "menuItemNewFilesPopups";
            this.menuItemNewFilesPopups.Size = new Size(314, 22);
            this.menuItemNewFilesPopups.Text = "";
            // 
            // menuItemAbout
            // 
            this.actionListProvider.SetAction(this.menuItemAbout, this.actionAbout);
            this.menuItemAbout.ForeColor = Color.Gainsboro;
            this.menuItemAbout.Name = "menuItemAbout";
            this.menuItemAbout.Size = new Size(155, 22);
            this.menuItemAbout.Text = "";
            // 
            // menuItemHelp
            // 
            this.actionListProvider.SetAction(this.menuItemHelp, this.actionHelp);
            this.menuItemHelp.ForeColor = Color.Gainsboro;
            this.menuItemHelp.Name = "menuItemHelp";
            this.menuItemHelp.Size = new Size(155, 22);
            this.menuItemHelp.Text = "";
            // 
            // menuItemClose
            // 
            this.actionListProvider.SetAction(this.menuItemClose, this.actionClose);
            this.menuItemClose.ForeColor = Color.Gainsboro;
            this.menuItemClose.Name = "menuItemClose";
            this.menuItemClose.Size = new Size(155, 22);
            this.menuItemClose.Text = "";
            // 
            // menuItemPopups
            // 
            this.actionListProvider.SetAction(this.menuItemPopups, null);
            this.menuItemPopups.DropDown = this.contextMenuPopups;
            this.menuItemPopups.ForeColor = Color.Gainsboro;
            this.menuItemPopups.Name = "menuItemPopups";
            this.menuItemPopups.Size = new Size(155, 22);
            this.menuItemPopups.Text = "";
            // 
            // contextMenuPopups
            // 
            this.contextMenuPopups.BackColor = Color.Gray;
            this.contextMenuPopups.Items.AddRange(new ToolStripItem[] {
                this.menuItemFilesAccessedPopups,
                this.menuItemNewFilesPopups,
                this.menuItemLiveFilesPopups});
            this.contextMenuPopups.Name = "contextMenuPopups";
            this.contextMenuPopups.OwnerItem = this.menuItemPopups;
            this.contextMenuPopups.RenderMode = ToolStripRenderMode.System;
            this.contextMenuPopups.ShowImageMargin = false;
            this.contextMenuPopups.Size = new Size(315, 70);
            // 
            // menuItemLiveFilesPopups
            // 
            this.actionListProvider.SetAction(this.menuItemLiveFilesPopups, this._showLiveFilesAsPopups);
            this.menuItemLiveFilesPopups.ForeColor = Color.Gainsboro;
            this.menuItemLiveFilesPopups.Name = "menuItemLiveFilesPopups";
            this.menuItemLiveFilesPopups.Size = new Size(314, 22);
            this.menuItemLiveFilesPopups.Text = "";
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = Color.Transparent;
            this.lblCaption.Dock = DockStyle.Fill;
            this.lblCaption.Font = new Font("", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new Point(0, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(855, 21);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "";
            this.lblCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _MyNotifyIcon
            // 
            this._MyNotifyIcon.BalloonTipIcon = ToolTipIcon.Info;
            this._MyNotifyIcon.BalloonTipTitle = "";
            this._MyNotifyIcon.ContextMenuStrip = this.contextMenuNotifyIcon;
            this._MyNotifyIcon.Icon = ((Icon)(resources.GetObject("_MyNotifyIcon.Icon")));
            this._MyNotifyIcon.Text = "";
            this._MyNotifyIcon.Visible = true;
            this._MyNotifyIcon.BalloonTipClicked += new EventHandler(this._MyNotifyIcon_BalloonTipClicked);
            this._MyNotifyIcon.BalloonTipClosed += new EventHandler(this._MyNotifyIcon_BalloonTipClosed);
            this._MyNotifyIcon.MouseDoubleClick += new MouseEventHandler(this._MyNotifyIcon_MouseDoubleClick);
            // 
            // contextMenuNotifyIcon
            // 
            this.contextMenuNotifyIcon.BackColor = Color.Gray;
            this.contextMenuNotifyIcon.Items.AddRange(new ToolStripItem[] {
                this.menuItemRestore,
                this.menuItemPopups,
                this.menuSeparator,
                this.menuItemSettings,
                this.menuItemCheckForUpdates,
                this.menuItemHelp,
                this.menuItemAbout,
                this.menuItemClose});
            this.contextMenuNotifyIcon.Name = "contextMenuNotifyIcon";
            this.contextMenuNotifyIcon.RenderMode = ToolStripRenderMode.System;
            this.contextMenuNotifyIcon.ShowImageMargin = false;
            this.contextMenuNotifyIcon.Size = new Size(156, 164);
            // 
            // timerNotify
            // 
            this.timerNotify.Enabled = true;
            this.timerNotify.Interval = 3000;
            this.timerNotify.Tick += new EventHandler(this.timerNotify_Tick);
            // 
            // pictureNewFilesHelp
            // 
            this.pictureNewFilesHelp.Cursor = Cursors.Hand;
            this.pictureNewFilesHelp.Dock = DockStyle.Right;
            this.pictureNewFilesHelp.Image = Properties.Resources.s;
            this.pictureNewFilesHelp.Location = new Point(221, 0);
            this.pictureNewFilesHelp.Name = "pictureNewFilesHelp";
            this.pictureNewFilesHelp.Size = new Size(23, 22);
            this.pictureNewFilesHelp.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureNewFilesHelp.TabIndex = 4;
            this.pictureNewFilesHelp.TabStop = false;
            this.toolTip.SetToolTip(this.pictureNewFilesHelp, "");
            this.pictureNewFilesHelp.Click += new EventHandler(this.pictureNewFilesHelp_Click);
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = Color.Black;
            this.pnlMenu.Controls.Add(this.pnlClose);
            this.pnlMenu.Controls.Add(this.pnlAbout);
            this.pnlMenu.Controls.Add(this.pnlHelp);
            this.pnlMenu.Controls.Add(this.pnlSettings);
            this.pnlMenu.Controls.Add(this.pnlSpacerSettings);
            this.pnlMenu.Controls.Add(this.pnlDelFilesGroup);
            this.pnlMenu.Controls.Add(this.pnlNewFilesGroup);
            this.pnlMenu.Controls.Add(this.pnlSectionHeader);
            this.pnlMenu.Controls.Add(this.pnlMySharesGroup);
            this.pnlMenu.Controls.Add(this.pnlSpacerDashboard);
            this.pnlMenu.Controls.Add(this.pnlDashboard);
            this.pnlMenu.Dock = DockStyle.Left;
            this.pnlMenu.Location = new Point(0, 42);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new Size(244, 514);
            this.pnlMenu.TabIndex = 22;
            // 
            // pnlClose
            // 
            this.pnlClose.BackColor = Color.Black;
            this.pnlClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlClose.Controls.Add(this.lblClose);
            this.pnlClose.Dock = DockStyle.Top;
            this.pnlClose.Location = new Point(0, 379);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new Size(244, 36);
            this.pnlClose.TabIndex = 5;
            // 
            // lblClose
            // 
            this.lblClose.BackColor = Color.Transparent;
            this.lblClose.Cursor = Cursors.Hand;
            this.lblClose.Dock = DockStyle.Fill;
            this.lblClose.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblClose.ForeColor = Color.Gainsboro;
            this.lblClose.Location = new Point(0, 0);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new Size(244, 36);
            this.lblClose.TabIndex = 2;
            this.lblClose.Text = "";
            this.lblClose.TextAlign = ContentAlignment.MiddleLeft;
            this.lblClose.Click += new EventHandler(this.complexButtonCloseApplication_Click);
            this.lblClose.MouseEnter += new EventHandler(this.complexButtonCloseApplicaiton_MouseEnter);
            this.lblClose.MouseLeave += new EventHandler(this.complexButtonCloseApplicaiton_MouseLeave);
            // 
            // pnlAbout
            // 
            this.pnlAbout.BackColor = Color.Black;
            this.pnlAbout.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlAbout.Controls.Add(this.lblAbout);
            this.pnlAbout.Dock = DockStyle.Top;
            this.pnlAbout.Location = new Point(0, 343);
            this.pnlAbout.Name = "pnlAbout";
            this.pnlAbout.Size = new Size(244, 36);
            this.pnlAbout.TabIndex = 3;
            // 
            // lblAbout
            // 
            this.lblAbout.BackColor = Color.Transparent;
            this.lblAbout.Cursor = Cursors.Hand;
            this.lblAbout.Dock = DockStyle.Fill;
            this.lblAbout.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAbout.ForeColor = Color.Gainsboro;
            this.lblAbout.Location = new Point(0, 0);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new Size(244, 36);
            this.lblAbout.TabIndex = 2;
            this.lblAbout.Text = "";
            this.lblAbout.TextAlign = ContentAlignment.MiddleLeft;
            this.lblAbout.Click += new EventHandler(this.complexButtonAbout_Click);
            this.lblAbout.MouseEnter += new EventHandler(this.complexButtonCloseApplicaiton_MouseEnter);
            this.lblAbout.MouseLeave += new EventHandler(this.complexButtonCloseApplicaiton_MouseLeave);
            // 
            // pnlHelp
            // 
            this.pnlHelp.BackColor = Color.Black;
            this.pnlHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlHelp.Controls.Add(this.lblHelp);
            this.pnlHelp.Dock = DockStyle.Top;
            this.pnlHelp.Location = new Point(0, 307);
            this.pnlHelp.Name = "pnlHelp";
            this.pnlHelp.Size = new Size(244, 36);
            this.pnlHelp.TabIndex = 2;
            // 
            // lblHelp
            // 
            this.lblHelp.BackColor = Color.Transparent;
            this.lblHelp.Cursor = Cursors.Hand;
            this.lblHelp.Dock = DockStyle.Fill;
            this.lblHelp.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHelp.ForeColor = Color.Gainsboro;
            this.lblHelp.Location = new Point(0, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new Size(244, 36);
            this.lblHelp.TabIndex = 2;
            this.lblHelp.Text = "";
            this.lblHelp.TextAlign = ContentAlignment.MiddleLeft;
            this.lblHelp.Click += new EventHandler(this.complexButtonHelp_Click);
            this.lblHelp.MouseEnter += new EventHandler(this.complexButtonCloseApplicaiton_MouseEnter);
            this.lblHelp.MouseLeave += new EventHandler(this.complexButtonCloseApplicaiton_MouseLeave);
            // 
            // pnlSettings
            // 
            this.pnlSettings.BackColor = Color.Black;
            this.pnlSettings.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlSettings.Controls.Add(this.lblSettings);
            this.pnlSettings.Dock = DockStyle.Top;
            this.pnlSettings.Location = new Point(0, 271);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new Size(244, 36);
            this.pnlSettings.TabIndex = 1;
            // 
            // lblSettings
            // 
            this.lblSettings.BackColor = Color.Transparent;
            this.lblSettings.Cursor = Cursors.Hand;
            this.lblSettings.Dock = DockStyle.Fill;
            this.lblSettings.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSettings.ForeColor = Color.Gainsboro;
            this.lblSettings.Location = new Point(0, 0);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new Size(244, 36);
            this.lblSettings.TabIndex = 2;
            this.lblSettings.Text = "";
            this.lblSettings.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSettings.Click += new EventHandler(this.complexButtonSettings_Click);
            this.lblSettings.MouseEnter += new EventHandler(this.complexButtonCloseApplicaiton_MouseEnter);
            this.lblSettings.MouseLeave += new EventHandler(this.complexButtonCloseApplicaiton_MouseLeave);
            // 
            // pnlSpacerSettings
            // 
            this.pnlSpacerSettings.BackColor = Color.FromArgb(32, 32, 32);
            this.pnlSpacerSettings.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlSpacerSettings.Dock = DockStyle.Top;
            this.pnlSpacerSettings.Location = new Point(0, 266);
            this.pnlSpacerSettings.Name = "pnlSpacerSettings";
            this.pnlSpacerSettings.Size = new Size(244, 5);
            this.pnlSpacerSettings.TabIndex = 10;
            // 
            // pnlDelFilesGroup
            // 
            this.pnlDelFilesGroup.BackColor = Color.Black;
            this.pnlDelFilesGroup.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlDelFilesGroup.Controls.Add(this.pnlDelFilesLive);
            this.pnlDelFilesGroup.Controls.Add(this.pnlDelFilesHeader);
            this.pnlDelFilesGroup.Dock = DockStyle.Top;
            this.pnlDelFilesGroup.Location = new Point(0, 213);
            this.pnlDelFilesGroup.Name = "pnlDelFilesGroup";
            this.pnlDelFilesGroup.Size = new Size(244, 53);
            this.pnlDelFilesGroup.TabIndex = 11;
            // 
            // pnlDelFilesLive
            // 
            this.pnlDelFilesLive.BackColor = Color.Black;
            this.pnlDelFilesLive.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlDelFilesLive.Controls.Add(this.pictureGoProFilesWatched);
            this.pnlDelFilesLive.Controls.Add(this.lblDelFilesLive);
            this.pnlDelFilesLive.Dock = DockStyle.Top;
            this.pnlDelFilesLive.Location = new Point(0, 22);
            this.pnlDelFilesLive.Name = "pnlDelFilesLive";
            this.pnlDelFilesLive.Size = new Size(244, 22);
            this.pnlDelFilesLive.TabIndex = 14;
            // 
            // pictureGoProFilesWatched
            // 
            this.pictureGoProFilesWatched.BackColor = Color.Transparent;
            this.pictureGoProFilesWatched.Cursor = Cursors.Hand;
            this.pictureGoProFilesWatched.Dock = DockStyle.Right;
            this.pictureGoProFilesWatched.Image = Properties.Resources.c;
            this.pictureGoProFilesWatched.Location = new Point(221, 0);
            this.pictureGoProFilesWatched.Name = "pictureGoProFilesWatched";
            this.pictureGoProFilesWatched.Size = new Size(23, 22);
            this.pictureGoProFilesWatched.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureGoProFilesWatched.TabIndex = 9;
            this.pictureGoProFilesWatched.TabStop = false;
            this.pictureGoProFilesWatched.Click += new EventHandler(this.pictureGoProFilesWatched_Click);
            // 
            // lblDelFilesLive
            // 
            this.lblDelFilesLive.BackColor = Color.Transparent;
            this.lblDelFilesLive.Cursor = Cursors.Hand;
            this.lblDelFilesLive.Dock = DockStyle.Fill;
            this.lblDelFilesLive.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDelFilesLive.ForeColor = Color.Gainsboro;
            this.lblDelFilesLive.ImageAlign = ContentAlignment.MiddleRight;
            this.lblDelFilesLive.Location = new Point(0, 0);
            this.lblDelFilesLive.Name = "lblDelFilesLive";
            this.lblDelFilesLive.Size = new Size(244, 22);
            this.lblDelFilesLive.TabIndex = 7;
            this.lblDelFilesLive.Text = "";
            this.lblDelFilesLive.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDelFilesLive.Click += new EventHandler(this.complexButtonDelFilesLive_Click);
            this.lblDelFilesLive.MouseEnter += new EventHandler(this.complexButtonCloseApplicaiton_MouseEnter);
            this.lblDelFilesLive.MouseLeave += new EventHandler(this.complexButtonCloseApplicaiton_MouseLeave);
            // 
            // pnlDelFilesHeader
            // 
            this.pnlDelFilesHeader.BackColor = Color.Black;
            this.pnlDelFilesHeader.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlDelFilesHeader.Controls.Add(this.lblDelFilesHeader);
            this.pnlDelFilesHeader.Dock = DockStyle.Top;
            this.pnlDelFilesHeader.Location = new Point(0, 0);
            this.pnlDelFilesHeader.Name = "pnlDelFilesHeader";
            this.pnlDelFilesHeader.Size = new Size(244, 22);
            this.pnlDelFilesHeader.TabIndex = 16;
            // 
            // lblDelFilesHeader
            // 
            this.lblDelFilesHeader.BackColor = Color.Transparent;
            this.lblDelFilesHeader.Dock = DockStyle.Fill;
            this.lblDelFilesHeader.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDelFilesHeader.ForeColor = Color.SteelBlue;
            this.lblDelFilesHeader.Location = new Point(0, 0);
            this.lblDelFilesHeader.Name = "lblDelFilesHeader";
            this.lblDelFilesHeader.Size = new Size(244, 22);
            this.lblDelFilesHeader.TabIndex = 3;
            this.lblDelFilesHeader.Text = "";
            this.lblDelFilesHeader.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlNewFilesGroup
            // 
            this.pnlNewFilesGroup.BackColor = Color.Black;
            this.pnlNewFilesGroup.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlNewFilesGroup.Controls.Add(this.pnlNewFilesLive);
            this.pnlNewFilesGroup.Controls.Add(this.pnlNewFiles);
            this.pnlNewFilesGroup.Controls.Add(this.pnlNewFilesHeader);
            this.pnlNewFilesGroup.Dock = DockStyle.Top;
            this.pnlNewFilesGroup.Location = new Point(0, 138);
            this.pnlNewFilesGroup.Name = "pnlNewFilesGroup";
            this.pnlNewFilesGroup.Size = new Size(244, 75);
            this.pnlNewFilesGroup.TabIndex = 6;
            // 
            // pnlNewFilesLive
            // 
            this.pnlNewFilesLive.BackColor = Color.Black;
            this.pnlNewFilesLive.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlNewFilesLive.Controls.Add(this.pictureGoProNewFiles);
            this.pnlNewFilesLive.Controls.Add(this.lblNewFilesLive);
            this.pnlNewFilesLive.Dock = DockStyle.Top;
            this.pnlNewFilesLive.Location = new Point(0, 44);
            this.pnlNewFilesLive.Name = "pnlNewFilesLive";
            this.pnlNewFilesLive.Size = new Size(244, 22);
            this.pnlNewFilesLive.TabIndex = 17;
            // 
            // pictureGoProNewFiles
            // 
            this.pictureGoProNewFiles.BackColor = Color.Transparent;
            this.pictureGoProNewFiles.Cursor = Cursors.Hand;
            this.pictureGoProNewFiles.Dock = DockStyle.Right;
            this.pictureGoProNewFiles.Image = Properties.Resources.c;
            this.pictureGoProNewFiles.Location = new Point(221, 0);
            this.pictureGoProNewFiles.Name = "pictureGoProNewFiles";
            this.pictureGoProNewFiles.Size = new Size(23, 22);
            this.pictureGoProNewFiles.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureGoProNewFiles.TabIndex = 8;
            this.pictureGoProNewFiles.TabStop = false;
            this.pictureGoProNewFiles.Click += new EventHandler(this.pictureGoProNewFiles_Click);
            // 
            // lblNewFilesLive
            // 
            this.lblNewFilesLive.BackColor = Color.Transparent;
            this.lblNewFilesLive.Cursor = Cursors.Hand;
            this.lblNewFilesLive.Dock = DockStyle.Fill;
            this.lblNewFilesLive.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNewFilesLive.ForeColor = Color.Gainsboro;
            this.lblNewFilesLive.ImageAlign = ContentAlignment.MiddleRight;
            this.lblNewFilesLive.Location = new Point(0, 0);
            this.lblNewFilesLive.Name = "lblNewFilesLive";
            this.lblNewFilesLive.Size = new Size(244, 22);
            this.lblNewFilesLive.TabIndex = 7;
            this.lblNewFilesLive.Text = "";
            this.lblNewFilesLive.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNewFilesLive.Click += new EventHandler(this.complexButtonNewFilesLive_Click);
            this.lblNewFilesLive.MouseEnter += new EventHandler(this.complexButtonCloseApplicaiton_MouseEnter);
            this.lblNewFilesLive.MouseLeave += new EventHandler(this.complexButtonCloseApplicaiton_MouseLeave);
            // 
            // pnlNewFiles
            // 
            this.pnlNewFiles.BackColor = Color.Black;
            this.pnlNewFiles.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlNewFiles.Controls.Add(this.lblNewFiles);
            this.pnlNewFiles.Dock = DockStyle.Top;
            this.pnlNewFiles.Location = new Point(0, 22);
            this.pnlNewFiles.Name = "pnlNewFiles";
            this.pnlNewFiles.Size = new Size(244, 22);
            this.pnlNewFiles.TabIndex = 14;
            // 
            // lblNewFiles
            // 
            this.lblNewFiles.BackColor = Color.Transparent;
            this.lblNewFiles.Cursor = Cursors.Hand;
            this.lblNewFiles.Dock = DockStyle.Fill;
            this.lblNewFiles.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNewFiles.ForeColor = Color.Gainsboro;
            this.lblNewFiles.Location = new Point(0, 0);
            this.lblNewFiles.Name = "lblNewFiles";
            this.lblNewFiles.Size = new Size(244, 22);
            this.lblNewFiles.TabIndex = 7;
            this.lblNewFiles.Text = "";
            this.lblNewFiles.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNewFiles.Click += new EventHandler(this.complexButtonNewFiles_Click);
            this.lblNewFiles.MouseEnter += new EventHandler(this.complexButtonCloseApplicaiton_MouseEnter);
            this.lblNewFiles.MouseLeave += new EventHandler(this.complexButtonCloseApplicaiton_MouseLeave);
            // 
            // pnlNewFilesHeader
            // 
            this.pnlNewFilesHeader.BackColor = Color.Black;
            this.pnlNewFilesHeader.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlNewFilesHeader.Controls.Add(this.pictureNewFilesHelp);
            this.pnlNewFilesHeader.Controls.Add(this.lblNewFilesHeader);
            this.pnlNewFilesHeader.Dock = DockStyle.Top;
            this.pnlNewFilesHeader.Location = new Point(0, 0);
            this.pnlNewFilesHeader.Name = "pnlNewFilesHeader";
            this.pnlNewFilesHeader.Size = new Size(244, 22);
            this.pnlNewFilesHeader.TabIndex = 16;
            // 
            // lblNewFilesHeader
            // 
            this.lblNewFilesHeader.BackColor = Color.Transparent;
            this.lblNewFilesHeader.Dock = DockStyle.Fill;
            this.lblNewFilesHeader.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNewFilesHeader.ForeColor = Color.SteelBlue;
            this.lblNewFilesHeader.ImageAlign = ContentAlignment.MiddleRight;
            this.lblNewFilesHeader.Location = new Point(0, 0);
            this.lblNewFilesHeader.Name = "lblNewFilesHeader";
            this.lblNewFilesHeader.Size = new Size(244, 22);
            this.lblNewFilesHeader.TabIndex = 3;
            this.lblNewFilesHeader.Text = "";
            this.lblNewFilesHeader.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlSectionHeader
            // 
            this.pnlSectionHeader.BackColor = Color.FromArgb(32, 32, 32);
            this.pnlSectionHeader.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlSectionHeader.Controls.Add(this.lblSectionHeader);
            this.pnlSectionHeader.Dock = DockStyle.Top;
            this.pnlSectionHeader.Location = new Point(0, 115);
            this.pnlSectionHeader.Name = "pnlSectionHeader";
            this.pnlSectionHeader.Size = new Size(244, 23);
            this.pnlSectionHeader.TabIndex = 9;
            // 
            // lblSectionHeader
            // 
            this.lblSectionHeader.BackColor = Color.Transparent;
            this.lblSectionHeader.Dock = DockStyle.Fill;
            this.lblSectionHeader.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSectionHeader.ForeColor = Color.Gray;
            this.lblSectionHeader.Location = new Point(0, 0);
            this.lblSectionHeader.Name = "lblSectionHeader";
            this.lblSectionHeader.Size = new Size(244, 23);
            this.lblSectionHeader.TabIndex = 2;
            this.lblSectionHeader.Text = "";
            this.lblSectionHeader.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlMySharesGroup
            // 
            this.pnlMySharesGroup.BackColor = Color.Black;
            this.pnlMySharesGroup.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlMySharesGroup.Controls.Add(this.pnlMySharesLog);
            this.pnlMySharesGroup.Controls.Add(this.pnlMySharesLive);
            this.pnlMySharesGroup.Controls.Add(this.pnlMySharesHeader);
            this.pnlMySharesGroup.Dock = DockStyle.Top;
            this.pnlMySharesGroup.Location = new Point(0, 41);
            this.pnlMySharesGroup.Name = "pnlMySharesGroup";
            this.pnlMySharesGroup.Size = new Size(244, 74);
            this.pnlMySharesGroup.TabIndex = 4;
            // 
            // pnlMySharesLog
            // 
            this.pnlMySharesLog.BackColor = Color.Black;
            this.pnlMySharesLog.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlMySharesLog.Controls.Add(this.lblMySharesLog);
            this.pnlMySharesLog.Dock = DockStyle.Top;
            this.pnlMySharesLog.Location = new Point(0, 44);
            this.pnlMySharesLog.Name = "pnlMySharesLog";
            this.pnlMySharesLog.Size = new Size(244, 22);
            this.pnlMySharesLog.TabIndex = 17;
            // 
            // lblMySharesLog
            // 
            this.lblMySharesLog.BackColor = Color.Transparent;
            this.lblMySharesLog.Cursor = Cursors.Hand;
            this.lblMySharesLog.Dock = DockStyle.Fill;
            this.lblMySharesLog.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMySharesLog.ForeColor = Color.Gainsboro;
            this.lblMySharesLog.Location = new Point(0, 0);
            this.lblMySharesLog.Name = "lblMySharesLog";
            this.lblMySharesLog.Size = new Size(244, 22);
            this.lblMySharesLog.TabIndex = 6;
            this.lblMySharesLog.Text = "";
            this.lblMySharesLog.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMySharesLog.Click += new EventHandler(this.complexButtonMySharesLog_Click);
            this.lblMySharesLog.MouseEnter += new EventHandler(this.complexButtonCloseApplicaiton_MouseEnter);
            this.lblMySharesLog.MouseLeave += new EventHandler(this.complexButtonCloseApplicaiton_MouseLeave);
            // 
            // pnlMySharesLive
            // 
            this.pnlMySharesLive.BackColor = Color.Black;
            this.pnlMySharesLive.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlMySharesLive.Controls.Add(this.lblMySharesLive);
            this.pnlMySharesLive.Dock = DockStyle.Top;
            this.pnlMySharesLive.Location = new Point(0, 22);
            this.pnlMySharesLive.Name = "pnlMySharesLive";
            this.pnlMySharesLive.Size = new Size(244, 22);
            this.pnlMySharesLive.TabIndex = 16;
            // 
            // lblMySharesLive
            // 
            this.lblMySharesLive.BackColor = Color.Transparent;
            this.lblMySharesLive.Cursor = Cursors.Hand;
            this.lblMySharesLive.Dock = DockStyle.Fill;
            this.lblMySharesLive.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMySharesLive.ForeColor = Color.Gainsboro;
            this.lblMySharesLive.Location = new Point(0, 0);
            this.lblMySharesLive.Name = "lblMySharesLive";
            this.lblMySharesLive.Size = new Size(244, 22);
            this.lblMySharesLive.TabIndex = 7;
            this.lblMySharesLive.Text = "";
            this.lblMySharesLive.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMySharesLive.Click += new EventHandler(this.complexButtonMySharesLive_Click);
            this.lblMySharesLive.MouseEnter += new EventHandler(this.complexButtonCloseApplicaiton_MouseEnter);
            this.lblMySharesLive.MouseLeave += new EventHandler(this.complexButtonCloseApplicaiton_MouseLeave);
            // 
            // pnlMySharesHeader
            // 
            this.pnlMySharesHeader.BackColor = Color.Black;
            this.pnlMySharesHeader.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlMySharesHeader.Controls.Add(this.lblMySharesHeader);
            this.pnlMySharesHeader.Dock = DockStyle.Top;
            this.pnlMySharesHeader.Location = new Point(0, 0);
            this.pnlMySharesHeader.Name = "pnlMySharesHeader";
            this.pnlMySharesHeader.Size = new Size(244, 22);
            this.pnlMySharesHeader.TabIndex = 15;
            // 
            // lblMySharesHeader
            // 
            this.lblMySharesHeader.BackColor = Color.Transparent;
            this.lblMySharesHeader.Dock = DockStyle.Fill;
            this.lblMySharesHeader.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMySharesHeader.ForeColor = Color.SteelBlue;
            this.lblMySharesHeader.Location = new Point(0, 0);
            this.lblMySharesHeader.Name = "lblMySharesHeader";
            this.lblMySharesHeader.Size = new Size(244, 22);
            this.lblMySharesHeader.TabIndex = 3;
            this.lblMySharesHeader.Text = "";
            this.lblMySharesHeader.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlSpacerDashboard
            // 
            this.pnlSpacerDashboard.BackColor = Color.FromArgb(32, 32, 32);
            this.pnlSpacerDashboard.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlSpacerDashboard.Dock = DockStyle.Top;
            this.pnlSpacerDashboard.Location = new Point(0, 36);
            this.pnlSpacerDashboard.Name = "pnlSpacerDashboard";
            this.pnlSpacerDashboard.Size = new Size(244, 5);
            this.pnlSpacerDashboard.TabIndex = 7;
            // 
            // pnlDashboard
            // 
            this.pnlDashboard.BackColor = Color.Black;
            this.pnlDashboard.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlDashboard.Controls.Add(this.lblDashboard);
            this.pnlDashboard.Dock = DockStyle.Top;
            this.pnlDashboard.Location = new Point(0, 0);
            this.pnlDashboard.Name = "pnlDashboard";
            this.pnlDashboard.Size = new Size(244, 36);
            this.pnlDashboard.TabIndex = 0;
            // 
            // lblDashboard
            // 
            this.lblDashboard.BackColor = Color.Transparent;
            this.lblDashboard.Cursor = Cursors.Hand;
            this.lblDashboard.Dock = DockStyle.Fill;
            this.lblDashboard.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDashboard.ForeColor = Color.Gainsboro;
            this.lblDashboard.Location = new Point(0, 0);
            this.lblDashboard.Name = "lblDashboard";
            this.lblDashboard.Size = new Size(244, 36);
            this.lblDashboard.TabIndex = 1;
            this.lblDashboard.Text = "";
            this.lblDashboard.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDashboard.Click += new EventHandler(this.complexButtonDashboard_Click);
            this.lblDashboard.MouseEnter += new EventHandler(this.complexButtonCloseApplicaiton_MouseEnter);
            this.lblDashboard.MouseLeave += new EventHandler(this.complexButtonCloseApplicaiton_MouseLeave);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = Color.Gray;
            this.pnlMain.Controls.Add(this.pnlContent);
            this.pnlMain.Controls.Add(this.pnlMenu);
            this.pnlMain.Controls.Add(this.pnlHeader);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(3, 3);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(1002, 556);
            this.pnlMain.TabIndex = 23;
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = Color.Gray;
            this.pnlContent.Controls.Add(this.pnlControlPadding);
            this.pnlContent.Dock = DockStyle.Fill;
            this.pnlContent.Location = new Point(244, 42);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new Size(758, 514);
            this.pnlContent.TabIndex = 13;
            // 
            // pnlControlPadding
            // 
            this.pnlControlPadding.Controls.Add(this.panelControlHolder);
            this.pnlControlPadding.Dock = DockStyle.Fill;
            this.pnlControlPadding.Location = new Point(0, 0);
            this.pnlControlPadding.Name = "pnlControlPadding";
            this.pnlControlPadding.Padding = new Padding(10);
            this.pnlControlPadding.Size = new Size(758, 514);
            this.pnlControlPadding.TabIndex = 0;
            // 
            // panelControlHolder
            // 
            this.panelControlHolder.AutoScroll = true;
            this.panelControlHolder.BackColor = Color.Black;
            this.panelControlHolder.Dock = DockStyle.Fill;
            this.panelControlHolder.Location = new Point(10, 10);
            this.panelControlHolder.Name = "panelControlHolder";
            this.panelControlHolder.Padding = new Padding(1);
            this.panelControlHolder.Size = new Size(738, 494);
            this.panelControlHolder.TabIndex = 0;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackgroundImage = ((Image)(resources.GetObject("pnlHeader.BackgroundImage")));
            this.pnlHeader.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlHeader.Controls.Add(this.picbDashboardGoPro);
            this.pnlHeader.Controls.Add(this.lblDashboardProGo);
            this.pnlHeader.Controls.Add(this.picLogo);
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(1002, 42);
            this.pnlHeader.TabIndex = 23;
            // 
            // picbDashboardGoPro
            // 
            this.picbDashboardGoPro.BackColor = Color.Transparent;
            this.picbDashboardGoPro.Cursor = Cursors.Hand;
            this.picbDashboardGoPro.Dock = DockStyle.Right;
            this.picbDashboardGoPro.Image = Properties.Resources.ak;
            this.picbDashboardGoPro.Location = new Point(939, 0);
            this.picbDashboardGoPro.Name = "picbDashboardGoPro";
            this.picbDashboardGoPro.Size = new Size(23, 42);
            this.picbDashboardGoPro.TabIndex = 9;
            this.picbDashboardGoPro.TabStop = false;
            // 
            // lblDashboardProGo
            // 
            this.lblDashboardProGo.AutoSize = true;
            this.lblDashboardProGo.BackColor = Color.Transparent;
            this.lblDashboardProGo.Cursor = Cursors.Hand;
            this.lblDashboardProGo.Dock = DockStyle.Right;
            this.lblDashboardProGo.ForeColor = Color.Maroon;
            this.lblDashboardProGo.Location = new Point(962, 0);
            this.lblDashboardProGo.Name = "lblDashboardProGo";
            this.lblDashboardProGo.Padding = new Padding(0, 5, 0, 0);
            this.lblDashboardProGo.Size = new Size(40, 18);
            this.lblDashboardProGo.TabIndex = 7;
            this.lblDashboardProGo.Text = "";
            this.lblDashboardProGo.TextAlign = ContentAlignment.TopRight;
            // 
            // picLogo
            // 
            this.picLogo.BackColor = Color.Transparent;
            this.picLogo.Cursor = Cursors.Hand;
            this.picLogo.Dock = DockStyle.Left;
            this.picLogo.Image = ((Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new Point(0, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new Size(48, 42);
            this.picLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 6;
            this.picLogo.TabStop = false;
            this.picLogo.Click += new EventHandler(this.picLogo_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = Color.Transparent;
            this.lblHeader.Dock = DockStyle.Fill;
            this.lblHeader.Font = new Font("", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.FromArgb(224, 224, 224);
            this.lblHeader.Location = new Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(1002, 42);
            this.lblHeader.TabIndex = 2;
            this.lblHeader.Text = "";
            this.lblHeader.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlOuter
            // 
            this.pnlOuter.BackColor = Color.Black;
            this.pnlOuter.Controls.Add(this.pnlMain);
            this.pnlOuter.Dock = DockStyle.Fill;
            this.pnlOuter.Location = new Point(0, 0);
            this.pnlOuter.Name = "pnlOuter";
            this.pnlOuter.Padding = new Padding(3);
            this.pnlOuter.Size = new Size(1008, 562);
            this.pnlOuter.TabIndex = 0;
            // 
            // timerBalloonFilesAccessed
            // 
            this.timerBalloonFilesAccessed.Interval = 3600000;
            this.timerBalloonFilesAccessed.Tick += new EventHandler(this.timerBalloonFilesAccessed_Tick);
            // 
            // timerBalloonNewFiles
            // 
            this.timerBalloonNewFiles.Interval = 3600000;
            this.timerBalloonNewFiles.Tick += new EventHandler(this.timerBalloonNewFiles_Tick);
            // 
            // timerCheckForUpdates
            // 
            this.timerCheckForUpdates.Interval = 250;
            this.timerCheckForUpdates.Tick += new EventHandler(this.timerCheckForUpdates_Tick);
            // 
            // timerBalloonFilesWatched
            // 
            this.timerBalloonFilesWatched.Interval = 3600000;
            this.timerBalloonFilesWatched.Tick += new EventHandler(this.timerBalloonFilesWatched_Tick);
            // 
            // TrialAlarm
            // 
            this.TrialAlarm.Interval = 86400000;
            this.TrialAlarm.Tick += new EventHandler(this.TrialAlarm_Tick);
            // 
            // TrialAlarm1
            // 
            this.TrialAlarm1.Interval = 86400000;
            this.TrialAlarm1.Tick += new EventHandler(this.TrialAlarm1_Tick);
            // 
            // TrialAlarm2
            // 
            this.TrialAlarm2.Interval = 86400000;
            this.TrialAlarm2.Tick += new EventHandler(this.TrialAlarm2_Tick);
            // 
            // timerAutoUpdateTimer
            // 
            this.timerAutoUpdateTimer.Interval = 20000;
            this.timerAutoUpdateTimer.Tick += new EventHandler(this.timerAutoUpdateTimer_Tick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gray;
            this.ClientSize = new Size(1008, 562);
            this.Controls.Add(this.pnlOuter);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(1000, 500);
            this.Name = "Main";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ShareWatcher";
            this.FormClosing += new FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new EventHandler(this.Main_Load);
            this.HelpRequested += new HelpEventHandler(this.Main_HelpRequested);
            this.Resize += new EventHandler(this.Main_Resize);
            ((ISupportInitialize)(this.actionListProvider)).EndInit();
            this.contextMenuPopups.ResumeLayout(false);
            this.contextMenuNotifyIcon.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureNewFilesHelp)).EndInit();
            this.pnlMenu.ResumeLayout(false);
            this.pnlClose.ResumeLayout(false);
            this.pnlAbout.ResumeLayout(false);
            this.pnlHelp.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.pnlDelFilesGroup.ResumeLayout(false);
            this.pnlDelFilesLive.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureGoProFilesWatched)).EndInit();
            this.pnlDelFilesHeader.ResumeLayout(false);
            this.pnlNewFilesGroup.ResumeLayout(false);
            this.pnlNewFilesLive.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureGoProNewFiles)).EndInit();
            this.pnlNewFiles.ResumeLayout(false);
            this.pnlNewFilesHeader.ResumeLayout(false);
            this.pnlSectionHeader.ResumeLayout(false);
            this.pnlMySharesGroup.ResumeLayout(false);
            this.pnlMySharesLog.ResumeLayout(false);
            this.pnlMySharesLive.ResumeLayout(false);
            this.pnlMySharesHeader.ResumeLayout(false);
            this.pnlDashboard.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlControlPadding.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((ISupportInitialize)(this.picbDashboardGoPro)).EndInit();
            ((ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlOuter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
