/*
 * Settings page that shows the program's stored options on nested tabs, lets the user edit them
 * and writes them back. LoadSettings copies values into the controls from this project's
 * Settings.Default, the shared ShareWatcher.Common settings and the updater manager's proxy
 * details. It relies on the radio handlers it triggers to lock or fill the preset boxes.
 * SaveAllButProxy checks the four numeric boxes and writes every non-proxy value to both settings
 * stores. SaveProxy separately checks the proxy fields and stores them at app level and in a
 * machine-level XML file. Event handlers keep each preset radio group in step with its custom text
 * box, hold back the pro-only minimise option, keep the two view radios exclusive, and run the
 * e-mail test, update check, admin setup and data-folder actions; one error provider,
 * qErrorP_Proxy, carries every field mark the page sets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;
using FenriVo.Updater;
using static FenriVo.Messaging.StaticMessages;
using FenriVo.HelpSystems;
using FenriVo.NetAPI;
using ShareWatcher.Common;
using FenriVo.AppAdminSetup;
using MeldaRel.External;
using MeldaRel.Unsafe;
using Extensions;
using ShareWatcher.CommonClasses;
using ShareWatcher.Properties;

namespace ShareWatcher
{
    /// <summary>
    /// Settings page control. Controls are filled from the stored settings by LoadSettings and
    /// written back by SaveAllButProxy and SaveProxy. Prep must run before LoadSettings, because
    /// LoadSettings calls Load on the three ignore lists.
    /// </summary>
    public class UCSettings : UCBase
    {
        /// <summary>
        /// One updater manager is reused for the life of the page. LoadSettings reads the stored
        /// proxy through it and SaveProxy writes through it, reading Error and ErrorMessage1 after
        /// each call, so those reflect the most recent operation.
        /// </summary>
        private UpdaterManager myUpdaterManager = new UpdaterManager();
        private FileReader myReader = new FileReader();
        /// <summary>
        /// Set only by Prep and supplied by the caller. Until Prep runs it is null, so the Load
        /// call on it in LoadSettings would fail. The same object is passed on to the matching
        /// ignore-list control's Prep.
        /// </summary>
        private IgnoreRows MyShares_IgnoreList;
        /// <summary>
        /// Deleted-files ignore list. It follows the same Prep-then-LoadSettings path as the My
        /// Shares list.
        /// </summary>
        private IgnoreRows DelFiles_IgnoreList;
        /// <summary>
        /// New-files ignore list. It follows the same Prep-then-LoadSettings path as the other two
        /// lists.
        /// </summary>
        private IgnoreRows NewFiles_IgnoreList;

        /// <summary>
        /// Builds the child controls and wires their events. No stored value is read until
        /// LoadSettings runs.
        /// </summary>
        public UCSettings()
        {
            // Must run before anything else, because every handler and LoadSettings work on the
            // controls it creates.
            InitializeComponent();
        }

        /// <summary>
        /// Stores the ignore lists that LoadSettings loads and hands to the matching ignore-list
        /// controls. Nothing is loaded here.
        /// </summary>
        public void Prep(IgnoreRows MyShares_IgnoreList, IgnoreRows DelFiles_IgnoreList, IgnoreRows NewFiles_IgnoreList)
        {
            // Plain assignments: the lists are neither loaded nor checked here, so a null list
            // only shows up later in LoadSettings.
            this.MyShares_IgnoreList = MyShares_IgnoreList;
            this.DelFiles_IgnoreList = DelFiles_IgnoreList;
            this.NewFiles_IgnoreList = NewFiles_IgnoreList;
        }

        #region Error Provider

        /// <summary>
        /// Removes the empty-field marks that ValMask_All may have left on the four numeric boxes,
        /// so a reloaded page does not show errors from an earlier failed save. The proxy button's
        /// mark is cleared separately in LoadSettings.
        /// </summary>
        private void ErrorProviderClear()
        {
            qErrorP_Proxy.SetError(qMaskTB_MyShares_RenotifyDelay, ("")); //clear any errors
            qErrorP_Proxy.SetError(qMaskTB_NewFiles_RescanTimer, ("")); //clear any errors
            qErrorP_Proxy.SetError(qMaskTB_WinScanTimeOut, ("")); //clear any errors
            qErrorP_Proxy.SetError(qMaskTB_FTPScanTimeOut, ("")); //clear any errors
        }

        #endregion

        #region USER INTERFACE

        /// <summary>
        /// Fills every control from the stored values and writes nothing back. Setting Checked and
        /// Text here fires the designer-wired CheckedChanged handlers, and the preset boxes rely on
        /// them to be locked and filled. Calling it again discards any unsaved edits on the page.
        /// </summary>
        public void LoadSettings()
        {
            this.ErrorProviderClear();

            // Sets a known focus before the fields are refilled, so no masked box is left mid-edit
            // while its text is replaced.
            qChkBox_Common_IgnoreSelf.Focus();
            // Called on the My Shares ignore-list control before it is handed its reloaded list
            // below.
            qUCFtI_MyShares.Unzoom();

            // Two settings stores are in use: Settings.Default belongs to this project and
            // ShareWatcher.Common.Properties.Settings.Default is shared. SaveAllButProxy must
            // write each value back to the same store it is read from here.
            qChkBox_Common_OnlyShowFiles.Checked = Settings.Default.OnlyShowFiles;
            qChkBox_Common_IgnoreSelf.Checked = Settings.Default.IgnoreSelf;

            qChkBox_Common_ShowLiveFilesNotification.Checked = Settings.Default.ShowFilesAccessedNotification;

            // This flag lives in the shared Common store, unlike the checkboxes just above.
            qChkBox_MyShares_UseIgnoreList.Checked = ShareWatcher.Common.Properties.Settings.Default.UseIgnoreList_MyShares;
            // The list is loaded before it reaches the control, so the control is prepared with
            // the stored rows.
            this.MyShares_IgnoreList.Load();
            // The control is given the same list object that this page holds in its field.
            qUCFtI_MyShares.Prep(this.MyShares_IgnoreList);

            // Loaded before the radios and the enable call below, so
            // ChkBox_MyShares_DoRenotifyDelay sees the final state. When the value changes,
            // setting Checked also fires the designer-wired CheckedChanged handler.
            qChkBox_MyShares_RenotifyDelay.Checked = Settings.Default.UseRenotifyMySharesDelay;
            // Example: a stored 45 writes "45" here. No preset matches, so the custom radio is
            // chosen and the box keeps "45".
            qMaskTB_MyShares_RenotifyDelay.Text = Settings.Default.RenotifyMySharesDelay.ToString(); //numeric in minutes
            // An exact preset value checks its radio; any other value checks the custom radio.
            // Checking a preset radio runs its handler, which disables the box and rewrites it
            // with the preset text. A custom value keeps the number written into the box just
            // above.
            if (Settings.Default.RenotifyMySharesDelay == 5)
                qRadioB_MyShares_RenotifyDelay_5min.Checked = true;
            else if (Settings.Default.RenotifyMySharesDelay == 30)
                qRadioB_MyShares_RenotifyDelay_30min.Checked = true;
            else if (Settings.Default.RenotifyMySharesDelay == 60)
                qRadioB_MyShares_RenotifyDelay_60min.Checked = true;
            else
                qRadioB_MyShares_RenotifyDelay_XXXXmin.Checked = true;
            // Sets the enabled state of the re-notify radios and text box from the checkbox just
            // loaded. CheckedChanged does not fire when the loaded value equals the current one,
            // so it is called directly.
            ChkBox_MyShares_DoRenotifyDelay(null, null);

            qChkBox_App_Minimise_To_Tray.Checked = Settings.Default.MinimiseToTray;
            qChkBox_App_Minimise_OnClose.Checked = Settings.Default.MinimiseOnClose;
            // This value is checked again just below against the licence state.
            qChkBox_App_Minimise_OnRun.Checked = Settings.Default.MinimiseOnRun;

            // Minimise-on-run is a pro-only option. A stored true on a non-pro install shows the
            // go-pro message and clears the box. The stored setting is only changed on the next
            // save.
            if (!CLLicense.GonePro(eProduct.ShareWatcher)) //not go pro
                if (qChkBox_App_Minimise_OnRun.Checked) //somehow the user had this set to ticked, but is not gopro so reset setting to false
                {
                    // Built only to show the go-pro message and not kept afterwards.
                    var license = new CLLicense(eProduct.ShareWatcher); //trigger go pro message
                    license.ShowGoProNoGo(_ShareWatcherRes.Strings.Msg_Requires_GoPro);
                    // A Checked change made in code does not raise Click, so
                    // qChkBox_App_Minimise_OnRun_ChkChgd does not run and the message appears only
                    // once.
                    qChkBox_App_Minimise_OnRun.Checked = false;
                }

            qChkBox_App_AutoUpdate.Checked = Settings.Default.CheckForUpdatesOnStartup;

            qChkBox_App_PeriodicUpdateChecks.Checked = Settings.Default.DoPeriodicUpdateChecks;
            // The spinner accepts only 1 to 31, a range set in InitializeComponent, and the stored
            // day count is assigned to it as is.
            qNumUD_App_PeriodicUpdateChecks.Value = Settings.Default.PeriodicUpdateCheckDays;

            // Clears any proxy message left from an earlier visit before the proxy fields are
            // refilled.
            qErrorP_Proxy.SetError(qLnkLabel_Proxy_GetVals, ("")); //clear any errors

            // Reads the app-level proxy from the same store that SaveProxy writes through
            // SaveProxySettings.
            WebProxyDetails proxyDetails = myUpdaterManager.GetProxySettings();
            // Setting Checked in code does not raise Click, so ChkBox_Proxy_Use_CheckedChanged
            // does not run and no save happens while loading.
            qChkBox_Proxy.Checked = proxyDetails.Enabled;
            // Applies the stored Enabled flag to the proxy controls; the null-uri branch below may
            // override it.
            Enable_Proxy(qChkBox_Proxy.Checked);
            // A null uri means no proxy is stored. The box is then forced off and the fields
            // emptied, even if the stored Enabled flag was true.
            if (proxyDetails.uri != null)
            {
                qTB_Proxy_Type.Text = proxyDetails.uri.Scheme;
                qTB_Proxy_Host.Text = proxyDetails.uri.Host;
                qMaskTB_Proxy_Port.Text = proxyDetails.uri.Port.ToString();
            }
            else
            {
                qChkBox_Proxy.Checked = false;
                Enable_Proxy(false);
                qTB_Proxy_Type.Text = "";
                qTB_Proxy_Host.Text = "";
                qMaskTB_Proxy_Port.Text = "";
            }

            // E-mail fields are copied as stored text. The port stays a string here and is parsed
            // only by the test button.
            qTB_Email_Host.Text = ShareWatcher.Common.Properties.Settings.Default.EmailHost;
            qTB_Email_Port.Text = ShareWatcher.Common.Properties.Settings.Default.EmailPort;
            qChkBox_Email_SSL.Checked = ShareWatcher.Common.Properties.Settings.Default.EmailSSL;
            qTB_Email_Username.Text = ShareWatcher.Common.Properties.Settings.Default.EmailUsername;
            qTB_Email_PW.Text = ShareWatcher.Common.Properties.Settings.Default.EmailPW;
            qTB_Email_From.Text = ShareWatcher.Common.Properties.Settings.Default.EmailFrom;
            qTB_Email_To.Text = ShareWatcher.Common.Properties.Settings.Default.EmailTo;
            qTB_Email_Bcc.Text = ShareWatcher.Common.Properties.Settings.Default.EmailBcc;

            qChkBox_NewFiles_NotifyNewFiles.Checked = Settings.Default.ShowNewFilesNotification;
            // Shown on the Common tab but read from the shared store.
            qChkBox_NewFiles_ShowFoldersComingOnline.Checked = ShareWatcher.Common.Properties.Settings.Default.ShowFoldersComingOnline;

            // Rescan period in minutes. It picks one of the radios grouped in
            // qPanel_NewFiles_RescanTimer.
            qMaskTB_NewFiles_RescanTimer.Text = Settings.Default.LookforNewFilesPeriod.ToString();
            // Same preset-or-custom mapping as the re-notify delay, for the rescan period in
            // minutes.
            if (Settings.Default.LookforNewFilesPeriod == 5)
                qRadioB_NewFiles_RescanTimer_5min.Checked = true;
            else if (Settings.Default.LookforNewFilesPeriod == 30)
                qRadioB_NewFiles_RescanTimer_30min.Checked = true;
            else if (Settings.Default.LookforNewFilesPeriod == 60)
                qRadioB_NewFiles_RescanTimer_60min.Checked = true;
            else
                qRadioB_NewFiles_RescanTimer_XXXXmin.Checked = true;

            qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying.Checked = ShareWatcher.Common.Properties.Settings.Default.DoDoubleTakeToCheckThatFileNotStillCopying;

            // Stored in seconds in the shared store. Example: a stored 10 checks the 10 s radio,
            // whose handler then locks the box and replaces its text with the preset string.
            qMaskTB_WinScanTimeOut.Text = ShareWatcher.Common.Properties.Settings.Default.WindowsDirectoryCheckTimeOut.ToString();
            // Preset values here are 5, 10 and 30 seconds; anything else selects the custom radio.
            if (ShareWatcher.Common.Properties.Settings.Default.WindowsDirectoryCheckTimeOut == 5)
                qRadioB_WinScanTimeOut_5s.Checked = true;
            else if (ShareWatcher.Common.Properties.Settings.Default.WindowsDirectoryCheckTimeOut == 10)
                qRadioB_WinScanTimeOut_10s.Checked = true;
            else if (ShareWatcher.Common.Properties.Settings.Default.WindowsDirectoryCheckTimeOut == 30)
                qRadioB_WinScanTimeOut_30s.Checked = true;
            else
                qRadioB_WinScanTimeOut_XXXXs.Checked = true;

            // Read from this project's store, unlike the Windows timeout above.
            qMaskTB_FTPScanTimeOut.Text = Settings.Default.FTPDirectoryCheckTimeOut.ToString();
            // FTP presets are 5, 30 and 120 seconds; anything else selects the custom radio.
            if (Settings.Default.FTPDirectoryCheckTimeOut == 5)
                qRadioB_FTPScanTimeOut_5s.Checked = true;
            else if (Settings.Default.FTPDirectoryCheckTimeOut == 30)
                qRadioB_FTPScanTimeOut_30s.Checked = true;
            else if (Settings.Default.FTPDirectoryCheckTimeOut == 120)
                qRadioB_FTPScanTimeOut_120s.Checked = true;
            else
                qRadioB_FTPScanTimeOut_XXXXs.Checked = true;

            // Path to the FTP client program as last chosen or typed; it is not checked here.
            qTB_NewFiles_FTPClient.Text = Settings.Default.FTPClient;

            // 0 selects the list view; every other value selects the tree view.
            Set_DefaultNewFilesPage(Settings.Default.DefaultNewFilesPage);

            // All three ignore lists follow the same order: the use flag, then Load, then Prep on
            // the matching control.
            qChkBox_NewFiles_UseIgnoreList.Checked = ShareWatcher.Common.Properties.Settings.Default.UseIgnoreList_NewFiles;
            this.NewFiles_IgnoreList.Load();
            qUCFtI_NewFiles.Prep(this.NewFiles_IgnoreList);
            
            // This deleted-files checkbox maps to ShowLiveFilesNotification, while the My Shares
            // one maps to ShowFilesAccessedNotification.
            qChkBox_DelFiles_NotifyLostFiles.Checked = Settings.Default.ShowLiveFilesNotification;

            qChkBox_DelFiles_UseIgnoreList.Checked = ShareWatcher.Common.Properties.Settings.Default.UseIgnoreList_DelFiles;
            this.DelFiles_IgnoreList.Load();
            qUCFtI_DelFiles.Prep(this.DelFiles_IgnoreList);
        }

        /// <summary>
        /// Used by HasErrors_MyShares as the last check before anything is written.
        /// </summary>
        private bool AnyErrorProviderErrors()
        {
            // Scans only the controls added directly to the error provider's container. A control
            // counts as in error when its error text is not empty. The list is copied first: Mono's
            // ErrorProvider adds its icon control to the parent of a control it is asked about.
            return (qErrorP_Proxy.ContainerControl.Controls.Cast<Control>().ToList()
                .Any(control => qErrorP_Proxy.GetError(control) != string.Empty));
        }

        /// <summary>
        /// Called only by SaveAllButProxy. Each ValMask_All call also clears an earlier mark once
        /// its box holds text.
        /// </summary>
        private bool HasErrors_MyShares()
        {
            // Returns true when every field passes, despite the name; callers treat true as "ok to
            // save". The && chain stops at the first empty box, so only that one is marked until
            // the next attempt.
            return (ValMask_All(qMaskTB_MyShares_RenotifyDelay)
                && ValMask_All(qMaskTB_NewFiles_RescanTimer)
                && ValMask_All(qMaskTB_WinScanTimeOut)
                && ValMask_All(qMaskTB_FTPScanTimeOut)
                && !AnyErrorProviderErrors());
        }

        /// <summary>
        /// Writes every setting on the page except the proxy, which SaveProxy handles. It returns
        /// true only after both stores were saved; on false an error mark or message has been
        /// shown. Values are copied into memory one by one before the two Save calls.
        /// </summary>
        public bool SaveAllButProxy()
        {
            // Any exception from a conversion or a Save ends up in the catch below instead of
            // reaching the caller.
            try
            {
                // Moving focus onto a plain checkbox makes the previously focused masked box raise
                // Validating, so its error state is current before the checks below.
                qChkBox_Common_IgnoreSelf.Focus();

                // Nothing is written when a check fails; the caller gets false and the stored
                // settings stay as they were.
                if (!HasErrors_MyShares()) return false;
                
                Settings.Default.OnlyShowFiles = qChkBox_Common_OnlyShowFiles.Checked;
                Settings.Default.IgnoreSelf = qChkBox_Common_IgnoreSelf.Checked;

                Settings.Default.ShowFilesAccessedNotification = qChkBox_Common_ShowLiveFilesNotification.Checked;

                ShareWatcher.Common.Properties.Settings.Default.UseIgnoreList_MyShares = qChkBox_MyShares_UseIgnoreList.Checked;

                Settings.Default.UseRenotifyMySharesDelay = qChkBox_MyShares_RenotifyDelay.Checked;
                // Convert.ToInt32 throws on text that is not a whole number. The catch below
                // reports it and returns false. Any settings assigned above that line have already
                // changed in memory but have not been saved.
                Settings.Default.RenotifyMySharesDelay = Convert.ToInt32(qMaskTB_MyShares_RenotifyDelay.Text);

                Settings.Default.MinimiseToTray = qChkBox_App_Minimise_To_Tray.Checked;
                Settings.Default.MinimiseOnClose = qChkBox_App_Minimise_OnClose.Checked;
                // Stores the box as shown; LoadSettings and the Click handler keep it cleared on a
                // non-pro install.
                Settings.Default.MinimiseOnRun = qChkBox_App_Minimise_OnRun.Checked;

                Settings.Default.CheckForUpdatesOnStartup = qChkBox_App_AutoUpdate.Checked;

                Settings.Default.DoPeriodicUpdateChecks = qChkBox_App_PeriodicUpdateChecks.Checked;
                // Cast from the spinner's decimal value; the 1 to 31 range always fits an int.
                Settings.Default.PeriodicUpdateCheckDays = (int) qNumUD_App_PeriodicUpdateChecks.Value;

                // E-mail fields go to the shared store as raw text. Whitespace-only text has
                // already been emptied by the Validating handlers when focus left each box.
                ShareWatcher.Common.Properties.Settings.Default.EmailHost = qTB_Email_Host.Text;
                // Kept as text; whether it is a number is not checked on this path.
                ShareWatcher.Common.Properties.Settings.Default.EmailPort = qTB_Email_Port.Text;
                ShareWatcher.Common.Properties.Settings.Default.EmailSSL = qChkBox_Email_SSL.Checked;
                ShareWatcher.Common.Properties.Settings.Default.EmailUsername = qTB_Email_Username.Text;
                ShareWatcher.Common.Properties.Settings.Default.EmailPW = qTB_Email_PW.Text;
                ShareWatcher.Common.Properties.Settings.Default.EmailFrom = qTB_Email_From.Text;
                ShareWatcher.Common.Properties.Settings.Default.EmailTo = qTB_Email_To.Text;
                ShareWatcher.Common.Properties.Settings.Default.EmailBcc = qTB_Email_Bcc.Text;

                // An empty box cannot reach this line, because HasErrors_MyShares has already
                // stopped the save. Non-numeric text such as "abc" still throws here.
                Settings.Default.LookforNewFilesPeriod = Convert.ToInt32(qMaskTB_NewFiles_RescanTimer.Text);
                // Goes to this project's store, the same one LoadSettings reads the FTP timeout
                // from.
                Settings.Default.FTPDirectoryCheckTimeOut = Convert.ToInt32(qMaskTB_FTPScanTimeOut.Text);

                Settings.Default.FTPClient = qTB_NewFiles_FTPClient.Text;
                // Taken from the radios. It overwrites the value the view radios' Click handlers
                // already set in memory; both give 0 for list and 1 for tree.
                Settings.Default.DefaultNewFilesPage = Get_DefaultNewFilesPage();
                ShareWatcher.Common.Properties.Settings.Default.DoDoubleTakeToCheckThatFileNotStillCopying = qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying.Checked;

                Settings.Default.ShowNewFilesNotification = qChkBox_NewFiles_NotifyNewFiles.Checked;
                ShareWatcher.Common.Properties.Settings.Default.ShowFoldersComingOnline = qChkBox_NewFiles_ShowFoldersComingOnline.Checked;
                ShareWatcher.Common.Properties.Settings.Default.UseIgnoreList_NewFiles = qChkBox_NewFiles_UseIgnoreList.Checked;

                // Goes to the shared Common store, matching where LoadSettings read it.
                ShareWatcher.Common.Properties.Settings.Default.WindowsDirectoryCheckTimeOut = Convert.ToInt32(qMaskTB_WinScanTimeOut.Text);

                Settings.Default.ShowLiveFilesNotification = qChkBox_DelFiles_NotifyLostFiles.Checked;
                ShareWatcher.Common.Properties.Settings.Default.UseIgnoreList_DelFiles = qChkBox_DelFiles_UseIgnoreList.Checked;

                // Writes the collected values of both settings classes to disk. Only reached when
                // every conversion above succeeded.
                Settings.Default.Save();
                // Saved second, so if the first Save throws, the shared store is not written.
                ShareWatcher.Common.Properties.Settings.Default.Save();
                return true;
            }
            catch (Exception ex)
            {
                // Shows the exception text to the user; the caller sees only false.
                Messages.Error(_ShareWatcherRes.Strings.Cap_ERR_Settings_Save,ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Takes sender and e so it can serve as a handler, but it is also called directly with
        /// nulls and reads only control state. Turning the radios on never unlocks the text box
        /// unless the custom radio is already chosen, so a preset value stays locked.
        /// </summary>
        private void ChkBox_MyShares_DoRenotifyDelay(object sender, EventArgs e)
        {
            if (qChkBox_MyShares_RenotifyDelay.Checked)
            {
                qRadioB_MyShares_RenotifyDelay_5min.Enabled = true;
                qRadioB_MyShares_RenotifyDelay_30min.Enabled = true;
                qRadioB_MyShares_RenotifyDelay_60min.Enabled = true;
                qRadioB_MyShares_RenotifyDelay_XXXXmin.Enabled = true;
                if (qRadioB_MyShares_RenotifyDelay_XXXXmin.Checked)
                    qMaskTB_MyShares_RenotifyDelay.Enabled = true;
            }
            else
            {
                qRadioB_MyShares_RenotifyDelay_5min.Enabled = false;
                qRadioB_MyShares_RenotifyDelay_30min.Enabled = false;
                qRadioB_MyShares_RenotifyDelay_60min.Enabled = false;
                qRadioB_MyShares_RenotifyDelay_XXXXmin.Enabled = false;
                // The box is locked whichever radio is chosen, so no delay can be edited while
                // re-notify is off.
                qMaskTB_MyShares_RenotifyDelay.Enabled = false;
            }
        }
        
        /// <summary>
        /// Any nonzero value maps to the tree view, so values other than 0 and 1 load as tree.
        /// </summary>
        private void Set_DefaultNewFilesPage(int val)
        {
            // Setting Checked in code does not raise Click, so the view radios' Click handlers,
            // which clear the other radio and set DefaultNewFilesPage, do not run here.
            if (val == 0)
                qRadioB_NewFiles_List_View.Checked = true;
            else
                qRadioB_NewFiles_Tree_View.Checked = true;
        }

        /// <summary>
        /// Returns 0 for list and 1 for tree, the only two values this page writes.
        /// </summary>
        private Int32 Get_DefaultNewFilesPage()
        {
            // The list radio is tested first, so it decides the result whenever it is checked.
            if (qRadioB_NewFiles_List_View.Checked) return 0;
            return 1;
        }

        /// <summary>
        /// Click handler of the proxy save button. SaveProxy reports its own errors, so its result
        /// is not used here.
        /// </summary>
        private void LnkLabel_Proxy_GetVals_Click(object sender, EventArgs e)
        {
            SaveProxy();
        }

        /// <summary>
        /// Returns true when the proxy details were written and false when a field check failed or
        /// an exception was caught. It writes two copies: an app-level one through
        /// SaveProxySettings and a machine-level XML file.
        /// </summary>
        public bool SaveProxy()
        {
            // && binds tighter than ||, so this reads as (type ok && host ok && port ok) || proxy
            // unchecked. An unchecked proxy always saves, whatever the text boxes hold. The checks
            // short-circuit, so only the first failing field sets its message. All three checks
            // write to the same error slot on the link button, so each one overwrites the last.
            if ((HasErrors_Proxy_Type()) && (HasErrors_Proxy_Host()) && (HasErrors_Proxy_Port()) || (!qChkBox_Proxy.Checked))
            {
                try
                {
                    // Folder of the running executable, passed to LoadLauncherXMLFile below.
                    string appPath = Path.GetDirectoryName(Application.ExecutablePath);

                    // A new details object, so nothing from the loaded settings carries over into
                    // this save.
                    WebProxyDetails myProxyDetails = new WebProxyDetails();
                    // With the box unchecked, Enabled is stored as false, but the typed type, host
                    // and port are still combined and stored.
                    myProxyDetails.Enabled = qChkBox_Proxy.Checked;
                    // The app-level proxy is saved first, before the launcher file is read. A
                    // later failure still leaves this part written.
                    myProxyDetails.uri = myProxyDetails.CombinePartsIntoUri(qTB_Proxy_Type.Text, qTB_Proxy_Host.Text, qMaskTB_Proxy_Port.Text); //app level
                    myUpdaterManager.SaveProxySettings(myProxyDetails);

                    // The launcher file supplies the product name used for the machine-level
                    // folder. Its outcome is reported through the manager's Error flag, not by an
                    // exception.
                    LauncherXML curLauncherDetails = myUpdaterManager.LoadLauncherXMLFile(appPath);

                    // A failed launcher load skips the machine-level file but still reaches Save
                    // and returns true.
                    if (myUpdaterManager.Error)
                    {
                        Messages.Error(_ShareWatcherRes.Strings.Msg_ProxySave_ERROR_LegacyLauncher, myUpdaterManager.ErrorMessage1);
                    }
                    else
                    {
                        // Holds the same four values as the app-level copy, but as separate
                        // strings rather than a combined uri.
                        ProxyXML myXML = new ProxyXML();
                        myXML.ProxyDetails.Enabled = qChkBox_Proxy.Checked;
                        myXML.ProxyDetails.Type = qTB_Proxy_Type.Text;
                        myXML.ProxyDetails.Host = qTB_Proxy_Host.Text;
                        // The port is written as raw text, while the app-level copy goes through
                        // CombinePartsIntoUri.
                        myXML.ProxyDetails.Port = qMaskTB_Proxy_Port.Text;
                        // The machine-level copy goes under the common application data folder in
                        // a subfolder named after the product from the launcher file.
                        myUpdaterManager.SaveProxyXMLFile(myXML, Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + curLauncherDetails.ProductName); //machine level

                        // Checked again because SaveProxyXMLFile reports failure through the same
                        // flag.
                        if (myUpdaterManager.Error)
                        {
                            Messages.Error(myUpdaterManager.ErrorMessage1);
                        }
                    }
                    // Reached on both branches above, so a reported manager error still returns
                    // true.
                    Settings.Default.Save();
                    return true;
                }

                catch (Exception ex)
                {
                    // Shows this message for any exception along the path and returns false; the
                    // parts written before the failure stay written.
                    Messages.Error(_ShareWatcherRes.Strings.Msg_ProxySave_ERROR, ex.Message);
                    return false;
                }
            }
            // Reached only when the proxy is on and a field check failed; the message sits on the
            // save button's error mark.
            return false;
        }
        
        /// <summary>
        /// Returns true when the field passes or the proxy is off. False means an error was set on
        /// the link button.
        /// </summary>
        private bool HasErrors_Proxy_Type()
        {
            // Returns true at once when the proxy is off, so an unchecked box skips every field
            // rule.
            if (qChkBox_Proxy.Checked)
            {
                // Whitespace-only text such as "  " counts as empty.
                if (string.IsNullOrWhiteSpace(qTB_Proxy_Type.Text))
                {
                    qErrorP_Proxy.SetError(qLnkLabel_Proxy_GetVals, _ShareWatcherRes.Strings1.Val_Proxy_Type_Error); //not validating, so need to set error provider explicitly!
                    return false;
                }
                else
                {
                    // Clears an old message left by an earlier attempt, since all three checks
                    // share the one slot.
                    qErrorP_Proxy.SetError(qLnkLabel_Proxy_GetVals, (""));
                    return true;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// Same rule as the type check, applied to the host field.
        /// </summary>
        private bool HasErrors_Proxy_Host()
        {
            if (qChkBox_Proxy.Checked)
            {
                if (string.IsNullOrWhiteSpace(qTB_Proxy_Host.Text))
                {
                    qErrorP_Proxy.SetError(qLnkLabel_Proxy_GetVals, _ShareWatcherRes.Strings1.Val_Proxy_Host_Error); //not validating, so need to set error provider explicitly!
                    return false;
                }
                else
                {
                    qErrorP_Proxy.SetError(qLnkLabel_Proxy_GetVals, (""));
                    return true;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// Same shape as the other two checks; the port rule uses the IsInRange extension on the
        /// text.
        /// </summary>
        private bool HasErrors_Proxy_Port()
        {
            if (qChkBox_Proxy.Checked)
            {
                // IsInRange gives false for text that is not a number or lies outside 1 to 999999,
                // inclusive.
                if (!qMaskTB_Proxy_Port.Text.IsInRange(1, 999999)) // no number OR is not in range
                {
                    qErrorP_Proxy.SetError(qLnkLabel_Proxy_GetVals, _ShareWatcherRes.Strings1.Val_Proxy_Port_Error); //not validating, so need to set error provider explicitly!
                    return false;
                }
                else
                {
                    qErrorP_Proxy.SetError(qLnkLabel_Proxy_GetVals, (""));
                    return true;
                }
            }
            else
                return true;
        }
        
        /// <summary>
        /// Wired to Click, so it runs on user clicks only. Unchecking saves at once, so turning the
        /// proxy off takes effect without a separate save. Checking only enables the fields.
        /// </summary>
        private void ChkBox_Proxy_Use_CheckedChanged(object sender, EventArgs e)
        {
            if (!qChkBox_Proxy.Checked) //need to turn off so must SAVE otherwise not become effective until save?!
            {
                // Clears any old field error first. The save below skips validation when the box
                // is unchecked, so that error would otherwise stay visible.
                qErrorP_Proxy.SetError(qLnkLabel_Proxy_GetVals, "");
                // The fields are locked before saving, so they cannot be edited while the proxy is
                // off.
                Enable_Proxy(false);
                // With the box unchecked, SaveProxy skips all field checks and stores Enabled
                // false along with whatever text the fields hold.
                SaveProxy();
            }
            else
            {
                // Checking only unlocks the fields. The stored proxy stays off until the save
                // button runs SaveProxy.
                Enable_Proxy(true);
                // Puts the cursor in the first proxy field, ready for typing.
                qTB_Proxy_Type.Focus();
            }
        }

        /// <summary>
        /// Wired to the reset button's Click. It fills the three proxy fields from the process
        /// default proxy but does not save; the save button must still be pressed.
        /// </summary>
        private void LnkLabel_Proxy_GetVals_LinkClicked(object sender, EventArgs e)
        {
            // When this is null the handler does nothing and shows no message.
            IWebProxy myWebProxy = WebRequest.DefaultWebProxy;
            // The WebProxy object is globally accessed
            if (myWebProxy != null)
            {
                // GetProxy returns the proxy for this address. When the address is not sent
                // through a proxy, it returns the address itself.
                Uri myUri = myWebProxy.GetProxy(new Uri(@"http://www.proxycheck.example")); // i.e. an Internet URL
                // Matching the probe address, with its added trailing slash, means no proxy
                // applies. The fields are then left unchanged and the user is told.
                if (myUri.ToString() != @"http://www.proxycheck.example/")
                {
                    qTB_Proxy_Type.Text = myUri.Scheme; //TYPE
                    qTB_Proxy_Host.Text = myUri.Host; //HOST
                    qMaskTB_Proxy_Port.Text = myUri.Port.ToString(); //PORT
                }
                else //returned re-direct
                {
                    Messages.Info_OK(_ShareWatcherRes.Strings1.Val_Proxy_NotFound);
                }
            }
        }

        /// <summary>
        /// Toggles all proxy inputs and both proxy buttons together, so no field stays editable
        /// while the proxy is off.
        /// </summary>
        private void Enable_Proxy(bool flag)
        {
            qTB_Proxy_Type.Enabled = flag;
            qTB_Proxy_Host.Enabled = flag;
            qMaskTB_Proxy_Port.Enabled = flag;
            // The save button is locked too, so SaveProxy cannot be clicked while the proxy is
            // off; turning it off saves through the checkbox handler instead.
            qLnkLabel_Proxy_GetVals.Enabled = flag;
            // The reset button is locked with the fields, since it only writes into them.
            qLinkLabel_Proxy_ResetToIESettings.Enabled = flag;
        }

        /// <summary>
        /// Any change to the re-notify checkbox re-runs the enable logic, keeping the radios and
        /// box in step.
        /// </summary>
        private void ChkBox_MyShares_NotifyOfLostFiles_CheckedChanged(object sender, EventArgs e)
        {
            // Passes nulls because ChkBox_MyShares_DoRenotifyDelay ignores its arguments.
            ChkBox_MyShares_DoRenotifyDelay(null, null);
        }

        /// <summary>
        /// Choosing a preset locks the box and fills in the preset text, so the box always holds
        /// the value that will be saved. A preset that is unchecked leaves the box alone.
        /// </summary>
        private void AnyRadioB_MyShares_RenotifyDelay_5min_CheckedChanged(object sender, EventArgs e)
        {
            if (!qRadioB_MyShares_RenotifyDelay_5min.Checked) return;
            qMaskTB_MyShares_RenotifyDelay.Enabled = false;
            // The preset text comes from a resource string, and SaveAllButProxy later runs it
            // through Convert.ToInt32, so it must be a whole number.
            qMaskTB_MyShares_RenotifyDelay.Text = _Resource2.Num5;
        }

        /// <summary>
        /// Same pattern for the 30-minute preset.
        /// </summary>
        private void AnyRadioB_MyShares_RenotifyDelay_30min_CheckedChanged(object sender, EventArgs e)
        {
            if (!qRadioB_MyShares_RenotifyDelay_30min.Checked) return;
            qMaskTB_MyShares_RenotifyDelay.Enabled = false;
            qMaskTB_MyShares_RenotifyDelay.Text = _Resource2.Num30;
        }

        /// <summary>
        /// Same pattern for the 60-minute preset.
        /// </summary>
        private void AnyRadioB_MyShares_RenotifyDelay_60min_CheckedChanged(object sender, EventArgs e)
        {
            if (!qRadioB_MyShares_RenotifyDelay_60min.Checked) return;
            qMaskTB_MyShares_RenotifyDelay.Enabled = false;
            qMaskTB_MyShares_RenotifyDelay.Text = _Resource2.Num60;
        }

        /// <summary>
        /// Only the custom choice unlocks the box. Its text keeps whatever preset value was there
        /// until edited.
        /// </summary>
        private void AnyRadioB_MyShares_RenotifyDelay_XXXXmin_CheckedChanged(object sender, EventArgs e)
        {
            // This handler has no Checked guard, so it also runs when the custom radio is cleared.
            qMaskTB_MyShares_RenotifyDelay.Enabled = true;
        }

        /// <summary>
        /// Same preset pattern as the My Shares delay, applied to the rescan period in minutes.
        /// </summary>
        private void AnyRadioB_NewFiles_RescanTimer_5min_CheckedChanged(object sender, EventArgs e)
        {
            if (!qRadioB_NewFiles_RescanTimer_5min.Checked) return;
            qMaskTB_NewFiles_RescanTimer.Enabled = false;
            qMaskTB_NewFiles_RescanTimer.Text = _Resource2.Num5;
        }

        private void AnyRadioB_NewFiles_RescanTimer_30min_CheckedChanged(object sender, EventArgs e)
        {
            if (!qRadioB_NewFiles_RescanTimer_30min.Checked) return;
            qMaskTB_NewFiles_RescanTimer.Enabled = false;
            qMaskTB_NewFiles_RescanTimer.Text = _Resource2.Num30;
        }

        private void AnyRadioB_NewFiles_RescanTimer_60min_CheckedChanged(object sender, EventArgs e)
        {
            if (!qRadioB_NewFiles_RescanTimer_60min.Checked) return;
            qMaskTB_NewFiles_RescanTimer.Enabled = false;
            qMaskTB_NewFiles_RescanTimer.Text = _Resource2.Num60;
        }

        private void AnyRadioB_NewFiles_RescanTimer_XXXXmin_CheckedChanged(object sender, EventArgs e)
        {
            // The custom rescan radio unlocks its box, keeping any preset text until the user
            // edits it.
            qMaskTB_NewFiles_RescanTimer.Enabled = true;
        }

        /// <summary>
        /// Windows scan timeout presets, in seconds.
        /// </summary>
        private void AnyRadioB_WinScanTimeOut_5s_CheckedChanged(object sender, EventArgs e)
        {
            if (!qRadioB_WinScanTimeOut_5s.Checked) return;
            qMaskTB_WinScanTimeOut.Enabled = false;
            qMaskTB_WinScanTimeOut.Text = _Resource2.Num5;
        }

        private void AnyRadioB_WinScanTimeOut_10s_CheckedChanged(object sender, EventArgs e)
        {
            // The 10 s preset exists only in this group; the FTP group has 120 s instead.
            if (!qRadioB_WinScanTimeOut_10s.Checked) return;
            qMaskTB_WinScanTimeOut.Enabled = false;
            qMaskTB_WinScanTimeOut.Text = _Resource2.Num10;
        }

        private void AnyRadioB_WinScanTimeOut_30s_CheckedChanged(object sender, EventArgs e)
        {
            if (!qRadioB_WinScanTimeOut_30s.Checked) return;
            qMaskTB_WinScanTimeOut.Enabled = false;
            qMaskTB_WinScanTimeOut.Text = _Resource2.Num30;
        }

        private void AnyRadioB_WinScanTimeOut_XXXXs_CheckedChanged(object sender, EventArgs e)
        {
            // The custom Windows timeout radio unlocks its box.
            qMaskTB_WinScanTimeOut.Enabled = true;
        }

        /// <summary>
        /// FTP scan timeout presets, in seconds.
        /// </summary>
        private void AnyRadioB_FTPScanTimeOut_5s_CheckedChanged(object sender, EventArgs e)
        {
            if (!qRadioB_FTPScanTimeOut_5s.Checked) return;
            qMaskTB_FTPScanTimeOut.Enabled = false;
            qMaskTB_FTPScanTimeOut.Text = _Resource2.Num5;
        }

        private void AnyRadioB_FTPScanTimeOut_30s_CheckedChanged(object sender, EventArgs e)
        {
            if (!qRadioB_FTPScanTimeOut_30s.Checked) return;
            qMaskTB_FTPScanTimeOut.Enabled = false;
            qMaskTB_FTPScanTimeOut.Text = _Resource2.Num30;
        }

        private void AnyRadioB_FTPScanTimeOut_120s_CheckedChanged(object sender, EventArgs e)
        {
            if (!qRadioB_FTPScanTimeOut_120s.Checked) return;
            qMaskTB_FTPScanTimeOut.Enabled = false;
            qMaskTB_FTPScanTimeOut.Text = _Resource2.Num120;
        }

        private void AnyRadioB_FTPScanTimeOut_XXXXs_CheckedChanged(object sender, EventArgs e)
        {
            // The custom FTP timeout radio unlocks its box.
            qMaskTB_FTPScanTimeOut.Enabled = true;
        }

        /// <summary>
        /// The chosen path is copied only when the dialog's FileName is not empty. The dialog
        /// result itself is not checked.
        /// </summary>
        private void AnyLinkLabel_FTPClientPath(object sender, EventArgs e)
        {
            // The dialog keeps FileName from one opening to the next, so a cancelled browse after
            // an earlier choice copies that earlier path again.
            qSaveFileDial_FTPClient.ShowDialog();

            if (qSaveFileDial_FTPClient.FileName != "")
                qTB_NewFiles_FTPClient.Text = qSaveFileDial_FTPClient.FileName;
        }

        /// <summary>
        /// Wired to Click. On a non-pro install any click on the box shows the go-pro message and
        /// unticks it, so the option cannot stay selected.
        /// </summary>
        private void qChkBox_App_Minimise_OnRun_ChkChgd(object sender, EventArgs e)
        {
            if (!CLLicense.GonePro(eProduct.ShareWatcher)) //then user has somehow selected the setting
            {
                var license = new CLLicense(eProduct.ShareWatcher); //trigger go pro message
                license.ShowGoProNoGo(_ShareWatcherRes.Strings.Msg_Requires_GoPro);
                // Set in code, which does not raise Click, so this handler is not entered again.
                qChkBox_App_Minimise_OnRun.Checked = false;
            }
        }

        #endregion

        #region VALIDATE INPUT

        /// <summary>
        /// Checks only that the box is not blank after trimming. Returns true when filled and
        /// clears that box's error; false sets the no-number error on it.
        /// </summary>
        private bool ValMask_All(MaskedTextBox ctrl)
        {
            // Trim removes surrounding spaces, so "  " counts as blank but "5 " passes. Whether
            // the text is a number is left to the later Convert.ToInt32.
            if (ctrl.Text.Trim() == "")
            {
                qErrorP_Proxy.SetError(ctrl, _ShareWatcherRes.Strings1.Error_NoNumber); //not validating, so need to set error provider explicitly!
                return false;
            }
            else
            {
                // Removes a mark left on this box by an earlier failed check.
                qErrorP_Proxy.SetError(ctrl, "");
                return true;
            }
        }

        /// <summary>
        /// Cancelling Validating keeps focus in the empty box until a value is entered.
        /// </summary>
        private void AnyCntrl_MyShares_RenotifyDelay_Validating(object sender, CancelEventArgs e)
        {
            // Wired to the re-notify box's Validating, so it runs when focus leaves that box,
            // including the focus move at the start of SaveAllButProxy.
            if (!ValMask_All(qMaskTB_MyShares_RenotifyDelay))
            { e.Cancel = true; }
        }

        private void AnyCntrl_NewFiles_RescanTimer_Validating(object sender, CancelEventArgs e)
        {
            if (!ValMask_All(qMaskTB_NewFiles_RescanTimer))
            { e.Cancel = true; }
        }

        private void AnyCntrl_WinScanTimeOut_Validating(object sender, CancelEventArgs e)
        {
            // Wired to the Windows timeout box's Validating event, with the same rule.
            if (!ValMask_All(qMaskTB_WinScanTimeOut))
            { e.Cancel = true; }
        }

        private void AnyCntrl_FTPScanTimeOut_Validating(object sender, CancelEventArgs e)
        {
            if (!ValMask_All(qMaskTB_FTPScanTimeOut))
            { e.Cancel = true; }
        }

        #endregion

        #region EMAIL settings

        /// <summary>
        /// Text made only of whitespace becomes truly empty, so blank values are not stored as
        /// spaces.
        /// </summary>
        private void ClearBlankTextBox(TextBox ctrl)
        {
            // Only whitespace-only text is emptied; text with content keeps its surrounding
            // spaces.
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                ctrl.Text = string.Empty;
        }

        private void AnyTxtBox_Email_Host_Validating(object sender, CancelEventArgs e)
        {
            // The cast relies on the sender being a TextBox, and each Validating handler in this
            // region is wired to one.
            ClearBlankTextBox((TextBox)sender);
        }

        /// <summary>
        /// Only control keys, digits and '.' get through. Pasted text is not filtered here.
        /// </summary>
        private void AnyTxtBox_Email_Port_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Examples: '5', '.' and Backspace pass, while 'a' is swallowed by setting Handled.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
                (e.KeyChar != '.')) e.Handled = true;
        }

        private void AnyTxtBox_Email_Username_Validating(object sender, CancelEventArgs e)
        {
            ClearBlankTextBox((TextBox)sender);
        }

        private void AnyTxtBox_Email_PW_Validating(object sender, CancelEventArgs e)
        {
            ClearBlankTextBox((TextBox)sender);
        }

        private void AnyTxtBox_Email_From_Validating(object sender, CancelEventArgs e)
        {
            ClearBlankTextBox((TextBox)sender);
        }

        private void AnyTxtBox_Email_To_Validating(object sender, CancelEventArgs e)
        {
            ClearBlankTextBox((TextBox)sender);
        }

        private void AnyTxtBox_Email_Bcc_Validating(object sender, CancelEventArgs e)
        {
            ClearBlankTextBox((TextBox)sender);
        }

        /// <summary>
        /// Sends a test mail built from the current field values, not the saved ones. A port that
        /// is not a whole number is refused with a message.
        /// </summary>
        private void AnyBtn_Email_Test_Click(object sender, EventArgs e)
        {
            // A new mail object is built on each click, filled from the fields as they stand now.
            var sweMail = new SWActionEmail();
            sweMail.Host = qTB_Email_Host.Text;
            int port;
            // TryParse rejects empty text and text containing '.', so "587" passes while "587.0"
            // stops the test with the port message.
            if (!int.TryParse(qTB_Email_Port.Text, out port))
            {
                Messages.Error(_ShareWatcherRes.Strings1.Val_Email_Port_Error);
                return;
            }
            sweMail.Port = port;
            sweMail.SSL = qChkBox_Email_SSL.Checked;
            sweMail.Username = qTB_Email_Username.Text;
            sweMail.PW = qTB_Email_PW.Text;
            sweMail.From = qTB_Email_From.Text;
            sweMail.To = qTB_Email_To.Text;
            sweMail.Bcc = qTB_Email_Bcc.Text;
            // Forced on so the test is sent even when e-mail alerts are turned off.
            sweMail.Enabled = true;
            // The mail object is not kept after this call.
            sweMail.Test();
        }

        #endregion

        #region UTILITIES

        private void AnyLnkLabel_Hints_LinkClicked(object sender, EventArgs e)
        {
            // A new hint helper is made on each click and dropped once ResetHiddenHints has run.
            CLHint hint = new CLHint();
            hint.ResetHiddenHints();
        }

        private void qLnkLabel_App_CheckForUpdates_LinkClicked(object sender, EventArgs e)
        {
            AppAction.CheckForUpdates(true); //force check of updates 
        }

        /// <summary>
        /// Wired to Click. The list and tree radios sit in separate panels, so WinForms does not
        /// make them exclusive by itself; each handler clears the other.
        /// </summary>
        private void AnyRadioB_NewFiles_RescanLocationsOnStartup_ChkChgd(object sender, EventArgs e)
        {
            qRadioB_NewFiles_Tree_View.Checked = false;
            // Sets the setting in memory at once; it is written to disk on the next Settings save.
            Settings.Default.DefaultNewFilesPage = 0;
        }

        private void AnyRadioB_NewFiles_TreeView_ChkChgd(object sender, EventArgs e)
        {
            qRadioB_NewFiles_List_View.Checked = false;
            // Mirrors the list handler: 1 marks the tree view, matching Get_DefaultNewFilesPage.
            Settings.Default.DefaultNewFilesPage = 1;
        }

        private void AnyLnkLabel_LinkClicked(object sender, EventArgs e)
        {
            SWDataFiles.OpenDataFilesLocation();
        }

        private void AnyPicBox_MyShares_Help_Click(object sender, EventArgs e)
        {
            // The help object is created only for the effect of its constructor and is not kept.
            new ShareWatcherHelp(this, HelpSection.Settings_MyShares);
        }

        private void AnyPicBox_NewFiles_Help_Click(object sender, EventArgs e)
        {
            new ShareWatcherHelp(this, HelpSection.Settings_NewFiles);
        }

        private void AnyPicBox_DelFiles_Help_Click(object sender, EventArgs e)
        {
            new ShareWatcherHelp(this, HelpSection.Settings_DelFiles);
        }

        private void AnyPicBox_Common_Help_Click(object sender, EventArgs e)
        {
            new ShareWatcherHelp(this, HelpSection.Settings_Common);
        }

        private void AnyPicBox_App_Help_Click(object sender, EventArgs e)
        {
            new ShareWatcherHelp(this, HelpSection.Settings_App);
        }

        private void AnyPicBox_Network_Help_Click(object sender, EventArgs e)
        {
            new ShareWatcherHelp(this, HelpSection.Settings_Network);
        }

        private void AnyPicBox_NewFiles_Notify_Help_Click(object sender, EventArgs e)
        {
            // This help icon opens the common section.
            new ShareWatcherHelp(this, HelpSection.Settings_Common);
        }

        private void qBtn_App_AdminSetup_Click(object sender, EventArgs e)
        {
            // Launches the admin setup for this product; the object is not kept.
            AdminAppSetup adminSetup = new AdminAppSetup();
            adminSetup.Launch(false, eProduct.ShareWatcher);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the tooltip and both error providers; Dispose releases it.
        /// </summary>
        private IContainer components;
        private CheckBox qChkBox_App_Minimise_To_Tray;
        private CheckBox qChkBox_App_Minimise_OnClose;
        private CheckBox qChkBox_App_Minimise_OnRun;
        private Button qBtn_App_CheckForUpdates;
        private CheckBox qChkBox_App_AutoUpdate;
        /// <summary>
        /// Despite its name it carries every field error the page sets: the four numeric boxes and
        /// the proxy save button.
        /// </summary>
        private ErrorProvider qErrorP_Proxy;
        private ToolTip qToolTip;
        /// <summary>
        /// A Button, not a link label. Its Click runs SaveProxy, and all proxy field errors are
        /// shown against it.
        /// </summary>
        private Button qLnkLabel_Proxy_GetVals;
        /// <summary>
        /// Its Click fills the proxy fields from the process default proxy without saving.
        /// </summary>
        private Button qLinkLabel_Proxy_ResetToIESettings;
        private Label qLabel_Proxy_Type;
        private CheckBox qChkBox_Proxy;
        private TextBox qTB_Proxy_Type;
        private TextBox qTB_Proxy_Host;
        private Label qLabel_Proxy_Host;
        private Label qLabel_Proxy_Port;
        /// <summary>
        /// A plain TextBox, not a masked box; only HasErrors_Proxy_Port checks its contents.
        /// </summary>
        private TextBox qMaskTB_Proxy_Port;
        private CheckBox qChkBox_MyShares_UseIgnoreList;
        private CheckBox qChkBox_Common_OnlyShowFiles;
        private CheckBox qChkBox_Common_IgnoreSelf;
        private TextBox qTB_MyShares_IgnoreInfo;
        /// <summary>
        /// The masked boxes have an empty Mask and accept any text, so the numeric rules come from
        /// ValMask_All and Convert.ToInt32.
        /// </summary>
        private MaskedTextBox qMaskTB_MyShares_RenotifyDelay;
        private RadioButton qRadioB_MyShares_RenotifyDelay_XXXXmin;
        private RadioButton qRadioB_MyShares_RenotifyDelay_60min;
        private RadioButton qRadioB_MyShares_RenotifyDelay_30min;
        private CheckBox qChkBox_MyShares_RenotifyDelay;
        private RadioButton qRadioB_MyShares_RenotifyDelay_5min;
        private CheckBox qChkBox_Common_ShowLiveFilesNotification;
        private Label qLabel_WinScanTimeOut;
        private MaskedTextBox qMaskTB_WinScanTimeOut;
        private RadioButton qRadioB_WinScanTimeOut_XXXXs;
        private RadioButton qRadioB_WinScanTimeOut_30s;
        private RadioButton qRadioB_WinScanTimeOut_10s;
        private RadioButton qRadioB_WinScanTimeOut_5s;
        private Button qBtn_NewFiles_FTPClient;
        private Label qLabel_FTPScanTimeOut;
        private ErrorProvider qErrorP_General;
        /// <summary>
        /// An OpenFileDialog, used only to pick the FTP client path.
        /// </summary>
        private OpenFileDialog qSaveFileDial_FTPClient;
        /// <summary>
        /// Ignore-list editor; LoadSettings hands it MyShares_IgnoreList through Prep.
        /// </summary>
        private UCFilesToIgnore qUCFtI_MyShares;
        private Label qLabel_Email_Host;
        private TextBox qTB_Email_Host;
        private Label qLabel_Email_Server;
        private Label qLabel_Email_To;
        private TextBox qTB_Email_To;
        private Label qLabel_Email_PW;
        private TextBox qTB_Email_PW;
        private Label qLabel_Email_From;
        private TextBox qTB_Email_From;
        private Label qLabel_Email_Username;
        private TextBox qTB_Email_Username;
        private PictureBox qPicBox_Email_Info1;
        private PictureBox qPicBox_Email_Info2;
        private Label qLabel_Email_Bcc;
        private TextBox qTB_Email_Bcc;
        private Button qBtn_Email_Test;
        private TextBox qTB_Email_Port;
        private Label qLabel_Email_Port;
        private CheckBox qChkBox_Email_SSL;
        private Button qBtn_App_ResetHints;
        private TabControl qTabC_Settings;
        private TabPage qTabP_App;
        private TabPage qTabP_Network;
        private TabPage qTabP_MyShares;
        private TabPage qTabP_OtherShares;
        private TabControl qTabC_OtherShares;
        private TabPage qTabP_NewFiles;
        private TabPage qTabP_DelFiles;
        private TabControl qTabC_NewFiles;
        private TabPage qTabP_NewFiles_Ignore;
        private TabPage qTabP_NewFiles_Settings;
        private TabPage qTabP_Common;
        private TabPage qTabP_NewFiles_Notify;
        private RadioButton qRadioB_FTPScanTimeOut_5s;
        private RadioButton qRadioB_FTPScanTimeOut_30s;
        private RadioButton qRadioB_FTPScanTimeOut_120s;
        private RadioButton qRadioB_FTPScanTimeOut_XXXXs;
        private MaskedTextBox qMaskTB_FTPScanTimeOut;
        private TextBox qTB_NewFiles_FTPClient;
        private Label qLabel_NewFiles_FTPClient;
        private RadioButton qRadioB_NewFiles_RescanTimer_5min;
        private RadioButton qRadioB_NewFiles_RescanTimer_30min;
        private RadioButton qRadioB_NewFiles_RescanTimer_60min;
        private RadioButton qRadioB_NewFiles_RescanTimer_XXXXmin;
        private MaskedTextBox qMaskTB_NewFiles_RescanTimer;
        private CheckBox qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying;
        private Label qLabel_NewFiles_RescanTimer;
        private Label qLabel_NewFiles_FTPHeader;
        private Label qLabel_NewFiles_RescanHeader;
        private Label qLabel_NewFiles_NotifyHeader;
        private Label qLabel_Common_ScanHeader;
        private Label qLabel_DelFiles_NotifyHeader;
        private CheckBox qChkBox_DelFiles_NotifyLostFiles;
        private CheckBox qChkBox_NewFiles_ShowFoldersComingOnline;
        private Label qLabel_Common_NotifyHeader;
        private Label qLabel_MyShares_NotifyHeader;
        private Label qLabel_MyShares_IgnoreHeader;
        private Label qLabel_App_UpdatesHeader;
        private Label qLabel_App_GeneralHeader;
        private Label qLabel_Email_Header;
        private Label qLabel_Proxy_Header;
        private TabControl qTabC_DelFiles;
        private TabPage qTabP_DelFiles_Settings;
        private CheckBox qChkBox_NewFiles_NotifyNewFiles;
        private Panel qPanel_NewFiles_RescanTimer;
        private Panel qPanel_FTPScanTimeOut;
        private Label qLabel_NewFiles_ViewHeader;
        private Label qLabel_NewFiles_IgnoreViewHeader;
        private Panel qPanel_NewFiles_ListView;
        /// <summary>
        /// Sits alone in qPanel_NewFiles_ListView, so WinForms does not group it with the tree
        /// radio.
        /// </summary>
        private RadioButton qRadioB_NewFiles_List_View;
        private Panel qPanel_NewFiles_TreeView;
        /// <summary>
        /// Sits in its own panel on the Ignore tab; the Click handlers keep it exclusive with the
        /// list radio.
        /// </summary>
        private RadioButton qRadioB_NewFiles_Tree_View;
        private UCFilesToIgnore qUCFtI_DelFiles;
        private Label qLabel_DelFiles_IgnoreHeader;
        private CheckBox qChkBox_DelFiles_UseIgnoreList;
        private TextBox qTB_DelFiles_IgnoreInfo;
        private UCFilesToIgnore qUCFtI_NewFiles;
        private Label qLabel_NewFiles_IgnoreHeader;
        private CheckBox qChkBox_NewFiles_UseIgnoreList;
        private TextBox qTB_NewFiles_IgnoreInfo;
        private Label qLabel_NewFiles_IgnoreList;
        private Label qLabel_DelFiles_IgnoreList;
        private TabPage qTabP_DataFiles;
        private Button qBtn_DataFiles_Open;
        private TextBox qTB_DataFiles_Warning;
        private Panel qPanel_DataFiles_Location;
        private TextBox qTB_DataFiles_Location;
        private Panel qPanel_DataFiles_Open;
        private Panel qPanel_DataFiles_Warning;
        private PictureBox qPicBox_MyShares_Help;
        private PictureBox qPicBox_NewFiles_Help;
        private PictureBox qPicBox_NewFiles_IgnoreHelp;
        private PictureBox qPicBox_NewFiles_NotifyHelp;
        private PictureBox qPicBox_DelFiles_Help;
        private PictureBox qPicBox_Common_Help;
        private PictureBox qPicBox_App_Help;
        private PictureBox qPicBox_Network_Help;
        private Label qLabel_DataFiles_InfoHeader;
        private Label qLabel_DataFiles_Header;
        private Panel qPanel_DataFiles_TopSpacer;
        private Panel qPanel_DataFiles_LeftSpacer;
        private Panel qPanel_DataFiles_Info;
        private TextBox qTB_DataFiles_Info;
        private Panel qPanel_App_AdminSetup;
        private PictureBox qPicBox_App_AdminSetup;
        private Label qLabel_App_AdminHeader;
        private Label qLabel_App_AdminSetup;
        private Button qBtn_App_AdminSetup;
        private Label qLabel_App_PeriodicUpdateChecks;
        /// <summary>
        /// Range 1 to 31 days with a designer default of 5, replaced by the stored value in
        /// LoadSettings.
        /// </summary>
        private NumericUpDown qNumUD_App_PeriodicUpdateChecks;
        private CheckBox qChkBox_App_PeriodicUpdateChecks;
        private Label qLabel_App_Minimise;
        private Label qLabel_App_Hints;

        /// <summary>
        /// Disposes the designer-created components, which include the tooltip and both error
        /// providers, and only when disposing from code.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: creates every control, sets its fixed size and position, and
        /// wires each event handler named in this class. This is where the Click versus
        /// CheckedChanged choices relied on above are made.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSettings));
            this.qToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.qRadioB_FTPScanTimeOut_120s = new System.Windows.Forms.RadioButton();
            this.qRadioB_FTPScanTimeOut_5s = new System.Windows.Forms.RadioButton();
            this.qMaskTB_FTPScanTimeOut = new System.Windows.Forms.MaskedTextBox();
            this.qRadioB_FTPScanTimeOut_XXXXs = new System.Windows.Forms.RadioButton();
            this.qRadioB_FTPScanTimeOut_30s = new System.Windows.Forms.RadioButton();
            this.qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying = new System.Windows.Forms.CheckBox();
            this.qPicBox_Email_Info1 = new System.Windows.Forms.PictureBox();
            this.qPicBox_Email_Info2 = new System.Windows.Forms.PictureBox();
            this.qSaveFileDial_FTPClient = new System.Windows.Forms.OpenFileDialog();
            this.qTabC_Settings = new System.Windows.Forms.TabControl();
            this.qTabP_App = new System.Windows.Forms.TabPage();
            this.qLabel_App_Minimise = new System.Windows.Forms.Label();
            this.qLabel_App_Hints = new System.Windows.Forms.Label();
            this.qLabel_App_PeriodicUpdateChecks = new System.Windows.Forms.Label();
            this.qNumUD_App_PeriodicUpdateChecks = new System.Windows.Forms.NumericUpDown();
            this.qChkBox_App_PeriodicUpdateChecks = new System.Windows.Forms.CheckBox();
            this.qLabel_App_AdminSetup = new System.Windows.Forms.Label();
            this.qBtn_App_AdminSetup = new System.Windows.Forms.Button();
            this.qPanel_App_AdminSetup = new System.Windows.Forms.Panel();
            this.qPicBox_App_AdminSetup = new System.Windows.Forms.PictureBox();
            this.qLabel_App_AdminHeader = new System.Windows.Forms.Label();
            this.qPicBox_App_Help = new System.Windows.Forms.PictureBox();
            this.qLabel_App_UpdatesHeader = new System.Windows.Forms.Label();
            this.qLabel_App_GeneralHeader = new System.Windows.Forms.Label();
            this.qBtn_App_ResetHints = new System.Windows.Forms.Button();
            this.qChkBox_App_Minimise_OnRun = new System.Windows.Forms.CheckBox();
            this.qBtn_App_CheckForUpdates = new System.Windows.Forms.Button();
            this.qChkBox_App_Minimise_To_Tray = new System.Windows.Forms.CheckBox();
            this.qChkBox_App_AutoUpdate = new System.Windows.Forms.CheckBox();
            this.qChkBox_App_Minimise_OnClose = new System.Windows.Forms.CheckBox();
            this.qTabP_MyShares = new System.Windows.Forms.TabPage();
            this.qPicBox_MyShares_Help = new System.Windows.Forms.PictureBox();
            this.qUCFtI_MyShares = new UCFilesToIgnore();
            this.qLabel_MyShares_NotifyHeader = new System.Windows.Forms.Label();
            this.qChkBox_Common_IgnoreSelf = new System.Windows.Forms.CheckBox();
            this.qMaskTB_MyShares_RenotifyDelay = new System.Windows.Forms.MaskedTextBox();
            this.qLabel_MyShares_IgnoreHeader = new System.Windows.Forms.Label();
            this.qChkBox_Common_OnlyShowFiles = new System.Windows.Forms.CheckBox();
            this.qRadioB_MyShares_RenotifyDelay_XXXXmin = new System.Windows.Forms.RadioButton();
            this.qChkBox_MyShares_UseIgnoreList = new System.Windows.Forms.CheckBox();
            this.qRadioB_MyShares_RenotifyDelay_60min = new System.Windows.Forms.RadioButton();
            this.qTB_MyShares_IgnoreInfo = new System.Windows.Forms.TextBox();
            this.qRadioB_MyShares_RenotifyDelay_30min = new System.Windows.Forms.RadioButton();
            this.qRadioB_MyShares_RenotifyDelay_5min = new System.Windows.Forms.RadioButton();
            this.qChkBox_Common_ShowLiveFilesNotification = new System.Windows.Forms.CheckBox();
            this.qChkBox_MyShares_RenotifyDelay = new System.Windows.Forms.CheckBox();
            this.qTabP_OtherShares = new System.Windows.Forms.TabPage();
            this.qTabC_OtherShares = new System.Windows.Forms.TabControl();
            this.qTabP_NewFiles = new System.Windows.Forms.TabPage();
            this.qTabC_NewFiles = new System.Windows.Forms.TabControl();
            this.qTabP_NewFiles_Settings = new System.Windows.Forms.TabPage();
            this.qPicBox_NewFiles_Help = new System.Windows.Forms.PictureBox();
            this.qPanel_NewFiles_ListView = new System.Windows.Forms.Panel();
            this.qRadioB_NewFiles_List_View = new System.Windows.Forms.RadioButton();
            this.qLabel_NewFiles_ViewHeader = new System.Windows.Forms.Label();
            this.qPanel_NewFiles_RescanTimer = new System.Windows.Forms.Panel();
            this.qMaskTB_NewFiles_RescanTimer = new System.Windows.Forms.MaskedTextBox();
            this.qRadioB_NewFiles_RescanTimer_XXXXmin = new System.Windows.Forms.RadioButton();
            this.qRadioB_NewFiles_RescanTimer_60min = new System.Windows.Forms.RadioButton();
            this.qRadioB_NewFiles_RescanTimer_30min = new System.Windows.Forms.RadioButton();
            this.qRadioB_NewFiles_RescanTimer_5min = new System.Windows.Forms.RadioButton();
            this.qPanel_FTPScanTimeOut = new System.Windows.Forms.Panel();
            this.qLabel_NewFiles_FTPHeader = new System.Windows.Forms.Label();
            this.qLabel_NewFiles_RescanHeader = new System.Windows.Forms.Label();
            this.qTB_NewFiles_FTPClient = new System.Windows.Forms.TextBox();
            this.qBtn_NewFiles_FTPClient = new System.Windows.Forms.Button();
            this.qLabel_NewFiles_FTPClient = new System.Windows.Forms.Label();
            this.qLabel_FTPScanTimeOut = new System.Windows.Forms.Label();
            this.qLabel_NewFiles_RescanTimer = new System.Windows.Forms.Label();
            this.qTabP_NewFiles_Ignore = new System.Windows.Forms.TabPage();
            this.qPicBox_NewFiles_IgnoreHelp = new System.Windows.Forms.PictureBox();
            this.qUCFtI_NewFiles = new UCFilesToIgnore();
            this.qLabel_NewFiles_IgnoreHeader = new System.Windows.Forms.Label();
            this.qChkBox_NewFiles_UseIgnoreList = new System.Windows.Forms.CheckBox();
            this.qTB_NewFiles_IgnoreInfo = new System.Windows.Forms.TextBox();
            this.qLabel_NewFiles_IgnoreList = new System.Windows.Forms.Label();
            this.qPanel_NewFiles_TreeView = new System.Windows.Forms.Panel();
            this.qRadioB_NewFiles_Tree_View = new System.Windows.Forms.RadioButton();
            this.qLabel_NewFiles_IgnoreViewHeader = new System.Windows.Forms.Label();
            this.qTabP_NewFiles_Notify = new System.Windows.Forms.TabPage();
            this.qPicBox_NewFiles_NotifyHelp = new System.Windows.Forms.PictureBox();
            this.qLabel_NewFiles_NotifyHeader = new System.Windows.Forms.Label();
            this.qChkBox_NewFiles_NotifyNewFiles = new System.Windows.Forms.CheckBox();
            this.qTabP_DelFiles = new System.Windows.Forms.TabPage();
            this.qTabC_DelFiles = new System.Windows.Forms.TabControl();
            this.qTabP_DelFiles_Settings = new System.Windows.Forms.TabPage();
            this.qPicBox_DelFiles_Help = new System.Windows.Forms.PictureBox();
            this.qUCFtI_DelFiles = new UCFilesToIgnore();
            this.qLabel_DelFiles_IgnoreHeader = new System.Windows.Forms.Label();
            this.qChkBox_DelFiles_UseIgnoreList = new System.Windows.Forms.CheckBox();
            this.qTB_DelFiles_IgnoreInfo = new System.Windows.Forms.TextBox();
            this.qLabel_DelFiles_NotifyHeader = new System.Windows.Forms.Label();
            this.qChkBox_DelFiles_NotifyLostFiles = new System.Windows.Forms.CheckBox();
            this.qLabel_DelFiles_IgnoreList = new System.Windows.Forms.Label();
            this.qTabP_Common = new System.Windows.Forms.TabPage();
            this.qPicBox_Common_Help = new System.Windows.Forms.PictureBox();
            this.qChkBox_NewFiles_ShowFoldersComingOnline = new System.Windows.Forms.CheckBox();
            this.qLabel_Common_NotifyHeader = new System.Windows.Forms.Label();
            this.qLabel_Common_ScanHeader = new System.Windows.Forms.Label();
            this.qRadioB_WinScanTimeOut_5s = new System.Windows.Forms.RadioButton();
            this.qRadioB_WinScanTimeOut_10s = new System.Windows.Forms.RadioButton();
            this.qLabel_WinScanTimeOut = new System.Windows.Forms.Label();
            this.qRadioB_WinScanTimeOut_30s = new System.Windows.Forms.RadioButton();
            this.qMaskTB_WinScanTimeOut = new System.Windows.Forms.MaskedTextBox();
            this.qRadioB_WinScanTimeOut_XXXXs = new System.Windows.Forms.RadioButton();
            this.qTabP_Network = new System.Windows.Forms.TabPage();
            this.qPicBox_Network_Help = new System.Windows.Forms.PictureBox();
            this.qChkBox_Email_SSL = new System.Windows.Forms.CheckBox();
            this.qLabel_Email_Header = new System.Windows.Forms.Label();
            this.qTB_Email_Port = new System.Windows.Forms.TextBox();
            this.qLabel_Proxy_Header = new System.Windows.Forms.Label();
            this.qLabel_Email_Port = new System.Windows.Forms.Label();
            this.qBtn_Email_Test = new System.Windows.Forms.Button();
            this.qChkBox_Proxy = new System.Windows.Forms.CheckBox();
            this.qLabel_Email_Bcc = new System.Windows.Forms.Label();
            this.qLabel_Proxy_Port = new System.Windows.Forms.Label();
            this.qTB_Email_Bcc = new System.Windows.Forms.TextBox();
            this.qLabel_Proxy_Host = new System.Windows.Forms.Label();
            this.qLabel_Proxy_Type = new System.Windows.Forms.Label();
            this.qLnkLabel_Proxy_GetVals = new System.Windows.Forms.Button();
            this.qLabel_Email_To = new System.Windows.Forms.Label();
            this.qMaskTB_Proxy_Port = new System.Windows.Forms.TextBox();
            this.qTB_Email_To = new System.Windows.Forms.TextBox();
            this.qTB_Proxy_Host = new System.Windows.Forms.TextBox();
            this.qLabel_Email_PW = new System.Windows.Forms.Label();
            this.qTB_Proxy_Type = new System.Windows.Forms.TextBox();
            this.qTB_Email_PW = new System.Windows.Forms.TextBox();
            this.qLinkLabel_Proxy_ResetToIESettings = new System.Windows.Forms.Button();
            this.qLabel_Email_From = new System.Windows.Forms.Label();
            this.qLabel_Email_Server = new System.Windows.Forms.Label();
            this.qTB_Email_From = new System.Windows.Forms.TextBox();
            this.qTB_Email_Host = new System.Windows.Forms.TextBox();
            this.qLabel_Email_Username = new System.Windows.Forms.Label();
            this.qLabel_Email_Host = new System.Windows.Forms.Label();
            this.qTB_Email_Username = new System.Windows.Forms.TextBox();
            this.qTabP_DataFiles = new System.Windows.Forms.TabPage();
            this.qPanel_DataFiles_Info = new System.Windows.Forms.Panel();
            this.qTB_DataFiles_Info = new System.Windows.Forms.TextBox();
            this.qLabel_DataFiles_InfoHeader = new System.Windows.Forms.Label();
            this.qPanel_DataFiles_Warning = new System.Windows.Forms.Panel();
            this.qTB_DataFiles_Warning = new System.Windows.Forms.TextBox();
            this.qPanel_DataFiles_Open = new System.Windows.Forms.Panel();
            this.qBtn_DataFiles_Open = new System.Windows.Forms.Button();
            this.qPanel_DataFiles_Location = new System.Windows.Forms.Panel();
            this.qTB_DataFiles_Location = new System.Windows.Forms.TextBox();
            this.qLabel_DataFiles_Header = new System.Windows.Forms.Label();
            this.qPanel_DataFiles_TopSpacer = new System.Windows.Forms.Panel();
            this.qPanel_DataFiles_LeftSpacer = new System.Windows.Forms.Panel();
            this.qErrorP_Proxy = new System.Windows.Forms.ErrorProvider(this.components);
            this.qErrorP_General = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_Email_Info1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_Email_Info2)).BeginInit();
            this.qTabC_Settings.SuspendLayout();
            this.qTabP_App.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qNumUD_App_PeriodicUpdateChecks)).BeginInit();
            this.qPanel_App_AdminSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_App_AdminSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_App_Help)).BeginInit();
            this.qTabP_MyShares.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_MyShares_Help)).BeginInit();
            this.qTabP_OtherShares.SuspendLayout();
            this.qTabC_OtherShares.SuspendLayout();
            this.qTabP_NewFiles.SuspendLayout();
            this.qTabC_NewFiles.SuspendLayout();
            this.qTabP_NewFiles_Settings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_NewFiles_Help)).BeginInit();
            this.qPanel_NewFiles_ListView.SuspendLayout();
            this.qPanel_NewFiles_RescanTimer.SuspendLayout();
            this.qPanel_FTPScanTimeOut.SuspendLayout();
            this.qTabP_NewFiles_Ignore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_NewFiles_IgnoreHelp)).BeginInit();
            this.qPanel_NewFiles_TreeView.SuspendLayout();
            this.qTabP_NewFiles_Notify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_NewFiles_NotifyHelp)).BeginInit();
            this.qTabP_DelFiles.SuspendLayout();
            this.qTabC_DelFiles.SuspendLayout();
            this.qTabP_DelFiles_Settings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_DelFiles_Help)).BeginInit();
            this.qTabP_Common.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_Common_Help)).BeginInit();
            this.qTabP_Network.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_Network_Help)).BeginInit();
            this.qTabP_DataFiles.SuspendLayout();
            this.qPanel_DataFiles_Info.SuspendLayout();
            this.qPanel_DataFiles_Warning.SuspendLayout();
            this.qPanel_DataFiles_Open.SuspendLayout();
            this.qPanel_DataFiles_Location.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qErrorP_Proxy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qErrorP_General)).BeginInit();
            this.SuspendLayout();
            // 
            // qRadioB_FTPScanTimeOut_120s
            // 
            this.qRadioB_FTPScanTimeOut_120s.AutoSize = true;
            this.qRadioB_FTPScanTimeOut_120s.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qRadioB_FTPScanTimeOut_120s.Location = new System.Drawing.Point(83, 3);
            this.qRadioB_FTPScanTimeOut_120s.Name = "qRadioB_FTPScanTimeOut_120s";
            this.qRadioB_FTPScanTimeOut_120s.Size = new System.Drawing.Size(43, 17);
            this.qRadioB_FTPScanTimeOut_120s.TabIndex = 12;
            this.qRadioB_FTPScanTimeOut_120s.TabStop = true;
            this.qRadioB_FTPScanTimeOut_120s.Text = _Resource2.Num120;
            this.qToolTip.SetToolTip(this.qRadioB_FTPScanTimeOut_120s, "");
            this.qRadioB_FTPScanTimeOut_120s.UseVisualStyleBackColor = true;
            this.qRadioB_FTPScanTimeOut_120s.CheckedChanged += new System.EventHandler(this.AnyRadioB_FTPScanTimeOut_120s_CheckedChanged);
            // 
            // qRadioB_FTPScanTimeOut_5s
            // 
            this.qRadioB_FTPScanTimeOut_5s.AutoSize = true;
            this.qRadioB_FTPScanTimeOut_5s.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qRadioB_FTPScanTimeOut_5s.Location = new System.Drawing.Point(3, 3);
            this.qRadioB_FTPScanTimeOut_5s.Name = "qRadioB_FTPScanTimeOut_5s";
            this.qRadioB_FTPScanTimeOut_5s.Size = new System.Drawing.Size(31, 17);
            this.qRadioB_FTPScanTimeOut_5s.TabIndex = 10;
            this.qRadioB_FTPScanTimeOut_5s.TabStop = true;
            this.qRadioB_FTPScanTimeOut_5s.Text = _Resource2.Num5;
            this.qToolTip.SetToolTip(this.qRadioB_FTPScanTimeOut_5s, "");
            this.qRadioB_FTPScanTimeOut_5s.UseVisualStyleBackColor = true;
            this.qRadioB_FTPScanTimeOut_5s.CheckedChanged += new System.EventHandler(this.AnyRadioB_FTPScanTimeOut_5s_CheckedChanged);
            // 
            // qMaskTB_FTPScanTimeOut
            // 
            this.qMaskTB_FTPScanTimeOut.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qMaskTB_FTPScanTimeOut.HidePromptOnLeave = true;
            this.qMaskTB_FTPScanTimeOut.Location = new System.Drawing.Point(189, 1);
            this.qMaskTB_FTPScanTimeOut.Mask = "";
            this.qMaskTB_FTPScanTimeOut.Name = "qMaskTB_FTPScanTimeOut";
            this.qMaskTB_FTPScanTimeOut.PromptChar = '-';
            this.qMaskTB_FTPScanTimeOut.Size = new System.Drawing.Size(33, 20);
            this.qMaskTB_FTPScanTimeOut.TabIndex = 14;
            this.qToolTip.SetToolTip(this.qMaskTB_FTPScanTimeOut, "");
            // 
            // qRadioB_FTPScanTimeOut_XXXXs
            // 
            this.qRadioB_FTPScanTimeOut_XXXXs.AutoSize = true;
            this.qRadioB_FTPScanTimeOut_XXXXs.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qRadioB_FTPScanTimeOut_XXXXs.Location = new System.Drawing.Point(132, 2);
            this.qRadioB_FTPScanTimeOut_XXXXs.Name = "qRadioB_FTPScanTimeOut_XXXXs";
            this.qRadioB_FTPScanTimeOut_XXXXs.Size = new System.Drawing.Size(60, 17);
            this.qRadioB_FTPScanTimeOut_XXXXs.TabIndex = 13;
            this.qRadioB_FTPScanTimeOut_XXXXs.TabStop = true;
            this.qRadioB_FTPScanTimeOut_XXXXs.Text = "";
            this.qToolTip.SetToolTip(this.qRadioB_FTPScanTimeOut_XXXXs, "");
            this.qRadioB_FTPScanTimeOut_XXXXs.UseVisualStyleBackColor = true;
            this.qRadioB_FTPScanTimeOut_XXXXs.CheckedChanged += new System.EventHandler(this.AnyRadioB_FTPScanTimeOut_XXXXs_CheckedChanged);
            // 
            // qRadioB_FTPScanTimeOut_30s
            // 
            this.qRadioB_FTPScanTimeOut_30s.AutoSize = true;
            this.qRadioB_FTPScanTimeOut_30s.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qRadioB_FTPScanTimeOut_30s.Location = new System.Drawing.Point(40, 2);
            this.qRadioB_FTPScanTimeOut_30s.Name = "qRadioB_FTPScanTimeOut_30s";
            this.qRadioB_FTPScanTimeOut_30s.Size = new System.Drawing.Size(37, 17);
            this.qRadioB_FTPScanTimeOut_30s.TabIndex = 11;
            this.qRadioB_FTPScanTimeOut_30s.TabStop = true;
            this.qRadioB_FTPScanTimeOut_30s.Text = _Resource2.Num30;
            this.qToolTip.SetToolTip(this.qRadioB_FTPScanTimeOut_30s, "");
            this.qRadioB_FTPScanTimeOut_30s.UseVisualStyleBackColor = true;
            this.qRadioB_FTPScanTimeOut_30s.CheckedChanged += new System.EventHandler(this.AnyRadioB_FTPScanTimeOut_30s_CheckedChanged);
            // 
            // qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying
            // 
            this.qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying.AutoSize = true;
            this.qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying.Location = new System.Drawing.Point(20, 68);
            this.qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying.Name = "qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying";
            this.qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying.Size = new System.Drawing.Size(114, 17);
            this.qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying.TabIndex = 16;
            this.qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying.Text = "";
            this.qToolTip.SetToolTip(this.qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying, "");
            this.qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying.UseVisualStyleBackColor = true;
            // 
            // qPicBox_Email_Info1
            // 
            this.qPicBox_Email_Info1.Image = ((System.Drawing.Image)(resources.GetObject("qPicBox_Email_Info1.Image")));
            this.qPicBox_Email_Info1.Location = new System.Drawing.Point(262, 275);
            this.qPicBox_Email_Info1.Name = "qPicBox_Email_Info1";
            this.qPicBox_Email_Info1.Size = new System.Drawing.Size(16, 16);
            this.qPicBox_Email_Info1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.qPicBox_Email_Info1.TabIndex = 67;
            this.qPicBox_Email_Info1.TabStop = false;
            this.qToolTip.SetToolTip(this.qPicBox_Email_Info1, "");
            // 
            // qPicBox_Email_Info2
            // 
            this.qPicBox_Email_Info2.Image = ((System.Drawing.Image)(resources.GetObject("qPicBox_Email_Info2.Image")));
            this.qPicBox_Email_Info2.Location = new System.Drawing.Point(262, 249);
            this.qPicBox_Email_Info2.Name = "qPicBox_Email_Info2";
            this.qPicBox_Email_Info2.Size = new System.Drawing.Size(16, 16);
            this.qPicBox_Email_Info2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.qPicBox_Email_Info2.TabIndex = 66;
            this.qPicBox_Email_Info2.TabStop = false;
            this.qToolTip.SetToolTip(this.qPicBox_Email_Info2, "");
            // 
            // qTabC_Settings
            // 
            this.qTabC_Settings.Controls.Add(this.qTabP_App);
            this.qTabC_Settings.Controls.Add(this.qTabP_MyShares);
            this.qTabC_Settings.Controls.Add(this.qTabP_OtherShares);
            this.qTabC_Settings.Controls.Add(this.qTabP_Network);
            this.qTabC_Settings.Controls.Add(this.qTabP_DataFiles);
            this.qTabC_Settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTabC_Settings.Location = new System.Drawing.Point(0, 0);
            this.qTabC_Settings.Name = "qTabC_Settings";
            this.qTabC_Settings.SelectedIndex = 0;
            this.qTabC_Settings.Size = new System.Drawing.Size(1019, 565);
            this.qTabC_Settings.TabIndex = 5;
            // 
            // qTabP_App
            // 
            this.qTabP_App.BackColor = System.Drawing.Color.DarkGray;
            this.qTabP_App.Controls.Add(this.qLabel_App_Minimise);
            this.qTabP_App.Controls.Add(this.qLabel_App_Hints);
            this.qTabP_App.Controls.Add(this.qLabel_App_PeriodicUpdateChecks);
            this.qTabP_App.Controls.Add(this.qNumUD_App_PeriodicUpdateChecks);
            this.qTabP_App.Controls.Add(this.qChkBox_App_PeriodicUpdateChecks);
            this.qTabP_App.Controls.Add(this.qLabel_App_AdminSetup);
            this.qTabP_App.Controls.Add(this.qBtn_App_AdminSetup);
            this.qTabP_App.Controls.Add(this.qPanel_App_AdminSetup);
            this.qTabP_App.Controls.Add(this.qLabel_App_AdminHeader);
            this.qTabP_App.Controls.Add(this.qPicBox_App_Help);
            this.qTabP_App.Controls.Add(this.qLabel_App_UpdatesHeader);
            this.qTabP_App.Controls.Add(this.qLabel_App_GeneralHeader);
            this.qTabP_App.Controls.Add(this.qBtn_App_ResetHints);
            this.qTabP_App.Controls.Add(this.qChkBox_App_Minimise_OnRun);
            this.qTabP_App.Controls.Add(this.qBtn_App_CheckForUpdates);
            this.qTabP_App.Controls.Add(this.qChkBox_App_Minimise_To_Tray);
            this.qTabP_App.Controls.Add(this.qChkBox_App_AutoUpdate);
            this.qTabP_App.Controls.Add(this.qChkBox_App_Minimise_OnClose);
            this.qTabP_App.Location = new System.Drawing.Point(4, 22);
            this.qTabP_App.Name = "qTabP_App";
            this.qTabP_App.Padding = new System.Windows.Forms.Padding(5);
            this.qTabP_App.Size = new System.Drawing.Size(1011, 539);
            this.qTabP_App.TabIndex = 0;
            this.qTabP_App.Text = "";
            // 
            // qLabel_App_Minimise
            // 
            this.qLabel_App_Minimise.AutoSize = true;
            this.qLabel_App_Minimise.BackColor = System.Drawing.Color.Transparent;
            this.qLabel_App_Minimise.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_App_Minimise.ForeColor = System.Drawing.Color.Black;
            this.qLabel_App_Minimise.Location = new System.Drawing.Point(17, 29);
            this.qLabel_App_Minimise.Name = "qLabel_App_Minimise";
            this.qLabel_App_Minimise.Size = new System.Drawing.Size(76, 13);
            this.qLabel_App_Minimise.TabIndex = 76;
            this.qLabel_App_Minimise.Text = "";
            this.qLabel_App_Minimise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qLabel_App_Hints
            // 
            this.qLabel_App_Hints.AutoSize = true;
            this.qLabel_App_Hints.BackColor = System.Drawing.Color.Transparent;
            this.qLabel_App_Hints.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_App_Hints.ForeColor = System.Drawing.Color.Black;
            this.qLabel_App_Hints.Location = new System.Drawing.Point(180, 29);
            this.qLabel_App_Hints.Name = "qLabel_App_Hints";
            this.qLabel_App_Hints.Size = new System.Drawing.Size(33, 13);
            this.qLabel_App_Hints.TabIndex = 77;
            this.qLabel_App_Hints.Text = "";
            this.qLabel_App_Hints.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qLabel_App_PeriodicUpdateChecks
            // 
            this.qLabel_App_PeriodicUpdateChecks.AutoSize = true;
            this.qLabel_App_PeriodicUpdateChecks.Location = new System.Drawing.Point(147, 172);
            this.qLabel_App_PeriodicUpdateChecks.Name = "qLabel_App_PeriodicUpdateChecks";
            this.qLabel_App_PeriodicUpdateChecks.Size = new System.Drawing.Size(99, 13);
            this.qLabel_App_PeriodicUpdateChecks.TabIndex = 75;
            this.qLabel_App_PeriodicUpdateChecks.Text = "";
            // 
            // qNumUD_App_PeriodicUpdateChecks
            // 
            this.qNumUD_App_PeriodicUpdateChecks.Location = new System.Drawing.Point(106, 168);
            this.qNumUD_App_PeriodicUpdateChecks.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.qNumUD_App_PeriodicUpdateChecks.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.qNumUD_App_PeriodicUpdateChecks.Name = "qNumUD_App_PeriodicUpdateChecks";
            this.qNumUD_App_PeriodicUpdateChecks.Size = new System.Drawing.Size(37, 20);
            this.qNumUD_App_PeriodicUpdateChecks.TabIndex = 5;
            this.qNumUD_App_PeriodicUpdateChecks.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // qChkBox_App_PeriodicUpdateChecks
            // 
            this.qChkBox_App_PeriodicUpdateChecks.AutoSize = true;
            this.qChkBox_App_PeriodicUpdateChecks.Location = new System.Drawing.Point(20, 170);
            this.qChkBox_App_PeriodicUpdateChecks.Name = "qChkBox_App_PeriodicUpdateChecks";
            this.qChkBox_App_PeriodicUpdateChecks.Size = new System.Drawing.Size(87, 17);
            this.qChkBox_App_PeriodicUpdateChecks.TabIndex = 4;
            this.qChkBox_App_PeriodicUpdateChecks.Text = "";
            this.qChkBox_App_PeriodicUpdateChecks.UseVisualStyleBackColor = true;
            // 
            // qLabel_App_AdminSetup
            // 
            this.qLabel_App_AdminSetup.BackColor = System.Drawing.Color.Transparent;
            this.qLabel_App_AdminSetup.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_App_AdminSetup.ForeColor = System.Drawing.Color.Black;
            this.qLabel_App_AdminSetup.Image = ((System.Drawing.Image)(resources.GetObject("qLabel_App_AdminSetup.Image")));
            this.qLabel_App_AdminSetup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.qLabel_App_AdminSetup.Location = new System.Drawing.Point(85, 238);
            this.qLabel_App_AdminSetup.Name = "qLabel_App_AdminSetup";
            this.qLabel_App_AdminSetup.Size = new System.Drawing.Size(137, 21);
            this.qLabel_App_AdminSetup.TabIndex = 8;
            this.qLabel_App_AdminSetup.Text = "";
            this.qLabel_App_AdminSetup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qBtn_App_AdminSetup
            // 
            this.qBtn_App_AdminSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.qBtn_App_AdminSetup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.qBtn_App_AdminSetup.Location = new System.Drawing.Point(88, 262);
            this.qBtn_App_AdminSetup.Name = "qBtn_App_AdminSetup";
            this.qBtn_App_AdminSetup.Size = new System.Drawing.Size(289, 23);
            this.qBtn_App_AdminSetup.TabIndex = 9;
            this.qBtn_App_AdminSetup.Text = "";
            this.qBtn_App_AdminSetup.UseVisualStyleBackColor = true;
            this.qBtn_App_AdminSetup.Click += new System.EventHandler(this.qBtn_App_AdminSetup_Click);
            // 
            // qPanel_App_AdminSetup
            // 
            this.qPanel_App_AdminSetup.Controls.Add(this.qPicBox_App_AdminSetup);
            this.qPanel_App_AdminSetup.Location = new System.Drawing.Point(20, 233);
            this.qPanel_App_AdminSetup.Name = "qPanel_App_AdminSetup";
            this.qPanel_App_AdminSetup.Padding = new System.Windows.Forms.Padding(5);
            this.qPanel_App_AdminSetup.Size = new System.Drawing.Size(59, 90);
            this.qPanel_App_AdminSetup.TabIndex = 68;
            // 
            // qPicBox_App_AdminSetup
            // 
            this.qPicBox_App_AdminSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qPicBox_App_AdminSetup.Image = ShareWatcher.Properties.Resources.AdminSetup;
            this.qPicBox_App_AdminSetup.Location = new System.Drawing.Point(5, 5);
            this.qPicBox_App_AdminSetup.Name = "qPicBox_App_AdminSetup";
            this.qPicBox_App_AdminSetup.Size = new System.Drawing.Size(49, 80);
            this.qPicBox_App_AdminSetup.TabIndex = 66;
            this.qPicBox_App_AdminSetup.TabStop = false;
            // 
            // qLabel_App_AdminHeader
            // 
            this.qLabel_App_AdminHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_App_AdminHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_App_AdminHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_App_AdminHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_App_AdminHeader.Location = new System.Drawing.Point(8, 202);
            this.qLabel_App_AdminHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_App_AdminHeader.Name = "qLabel_App_AdminHeader";
            this.qLabel_App_AdminHeader.Size = new System.Drawing.Size(3000, 23);
            this.qLabel_App_AdminHeader.TabIndex = 62;
            this.qLabel_App_AdminHeader.Text = "";
            this.qLabel_App_AdminHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qPicBox_App_Help
            // 
            this.qPicBox_App_Help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qPicBox_App_Help.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.qPicBox_App_Help.Image = ShareWatcher.Properties.Resources.HelpBar;
            this.qPicBox_App_Help.Location = new System.Drawing.Point(5, 510);
            this.qPicBox_App_Help.Name = "qPicBox_App_Help";
            this.qPicBox_App_Help.Size = new System.Drawing.Size(1001, 24);
            this.qPicBox_App_Help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.qPicBox_App_Help.TabIndex = 61;
            this.qPicBox_App_Help.TabStop = false;
            this.qPicBox_App_Help.Click += new System.EventHandler(this.AnyPicBox_App_Help_Click);
            // 
            // qLabel_App_UpdatesHeader
            // 
            this.qLabel_App_UpdatesHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_App_UpdatesHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_App_UpdatesHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_App_UpdatesHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_App_UpdatesHeader.Location = new System.Drawing.Point(8, 120);
            this.qLabel_App_UpdatesHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_App_UpdatesHeader.Name = "qLabel_App_UpdatesHeader";
            this.qLabel_App_UpdatesHeader.Size = new System.Drawing.Size(3002, 19);
            this.qLabel_App_UpdatesHeader.TabIndex = 57;
            this.qLabel_App_UpdatesHeader.Text = "";
            this.qLabel_App_UpdatesHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qLabel_App_GeneralHeader
            // 
            this.qLabel_App_GeneralHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_App_GeneralHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_App_GeneralHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_App_GeneralHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_App_GeneralHeader.Location = new System.Drawing.Point(8, 5);
            this.qLabel_App_GeneralHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_App_GeneralHeader.Name = "qLabel_App_GeneralHeader";
            this.qLabel_App_GeneralHeader.Size = new System.Drawing.Size(3002, 19);
            this.qLabel_App_GeneralHeader.TabIndex = 55;
            this.qLabel_App_GeneralHeader.Text = "";
            this.qLabel_App_GeneralHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qBtn_App_ResetHints
            // 
            this.qBtn_App_ResetHints.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.qBtn_App_ResetHints.Location = new System.Drawing.Point(183, 45);
            this.qBtn_App_ResetHints.Name = "qBtn_App_ResetHints";
            this.qBtn_App_ResetHints.Size = new System.Drawing.Size(92, 23);
            this.qBtn_App_ResetHints.TabIndex = 7;
            this.qBtn_App_ResetHints.Text = "";
            this.qBtn_App_ResetHints.UseVisualStyleBackColor = true;
            this.qBtn_App_ResetHints.Click += new System.EventHandler(this.AnyLnkLabel_Hints_LinkClicked);
            // 
            // qChkBox_App_Minimise_OnRun
            // 
            this.qChkBox_App_Minimise_OnRun.AutoSize = true;
            this.qChkBox_App_Minimise_OnRun.Location = new System.Drawing.Point(25, 91);
            this.qChkBox_App_Minimise_OnRun.Name = "qChkBox_App_Minimise_OnRun";
            this.qChkBox_App_Minimise_OnRun.Size = new System.Drawing.Size(104, 17);
            this.qChkBox_App_Minimise_OnRun.TabIndex = 2;
            this.qChkBox_App_Minimise_OnRun.Text = _ShareWatcherRes.Strings.Msg_Requires_GoPro;
            this.qChkBox_App_Minimise_OnRun.UseVisualStyleBackColor = true;
            this.qChkBox_App_Minimise_OnRun.Click += new System.EventHandler(this.qChkBox_App_Minimise_OnRun_ChkChgd);
            // 
            // qBtn_App_CheckForUpdates
            // 
            this.qBtn_App_CheckForUpdates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.qBtn_App_CheckForUpdates.Location = new System.Drawing.Point(252, 167);
            this.qBtn_App_CheckForUpdates.Name = "qBtn_App_CheckForUpdates";
            this.qBtn_App_CheckForUpdates.Size = new System.Drawing.Size(85, 23);
            this.qBtn_App_CheckForUpdates.TabIndex = 6;
            this.qBtn_App_CheckForUpdates.Text = "";
            this.qBtn_App_CheckForUpdates.UseVisualStyleBackColor = true;
            this.qBtn_App_CheckForUpdates.Click += new System.EventHandler(this.qLnkLabel_App_CheckForUpdates_LinkClicked);
            // 
            // qChkBox_App_Minimise_To_Tray
            // 
            this.qChkBox_App_Minimise_To_Tray.AutoSize = true;
            this.qChkBox_App_Minimise_To_Tray.Location = new System.Drawing.Point(25, 45);
            this.qChkBox_App_Minimise_To_Tray.Name = "qChkBox_App_Minimise_To_Tray";
            this.qChkBox_App_Minimise_To_Tray.Size = new System.Drawing.Size(102, 17);
            this.qChkBox_App_Minimise_To_Tray.TabIndex = 0;
            this.qChkBox_App_Minimise_To_Tray.Text = "";
            this.qChkBox_App_Minimise_To_Tray.UseVisualStyleBackColor = true;
            // 
            // qChkBox_App_AutoUpdate
            // 
            this.qChkBox_App_AutoUpdate.AutoSize = true;
            this.qChkBox_App_AutoUpdate.Location = new System.Drawing.Point(20, 147);
            this.qChkBox_App_AutoUpdate.Name = "qChkBox_App_AutoUpdate";
            this.qChkBox_App_AutoUpdate.Size = new System.Drawing.Size(167, 17);
            this.qChkBox_App_AutoUpdate.TabIndex = 3;
            this.qChkBox_App_AutoUpdate.Text = "";
            this.qChkBox_App_AutoUpdate.UseVisualStyleBackColor = true;
            // 
            // qChkBox_App_Minimise_OnClose
            // 
            this.qChkBox_App_Minimise_OnClose.AutoSize = true;
            this.qChkBox_App_Minimise_OnClose.Location = new System.Drawing.Point(25, 68);
            this.qChkBox_App_Minimise_OnClose.Name = "qChkBox_App_Minimise_OnClose";
            this.qChkBox_App_Minimise_OnClose.Size = new System.Drawing.Size(110, 17);
            this.qChkBox_App_Minimise_OnClose.TabIndex = 1;
            this.qChkBox_App_Minimise_OnClose.Text = "";
            this.qChkBox_App_Minimise_OnClose.UseVisualStyleBackColor = true;
            // 
            // qTabP_MyShares
            // 
            this.qTabP_MyShares.BackColor = System.Drawing.Color.DarkGray;
            this.qTabP_MyShares.Controls.Add(this.qPicBox_MyShares_Help);
            this.qTabP_MyShares.Controls.Add(this.qUCFtI_MyShares);
            this.qTabP_MyShares.Controls.Add(this.qLabel_MyShares_NotifyHeader);
            this.qTabP_MyShares.Controls.Add(this.qChkBox_Common_IgnoreSelf);
            this.qTabP_MyShares.Controls.Add(this.qMaskTB_MyShares_RenotifyDelay);
            this.qTabP_MyShares.Controls.Add(this.qLabel_MyShares_IgnoreHeader);
            this.qTabP_MyShares.Controls.Add(this.qChkBox_Common_OnlyShowFiles);
            this.qTabP_MyShares.Controls.Add(this.qRadioB_MyShares_RenotifyDelay_XXXXmin);
            this.qTabP_MyShares.Controls.Add(this.qChkBox_MyShares_UseIgnoreList);
            this.qTabP_MyShares.Controls.Add(this.qRadioB_MyShares_RenotifyDelay_60min);
            this.qTabP_MyShares.Controls.Add(this.qTB_MyShares_IgnoreInfo);
            this.qTabP_MyShares.Controls.Add(this.qRadioB_MyShares_RenotifyDelay_30min);
            this.qTabP_MyShares.Controls.Add(this.qRadioB_MyShares_RenotifyDelay_5min);
            this.qTabP_MyShares.Controls.Add(this.qChkBox_Common_ShowLiveFilesNotification);
            this.qTabP_MyShares.Controls.Add(this.qChkBox_MyShares_RenotifyDelay);
            this.qTabP_MyShares.Location = new System.Drawing.Point(4, 22);
            this.qTabP_MyShares.Name = "qTabP_MyShares";
            this.qTabP_MyShares.Padding = new System.Windows.Forms.Padding(5);
            this.qTabP_MyShares.Size = new System.Drawing.Size(0, 0);
            this.qTabP_MyShares.TabIndex = 2;
            this.qTabP_MyShares.Text = "";
            // 
            // qPicBox_MyShares_Help
            // 
            this.qPicBox_MyShares_Help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qPicBox_MyShares_Help.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.qPicBox_MyShares_Help.Image = ShareWatcher.Properties.Resources.HelpBar;
            this.qPicBox_MyShares_Help.Location = new System.Drawing.Point(5, -29);
            this.qPicBox_MyShares_Help.Name = "qPicBox_MyShares_Help";
            this.qPicBox_MyShares_Help.Size = new System.Drawing.Size(0, 24);
            this.qPicBox_MyShares_Help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.qPicBox_MyShares_Help.TabIndex = 56;
            this.qPicBox_MyShares_Help.TabStop = false;
            this.qPicBox_MyShares_Help.Click += new System.EventHandler(this.AnyPicBox_MyShares_Help_Click);
            // 
            // qUCFtI_MyShares
            // 
            this.qUCFtI_MyShares.BackColor = System.Drawing.Color.Gray;
            this.qUCFtI_MyShares.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qUCFtI_MyShares.Location = new System.Drawing.Point(20, 95);
            this.qUCFtI_MyShares.Name = "qUCFtI_MyShares";
            this.qUCFtI_MyShares.Size = new System.Drawing.Size(325, 180);
            this.qUCFtI_MyShares.TabIndex = 49;
            // 
            // qLabel_MyShares_NotifyHeader
            // 
            this.qLabel_MyShares_NotifyHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_MyShares_NotifyHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_MyShares_NotifyHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_MyShares_NotifyHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_MyShares_NotifyHeader.Location = new System.Drawing.Point(8, 288);
            this.qLabel_MyShares_NotifyHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_MyShares_NotifyHeader.Name = "qLabel_MyShares_NotifyHeader";
            this.qLabel_MyShares_NotifyHeader.Size = new System.Drawing.Size(1970, 19);
            this.qLabel_MyShares_NotifyHeader.TabIndex = 55;
            this.qLabel_MyShares_NotifyHeader.Text = "";
            this.qLabel_MyShares_NotifyHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qChkBox_Common_IgnoreSelf
            // 
            this.qChkBox_Common_IgnoreSelf.AutoSize = true;
            this.qChkBox_Common_IgnoreSelf.Location = new System.Drawing.Point(20, 32);
            this.qChkBox_Common_IgnoreSelf.Name = "qChkBox_Common_IgnoreSelf";
            this.qChkBox_Common_IgnoreSelf.Size = new System.Drawing.Size(325, 17);
            this.qChkBox_Common_IgnoreSelf.TabIndex = 0;
            this.qChkBox_Common_IgnoreSelf.Text = "";
            this.qChkBox_Common_IgnoreSelf.UseVisualStyleBackColor = true;
            // 
            // qMaskTB_MyShares_RenotifyDelay
            // 
            this.qMaskTB_MyShares_RenotifyDelay.HidePromptOnLeave = true;
            this.qMaskTB_MyShares_RenotifyDelay.Location = new System.Drawing.Point(223, 354);
            this.qMaskTB_MyShares_RenotifyDelay.Mask = "";
            this.qMaskTB_MyShares_RenotifyDelay.Name = "qMaskTB_MyShares_RenotifyDelay";
            this.qMaskTB_MyShares_RenotifyDelay.PromptChar = '-';
            this.qMaskTB_MyShares_RenotifyDelay.Size = new System.Drawing.Size(33, 20);
            this.qMaskTB_MyShares_RenotifyDelay.TabIndex = 10;
            this.qMaskTB_MyShares_RenotifyDelay.Validating += new System.ComponentModel.CancelEventHandler(this.AnyCntrl_MyShares_RenotifyDelay_Validating);
            // 
            // qLabel_MyShares_IgnoreHeader
            // 
            this.qLabel_MyShares_IgnoreHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_MyShares_IgnoreHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_MyShares_IgnoreHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_MyShares_IgnoreHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_MyShares_IgnoreHeader.Location = new System.Drawing.Point(8, 5);
            this.qLabel_MyShares_IgnoreHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_MyShares_IgnoreHeader.Name = "qLabel_MyShares_IgnoreHeader";
            this.qLabel_MyShares_IgnoreHeader.Size = new System.Drawing.Size(1970, 19);
            this.qLabel_MyShares_IgnoreHeader.TabIndex = 54;
            this.qLabel_MyShares_IgnoreHeader.Text = "";
            this.qLabel_MyShares_IgnoreHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qChkBox_Common_OnlyShowFiles
            // 
            this.qChkBox_Common_OnlyShowFiles.AutoSize = true;
            this.qChkBox_Common_OnlyShowFiles.Location = new System.Drawing.Point(20, 55);
            this.qChkBox_Common_OnlyShowFiles.Name = "qChkBox_Common_OnlyShowFiles";
            this.qChkBox_Common_OnlyShowFiles.Size = new System.Drawing.Size(256, 17);
            this.qChkBox_Common_OnlyShowFiles.TabIndex = 1;
            this.qChkBox_Common_OnlyShowFiles.Text = "";
            this.qChkBox_Common_OnlyShowFiles.UseVisualStyleBackColor = true;
            // 
            // qRadioB_MyShares_RenotifyDelay_XXXXmin
            // 
            this.qRadioB_MyShares_RenotifyDelay_XXXXmin.AutoSize = true;
            this.qRadioB_MyShares_RenotifyDelay_XXXXmin.Location = new System.Drawing.Point(157, 355);
            this.qRadioB_MyShares_RenotifyDelay_XXXXmin.Name = "qRadioB_MyShares_RenotifyDelay_XXXXmin";
            this.qRadioB_MyShares_RenotifyDelay_XXXXmin.Size = new System.Drawing.Size(60, 17);
            this.qRadioB_MyShares_RenotifyDelay_XXXXmin.TabIndex = 9;
            this.qRadioB_MyShares_RenotifyDelay_XXXXmin.Text = "";
            this.qRadioB_MyShares_RenotifyDelay_XXXXmin.UseVisualStyleBackColor = true;
            this.qRadioB_MyShares_RenotifyDelay_XXXXmin.CheckedChanged += new System.EventHandler(this.AnyRadioB_MyShares_RenotifyDelay_XXXXmin_CheckedChanged);
            // 
            // qChkBox_MyShares_UseIgnoreList
            // 
            this.qChkBox_MyShares_UseIgnoreList.AutoSize = true;
            this.qChkBox_MyShares_UseIgnoreList.Location = new System.Drawing.Point(20, 78);
            this.qChkBox_MyShares_UseIgnoreList.Name = "qChkBox_MyShares_UseIgnoreList";
            this.qChkBox_MyShares_UseIgnoreList.Size = new System.Drawing.Size(302, 17);
            this.qChkBox_MyShares_UseIgnoreList.TabIndex = 2;
            this.qChkBox_MyShares_UseIgnoreList.Text = "";
            this.qChkBox_MyShares_UseIgnoreList.UseVisualStyleBackColor = true;
            // 
            // qRadioB_MyShares_RenotifyDelay_60min
            // 
            this.qRadioB_MyShares_RenotifyDelay_60min.AutoSize = true;
            this.qRadioB_MyShares_RenotifyDelay_60min.Location = new System.Drawing.Point(116, 355);
            this.qRadioB_MyShares_RenotifyDelay_60min.Name = "qRadioB_MyShares_RenotifyDelay_60min";
            this.qRadioB_MyShares_RenotifyDelay_60min.Size = new System.Drawing.Size(37, 17);
            this.qRadioB_MyShares_RenotifyDelay_60min.TabIndex = 8;
            this.qRadioB_MyShares_RenotifyDelay_60min.Text = _Resource2.Num60;
            this.qRadioB_MyShares_RenotifyDelay_60min.UseVisualStyleBackColor = true;
            this.qRadioB_MyShares_RenotifyDelay_60min.CheckedChanged += new System.EventHandler(this.AnyRadioB_MyShares_RenotifyDelay_60min_CheckedChanged);
            // 
            // qTB_MyShares_IgnoreInfo
            // 
            this.qTB_MyShares_IgnoreInfo.BackColor = System.Drawing.Color.Silver;
            this.qTB_MyShares_IgnoreInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTB_MyShares_IgnoreInfo.Location = new System.Drawing.Point(21, 95);
            this.qTB_MyShares_IgnoreInfo.Multiline = true;
            this.qTB_MyShares_IgnoreInfo.Name = "qTB_MyShares_IgnoreInfo";
            this.qTB_MyShares_IgnoreInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.qTB_MyShares_IgnoreInfo.Size = new System.Drawing.Size(175, 48);
            this.qTB_MyShares_IgnoreInfo.TabIndex = 3;
            // 
            // qRadioB_MyShares_RenotifyDelay_30min
            // 
            this.qRadioB_MyShares_RenotifyDelay_30min.AutoSize = true;
            this.qRadioB_MyShares_RenotifyDelay_30min.Location = new System.Drawing.Point(73, 355);
            this.qRadioB_MyShares_RenotifyDelay_30min.Name = "qRadioB_MyShares_RenotifyDelay_30min";
            this.qRadioB_MyShares_RenotifyDelay_30min.Size = new System.Drawing.Size(37, 17);
            this.qRadioB_MyShares_RenotifyDelay_30min.TabIndex = 7;
            this.qRadioB_MyShares_RenotifyDelay_30min.Text = _Resource2.Num30;
            this.qRadioB_MyShares_RenotifyDelay_30min.UseVisualStyleBackColor = true;
            this.qRadioB_MyShares_RenotifyDelay_30min.CheckedChanged += new System.EventHandler(this.AnyRadioB_MyShares_RenotifyDelay_30min_CheckedChanged);
            // 
            // qRadioB_MyShares_RenotifyDelay_5min
            // 
            this.qRadioB_MyShares_RenotifyDelay_5min.AutoSize = true;
            this.qRadioB_MyShares_RenotifyDelay_5min.Location = new System.Drawing.Point(36, 355);
            this.qRadioB_MyShares_RenotifyDelay_5min.Name = "qRadioB_MyShares_RenotifyDelay_5min";
            this.qRadioB_MyShares_RenotifyDelay_5min.Size = new System.Drawing.Size(31, 17);
            this.qRadioB_MyShares_RenotifyDelay_5min.TabIndex = 6;
            this.qRadioB_MyShares_RenotifyDelay_5min.Text = _Resource2.Num5;
            this.qRadioB_MyShares_RenotifyDelay_5min.UseVisualStyleBackColor = true;
            this.qRadioB_MyShares_RenotifyDelay_5min.CheckedChanged += new System.EventHandler(this.AnyRadioB_MyShares_RenotifyDelay_5min_CheckedChanged);
            // 
            // qChkBox_Common_ShowLiveFilesNotification
            // 
            this.qChkBox_Common_ShowLiveFilesNotification.AutoSize = true;
            this.qChkBox_Common_ShowLiveFilesNotification.Location = new System.Drawing.Point(21, 315);
            this.qChkBox_Common_ShowLiveFilesNotification.Name = "qChkBox_Common_ShowLiveFilesNotification";
            this.qChkBox_Common_ShowLiveFilesNotification.Size = new System.Drawing.Size(248, 17);
            this.qChkBox_Common_ShowLiveFilesNotification.TabIndex = 4;
            this.qChkBox_Common_ShowLiveFilesNotification.Text = "";
            this.qChkBox_Common_ShowLiveFilesNotification.UseVisualStyleBackColor = true;
            // 
            // qChkBox_MyShares_RenotifyDelay
            // 
            this.qChkBox_MyShares_RenotifyDelay.AutoSize = true;
            this.qChkBox_MyShares_RenotifyDelay.Location = new System.Drawing.Point(21, 338);
            this.qChkBox_MyShares_RenotifyDelay.Name = "qChkBox_MyShares_RenotifyDelay";
            this.qChkBox_MyShares_RenotifyDelay.Size = new System.Drawing.Size(302, 17);
            this.qChkBox_MyShares_RenotifyDelay.TabIndex = 5;
            this.qChkBox_MyShares_RenotifyDelay.Text = "";
            this.qChkBox_MyShares_RenotifyDelay.UseVisualStyleBackColor = true;
            this.qChkBox_MyShares_RenotifyDelay.CheckedChanged += new System.EventHandler(this.ChkBox_MyShares_NotifyOfLostFiles_CheckedChanged);
            // 
            // qTabP_OtherShares
            // 
            this.qTabP_OtherShares.Controls.Add(this.qTabC_OtherShares);
            this.qTabP_OtherShares.Location = new System.Drawing.Point(4, 22);
            this.qTabP_OtherShares.Name = "qTabP_OtherShares";
            this.qTabP_OtherShares.Size = new System.Drawing.Size(1011, 539);
            this.qTabP_OtherShares.TabIndex = 3;
            this.qTabP_OtherShares.Text = "";
            this.qTabP_OtherShares.UseVisualStyleBackColor = true;
            // 
            // qTabC_OtherShares
            // 
            this.qTabC_OtherShares.Controls.Add(this.qTabP_NewFiles);
            this.qTabC_OtherShares.Controls.Add(this.qTabP_DelFiles);
            this.qTabC_OtherShares.Controls.Add(this.qTabP_Common);
            this.qTabC_OtherShares.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTabC_OtherShares.Location = new System.Drawing.Point(0, 0);
            this.qTabC_OtherShares.Name = "qTabC_OtherShares";
            this.qTabC_OtherShares.SelectedIndex = 0;
            this.qTabC_OtherShares.Size = new System.Drawing.Size(1011, 539);
            this.qTabC_OtherShares.TabIndex = 0;
            // 
            // qTabP_NewFiles
            // 
            this.qTabP_NewFiles.Controls.Add(this.qTabC_NewFiles);
            this.qTabP_NewFiles.Location = new System.Drawing.Point(4, 22);
            this.qTabP_NewFiles.Name = "qTabP_NewFiles";
            this.qTabP_NewFiles.Padding = new System.Windows.Forms.Padding(3);
            this.qTabP_NewFiles.Size = new System.Drawing.Size(1003, 513);
            this.qTabP_NewFiles.TabIndex = 0;
            this.qTabP_NewFiles.Text = "";
            this.qTabP_NewFiles.UseVisualStyleBackColor = true;
            // 
            // qTabC_NewFiles
            // 
            this.qTabC_NewFiles.Controls.Add(this.qTabP_NewFiles_Settings);
            this.qTabC_NewFiles.Controls.Add(this.qTabP_NewFiles_Ignore);
            this.qTabC_NewFiles.Controls.Add(this.qTabP_NewFiles_Notify);
            this.qTabC_NewFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTabC_NewFiles.Location = new System.Drawing.Point(3, 3);
            this.qTabC_NewFiles.Name = "qTabC_NewFiles";
            this.qTabC_NewFiles.SelectedIndex = 0;
            this.qTabC_NewFiles.Size = new System.Drawing.Size(997, 507);
            this.qTabC_NewFiles.TabIndex = 21;
            // 
            // qTabP_NewFiles_Settings
            // 
            this.qTabP_NewFiles_Settings.BackColor = System.Drawing.Color.DarkGray;
            this.qTabP_NewFiles_Settings.Controls.Add(this.qPicBox_NewFiles_Help);
            this.qTabP_NewFiles_Settings.Controls.Add(this.qPanel_NewFiles_ListView);
            this.qTabP_NewFiles_Settings.Controls.Add(this.qLabel_NewFiles_ViewHeader);
            this.qTabP_NewFiles_Settings.Controls.Add(this.qPanel_NewFiles_RescanTimer);
            this.qTabP_NewFiles_Settings.Controls.Add(this.qPanel_FTPScanTimeOut);
            this.qTabP_NewFiles_Settings.Controls.Add(this.qLabel_NewFiles_FTPHeader);
            this.qTabP_NewFiles_Settings.Controls.Add(this.qLabel_NewFiles_RescanHeader);
            this.qTabP_NewFiles_Settings.Controls.Add(this.qTB_NewFiles_FTPClient);
            this.qTabP_NewFiles_Settings.Controls.Add(this.qBtn_NewFiles_FTPClient);
            this.qTabP_NewFiles_Settings.Controls.Add(this.qLabel_NewFiles_FTPClient);
            this.qTabP_NewFiles_Settings.Controls.Add(this.qLabel_FTPScanTimeOut);
            this.qTabP_NewFiles_Settings.Controls.Add(this.qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying);
            this.qTabP_NewFiles_Settings.Controls.Add(this.qLabel_NewFiles_RescanTimer);
            this.qTabP_NewFiles_Settings.Location = new System.Drawing.Point(4, 22);
            this.qTabP_NewFiles_Settings.Name = "qTabP_NewFiles_Settings";
            this.qTabP_NewFiles_Settings.Padding = new System.Windows.Forms.Padding(5);
            this.qTabP_NewFiles_Settings.Size = new System.Drawing.Size(989, 481);
            this.qTabP_NewFiles_Settings.TabIndex = 1;
            this.qTabP_NewFiles_Settings.Text = "";
            // 
            // qPicBox_NewFiles_Help
            // 
            this.qPicBox_NewFiles_Help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qPicBox_NewFiles_Help.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.qPicBox_NewFiles_Help.Image = ShareWatcher.Properties.Resources.HelpBar;
            this.qPicBox_NewFiles_Help.Location = new System.Drawing.Point(5, 452);
            this.qPicBox_NewFiles_Help.Name = "qPicBox_NewFiles_Help";
            this.qPicBox_NewFiles_Help.Size = new System.Drawing.Size(979, 24);
            this.qPicBox_NewFiles_Help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.qPicBox_NewFiles_Help.TabIndex = 59;
            this.qPicBox_NewFiles_Help.TabStop = false;
            this.qPicBox_NewFiles_Help.Click += new System.EventHandler(this.AnyPicBox_NewFiles_Help_Click);
            // 
            // qPanel_NewFiles_ListView
            // 
            this.qPanel_NewFiles_ListView.Controls.Add(this.qRadioB_NewFiles_List_View);
            this.qPanel_NewFiles_ListView.Location = new System.Drawing.Point(8, 260);
            this.qPanel_NewFiles_ListView.Name = "qPanel_NewFiles_ListView";
            this.qPanel_NewFiles_ListView.Size = new System.Drawing.Size(500, 23);
            this.qPanel_NewFiles_ListView.TabIndex = 58;
            // 
            // qRadioB_NewFiles_List_View
            // 
            this.qRadioB_NewFiles_List_View.AutoSize = true;
            this.qRadioB_NewFiles_List_View.Location = new System.Drawing.Point(15, 3);
            this.qRadioB_NewFiles_List_View.Name = "qRadioB_NewFiles_List_View";
            this.qRadioB_NewFiles_List_View.Size = new System.Drawing.Size(451, 17);
            this.qRadioB_NewFiles_List_View.TabIndex = 57;
            this.qRadioB_NewFiles_List_View.Text = "";
            this.qRadioB_NewFiles_List_View.UseVisualStyleBackColor = true;
            this.qRadioB_NewFiles_List_View.Click += new System.EventHandler(this.AnyRadioB_NewFiles_RescanLocationsOnStartup_ChkChgd);
            // 
            // qLabel_NewFiles_ViewHeader
            // 
            this.qLabel_NewFiles_ViewHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_NewFiles_ViewHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_NewFiles_ViewHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_NewFiles_ViewHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_NewFiles_ViewHeader.Location = new System.Drawing.Point(8, 233);
            this.qLabel_NewFiles_ViewHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_NewFiles_ViewHeader.Name = "qLabel_NewFiles_ViewHeader";
            this.qLabel_NewFiles_ViewHeader.Size = new System.Drawing.Size(2000, 19);
            this.qLabel_NewFiles_ViewHeader.TabIndex = 56;
            this.qLabel_NewFiles_ViewHeader.Text = "";
            this.qLabel_NewFiles_ViewHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qPanel_NewFiles_RescanTimer
            // 
            this.qPanel_NewFiles_RescanTimer.Controls.Add(this.qMaskTB_NewFiles_RescanTimer);
            this.qPanel_NewFiles_RescanTimer.Controls.Add(this.qRadioB_NewFiles_RescanTimer_XXXXmin);
            this.qPanel_NewFiles_RescanTimer.Controls.Add(this.qRadioB_NewFiles_RescanTimer_60min);
            this.qPanel_NewFiles_RescanTimer.Controls.Add(this.qRadioB_NewFiles_RescanTimer_30min);
            this.qPanel_NewFiles_RescanTimer.Controls.Add(this.qRadioB_NewFiles_RescanTimer_5min);
            this.qPanel_NewFiles_RescanTimer.Location = new System.Drawing.Point(35, 45);
            this.qPanel_NewFiles_RescanTimer.Name = "qPanel_NewFiles_RescanTimer";
            this.qPanel_NewFiles_RescanTimer.Size = new System.Drawing.Size(233, 23);
            this.qPanel_NewFiles_RescanTimer.TabIndex = 54;
            // 
            // qMaskTB_NewFiles_RescanTimer
            // 
            this.qMaskTB_NewFiles_RescanTimer.HidePromptOnLeave = true;
            this.qMaskTB_NewFiles_RescanTimer.Location = new System.Drawing.Point(189, 2);
            this.qMaskTB_NewFiles_RescanTimer.Mask = "";
            this.qMaskTB_NewFiles_RescanTimer.Name = "qMaskTB_NewFiles_RescanTimer";
            this.qMaskTB_NewFiles_RescanTimer.PromptChar = '-';
            this.qMaskTB_NewFiles_RescanTimer.Size = new System.Drawing.Size(33, 20);
            this.qMaskTB_NewFiles_RescanTimer.TabIndex = 15;
            // 
            // qRadioB_NewFiles_RescanTimer_XXXXmin
            // 
            this.qRadioB_NewFiles_RescanTimer_XXXXmin.AutoSize = true;
            this.qRadioB_NewFiles_RescanTimer_XXXXmin.Location = new System.Drawing.Point(132, 3);
            this.qRadioB_NewFiles_RescanTimer_XXXXmin.Name = "qRadioB_NewFiles_RescanTimer_XXXXmin";
            this.qRadioB_NewFiles_RescanTimer_XXXXmin.Size = new System.Drawing.Size(60, 17);
            this.qRadioB_NewFiles_RescanTimer_XXXXmin.TabIndex = 14;
            this.qRadioB_NewFiles_RescanTimer_XXXXmin.TabStop = true;
            this.qRadioB_NewFiles_RescanTimer_XXXXmin.Text = "";
            this.qRadioB_NewFiles_RescanTimer_XXXXmin.UseVisualStyleBackColor = true;
            this.qRadioB_NewFiles_RescanTimer_XXXXmin.CheckedChanged += new System.EventHandler(this.AnyRadioB_NewFiles_RescanTimer_XXXXmin_CheckedChanged);
            // 
            // qRadioB_NewFiles_RescanTimer_60min
            // 
            this.qRadioB_NewFiles_RescanTimer_60min.AutoSize = true;
            this.qRadioB_NewFiles_RescanTimer_60min.Location = new System.Drawing.Point(83, 3);
            this.qRadioB_NewFiles_RescanTimer_60min.Name = "qRadioB_NewFiles_RescanTimer_60min";
            this.qRadioB_NewFiles_RescanTimer_60min.Size = new System.Drawing.Size(37, 17);
            this.qRadioB_NewFiles_RescanTimer_60min.TabIndex = 13;
            this.qRadioB_NewFiles_RescanTimer_60min.TabStop = true;
            this.qRadioB_NewFiles_RescanTimer_60min.Text = _Resource2.Num60;
            this.qRadioB_NewFiles_RescanTimer_60min.UseVisualStyleBackColor = true;
            this.qRadioB_NewFiles_RescanTimer_60min.CheckedChanged += new System.EventHandler(this.AnyRadioB_NewFiles_RescanTimer_60min_CheckedChanged);
            // 
            // qRadioB_NewFiles_RescanTimer_30min
            // 
            this.qRadioB_NewFiles_RescanTimer_30min.AutoSize = true;
            this.qRadioB_NewFiles_RescanTimer_30min.Location = new System.Drawing.Point(40, 3);
            this.qRadioB_NewFiles_RescanTimer_30min.Name = "qRadioB_NewFiles_RescanTimer_30min";
            this.qRadioB_NewFiles_RescanTimer_30min.Size = new System.Drawing.Size(37, 17);
            this.qRadioB_NewFiles_RescanTimer_30min.TabIndex = 12;
            this.qRadioB_NewFiles_RescanTimer_30min.TabStop = true;
            this.qRadioB_NewFiles_RescanTimer_30min.Text = _Resource2.Num30;
            this.qRadioB_NewFiles_RescanTimer_30min.UseVisualStyleBackColor = true;
            this.qRadioB_NewFiles_RescanTimer_30min.CheckedChanged += new System.EventHandler(this.AnyRadioB_NewFiles_RescanTimer_30min_CheckedChanged);
            // 
            // qRadioB_NewFiles_RescanTimer_5min
            // 
            this.qRadioB_NewFiles_RescanTimer_5min.AutoSize = true;
            this.qRadioB_NewFiles_RescanTimer_5min.Location = new System.Drawing.Point(3, 3);
            this.qRadioB_NewFiles_RescanTimer_5min.Name = "qRadioB_NewFiles_RescanTimer_5min";
            this.qRadioB_NewFiles_RescanTimer_5min.Size = new System.Drawing.Size(31, 17);
            this.qRadioB_NewFiles_RescanTimer_5min.TabIndex = 11;
            this.qRadioB_NewFiles_RescanTimer_5min.TabStop = true;
            this.qRadioB_NewFiles_RescanTimer_5min.Text = _Resource2.Num5;
            this.qRadioB_NewFiles_RescanTimer_5min.UseVisualStyleBackColor = true;
            this.qRadioB_NewFiles_RescanTimer_5min.CheckedChanged += new System.EventHandler(this.AnyRadioB_NewFiles_RescanTimer_5min_CheckedChanged);
            // 
            // qPanel_FTPScanTimeOut
            // 
            this.qPanel_FTPScanTimeOut.Controls.Add(this.qRadioB_FTPScanTimeOut_120s);
            this.qPanel_FTPScanTimeOut.Controls.Add(this.qRadioB_FTPScanTimeOut_5s);
            this.qPanel_FTPScanTimeOut.Controls.Add(this.qMaskTB_FTPScanTimeOut);
            this.qPanel_FTPScanTimeOut.Controls.Add(this.qRadioB_FTPScanTimeOut_XXXXs);
            this.qPanel_FTPScanTimeOut.Controls.Add(this.qRadioB_FTPScanTimeOut_30s);
            this.qPanel_FTPScanTimeOut.Location = new System.Drawing.Point(35, 144);
            this.qPanel_FTPScanTimeOut.Name = "qPanel_FTPScanTimeOut";
            this.qPanel_FTPScanTimeOut.Size = new System.Drawing.Size(231, 23);
            this.qPanel_FTPScanTimeOut.TabIndex = 53;
            // 
            // qLabel_NewFiles_FTPHeader
            // 
            this.qLabel_NewFiles_FTPHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_NewFiles_FTPHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_NewFiles_FTPHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_NewFiles_FTPHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_NewFiles_FTPHeader.Location = new System.Drawing.Point(8, 104);
            this.qLabel_NewFiles_FTPHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_NewFiles_FTPHeader.Name = "qLabel_NewFiles_FTPHeader";
            this.qLabel_NewFiles_FTPHeader.Size = new System.Drawing.Size(2000, 19);
            this.qLabel_NewFiles_FTPHeader.TabIndex = 52;
            this.qLabel_NewFiles_FTPHeader.Text = "";
            this.qLabel_NewFiles_FTPHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qLabel_NewFiles_RescanHeader
            // 
            this.qLabel_NewFiles_RescanHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_NewFiles_RescanHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_NewFiles_RescanHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_NewFiles_RescanHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_NewFiles_RescanHeader.Location = new System.Drawing.Point(8, 5);
            this.qLabel_NewFiles_RescanHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_NewFiles_RescanHeader.Name = "qLabel_NewFiles_RescanHeader";
            this.qLabel_NewFiles_RescanHeader.Size = new System.Drawing.Size(2000, 19);
            this.qLabel_NewFiles_RescanHeader.TabIndex = 51;
            this.qLabel_NewFiles_RescanHeader.Text = "";
            this.qLabel_NewFiles_RescanHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qTB_NewFiles_FTPClient
            // 
            this.qTB_NewFiles_FTPClient.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qTB_NewFiles_FTPClient.Location = new System.Drawing.Point(20, 190);
            this.qTB_NewFiles_FTPClient.Name = "qTB_NewFiles_FTPClient";
            this.qTB_NewFiles_FTPClient.Size = new System.Drawing.Size(367, 20);
            this.qTB_NewFiles_FTPClient.TabIndex = 16;
            // 
            // qBtn_NewFiles_FTPClient
            // 
            this.qBtn_NewFiles_FTPClient.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qBtn_NewFiles_FTPClient.Image = ((System.Drawing.Image)(resources.GetObject("qBtn_NewFiles_FTPClient.Image")));
            this.qBtn_NewFiles_FTPClient.Location = new System.Drawing.Point(393, 188);
            this.qBtn_NewFiles_FTPClient.Name = "qBtn_NewFiles_FTPClient";
            this.qBtn_NewFiles_FTPClient.Size = new System.Drawing.Size(28, 23);
            this.qBtn_NewFiles_FTPClient.TabIndex = 9;
            this.qBtn_NewFiles_FTPClient.UseVisualStyleBackColor = true;
            this.qBtn_NewFiles_FTPClient.Click += new System.EventHandler(this.AnyLinkLabel_FTPClientPath);
            // 
            // qLabel_NewFiles_FTPClient
            // 
            this.qLabel_NewFiles_FTPClient.AutoSize = true;
            this.qLabel_NewFiles_FTPClient.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_NewFiles_FTPClient.Location = new System.Drawing.Point(20, 174);
            this.qLabel_NewFiles_FTPClient.Name = "qLabel_NewFiles_FTPClient";
            this.qLabel_NewFiles_FTPClient.Size = new System.Drawing.Size(283, 13);
            this.qLabel_NewFiles_FTPClient.TabIndex = 15;
            this.qLabel_NewFiles_FTPClient.Text = "";
            // 
            // qLabel_FTPScanTimeOut
            // 
            this.qLabel_FTPScanTimeOut.AutoSize = true;
            this.qLabel_FTPScanTimeOut.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_FTPScanTimeOut.Location = new System.Drawing.Point(20, 128);
            this.qLabel_FTPScanTimeOut.Name = "qLabel_FTPScanTimeOut";
            this.qLabel_FTPScanTimeOut.Size = new System.Drawing.Size(234, 13);
            this.qLabel_FTPScanTimeOut.TabIndex = 0;
            this.qLabel_FTPScanTimeOut.Text = "";
            // 
            // qLabel_NewFiles_RescanTimer
            // 
            this.qLabel_NewFiles_RescanTimer.AutoSize = true;
            this.qLabel_NewFiles_RescanTimer.Location = new System.Drawing.Point(17, 29);
            this.qLabel_NewFiles_RescanTimer.Name = "qLabel_NewFiles_RescanTimer";
            this.qLabel_NewFiles_RescanTimer.Size = new System.Drawing.Size(172, 13);
            this.qLabel_NewFiles_RescanTimer.TabIndex = 10;
            this.qLabel_NewFiles_RescanTimer.Text = "";
            // 
            // qTabP_NewFiles_Ignore
            // 
            this.qTabP_NewFiles_Ignore.BackColor = System.Drawing.Color.DarkGray;
            this.qTabP_NewFiles_Ignore.Controls.Add(this.qPicBox_NewFiles_IgnoreHelp);
            this.qTabP_NewFiles_Ignore.Controls.Add(this.qUCFtI_NewFiles);
            this.qTabP_NewFiles_Ignore.Controls.Add(this.qLabel_NewFiles_IgnoreHeader);
            this.qTabP_NewFiles_Ignore.Controls.Add(this.qChkBox_NewFiles_UseIgnoreList);
            this.qTabP_NewFiles_Ignore.Controls.Add(this.qTB_NewFiles_IgnoreInfo);
            this.qTabP_NewFiles_Ignore.Controls.Add(this.qLabel_NewFiles_IgnoreList);
            this.qTabP_NewFiles_Ignore.Controls.Add(this.qPanel_NewFiles_TreeView);
            this.qTabP_NewFiles_Ignore.Controls.Add(this.qLabel_NewFiles_IgnoreViewHeader);
            this.qTabP_NewFiles_Ignore.Location = new System.Drawing.Point(4, 22);
            this.qTabP_NewFiles_Ignore.Name = "qTabP_NewFiles_Ignore";
            this.qTabP_NewFiles_Ignore.Padding = new System.Windows.Forms.Padding(5);
            this.qTabP_NewFiles_Ignore.Size = new System.Drawing.Size(989, 493);
            this.qTabP_NewFiles_Ignore.TabIndex = 0;
            this.qTabP_NewFiles_Ignore.Text = "";
            // 
            // qPicBox_NewFiles_IgnoreHelp
            // 
            this.qPicBox_NewFiles_IgnoreHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qPicBox_NewFiles_IgnoreHelp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.qPicBox_NewFiles_IgnoreHelp.Image = ShareWatcher.Properties.Resources.HelpBar;
            this.qPicBox_NewFiles_IgnoreHelp.Location = new System.Drawing.Point(5, 464);
            this.qPicBox_NewFiles_IgnoreHelp.Name = "qPicBox_NewFiles_IgnoreHelp";
            this.qPicBox_NewFiles_IgnoreHelp.Size = new System.Drawing.Size(979, 24);
            this.qPicBox_NewFiles_IgnoreHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.qPicBox_NewFiles_IgnoreHelp.TabIndex = 67;
            this.qPicBox_NewFiles_IgnoreHelp.TabStop = false;
            this.qPicBox_NewFiles_IgnoreHelp.Click += new System.EventHandler(this.AnyPicBox_NewFiles_Help_Click);
            // 
            // qUCFtI_NewFiles
            // 
            this.qUCFtI_NewFiles.BackColor = System.Drawing.Color.Gray;
            this.qUCFtI_NewFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qUCFtI_NewFiles.Location = new System.Drawing.Point(20, 120);
            this.qUCFtI_NewFiles.Name = "qUCFtI_NewFiles";
            this.qUCFtI_NewFiles.Size = new System.Drawing.Size(325, 180);
            this.qUCFtI_NewFiles.TabIndex = 64;
            // 
            // qLabel_NewFiles_IgnoreHeader
            // 
            this.qLabel_NewFiles_IgnoreHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_NewFiles_IgnoreHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_NewFiles_IgnoreHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_NewFiles_IgnoreHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_NewFiles_IgnoreHeader.Location = new System.Drawing.Point(8, 64);
            this.qLabel_NewFiles_IgnoreHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_NewFiles_IgnoreHeader.Name = "qLabel_NewFiles_IgnoreHeader";
            this.qLabel_NewFiles_IgnoreHeader.Size = new System.Drawing.Size(1312, 19);
            this.qLabel_NewFiles_IgnoreHeader.TabIndex = 65;
            this.qLabel_NewFiles_IgnoreHeader.Text = "";
            this.qLabel_NewFiles_IgnoreHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qChkBox_NewFiles_UseIgnoreList
            // 
            this.qChkBox_NewFiles_UseIgnoreList.AutoSize = true;
            this.qChkBox_NewFiles_UseIgnoreList.Location = new System.Drawing.Point(20, 104);
            this.qChkBox_NewFiles_UseIgnoreList.Name = "qChkBox_NewFiles_UseIgnoreList";
            this.qChkBox_NewFiles_UseIgnoreList.Size = new System.Drawing.Size(292, 17);
            this.qChkBox_NewFiles_UseIgnoreList.TabIndex = 62;
            this.qChkBox_NewFiles_UseIgnoreList.Text = "";
            this.qChkBox_NewFiles_UseIgnoreList.UseVisualStyleBackColor = true;
            // 
            // qTB_NewFiles_IgnoreInfo
            // 
            this.qTB_NewFiles_IgnoreInfo.BackColor = System.Drawing.Color.Silver;
            this.qTB_NewFiles_IgnoreInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTB_NewFiles_IgnoreInfo.Location = new System.Drawing.Point(41, 141);
            this.qTB_NewFiles_IgnoreInfo.Multiline = true;
            this.qTB_NewFiles_IgnoreInfo.Name = "qTB_NewFiles_IgnoreInfo";
            this.qTB_NewFiles_IgnoreInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.qTB_NewFiles_IgnoreInfo.Size = new System.Drawing.Size(175, 48);
            this.qTB_NewFiles_IgnoreInfo.TabIndex = 63;
            // 
            // qLabel_NewFiles_IgnoreList
            // 
            this.qLabel_NewFiles_IgnoreList.AutoSize = true;
            this.qLabel_NewFiles_IgnoreList.BackColor = System.Drawing.Color.Transparent;
            this.qLabel_NewFiles_IgnoreList.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_NewFiles_IgnoreList.ForeColor = System.Drawing.Color.Black;
            this.qLabel_NewFiles_IgnoreList.Location = new System.Drawing.Point(17, 88);
            this.qLabel_NewFiles_IgnoreList.Name = "qLabel_NewFiles_IgnoreList";
            this.qLabel_NewFiles_IgnoreList.Size = new System.Drawing.Size(107, 13);
            this.qLabel_NewFiles_IgnoreList.TabIndex = 66;
            this.qLabel_NewFiles_IgnoreList.Text = "";
            this.qLabel_NewFiles_IgnoreList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qPanel_NewFiles_TreeView
            // 
            this.qPanel_NewFiles_TreeView.Controls.Add(this.qRadioB_NewFiles_Tree_View);
            this.qPanel_NewFiles_TreeView.Location = new System.Drawing.Point(8, 30);
            this.qPanel_NewFiles_TreeView.Name = "qPanel_NewFiles_TreeView";
            this.qPanel_NewFiles_TreeView.Size = new System.Drawing.Size(503, 21);
            this.qPanel_NewFiles_TreeView.TabIndex = 59;
            // 
            // qRadioB_NewFiles_Tree_View
            // 
            this.qRadioB_NewFiles_Tree_View.AutoSize = true;
            this.qRadioB_NewFiles_Tree_View.Location = new System.Drawing.Point(12, 1);
            this.qRadioB_NewFiles_Tree_View.Name = "qRadioB_NewFiles_Tree_View";
            this.qRadioB_NewFiles_Tree_View.Size = new System.Drawing.Size(442, 17);
            this.qRadioB_NewFiles_Tree_View.TabIndex = 57;
            this.qRadioB_NewFiles_Tree_View.Text = "";
            this.qRadioB_NewFiles_Tree_View.UseVisualStyleBackColor = true;
            this.qRadioB_NewFiles_Tree_View.Click += new System.EventHandler(this.AnyRadioB_NewFiles_TreeView_ChkChgd);
            // 
            // qLabel_NewFiles_IgnoreViewHeader
            // 
            this.qLabel_NewFiles_IgnoreViewHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_NewFiles_IgnoreViewHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_NewFiles_IgnoreViewHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_NewFiles_IgnoreViewHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_NewFiles_IgnoreViewHeader.Location = new System.Drawing.Point(8, 5);
            this.qLabel_NewFiles_IgnoreViewHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_NewFiles_IgnoreViewHeader.Name = "qLabel_NewFiles_IgnoreViewHeader";
            this.qLabel_NewFiles_IgnoreViewHeader.Size = new System.Drawing.Size(1312, 19);
            this.qLabel_NewFiles_IgnoreViewHeader.TabIndex = 54;
            this.qLabel_NewFiles_IgnoreViewHeader.Text = "";
            this.qLabel_NewFiles_IgnoreViewHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qTabP_NewFiles_Notify
            // 
            this.qTabP_NewFiles_Notify.BackColor = System.Drawing.Color.DarkGray;
            this.qTabP_NewFiles_Notify.Controls.Add(this.qPicBox_NewFiles_NotifyHelp);
            this.qTabP_NewFiles_Notify.Controls.Add(this.qLabel_NewFiles_NotifyHeader);
            this.qTabP_NewFiles_Notify.Controls.Add(this.qChkBox_NewFiles_NotifyNewFiles);
            this.qTabP_NewFiles_Notify.Location = new System.Drawing.Point(4, 22);
            this.qTabP_NewFiles_Notify.Name = "qTabP_NewFiles_Notify";
            this.qTabP_NewFiles_Notify.Padding = new System.Windows.Forms.Padding(5);
            this.qTabP_NewFiles_Notify.Size = new System.Drawing.Size(989, 493);
            this.qTabP_NewFiles_Notify.TabIndex = 2;
            this.qTabP_NewFiles_Notify.Text = "";
            // 
            // qPicBox_NewFiles_NotifyHelp
            // 
            this.qPicBox_NewFiles_NotifyHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qPicBox_NewFiles_NotifyHelp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.qPicBox_NewFiles_NotifyHelp.Image = ShareWatcher.Properties.Resources.HelpBar;
            this.qPicBox_NewFiles_NotifyHelp.Location = new System.Drawing.Point(5, 464);
            this.qPicBox_NewFiles_NotifyHelp.Name = "qPicBox_NewFiles_NotifyHelp";
            this.qPicBox_NewFiles_NotifyHelp.Size = new System.Drawing.Size(979, 24);
            this.qPicBox_NewFiles_NotifyHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.qPicBox_NewFiles_NotifyHelp.TabIndex = 60;
            this.qPicBox_NewFiles_NotifyHelp.TabStop = false;
            this.qPicBox_NewFiles_NotifyHelp.Click += new System.EventHandler(this.AnyPicBox_NewFiles_Notify_Help_Click);
            // 
            // qLabel_NewFiles_NotifyHeader
            // 
            this.qLabel_NewFiles_NotifyHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_NewFiles_NotifyHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_NewFiles_NotifyHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_NewFiles_NotifyHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_NewFiles_NotifyHeader.Location = new System.Drawing.Point(8, 5);
            this.qLabel_NewFiles_NotifyHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_NewFiles_NotifyHeader.Name = "qLabel_NewFiles_NotifyHeader";
            this.qLabel_NewFiles_NotifyHeader.Size = new System.Drawing.Size(1312, 19);
            this.qLabel_NewFiles_NotifyHeader.TabIndex = 52;
            this.qLabel_NewFiles_NotifyHeader.Text = "";
            this.qLabel_NewFiles_NotifyHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qChkBox_NewFiles_NotifyNewFiles
            // 
            this.qChkBox_NewFiles_NotifyNewFiles.AutoSize = true;
            this.qChkBox_NewFiles_NotifyNewFiles.Location = new System.Drawing.Point(20, 32);
            this.qChkBox_NewFiles_NotifyNewFiles.Name = "qChkBox_NewFiles_NotifyNewFiles";
            this.qChkBox_NewFiles_NotifyNewFiles.Size = new System.Drawing.Size(194, 17);
            this.qChkBox_NewFiles_NotifyNewFiles.TabIndex = 0;
            this.qChkBox_NewFiles_NotifyNewFiles.Text = "";
            this.qChkBox_NewFiles_NotifyNewFiles.UseVisualStyleBackColor = true;
            // 
            // qTabP_DelFiles
            // 
            this.qTabP_DelFiles.Controls.Add(this.qTabC_DelFiles);
            this.qTabP_DelFiles.Location = new System.Drawing.Point(4, 22);
            this.qTabP_DelFiles.Name = "qTabP_DelFiles";
            this.qTabP_DelFiles.Padding = new System.Windows.Forms.Padding(3);
            this.qTabP_DelFiles.Size = new System.Drawing.Size(1003, 525);
            this.qTabP_DelFiles.TabIndex = 1;
            this.qTabP_DelFiles.Text = "";
            // 
            // qTabC_DelFiles
            // 
            this.qTabC_DelFiles.Controls.Add(this.qTabP_DelFiles_Settings);
            this.qTabC_DelFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTabC_DelFiles.Location = new System.Drawing.Point(3, 3);
            this.qTabC_DelFiles.Name = "qTabC_DelFiles";
            this.qTabC_DelFiles.SelectedIndex = 0;
            this.qTabC_DelFiles.Size = new System.Drawing.Size(997, 519);
            this.qTabC_DelFiles.TabIndex = 56;
            // 
            // qTabP_DelFiles_Settings
            // 
            this.qTabP_DelFiles_Settings.BackColor = System.Drawing.Color.DarkGray;
            this.qTabP_DelFiles_Settings.Controls.Add(this.qPicBox_DelFiles_Help);
            this.qTabP_DelFiles_Settings.Controls.Add(this.qUCFtI_DelFiles);
            this.qTabP_DelFiles_Settings.Controls.Add(this.qLabel_DelFiles_IgnoreHeader);
            this.qTabP_DelFiles_Settings.Controls.Add(this.qChkBox_DelFiles_UseIgnoreList);
            this.qTabP_DelFiles_Settings.Controls.Add(this.qTB_DelFiles_IgnoreInfo);
            this.qTabP_DelFiles_Settings.Controls.Add(this.qLabel_DelFiles_NotifyHeader);
            this.qTabP_DelFiles_Settings.Controls.Add(this.qChkBox_DelFiles_NotifyLostFiles);
            this.qTabP_DelFiles_Settings.Controls.Add(this.qLabel_DelFiles_IgnoreList);
            this.qTabP_DelFiles_Settings.Location = new System.Drawing.Point(4, 22);
            this.qTabP_DelFiles_Settings.Name = "qTabP_DelFiles_Settings";
            this.qTabP_DelFiles_Settings.Padding = new System.Windows.Forms.Padding(5);
            this.qTabP_DelFiles_Settings.Size = new System.Drawing.Size(989, 493);
            this.qTabP_DelFiles_Settings.TabIndex = 0;
            this.qTabP_DelFiles_Settings.Text = "";
            // 
            // qPicBox_DelFiles_Help
            // 
            this.qPicBox_DelFiles_Help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qPicBox_DelFiles_Help.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.qPicBox_DelFiles_Help.Image = ShareWatcher.Properties.Resources.HelpBar;
            this.qPicBox_DelFiles_Help.Location = new System.Drawing.Point(5, 464);
            this.qPicBox_DelFiles_Help.Name = "qPicBox_DelFiles_Help";
            this.qPicBox_DelFiles_Help.Size = new System.Drawing.Size(979, 24);
            this.qPicBox_DelFiles_Help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.qPicBox_DelFiles_Help.TabIndex = 68;
            this.qPicBox_DelFiles_Help.TabStop = false;
            this.qPicBox_DelFiles_Help.Click += new System.EventHandler(this.AnyPicBox_DelFiles_Help_Click);
            // 
            // qUCFtI_DelFiles
            // 
            this.qUCFtI_DelFiles.BackColor = System.Drawing.Color.Gray;
            this.qUCFtI_DelFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qUCFtI_DelFiles.Location = new System.Drawing.Point(20, 120);
            this.qUCFtI_DelFiles.Name = "qUCFtI_DelFiles";
            this.qUCFtI_DelFiles.Size = new System.Drawing.Size(325, 180);
            this.qUCFtI_DelFiles.TabIndex = 60;
            // 
            // qLabel_DelFiles_IgnoreHeader
            // 
            this.qLabel_DelFiles_IgnoreHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_DelFiles_IgnoreHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_DelFiles_IgnoreHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_DelFiles_IgnoreHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_DelFiles_IgnoreHeader.Location = new System.Drawing.Point(8, 64);
            this.qLabel_DelFiles_IgnoreHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_DelFiles_IgnoreHeader.Name = "qLabel_DelFiles_IgnoreHeader";
            this.qLabel_DelFiles_IgnoreHeader.Size = new System.Drawing.Size(2000, 19);
            this.qLabel_DelFiles_IgnoreHeader.TabIndex = 61;
            this.qLabel_DelFiles_IgnoreHeader.Text = "";
            this.qLabel_DelFiles_IgnoreHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qChkBox_DelFiles_UseIgnoreList
            // 
            this.qChkBox_DelFiles_UseIgnoreList.AutoSize = true;
            this.qChkBox_DelFiles_UseIgnoreList.Location = new System.Drawing.Point(20, 104);
            this.qChkBox_DelFiles_UseIgnoreList.Name = "qChkBox_DelFiles_UseIgnoreList";
            this.qChkBox_DelFiles_UseIgnoreList.Size = new System.Drawing.Size(291, 17);
            this.qChkBox_DelFiles_UseIgnoreList.TabIndex = 58;
            this.qChkBox_DelFiles_UseIgnoreList.Text = "";
            this.qChkBox_DelFiles_UseIgnoreList.UseVisualStyleBackColor = true;
            // 
            // qTB_DelFiles_IgnoreInfo
            // 
            this.qTB_DelFiles_IgnoreInfo.BackColor = System.Drawing.Color.Silver;
            this.qTB_DelFiles_IgnoreInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTB_DelFiles_IgnoreInfo.Location = new System.Drawing.Point(21, 121);
            this.qTB_DelFiles_IgnoreInfo.Multiline = true;
            this.qTB_DelFiles_IgnoreInfo.Name = "qTB_DelFiles_IgnoreInfo";
            this.qTB_DelFiles_IgnoreInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.qTB_DelFiles_IgnoreInfo.Size = new System.Drawing.Size(175, 48);
            this.qTB_DelFiles_IgnoreInfo.TabIndex = 59;
            // 
            // qLabel_DelFiles_NotifyHeader
            // 
            this.qLabel_DelFiles_NotifyHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_DelFiles_NotifyHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_DelFiles_NotifyHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_DelFiles_NotifyHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_DelFiles_NotifyHeader.Location = new System.Drawing.Point(8, 5);
            this.qLabel_DelFiles_NotifyHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_DelFiles_NotifyHeader.Name = "qLabel_DelFiles_NotifyHeader";
            this.qLabel_DelFiles_NotifyHeader.Size = new System.Drawing.Size(2000, 19);
            this.qLabel_DelFiles_NotifyHeader.TabIndex = 55;
            this.qLabel_DelFiles_NotifyHeader.Text = "";
            this.qLabel_DelFiles_NotifyHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qChkBox_DelFiles_NotifyLostFiles
            // 
            this.qChkBox_DelFiles_NotifyLostFiles.AutoSize = true;
            this.qChkBox_DelFiles_NotifyLostFiles.Location = new System.Drawing.Point(20, 32);
            this.qChkBox_DelFiles_NotifyLostFiles.Name = "qChkBox_DelFiles_NotifyLostFiles";
            this.qChkBox_DelFiles_NotifyLostFiles.Size = new System.Drawing.Size(176, 17);
            this.qChkBox_DelFiles_NotifyLostFiles.TabIndex = 53;
            this.qChkBox_DelFiles_NotifyLostFiles.Text = "";
            this.qChkBox_DelFiles_NotifyLostFiles.UseVisualStyleBackColor = true;
            // 
            // qLabel_DelFiles_IgnoreList
            // 
            this.qLabel_DelFiles_IgnoreList.AutoSize = true;
            this.qLabel_DelFiles_IgnoreList.BackColor = System.Drawing.Color.Transparent;
            this.qLabel_DelFiles_IgnoreList.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_DelFiles_IgnoreList.ForeColor = System.Drawing.Color.Black;
            this.qLabel_DelFiles_IgnoreList.Location = new System.Drawing.Point(17, 88);
            this.qLabel_DelFiles_IgnoreList.Name = "qLabel_DelFiles_IgnoreList";
            this.qLabel_DelFiles_IgnoreList.Size = new System.Drawing.Size(107, 13);
            this.qLabel_DelFiles_IgnoreList.TabIndex = 67;
            this.qLabel_DelFiles_IgnoreList.Text = "";
            this.qLabel_DelFiles_IgnoreList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qTabP_Common
            // 
            this.qTabP_Common.BackColor = System.Drawing.Color.DarkGray;
            this.qTabP_Common.Controls.Add(this.qPicBox_Common_Help);
            this.qTabP_Common.Controls.Add(this.qChkBox_NewFiles_ShowFoldersComingOnline);
            this.qTabP_Common.Controls.Add(this.qLabel_Common_NotifyHeader);
            this.qTabP_Common.Controls.Add(this.qLabel_Common_ScanHeader);
            this.qTabP_Common.Controls.Add(this.qRadioB_WinScanTimeOut_5s);
            this.qTabP_Common.Controls.Add(this.qRadioB_WinScanTimeOut_10s);
            this.qTabP_Common.Controls.Add(this.qLabel_WinScanTimeOut);
            this.qTabP_Common.Controls.Add(this.qRadioB_WinScanTimeOut_30s);
            this.qTabP_Common.Controls.Add(this.qMaskTB_WinScanTimeOut);
            this.qTabP_Common.Controls.Add(this.qRadioB_WinScanTimeOut_XXXXs);
            this.qTabP_Common.Location = new System.Drawing.Point(4, 22);
            this.qTabP_Common.Name = "qTabP_Common";
            this.qTabP_Common.Padding = new System.Windows.Forms.Padding(5);
            this.qTabP_Common.Size = new System.Drawing.Size(1003, 525);
            this.qTabP_Common.TabIndex = 2;
            this.qTabP_Common.Text = "";
            // 
            // qPicBox_Common_Help
            // 
            this.qPicBox_Common_Help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qPicBox_Common_Help.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.qPicBox_Common_Help.Image = ShareWatcher.Properties.Resources.HelpBar;
            this.qPicBox_Common_Help.Location = new System.Drawing.Point(5, 496);
            this.qPicBox_Common_Help.Name = "qPicBox_Common_Help";
            this.qPicBox_Common_Help.Size = new System.Drawing.Size(993, 24);
            this.qPicBox_Common_Help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.qPicBox_Common_Help.TabIndex = 60;
            this.qPicBox_Common_Help.TabStop = false;
            this.qPicBox_Common_Help.Click += new System.EventHandler(this.AnyPicBox_Common_Help_Click);
            // 
            // qChkBox_NewFiles_ShowFoldersComingOnline
            // 
            this.qChkBox_NewFiles_ShowFoldersComingOnline.AutoSize = true;
            this.qChkBox_NewFiles_ShowFoldersComingOnline.Location = new System.Drawing.Point(20, 106);
            this.qChkBox_NewFiles_ShowFoldersComingOnline.Name = "qChkBox_NewFiles_ShowFoldersComingOnline";
            this.qChkBox_NewFiles_ShowFoldersComingOnline.Size = new System.Drawing.Size(193, 17);
            this.qChkBox_NewFiles_ShowFoldersComingOnline.TabIndex = 57;
            this.qChkBox_NewFiles_ShowFoldersComingOnline.Text = "";
            this.qChkBox_NewFiles_ShowFoldersComingOnline.UseVisualStyleBackColor = true;
            // 
            // qLabel_Common_NotifyHeader
            // 
            this.qLabel_Common_NotifyHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_Common_NotifyHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_Common_NotifyHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_Common_NotifyHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_Common_NotifyHeader.Location = new System.Drawing.Point(8, 79);
            this.qLabel_Common_NotifyHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_Common_NotifyHeader.Name = "qLabel_Common_NotifyHeader";
            this.qLabel_Common_NotifyHeader.Size = new System.Drawing.Size(2000, 19);
            this.qLabel_Common_NotifyHeader.TabIndex = 56;
            this.qLabel_Common_NotifyHeader.Text = "";
            this.qLabel_Common_NotifyHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qLabel_Common_ScanHeader
            // 
            this.qLabel_Common_ScanHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_Common_ScanHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_Common_ScanHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_Common_ScanHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_Common_ScanHeader.Location = new System.Drawing.Point(8, 5);
            this.qLabel_Common_ScanHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_Common_ScanHeader.Name = "qLabel_Common_ScanHeader";
            this.qLabel_Common_ScanHeader.Size = new System.Drawing.Size(2000, 19);
            this.qLabel_Common_ScanHeader.TabIndex = 53;
            this.qLabel_Common_ScanHeader.Text = "";
            this.qLabel_Common_ScanHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qRadioB_WinScanTimeOut_5s
            // 
            this.qRadioB_WinScanTimeOut_5s.AutoSize = true;
            this.qRadioB_WinScanTimeOut_5s.Location = new System.Drawing.Point(36, 45);
            this.qRadioB_WinScanTimeOut_5s.Name = "qRadioB_WinScanTimeOut_5s";
            this.qRadioB_WinScanTimeOut_5s.Size = new System.Drawing.Size(31, 17);
            this.qRadioB_WinScanTimeOut_5s.TabIndex = 0;
            this.qRadioB_WinScanTimeOut_5s.TabStop = true;
            this.qRadioB_WinScanTimeOut_5s.Text = _Resource2.Num5;
            this.qRadioB_WinScanTimeOut_5s.UseVisualStyleBackColor = true;
            this.qRadioB_WinScanTimeOut_5s.CheckedChanged += new System.EventHandler(this.AnyRadioB_WinScanTimeOut_5s_CheckedChanged);
            // 
            // qRadioB_WinScanTimeOut_10s
            // 
            this.qRadioB_WinScanTimeOut_10s.AutoSize = true;
            this.qRadioB_WinScanTimeOut_10s.Location = new System.Drawing.Point(73, 46);
            this.qRadioB_WinScanTimeOut_10s.Name = "qRadioB_WinScanTimeOut_10s";
            this.qRadioB_WinScanTimeOut_10s.Size = new System.Drawing.Size(37, 17);
            this.qRadioB_WinScanTimeOut_10s.TabIndex = 1;
            this.qRadioB_WinScanTimeOut_10s.TabStop = true;
            this.qRadioB_WinScanTimeOut_10s.Text = _Resource2.Num10;
            this.qRadioB_WinScanTimeOut_10s.UseVisualStyleBackColor = true;
            this.qRadioB_WinScanTimeOut_10s.CheckedChanged += new System.EventHandler(this.AnyRadioB_WinScanTimeOut_10s_CheckedChanged);
            // 
            // qLabel_WinScanTimeOut
            // 
            this.qLabel_WinScanTimeOut.AutoSize = true;
            this.qLabel_WinScanTimeOut.Location = new System.Drawing.Point(17, 29);
            this.qLabel_WinScanTimeOut.Name = "qLabel_WinScanTimeOut";
            this.qLabel_WinScanTimeOut.Size = new System.Drawing.Size(246, 13);
            this.qLabel_WinScanTimeOut.TabIndex = 0;
            this.qLabel_WinScanTimeOut.Text = "";
            // 
            // qRadioB_WinScanTimeOut_30s
            // 
            this.qRadioB_WinScanTimeOut_30s.AutoSize = true;
            this.qRadioB_WinScanTimeOut_30s.Location = new System.Drawing.Point(116, 46);
            this.qRadioB_WinScanTimeOut_30s.Name = "qRadioB_WinScanTimeOut_30s";
            this.qRadioB_WinScanTimeOut_30s.Size = new System.Drawing.Size(37, 17);
            this.qRadioB_WinScanTimeOut_30s.TabIndex = 2;
            this.qRadioB_WinScanTimeOut_30s.TabStop = true;
            this.qRadioB_WinScanTimeOut_30s.Text = _Resource2.Num30;
            this.qRadioB_WinScanTimeOut_30s.UseVisualStyleBackColor = true;
            this.qRadioB_WinScanTimeOut_30s.CheckedChanged += new System.EventHandler(this.AnyRadioB_WinScanTimeOut_30s_CheckedChanged);
            // 
            // qMaskTB_WinScanTimeOut
            // 
            this.qMaskTB_WinScanTimeOut.HidePromptOnLeave = true;
            this.qMaskTB_WinScanTimeOut.Location = new System.Drawing.Point(221, 44);
            this.qMaskTB_WinScanTimeOut.Mask = "";
            this.qMaskTB_WinScanTimeOut.Name = "qMaskTB_WinScanTimeOut";
            this.qMaskTB_WinScanTimeOut.PromptChar = '-';
            this.qMaskTB_WinScanTimeOut.Size = new System.Drawing.Size(33, 20);
            this.qMaskTB_WinScanTimeOut.TabIndex = 4;
            this.qMaskTB_WinScanTimeOut.Validating += new System.ComponentModel.CancelEventHandler(this.AnyCntrl_WinScanTimeOut_Validating);
            // 
            // qRadioB_WinScanTimeOut_XXXXs
            // 
            this.qRadioB_WinScanTimeOut_XXXXs.AutoSize = true;
            this.qRadioB_WinScanTimeOut_XXXXs.Location = new System.Drawing.Point(165, 45);
            this.qRadioB_WinScanTimeOut_XXXXs.Name = "qRadioB_WinScanTimeOut_XXXXs";
            this.qRadioB_WinScanTimeOut_XXXXs.Size = new System.Drawing.Size(60, 17);
            this.qRadioB_WinScanTimeOut_XXXXs.TabIndex = 3;
            this.qRadioB_WinScanTimeOut_XXXXs.TabStop = true;
            this.qRadioB_WinScanTimeOut_XXXXs.Text = "";
            this.qRadioB_WinScanTimeOut_XXXXs.UseVisualStyleBackColor = true;
            this.qRadioB_WinScanTimeOut_XXXXs.CheckedChanged += new System.EventHandler(this.AnyRadioB_WinScanTimeOut_XXXXs_CheckedChanged);
            // 
            // qTabP_Network
            // 
            this.qTabP_Network.BackColor = System.Drawing.Color.DarkGray;
            this.qTabP_Network.Controls.Add(this.qPicBox_Network_Help);
            this.qTabP_Network.Controls.Add(this.qChkBox_Email_SSL);
            this.qTabP_Network.Controls.Add(this.qLabel_Email_Header);
            this.qTabP_Network.Controls.Add(this.qTB_Email_Port);
            this.qTabP_Network.Controls.Add(this.qLabel_Proxy_Header);
            this.qTabP_Network.Controls.Add(this.qLabel_Email_Port);
            this.qTabP_Network.Controls.Add(this.qBtn_Email_Test);
            this.qTabP_Network.Controls.Add(this.qChkBox_Proxy);
            this.qTabP_Network.Controls.Add(this.qLabel_Email_Bcc);
            this.qTabP_Network.Controls.Add(this.qLabel_Proxy_Port);
            this.qTabP_Network.Controls.Add(this.qTB_Email_Bcc);
            this.qTabP_Network.Controls.Add(this.qLabel_Proxy_Host);
            this.qTabP_Network.Controls.Add(this.qLabel_Proxy_Type);
            this.qTabP_Network.Controls.Add(this.qLnkLabel_Proxy_GetVals);
            this.qTabP_Network.Controls.Add(this.qLabel_Email_To);
            this.qTabP_Network.Controls.Add(this.qMaskTB_Proxy_Port);
            this.qTabP_Network.Controls.Add(this.qTB_Email_To);
            this.qTabP_Network.Controls.Add(this.qTB_Proxy_Host);
            this.qTabP_Network.Controls.Add(this.qLabel_Email_PW);
            this.qTabP_Network.Controls.Add(this.qTB_Proxy_Type);
            this.qTabP_Network.Controls.Add(this.qTB_Email_PW);
            this.qTabP_Network.Controls.Add(this.qLinkLabel_Proxy_ResetToIESettings);
            this.qTabP_Network.Controls.Add(this.qLabel_Email_From);
            this.qTabP_Network.Controls.Add(this.qLabel_Email_Server);
            this.qTabP_Network.Controls.Add(this.qTB_Email_From);
            this.qTabP_Network.Controls.Add(this.qTB_Email_Host);
            this.qTabP_Network.Controls.Add(this.qLabel_Email_Username);
            this.qTabP_Network.Controls.Add(this.qLabel_Email_Host);
            this.qTabP_Network.Controls.Add(this.qTB_Email_Username);
            this.qTabP_Network.Controls.Add(this.qPicBox_Email_Info1);
            this.qTabP_Network.Controls.Add(this.qPicBox_Email_Info2);
            this.qTabP_Network.Location = new System.Drawing.Point(4, 22);
            this.qTabP_Network.Name = "qTabP_Network";
            this.qTabP_Network.Padding = new System.Windows.Forms.Padding(5);
            this.qTabP_Network.Size = new System.Drawing.Size(1011, 539);
            this.qTabP_Network.TabIndex = 1;
            this.qTabP_Network.Text = "";
            // 
            // qPicBox_Network_Help
            // 
            this.qPicBox_Network_Help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qPicBox_Network_Help.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.qPicBox_Network_Help.Image = ShareWatcher.Properties.Resources.HelpBar;
            this.qPicBox_Network_Help.Location = new System.Drawing.Point(5, 510);
            this.qPicBox_Network_Help.Name = "qPicBox_Network_Help";
            this.qPicBox_Network_Help.Size = new System.Drawing.Size(1001, 24);
            this.qPicBox_Network_Help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.qPicBox_Network_Help.TabIndex = 73;
            this.qPicBox_Network_Help.TabStop = false;
            this.qPicBox_Network_Help.Click += new System.EventHandler(this.AnyPicBox_Network_Help_Click);
            // 
            // qChkBox_Email_SSL
            // 
            this.qChkBox_Email_SSL.AutoSize = true;
            this.qChkBox_Email_SSL.Location = new System.Drawing.Point(303, 251);
            this.qChkBox_Email_SSL.Name = "qChkBox_Email_SSL";
            this.qChkBox_Email_SSL.Size = new System.Drawing.Size(46, 17);
            this.qChkBox_Email_SSL.TabIndex = 11;
            this.qChkBox_Email_SSL.Text = "";
            this.qChkBox_Email_SSL.UseVisualStyleBackColor = true;
            // 
            // qLabel_Email_Header
            // 
            this.qLabel_Email_Header.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_Email_Header.BackColor = System.Drawing.Color.Gray;
            this.qLabel_Email_Header.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_Email_Header.ForeColor = System.Drawing.Color.Black;
            this.qLabel_Email_Header.Location = new System.Drawing.Point(8, 171);
            this.qLabel_Email_Header.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_Email_Header.Name = "qLabel_Email_Header";
            this.qLabel_Email_Header.Size = new System.Drawing.Size(3036, 19);
            this.qLabel_Email_Header.TabIndex = 57;
            this.qLabel_Email_Header.Text = "";
            this.qLabel_Email_Header.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qTB_Email_Port
            // 
            this.qTB_Email_Port.Location = new System.Drawing.Point(303, 222);
            this.qTB_Email_Port.Name = "qTB_Email_Port";
            this.qTB_Email_Port.Size = new System.Drawing.Size(45, 20);
            this.qTB_Email_Port.TabIndex = 9;
            this.qTB_Email_Port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AnyTxtBox_Email_Port_KeyPress);
            // 
            // qLabel_Proxy_Header
            // 
            this.qLabel_Proxy_Header.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qLabel_Proxy_Header.BackColor = System.Drawing.Color.Gray;
            this.qLabel_Proxy_Header.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_Proxy_Header.ForeColor = System.Drawing.Color.Black;
            this.qLabel_Proxy_Header.Location = new System.Drawing.Point(8, 5);
            this.qLabel_Proxy_Header.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_Proxy_Header.Name = "qLabel_Proxy_Header";
            this.qLabel_Proxy_Header.Size = new System.Drawing.Size(3036, 19);
            this.qLabel_Proxy_Header.TabIndex = 56;
            this.qLabel_Proxy_Header.Text = "";
            this.qLabel_Proxy_Header.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qLabel_Email_Port
            // 
            this.qLabel_Email_Port.AutoSize = true;
            this.qLabel_Email_Port.Location = new System.Drawing.Point(271, 224);
            this.qLabel_Email_Port.Name = "qLabel_Email_Port";
            this.qLabel_Email_Port.Size = new System.Drawing.Size(26, 13);
            this.qLabel_Email_Port.TabIndex = 72;
            this.qLabel_Email_Port.Text = "";
            // 
            // qBtn_Email_Test
            // 
            this.qBtn_Email_Test.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.qBtn_Email_Test.Location = new System.Drawing.Point(89, 377);
            this.qBtn_Email_Test.Name = "qBtn_Email_Test";
            this.qBtn_Email_Test.Size = new System.Drawing.Size(167, 23);
            this.qBtn_Email_Test.TabIndex = 16;
            this.qBtn_Email_Test.Text = "";
            this.qBtn_Email_Test.UseVisualStyleBackColor = true;
            this.qBtn_Email_Test.Click += new System.EventHandler(this.AnyBtn_Email_Test_Click);
            // 
            // qChkBox_Proxy
            // 
            this.qChkBox_Proxy.AutoSize = true;
            this.qChkBox_Proxy.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qChkBox_Proxy.Location = new System.Drawing.Point(20, 32);
            this.qChkBox_Proxy.Name = "qChkBox_Proxy";
            this.qChkBox_Proxy.Size = new System.Drawing.Size(83, 17);
            this.qChkBox_Proxy.TabIndex = 1;
            this.qChkBox_Proxy.Text = "";
            this.qChkBox_Proxy.UseVisualStyleBackColor = true;
            this.qChkBox_Proxy.Click += new System.EventHandler(this.ChkBox_Proxy_Use_CheckedChanged);
            // 
            // qLabel_Email_Bcc
            // 
            this.qLabel_Email_Bcc.AutoSize = true;
            this.qLabel_Email_Bcc.Location = new System.Drawing.Point(28, 355);
            this.qLabel_Email_Bcc.Name = "qLabel_Email_Bcc";
            this.qLabel_Email_Bcc.Size = new System.Drawing.Size(26, 13);
            this.qLabel_Email_Bcc.TabIndex = 69;
            this.qLabel_Email_Bcc.Text = "";
            // 
            // qLabel_Proxy_Port
            // 
            this.qLabel_Proxy_Port.AutoSize = true;
            this.qLabel_Proxy_Port.Location = new System.Drawing.Point(245, 83);
            this.qLabel_Proxy_Port.Name = "qLabel_Proxy_Port";
            this.qLabel_Proxy_Port.Size = new System.Drawing.Size(26, 13);
            this.qLabel_Proxy_Port.TabIndex = 48;
            this.qLabel_Proxy_Port.Text = "";
            // 
            // qTB_Email_Bcc
            // 
            this.qTB_Email_Bcc.Location = new System.Drawing.Point(89, 351);
            this.qTB_Email_Bcc.Name = "qTB_Email_Bcc";
            this.qTB_Email_Bcc.Size = new System.Drawing.Size(167, 20);
            this.qTB_Email_Bcc.TabIndex = 15;
            this.qTB_Email_Bcc.Validating += new System.ComponentModel.CancelEventHandler(this.AnyTxtBox_Email_Bcc_Validating);
            // 
            // qLabel_Proxy_Host
            // 
            this.qLabel_Proxy_Host.AutoSize = true;
            this.qLabel_Proxy_Host.Location = new System.Drawing.Point(94, 83);
            this.qLabel_Proxy_Host.Name = "qLabel_Proxy_Host";
            this.qLabel_Proxy_Host.Size = new System.Drawing.Size(45, 13);
            this.qLabel_Proxy_Host.TabIndex = 47;
            this.qLabel_Proxy_Host.Text = "";
            // 
            // qLabel_Proxy_Type
            // 
            this.qLabel_Proxy_Type.AutoSize = true;
            this.qLabel_Proxy_Type.Location = new System.Drawing.Point(32, 83);
            this.qLabel_Proxy_Type.Name = "qLabel_Proxy_Type";
            this.qLabel_Proxy_Type.Size = new System.Drawing.Size(31, 13);
            this.qLabel_Proxy_Type.TabIndex = 46;
            this.qLabel_Proxy_Type.Text = "";
            // 
            // qLnkLabel_Proxy_GetVals
            // 
            this.qLnkLabel_Proxy_GetVals.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.qLnkLabel_Proxy_GetVals.Location = new System.Drawing.Point(35, 127);
            this.qLnkLabel_Proxy_GetVals.Name = "qLnkLabel_Proxy_GetVals";
            this.qLnkLabel_Proxy_GetVals.Size = new System.Drawing.Size(264, 23);
            this.qLnkLabel_Proxy_GetVals.TabIndex = 6;
            this.qLnkLabel_Proxy_GetVals.Text = "";
            this.qLnkLabel_Proxy_GetVals.UseVisualStyleBackColor = true;
            this.qLnkLabel_Proxy_GetVals.Click += new System.EventHandler(this.LnkLabel_Proxy_GetVals_Click);
            // 
            // qLabel_Email_To
            // 
            this.qLabel_Email_To.AutoSize = true;
            this.qLabel_Email_To.Location = new System.Drawing.Point(28, 329);
            this.qLabel_Email_To.Name = "qLabel_Email_To";
            this.qLabel_Email_To.Size = new System.Drawing.Size(20, 13);
            this.qLabel_Email_To.TabIndex = 65;
            this.qLabel_Email_To.Text = "";
            // 
            // qMaskTB_Proxy_Port
            // 
            this.qMaskTB_Proxy_Port.BackColor = System.Drawing.Color.LightGray;
            this.qMaskTB_Proxy_Port.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qMaskTB_Proxy_Port.ForeColor = System.Drawing.Color.Black;
            this.qMaskTB_Proxy_Port.Location = new System.Drawing.Point(248, 99);
            this.qMaskTB_Proxy_Port.Name = "qMaskTB_Proxy_Port";
            this.qMaskTB_Proxy_Port.Size = new System.Drawing.Size(51, 22);
            this.qMaskTB_Proxy_Port.TabIndex = 5;
            // 
            // qTB_Email_To
            // 
            this.qTB_Email_To.Location = new System.Drawing.Point(89, 325);
            this.qTB_Email_To.Name = "qTB_Email_To";
            this.qTB_Email_To.Size = new System.Drawing.Size(167, 20);
            this.qTB_Email_To.TabIndex = 14;
            this.qTB_Email_To.Validating += new System.ComponentModel.CancelEventHandler(this.AnyTxtBox_Email_To_Validating);
            // 
            // qTB_Proxy_Host
            // 
            this.qTB_Proxy_Host.BackColor = System.Drawing.Color.LightGray;
            this.qTB_Proxy_Host.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qTB_Proxy_Host.ForeColor = System.Drawing.Color.Black;
            this.qTB_Proxy_Host.Location = new System.Drawing.Point(97, 99);
            this.qTB_Proxy_Host.Name = "qTB_Proxy_Host";
            this.qTB_Proxy_Host.Size = new System.Drawing.Size(145, 22);
            this.qTB_Proxy_Host.TabIndex = 4;
            // 
            // qLabel_Email_PW
            // 
            this.qLabel_Email_PW.AutoSize = true;
            this.qLabel_Email_PW.Location = new System.Drawing.Point(28, 277);
            this.qLabel_Email_PW.Name = "qLabel_Email_PW";
            this.qLabel_Email_PW.Size = new System.Drawing.Size(53, 13);
            this.qLabel_Email_PW.TabIndex = 62;
            this.qLabel_Email_PW.Text = "";
            // 
            // qTB_Proxy_Type
            // 
            this.qTB_Proxy_Type.BackColor = System.Drawing.Color.LightGray;
            this.qTB_Proxy_Type.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qTB_Proxy_Type.ForeColor = System.Drawing.Color.Black;
            this.qTB_Proxy_Type.Location = new System.Drawing.Point(35, 99);
            this.qTB_Proxy_Type.Name = "qTB_Proxy_Type";
            this.qTB_Proxy_Type.Size = new System.Drawing.Size(56, 22);
            this.qTB_Proxy_Type.TabIndex = 3;
            // 
            // qTB_Email_PW
            // 
            this.qTB_Email_PW.Location = new System.Drawing.Point(89, 273);
            this.qTB_Email_PW.Name = "qTB_Email_PW";
            this.qTB_Email_PW.Size = new System.Drawing.Size(167, 20);
            this.qTB_Email_PW.TabIndex = 12;
            this.qTB_Email_PW.UseSystemPasswordChar = true;
            this.qTB_Email_PW.Validating += new System.ComponentModel.CancelEventHandler(this.AnyTxtBox_Email_PW_Validating);
            // 
            // qLinkLabel_Proxy_ResetToIESettings
            // 
            this.qLinkLabel_Proxy_ResetToIESettings.Location = new System.Drawing.Point(33, 57);
            this.qLinkLabel_Proxy_ResetToIESettings.Name = "qLinkLabel_Proxy_ResetToIESettings";
            this.qLinkLabel_Proxy_ResetToIESettings.Size = new System.Drawing.Size(268, 23);
            this.qLinkLabel_Proxy_ResetToIESettings.TabIndex = 2;
            this.qLinkLabel_Proxy_ResetToIESettings.Text = "";
            this.qLinkLabel_Proxy_ResetToIESettings.UseVisualStyleBackColor = true;
            this.qLinkLabel_Proxy_ResetToIESettings.Click += new System.EventHandler(this.LnkLabel_Proxy_GetVals_LinkClicked);
            // 
            // qLabel_Email_From
            // 
            this.qLabel_Email_From.AutoSize = true;
            this.qLabel_Email_From.Location = new System.Drawing.Point(28, 303);
            this.qLabel_Email_From.Name = "qLabel_Email_From";
            this.qLabel_Email_From.Size = new System.Drawing.Size(30, 13);
            this.qLabel_Email_From.TabIndex = 59;
            this.qLabel_Email_From.Text = "";
            // 
            // qLabel_Email_Server
            // 
            this.qLabel_Email_Server.AutoSize = true;
            this.qLabel_Email_Server.BackColor = System.Drawing.Color.Transparent;
            this.qLabel_Email_Server.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_Email_Server.ForeColor = System.Drawing.Color.Black;
            this.qLabel_Email_Server.Location = new System.Drawing.Point(17, 195);
            this.qLabel_Email_Server.Name = "qLabel_Email_Server";
            this.qLabel_Email_Server.Size = new System.Drawing.Size(132, 13);
            this.qLabel_Email_Server.TabIndex = 7;
            this.qLabel_Email_Server.Text = "";
            this.qLabel_Email_Server.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qTB_Email_From
            // 
            this.qTB_Email_From.Location = new System.Drawing.Point(89, 299);
            this.qTB_Email_From.Name = "qTB_Email_From";
            this.qTB_Email_From.Size = new System.Drawing.Size(167, 20);
            this.qTB_Email_From.TabIndex = 13;
            this.qTB_Email_From.Validating += new System.ComponentModel.CancelEventHandler(this.AnyTxtBox_Email_From_Validating);
            // 
            // qTB_Email_Host
            // 
            this.qTB_Email_Host.Location = new System.Drawing.Point(89, 221);
            this.qTB_Email_Host.Name = "qTB_Email_Host";
            this.qTB_Email_Host.Size = new System.Drawing.Size(167, 20);
            this.qTB_Email_Host.TabIndex = 8;
            this.qTB_Email_Host.Validating += new System.ComponentModel.CancelEventHandler(this.AnyTxtBox_Email_Host_Validating);
            // 
            // qLabel_Email_Username
            // 
            this.qLabel_Email_Username.AutoSize = true;
            this.qLabel_Email_Username.Location = new System.Drawing.Point(28, 251);
            this.qLabel_Email_Username.Name = "qLabel_Email_Username";
            this.qLabel_Email_Username.Size = new System.Drawing.Size(55, 13);
            this.qLabel_Email_Username.TabIndex = 56;
            this.qLabel_Email_Username.Text = "";
            // 
            // qLabel_Email_Host
            // 
            this.qLabel_Email_Host.AutoSize = true;
            this.qLabel_Email_Host.Location = new System.Drawing.Point(28, 225);
            this.qLabel_Email_Host.Name = "qLabel_Email_Host";
            this.qLabel_Email_Host.Size = new System.Drawing.Size(29, 13);
            this.qLabel_Email_Host.TabIndex = 53;
            this.qLabel_Email_Host.Text = "";
            // 
            // qTB_Email_Username
            // 
            this.qTB_Email_Username.Location = new System.Drawing.Point(89, 247);
            this.qTB_Email_Username.Name = "qTB_Email_Username";
            this.qTB_Email_Username.Size = new System.Drawing.Size(167, 20);
            this.qTB_Email_Username.TabIndex = 10;
            this.qTB_Email_Username.Validating += new System.ComponentModel.CancelEventHandler(this.AnyTxtBox_Email_Username_Validating);
            // 
            // qTabP_DataFiles
            // 
            this.qTabP_DataFiles.BackColor = System.Drawing.Color.DarkGray;
            this.qTabP_DataFiles.Controls.Add(this.qPanel_DataFiles_Info);
            this.qTabP_DataFiles.Controls.Add(this.qLabel_DataFiles_InfoHeader);
            this.qTabP_DataFiles.Controls.Add(this.qPanel_DataFiles_Warning);
            this.qTabP_DataFiles.Controls.Add(this.qPanel_DataFiles_Open);
            this.qTabP_DataFiles.Controls.Add(this.qPanel_DataFiles_Location);
            this.qTabP_DataFiles.Controls.Add(this.qLabel_DataFiles_Header);
            this.qTabP_DataFiles.Controls.Add(this.qPanel_DataFiles_TopSpacer);
            this.qTabP_DataFiles.Controls.Add(this.qPanel_DataFiles_LeftSpacer);
            this.qTabP_DataFiles.Location = new System.Drawing.Point(4, 22);
            this.qTabP_DataFiles.Name = "qTabP_DataFiles";
            this.qTabP_DataFiles.Padding = new System.Windows.Forms.Padding(3);
            this.qTabP_DataFiles.Size = new System.Drawing.Size(1011, 539);
            this.qTabP_DataFiles.TabIndex = 4;
            this.qTabP_DataFiles.Text = "";
            // 
            // qPanel_DataFiles_Info
            // 
            this.qPanel_DataFiles_Info.Controls.Add(this.qTB_DataFiles_Info);
            this.qPanel_DataFiles_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.qPanel_DataFiles_Info.Location = new System.Drawing.Point(8, 282);
            this.qPanel_DataFiles_Info.Name = "qPanel_DataFiles_Info";
            this.qPanel_DataFiles_Info.Padding = new System.Windows.Forms.Padding(25, 25, 25, 3);
            this.qPanel_DataFiles_Info.Size = new System.Drawing.Size(1000, 216);
            this.qPanel_DataFiles_Info.TabIndex = 61;
            // 
            // qTB_DataFiles_Info
            // 
            this.qTB_DataFiles_Info.BackColor = System.Drawing.Color.DarkGray;
            this.qTB_DataFiles_Info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.qTB_DataFiles_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTB_DataFiles_Info.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qTB_DataFiles_Info.Location = new System.Drawing.Point(25, 25);
            this.qTB_DataFiles_Info.Multiline = true;
            this.qTB_DataFiles_Info.Name = "qTB_DataFiles_Info";
            this.qTB_DataFiles_Info.ReadOnly = true;
            this.qTB_DataFiles_Info.Size = new System.Drawing.Size(950, 188);
            this.qTB_DataFiles_Info.TabIndex = 3;
            this.qTB_DataFiles_Info.Text = resources.GetString("qTB_DataFiles_Info.Text");
            // 
            // qLabel_DataFiles_InfoHeader
            // 
            this.qLabel_DataFiles_InfoHeader.BackColor = System.Drawing.Color.Gray;
            this.qLabel_DataFiles_InfoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.qLabel_DataFiles_InfoHeader.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_DataFiles_InfoHeader.ForeColor = System.Drawing.Color.Black;
            this.qLabel_DataFiles_InfoHeader.Location = new System.Drawing.Point(8, 263);
            this.qLabel_DataFiles_InfoHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_DataFiles_InfoHeader.Name = "qLabel_DataFiles_InfoHeader";
            this.qLabel_DataFiles_InfoHeader.Size = new System.Drawing.Size(1000, 19);
            this.qLabel_DataFiles_InfoHeader.TabIndex = 58;
            this.qLabel_DataFiles_InfoHeader.Text = "";
            this.qLabel_DataFiles_InfoHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qPanel_DataFiles_Warning
            // 
            this.qPanel_DataFiles_Warning.Controls.Add(this.qTB_DataFiles_Warning);
            this.qPanel_DataFiles_Warning.Dock = System.Windows.Forms.DockStyle.Top;
            this.qPanel_DataFiles_Warning.Location = new System.Drawing.Point(8, 189);
            this.qPanel_DataFiles_Warning.Name = "qPanel_DataFiles_Warning";
            this.qPanel_DataFiles_Warning.Padding = new System.Windows.Forms.Padding(25, 5, 25, 5);
            this.qPanel_DataFiles_Warning.Size = new System.Drawing.Size(1000, 74);
            this.qPanel_DataFiles_Warning.TabIndex = 7;
            // 
            // qTB_DataFiles_Warning
            // 
            this.qTB_DataFiles_Warning.BackColor = System.Drawing.Color.DarkGray;
            this.qTB_DataFiles_Warning.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.qTB_DataFiles_Warning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTB_DataFiles_Warning.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qTB_DataFiles_Warning.ForeColor = System.Drawing.Color.DarkRed;
            this.qTB_DataFiles_Warning.Location = new System.Drawing.Point(25, 5);
            this.qTB_DataFiles_Warning.Multiline = true;
            this.qTB_DataFiles_Warning.Name = "qTB_DataFiles_Warning";
            this.qTB_DataFiles_Warning.ReadOnly = true;
            this.qTB_DataFiles_Warning.Size = new System.Drawing.Size(950, 64);
            this.qTB_DataFiles_Warning.TabIndex = 5;
            this.qTB_DataFiles_Warning.Text = "";
            // 
            // qPanel_DataFiles_Open
            // 
            this.qPanel_DataFiles_Open.Controls.Add(this.qBtn_DataFiles_Open);
            this.qPanel_DataFiles_Open.Dock = System.Windows.Forms.DockStyle.Top;
            this.qPanel_DataFiles_Open.Location = new System.Drawing.Point(8, 154);
            this.qPanel_DataFiles_Open.Name = "qPanel_DataFiles_Open";
            this.qPanel_DataFiles_Open.Size = new System.Drawing.Size(1000, 35);
            this.qPanel_DataFiles_Open.TabIndex = 6;
            // 
            // qBtn_DataFiles_Open
            // 
            this.qBtn_DataFiles_Open.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.qBtn_DataFiles_Open.Location = new System.Drawing.Point(25, 6);
            this.qBtn_DataFiles_Open.Name = "qBtn_DataFiles_Open";
            this.qBtn_DataFiles_Open.Size = new System.Drawing.Size(171, 23);
            this.qBtn_DataFiles_Open.TabIndex = 1;
            this.qBtn_DataFiles_Open.Text = "";
            this.qBtn_DataFiles_Open.UseVisualStyleBackColor = true;
            this.qBtn_DataFiles_Open.Click += new System.EventHandler(this.AnyLnkLabel_LinkClicked);
            // 
            // qPanel_DataFiles_Location
            // 
            this.qPanel_DataFiles_Location.Controls.Add(this.qTB_DataFiles_Location);
            this.qPanel_DataFiles_Location.Dock = System.Windows.Forms.DockStyle.Top;
            this.qPanel_DataFiles_Location.Location = new System.Drawing.Point(8, 24);
            this.qPanel_DataFiles_Location.Name = "qPanel_DataFiles_Location";
            this.qPanel_DataFiles_Location.Padding = new System.Windows.Forms.Padding(25, 25, 25, 3);
            this.qPanel_DataFiles_Location.Size = new System.Drawing.Size(1000, 130);
            this.qPanel_DataFiles_Location.TabIndex = 4;
            // 
            // qTB_DataFiles_Location
            // 
            this.qTB_DataFiles_Location.BackColor = System.Drawing.Color.DarkGray;
            this.qTB_DataFiles_Location.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.qTB_DataFiles_Location.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTB_DataFiles_Location.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qTB_DataFiles_Location.Location = new System.Drawing.Point(25, 25);
            this.qTB_DataFiles_Location.Multiline = true;
            this.qTB_DataFiles_Location.Name = "qTB_DataFiles_Location";
            this.qTB_DataFiles_Location.ReadOnly = true;
            this.qTB_DataFiles_Location.Size = new System.Drawing.Size(950, 102);
            this.qTB_DataFiles_Location.TabIndex = 3;
            this.qTB_DataFiles_Location.Text = resources.GetString("qTB_DataFiles_Location.Text");
            // 
            // qLabel_DataFiles_Header
            // 
            this.qLabel_DataFiles_Header.BackColor = System.Drawing.Color.Gray;
            this.qLabel_DataFiles_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.qLabel_DataFiles_Header.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qLabel_DataFiles_Header.ForeColor = System.Drawing.Color.Black;
            this.qLabel_DataFiles_Header.Location = new System.Drawing.Point(8, 5);
            this.qLabel_DataFiles_Header.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.qLabel_DataFiles_Header.Name = "qLabel_DataFiles_Header";
            this.qLabel_DataFiles_Header.Size = new System.Drawing.Size(1000, 19);
            this.qLabel_DataFiles_Header.TabIndex = 57;
            this.qLabel_DataFiles_Header.Text = "";
            this.qLabel_DataFiles_Header.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qPanel_DataFiles_TopSpacer
            // 
            this.qPanel_DataFiles_TopSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.qPanel_DataFiles_TopSpacer.Location = new System.Drawing.Point(8, 3);
            this.qPanel_DataFiles_TopSpacer.Name = "qPanel_DataFiles_TopSpacer";
            this.qPanel_DataFiles_TopSpacer.Size = new System.Drawing.Size(1000, 2);
            this.qPanel_DataFiles_TopSpacer.TabIndex = 60;
            // 
            // qPanel_DataFiles_LeftSpacer
            // 
            this.qPanel_DataFiles_LeftSpacer.Dock = System.Windows.Forms.DockStyle.Left;
            this.qPanel_DataFiles_LeftSpacer.Location = new System.Drawing.Point(3, 3);
            this.qPanel_DataFiles_LeftSpacer.Name = "qPanel_DataFiles_LeftSpacer";
            this.qPanel_DataFiles_LeftSpacer.Size = new System.Drawing.Size(5, 533);
            this.qPanel_DataFiles_LeftSpacer.TabIndex = 59;
            // 
            // qErrorP_Proxy
            // 
            this.qErrorP_Proxy.ContainerControl = this;
            // 
            // qErrorP_General
            // 
            this.qErrorP_General.ContainerControl = this;
            // 
            // UCSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.Controls.Add(this.qTabC_Settings);
            this.Name = "UCSettings";
            this.Size = new System.Drawing.Size(1019, 565);
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_Email_Info1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_Email_Info2)).EndInit();
            this.qTabC_Settings.ResumeLayout(false);
            this.qTabP_App.ResumeLayout(false);
            this.qTabP_App.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qNumUD_App_PeriodicUpdateChecks)).EndInit();
            this.qPanel_App_AdminSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_App_AdminSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_App_Help)).EndInit();
            this.qTabP_MyShares.ResumeLayout(false);
            this.qTabP_MyShares.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_MyShares_Help)).EndInit();
            this.qTabP_OtherShares.ResumeLayout(false);
            this.qTabC_OtherShares.ResumeLayout(false);
            this.qTabP_NewFiles.ResumeLayout(false);
            this.qTabC_NewFiles.ResumeLayout(false);
            this.qTabP_NewFiles_Settings.ResumeLayout(false);
            this.qTabP_NewFiles_Settings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_NewFiles_Help)).EndInit();
            this.qPanel_NewFiles_ListView.ResumeLayout(false);
            this.qPanel_NewFiles_ListView.PerformLayout();
            this.qPanel_NewFiles_RescanTimer.ResumeLayout(false);
            this.qPanel_NewFiles_RescanTimer.PerformLayout();
            this.qPanel_FTPScanTimeOut.ResumeLayout(false);
            this.qPanel_FTPScanTimeOut.PerformLayout();
            this.qTabP_NewFiles_Ignore.ResumeLayout(false);
            this.qTabP_NewFiles_Ignore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_NewFiles_IgnoreHelp)).EndInit();
            this.qPanel_NewFiles_TreeView.ResumeLayout(false);
            this.qPanel_NewFiles_TreeView.PerformLayout();
            this.qTabP_NewFiles_Notify.ResumeLayout(false);
            this.qTabP_NewFiles_Notify.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_NewFiles_NotifyHelp)).EndInit();
            this.qTabP_DelFiles.ResumeLayout(false);
            this.qTabC_DelFiles.ResumeLayout(false);
            this.qTabP_DelFiles_Settings.ResumeLayout(false);
            this.qTabP_DelFiles_Settings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_DelFiles_Help)).EndInit();
            this.qTabP_Common.ResumeLayout(false);
            this.qTabP_Common.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_Common_Help)).EndInit();
            this.qTabP_Network.ResumeLayout(false);
            this.qTabP_Network.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qPicBox_Network_Help)).EndInit();
            this.qTabP_DataFiles.ResumeLayout(false);
            this.qPanel_DataFiles_Info.ResumeLayout(false);
            this.qPanel_DataFiles_Info.PerformLayout();
            this.qPanel_DataFiles_Warning.ResumeLayout(false);
            this.qPanel_DataFiles_Warning.PerformLayout();
            this.qPanel_DataFiles_Open.ResumeLayout(false);
            this.qPanel_DataFiles_Location.ResumeLayout(false);
            this.qPanel_DataFiles_Location.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qErrorP_Proxy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qErrorP_General)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
