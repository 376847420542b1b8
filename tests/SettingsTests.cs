/*
 * Tests the settings control (UCSettings) inside a real, shown WinForms form, through a Page
 * helper that prepares, loads and leaves it the way the main window does. The program's stored
 * settings are reached by reflection as ApplicationSettingsBase singletons. The constructor and
 * Dispose reset two of them, so each test starts and ends on defaults. Restart reloads stored
 * values to stand for a new program start. Most tests change controls by name, call Leave, reload,
 * and then check the stored values or a fresh page. Waits pump the message loop through WaitFor,
 * and dialogs are answered through Ui.AnswerMessages and Ui.When.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FenriVo.HelpSystems;
using ShareWatcher.Common;
using ShareWatcher.Legacy.OldProperties;
using Xunit;

namespace ShareWatcher.Tests
{
    /// <summary>
    /// The Settings page: saving and reading back, the watchers' pick-up, the page's
    /// checks, the e-mail test, the data-files and hints buttons, help, and the legacy move. Each
    /// test starts and ends with the default settings.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// The program's own settings object, looked up by type name in the assembly that holds
        /// UCSettings. Each read fetches the static Default again.
        /// </summary>
        static ApplicationSettingsBase App
        {
            get { return Stored(typeof(UCSettings).Assembly, "ShareWatcher.Properties.Settings"); }
        }

        /// <summary>
        /// A second settings class in the same assembly. The legacy move copies values from App
        /// into this one, as the legacy tests check.
        /// </summary>
        static ApplicationSettingsBase Common
        {
            get { return Stored(typeof(UCSettings).Assembly, "ShareWatcher.Common.Properties.Settings"); }
        }

        /// <summary>
        /// Settings from the assembly holding CLHint. Constructor and Dispose never reset these;
        /// only the hints test resets them, in its finally.
        /// </summary>
        static ApplicationSettingsBase Hints
        {
            get { return Stored(typeof(CLHint).Assembly, "FenriVo.CommonClasses.Properties.Settings"); }
        }

        /// <summary>
        /// Default is static, so GetValue takes a null target. GetType returns null for a name the
        /// assembly lacks, so a renamed settings class fails on the following GetProperty call.
        /// </summary>
        static ApplicationSettingsBase Stored(Assembly assembly, string type)
        {
            return (ApplicationSettingsBase)assembly.GetType(type).GetProperty("Default").GetValue(null);
        }

        /// <summary>
        /// xUnit creates a new instance for each test, so this Reset and the one in Dispose bracket
        /// every test with defaults.
        /// </summary>
        public SettingsTests()
        {
            // Reset restores the persisted values to their defaults, not only the in-memory copy.
            App.Reset();
            Common.Reset();
        }

        public void Dispose()
        {
            App.Reset();
            Common.Reset();
        }

        /// <summary>
        /// The Settings page as Main makes it (Main_Load) and opens it (DoSettings), in a shown form.
        /// </summary>
        sealed class Page : IDisposable
        {
            public readonly UCSettings Settings = new UCSettings();
            readonly Form form = new Form { Width = 900, Height = 700 };

            /// <summary>
            /// The order follows the main window. Prep comes first, then the screen is flagged
            /// open, then the control is hosted and shown so its handles exist. Only then does
            /// LoadSettings fill the controls, and DoEvents lets queued messages finish before the
            /// test reads anything.
            /// </summary>
            public Page()
            {
                // The three named ignore lists the page is prepared with.
                Settings.Prep(new IgnoreRows("MyShares-FilterLiveTypes"), new IgnoreRows("AnalyticsByContentDel-IgnoreRows"), new IgnoreRows("AnalyticsByContentNew-IgnoreRows"));
                // Flags the settings screen as open. Leave and Dispose both turn it off again.
                AppAction.SettingsScreenOpen(true);
                form.Controls.Add(Settings);
                form.Show();
                Settings.LoadSettings();
                Application.DoEvents();
            }

            /// <summary>
            /// Find searches every nested level, across tabs. Single throws if the name matches no
            /// control or several, and the cast throws on a wrong type, so a mistyped name fails at
            /// once.
            /// </summary>
            public T Get<T>(string name) where T : Control
            {
                return (T)Settings.Controls.Find(name, true).Single();
            }

            /// <summary>
            /// Brings the tab (and the tabs around it) to the front, as a click on it does.
            /// </summary>
            public void ShowTab(string name)
            {
                // Walks up from the tab page to the Settings control, selecting each TabPage in
                // its parent TabControl. For a tab nested one level inside another tab, both the
                // inner and the outer page become selected.
                for (Control c = Get<TabPage>(name); c != Settings; c = c.Parent)
                {
                    if (c is TabPage)
                        ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                }
                Application.DoEvents();
            }

            /// <summary>
            /// Any control that is not a RadioButton is cast to CheckBox, so other types throw
            /// InvalidCastException. Checking a radio button unchecks its siblings in the same
            /// container.
            /// </summary>
            public void Check(string name, bool value)
            {
                Control control = Get<Control>(name);
                if (control is RadioButton)
                    ((RadioButton)control).Checked = value;
                else
                    ((CheckBox)control).Checked = value;
            }

            /// <summary>
            /// Replaces the whole Text directly; no key events run.
            /// </summary>
            public void Type(string name, string text)
            {
                Get<Control>(name).Text = text;
            }

            /// <summary>
            /// What Main does when the user leaves the page (CheckForNeedToSaveFormChanges).
            /// </summary>
            public bool Leave()
            {
                // On a refused save this returns false before the screen flag is cleared or the
                // change is announced, so no watcher sees partial values.
                if (!Settings.SaveAllButProxy())
                    return false;
                AppAction.SettingsScreenOpen(false);
                // Announces the change only after the screen is flagged closed. The share-watcher
                // test depends on this notification.
                AppAction.Notify_SettingsChange();
                return true;
            }

            public void Dispose()
            {
                // Clears the flag even when Leave failed or was never called, so the next test
                // does not start with the screen marked open. Disposing the form also disposes its
                // child controls.
                AppAction.SettingsScreenOpen(false);
                form.Dispose();
            }
        }

        /// <summary>
        /// Polls every 20 ms, pumping messages between checks so UI callbacks can run, and throws
        /// TimeoutException after 20 seconds.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Recursive depth-first listing with each parent before its children. It is used on dialog
        /// forms whose controls are found by text rather than by name.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Calls the protected OnClick through reflection to raise Click without a mouse.
        /// PictureBox has no PerformClick.
        /// </summary>
        static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Next start of the program: the settings are read again from user.config.
        /// </summary>
        static void Restart()
        {
            // Reload drops in-memory values and reads the stored ones again, so anything changed
            // but not saved is lost.
            App.Reload();
            Common.Reload();
        }

        /// <summary>
        /// Changes options on every tab, leaves the page, reloads, then checks a few stored values
        /// directly and every control on a fresh page.
        /// </summary>
        [Fact]
        public void OptionsChangedOnEveryTabAreSavedAndComeBackOnTheNextLoad()
        {
            using (var page = new Page())
            {
                // App
                page.Check("qChkBox_App_Minimise_To_Tray", false);
                page.Check("qChkBox_App_Minimise_OnClose", true);
                page.Check("qChkBox_App_AutoUpdate", false);
                page.Get<NumericUpDown>("qNumUD_App_PeriodicUpdateChecks").Value = 12;
                // My shares
                page.Check("qChkBox_Common_IgnoreSelf", true);
                page.Check("qChkBox_Common_OnlyShowFiles", false);
                page.Check("qChkBox_MyShares_UseIgnoreList", true);
                page.Check("qChkBox_MyShares_RenotifyDelay", true);
                page.Check("qRadioB_MyShares_RenotifyDelay_XXXXmin", true);
                page.Type("qMaskTB_MyShares_RenotifyDelay", "17");
                // Other shares: new files, deleted files, common
                page.Check("qRadioB_NewFiles_RescanTimer_60min", true);
                page.Check("qRadioB_FTPScanTimeOut_120s", true);
                page.Type("qTB_NewFiles_FTPClient", "/usr/bin/ftp");
                page.Check("qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying", false);
                // The tab is shown first because RadioButton.PerformClick does nothing unless the
                // control can be selected, which requires it to be visible.
                page.ShowTab("qTabP_NewFiles_Ignore");
                page.Get<RadioButton>("qRadioB_NewFiles_Tree_View").PerformClick();
                page.Check("qChkBox_NewFiles_UseIgnoreList", true);
                page.Check("qChkBox_NewFiles_NotifyNewFiles", false);
                page.Check("qChkBox_DelFiles_NotifyLostFiles", false);
                page.Check("qChkBox_DelFiles_UseIgnoreList", true);
                page.Check("qRadioB_WinScanTimeOut_XXXXs", true);
                page.Type("qMaskTB_WinScanTimeOut", "12");
                page.Check("qChkBox_NewFiles_ShowFoldersComingOnline", false);
                // Network
                page.Type("qTB_Email_Host", "mail.test.example");
                page.Type("qTB_Email_Port", "2525");
                page.Check("qChkBox_Email_SSL", false);
                page.Type("qTB_Email_Username", "mailer");
                page.Type("qTB_Email_From", "sw@test.example");
                page.Type("qTB_Email_To", "admin@test.example");

                // True means SaveAllButProxy accepted every value on the page.
                Assert.True(page.Leave());
            }

            // Reloading after the page is gone proves the values reached storage. For example, the
            // 60-minute radio button is stored as 60 and the 120-second one as 120.
            Restart();
            Assert.Equal(60, App["LookforNewFilesPeriod"]);
            Assert.Equal(120, App["FTPDirectoryCheckTimeOut"]);
            Assert.Equal("mail.test.example", Common["EmailHost"]);
            // A new page reads the reloaded settings back into its controls.
            using (var page = new Page())
            {
                Assert.False(page.Get<CheckBox>("qChkBox_App_Minimise_To_Tray").Checked);
                Assert.True(page.Get<CheckBox>("qChkBox_App_Minimise_OnClose").Checked);
                Assert.False(page.Get<CheckBox>("qChkBox_App_AutoUpdate").Checked);
                Assert.Equal(12, page.Get<NumericUpDown>("qNumUD_App_PeriodicUpdateChecks").Value);
                Assert.True(page.Get<CheckBox>("qChkBox_Common_IgnoreSelf").Checked);
                Assert.False(page.Get<CheckBox>("qChkBox_Common_OnlyShowFiles").Checked);
                Assert.True(page.Get<CheckBox>("qChkBox_MyShares_UseIgnoreList").Checked);
                Assert.True(page.Get<RadioButton>("qRadioB_MyShares_RenotifyDelay_XXXXmin").Checked);
                Assert.Equal("17", page.Get<Control>("qMaskTB_MyShares_RenotifyDelay").Text);
                Assert.True(page.Get<RadioButton>("qRadioB_NewFiles_RescanTimer_60min").Checked);
                Assert.True(page.Get<RadioButton>("qRadioB_FTPScanTimeOut_120s").Checked);
                Assert.Equal("/usr/bin/ftp", page.Get<Control>("qTB_NewFiles_FTPClient").Text);
                Assert.False(page.Get<CheckBox>("qChkBox_NewFiles_DoubleCheckThatFileNotStillCopying").Checked);
                Assert.True(page.Get<RadioButton>("qRadioB_NewFiles_Tree_View").Checked);
                Assert.True(page.Get<CheckBox>("qChkBox_NewFiles_UseIgnoreList").Checked);
                Assert.False(page.Get<CheckBox>("qChkBox_NewFiles_NotifyNewFiles").Checked);
                Assert.False(page.Get<CheckBox>("qChkBox_DelFiles_NotifyLostFiles").Checked);
                Assert.True(page.Get<CheckBox>("qChkBox_DelFiles_UseIgnoreList").Checked);
                Assert.True(page.Get<RadioButton>("qRadioB_WinScanTimeOut_XXXXs").Checked);
                Assert.Equal("12", page.Get<Control>("qMaskTB_WinScanTimeOut").Text);
                Assert.False(page.Get<CheckBox>("qChkBox_NewFiles_ShowFoldersComingOnline").Checked);
                Assert.Equal("mail.test.example", page.Get<Control>("qTB_Email_Host").Text);
                Assert.Equal("2525", page.Get<Control>("qTB_Email_Port").Text);
                Assert.False(page.Get<CheckBox>("qChkBox_Email_SSL").Checked);
                Assert.Equal("mailer", page.Get<Control>("qTB_Email_Username").Text);
                Assert.Equal("sw@test.example", page.Get<Control>("qTB_Email_From").Text);
                Assert.Equal("admin@test.example", page.Get<Control>("qTB_Email_To").Text);
            }
        }

        [Fact]
        public void ALoadedCustomValueStaysWhenAPresetWasChecked()
        {
            using (var page = new Page())
            {
                // With reset settings, the 5-minute preset is the selected one.
                Assert.True(page.Get<RadioButton>("qRadioB_NewFiles_RescanTimer_5min").Checked);
                // 17 matches no preset, so loading must select the custom radio button and put 17
                // in its enabled box.
                App["LookforNewFilesPeriod"] = 17;
                page.Settings.LoadSettings();
                Assert.True(page.Get<RadioButton>("qRadioB_NewFiles_RescanTimer_XXXXmin").Checked);
                Assert.Equal("17", page.Get<Control>("qMaskTB_NewFiles_RescanTimer").Text);
                Assert.True(page.Get<Control>("qMaskTB_NewFiles_RescanTimer").Enabled);
            }
        }

        [Fact]
        public void TheShareWatcherPicksUpASavedChange()
        {
            string file = Path.Combine(TempFolder.Create(), "report.doc");
            File.WriteAllText(file, "x");
            // The row's user is the current user, so IgnoreSelf applies to it.
            var mine = new HashSet<MySharesLogRow> { new MySharesLogRow { PK = DateTime.Now, Filename = file, Username = Environment.UserName } };
            int reported = 0;
            // Counts each row reported on the live feed. It is removed in finally so the handler
            // does not outlive the test.
            AppAction.dMySharesAccessed count = row => reported++;
            AppAction.LiveFeeds_MyShares_FileAccessed += count;
            try
            {
                using (var shares = new MyShares(new IgnoreRows("MyShares-FilterLiveTypes")))
                {
                    // IgnoreSelf is still at its default here, so the row is reported once.
                    shares.FilterLogic(mine, MyShares.NewFilesOutPutDisplayType.Live);
                    Assert.Equal(1, reported);

                    using (var page = new Page())
                    {
                        page.Check("qChkBox_Common_IgnoreSelf", true);
                        Assert.True(page.Leave());
                    }
                    // Same row again after the saved change. The count staying at 1 shows MyShares
                    // picked up the notification sent by Leave.
                    shares.FilterLogic(mine, MyShares.NewFilesOutPutDisplayType.Live);
                    Assert.Equal(1, reported);
                }
            }
            finally
            {
                AppAction.LiveFeeds_MyShares_FileAccessed -= count;
            }
        }

        /// <summary>
        /// An empty custom box and a non-number box both make Leave fail. A valid change made on
        /// the same page is not saved either.
        /// </summary>
        [Fact]
        public void ANumberBoxThatIsEmptyOrNotANumberIsRefusedAndNothingIsSaved()
        {
            var texts = new List<string>();
            using (var page = new Page())
            using (Ui.AnswerMessages(texts))
            {
                page.Check("qChkBox_MyShares_RenotifyDelay", true);
                page.Check("qRadioB_MyShares_RenotifyDelay_XXXXmin", true);
                page.Check("qChkBox_Common_IgnoreSelf", true);

                page.Type("qMaskTB_MyShares_RenotifyDelay", "");
                Assert.False(page.Leave());
                // Reads the page's private ErrorProvider field by name; renaming that field breaks
                // this line.
                var errors = (ErrorProvider)typeof(UCSettings).GetField("qErrorP_Proxy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page.Settings);
                Assert.Equal("Enter a number", errors.GetError(page.Get<Control>("qMaskTB_MyShares_RenotifyDelay")));
                // The empty case marks the box with an error but shows no message box.
                Assert.Empty(texts);

                page.Type("qMaskTB_MyShares_RenotifyDelay", "ten");
                Assert.False(page.Leave());
            }
            // After both attempts there is one box, so only the non-number text raised one.
            Assert.Single(texts);
            Assert.Contains("The settings could not be saved.", texts[0]);

            // The defaults 5 and false show that nothing was written, not even the checked
            // IgnoreSelf.
            Restart();
            Assert.Equal(5, App["RenotifyMySharesDelay"]);
            Assert.Equal(false, App["IgnoreSelf"]);
        }

        [Fact]
        public void TheEmailTestSendsAMailThroughTheServerOnThePage()
        {
            var texts = new List<string>();
            using (var server = Server.Smtp())
            using (var page = new Page())
            using (Ui.AnswerMessages(texts))
            {
                page.Type("qTB_Email_Host", "127.0.0.1");
                // An empty port makes the first test click fail with a message that mentions the
                // port.
                page.Type("qTB_Email_Port", "");
                page.Check("qChkBox_Email_SSL", false);
                page.Type("qTB_Email_From", "sw@test.example");
                page.Type("qTB_Email_To", "admin@test.example");
                page.ShowTab("qTabP_Network");
                page.Get<Button>("qBtn_Email_Test").PerformClick();
                // Assert.Single returns the only message, which must mention the port.
                Assert.Contains("port", Assert.Single(texts));

                page.Type("qTB_Email_Port", server.Port.ToString());
                page.Get<Button>("qBtn_Email_Test").PerformClick();
                // Waits for both the server's printed mail and the second message box, since the
                // send can finish after the click returns.
                WaitFor(() => server.Output.Contains("ExampleFileName_OUTPUT") && texts.Count > 1);
                Assert.Contains("admin@test.example", server.Output);
                Assert.Contains("Check your email for the results", texts[1]);
            }
        }

        [Fact]
        public void OpeningTheDataFilesFolderHandsItToTheShellAndShowsAFailureInABox()
        {
            // This Mono's shell execute runs no opener for a folder (it looks one up and then
            // reports the file as not found), so Globals.OpenFileLocation shows its error box.
            var texts = new List<string>();
            using (var page = new Page())
            using (Ui.AnswerMessages(texts))
            {
                page.ShowTab("qTabP_DataFiles");
                page.Get<Button>("qBtn_DataFiles_Open").PerformClick();
            }
            // A single box carrying the shell's not-found error.
            Assert.Single(texts);
            Assert.Contains("Cannot find the specified file", texts[0]);
        }

        [Fact]
        public void ResetHintsShowsTheHiddenHintsAgainOnlyWhenConfirmed()
        {
            // Hides the hint before the page opens. The finally below resets the hint settings
            // afterwards.
            new CLHint().HideHint("EmailSmtpServerHint");
            try
            {
                var texts = new List<string>();
                using (var page = new Page())
                {
                    using (Ui.AnswerMessages(texts, DialogResult.No))
                        page.Get<Button>("qBtn_App_ResetHints").PerformClick();
                    // Answering No leaves the hint hidden.
                    Assert.False(new CLHint().CanShowHint("EmailSmtpServerHint"));

                    using (Ui.AnswerMessages(texts, DialogResult.Yes))
                        page.Get<Button>("qBtn_App_ResetHints").PerformClick();
                }
                // Reload reads the stored hint settings, so the hint showing again proves that Yes
                // saved the reset.
                Hints.Reload();
                Assert.True(new CLHint().CanShowHint("EmailSmtpServerHint"));
                // Two presses give two boxes: one for No and one for Yes.
                Assert.Equal(2, texts.Count);
            }
            finally
            {
                Hints.Reset();
            }
        }

        [Fact]
        public void EachHelpIconOpensTheHelpAddressOfItsSection()
        {
            // Mono's Help.ShowHelp(control, url) runs $MONO_HELP_VIEWER "url"; this viewer writes the url down.
            string folder = TempFolder.Create();
            string opened = Path.Combine(folder, "opened.txt");
            string viewer = Path.Combine(folder, "viewer.sh");
            // The script appends each URL it receives as one line of the file.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" >> \"" + opened + "\"\n");
            // The script needs the execute bit before the help call can run it.
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            // The old value is restored in finally; a null value leaves the variable unset again.
            string before = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            try
            {
                string help = "http://www.helpdocs.example/help/sw/";
                var expected = new[]
                {
                    new[] { "qPicBox_MyShares_Help", help + "settings_myshares.html" },
                    new[] { "qPicBox_NewFiles_Help", help + "settings_newfiles.html" },
                    new[] { "qPicBox_NewFiles_IgnoreHelp", help + "settings_newfiles.html" },
                    new[] { "qPicBox_DelFiles_Help", help + "settings_delfiles.html" },
                    new[] { "qPicBox_App_Help", help + "settings_application.html" },
                    new[] { "qPicBox_Network_Help", help + "settings_connectivity.html" },
                    new[] { "qPicBox_Common_Help", help + "settings_common_file_change.html" },
                    new[] { "qPicBox_NewFiles_NotifyHelp", help + "settings_common_file_change.html" },
                };
                using (var page = new Page())
                {
                    // Each pass waits until the file has exactly i+1 lines, so line i is this
                    // click's URL. Icons that share a page only pass if the clicks map in order.
                    for (int i = 0; i < expected.Length; i++)
                    {
                        Click(page.Get<PictureBox>(expected[i][0]));
                        WaitFor(() => File.Exists(opened) && File.ReadAllLines(opened).Length == i + 1);
                        Assert.Equal(expected[i][1], File.ReadAllLines(opened)[i]);
                    }
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", before);
            }
        }

        /// <summary>
        /// Main_Load's first step.
        /// </summary>
        static void MoveLegacySettingsOnStart()
        {
            // The OldProps object is created whether or not the move runs.
            OldProps oldProps = new OldProps();
            // Once the flag is set, later starts skip the move; the second call in the next test
            // relies on this.
            if (!(bool)App["PROPERTIESMOVESTAGE1_DONE"])
            {
                oldProps.MoveSWtoSWCommon_Stage1();
            }
        }

        /// <summary>
        /// Saves legacy values under App, then simulates a start with the move and another start.
        /// It checks that the values landed in Common and that the flag is set. A later App change
        /// is not copied again.
        /// </summary>
        [Fact]
        public void LegacyValuesAreMovedOnceAndTheFlagIsSet()
        {
            App["EmailHost"] = "legacy-mail.example";
            App["WindowsDirectoryCheckTimeOut"] = 17;
            App["UseIgnoreList_MyShares"] = true;
            // Saved so the following Restart reads these values back from storage.
            App.Save();

            Restart();
            MoveLegacySettingsOnStart();
            Restart();
            Assert.True((bool)App["PROPERTIESMOVESTAGE1_DONE"]);
            Assert.Equal("legacy-mail.example", Common["EmailHost"]);
            Assert.Equal(17, Common["WindowsDirectoryCheckTimeOut"]);
            Assert.Equal(true, Common["UseIgnoreList_MyShares"]);

            // This value is only in memory, and the flag is already set, so the next call leaves
            // Common unchanged.
            App["EmailHost"] = "later.example";
            MoveLegacySettingsOnStart();
            Assert.Equal("legacy-mail.example", Common["EmailHost"]);
        }

        [Fact]
        public void WhenTheMoveFailsTheOldValuesAreShownAndSavedToAChosenFolder()
        {
            App["EmailHost"] = "legacy-mail.example";
            App["WindowsDirectoryCheckTimeOut"] = 17;
            App.Save();
            // user.config becomes a folder, so no settings can be written.
            string userConfig = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories)
                .Single(f => File.ReadAllText(f).Contains("legacy-mail.example"));
            // The Single above throws unless exactly one user.config holds the test host.
            // Replacing that file with a directory makes every later settings write fail.
            File.Delete(userConfig);
            Directory.CreateDirectory(userConfig);

            string folder = TempFolder.Create();
            var texts = new List<string>();
            var shown = new List<string>();
            try
            {
                using (Ui.AnswerMessages(texts))
                using (Ui.When<Form>(f =>
                {
                    // Mono's FolderBrowserDialog (the folder picker's stand-in) shows this form; its owner is the dialog.
                    if (f.Text != "Browse For Folder") return;
                    // The form's private owner field leads to the dialog object, whose
                    // SelectedPath is set before OK is pressed.
                    var picker = (FolderBrowserDialog)f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    picker.SelectedPath = folder;
                    // The OK button is found by its text in the form's control tree.
                    All(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }))
                using (Ui.When<FormOldProps>(f =>
                {
                    // Collects the listed old values, presses button1 (which writes the file
                    // checked below), then cancels.
                    shown.AddRange(((ListBox)f.Controls.Find("listBox1", true).Single()).Items.Cast<string>());
                    ((Button)f.Controls.Find("button1", true).Single()).PerformClick();
                    f.btCancel.PerformClick();
                }))
                {
                    MoveLegacySettingsOnStart();
                }
            }
            finally
            {
                // Removes the directory so later tests can write settings again.
                Directory.Delete(userConfig, true);
            }

            Assert.Single(texts);
            Assert.Contains("could not be moved", texts[0]);
            Assert.Contains("E-mail server: legacy-mail.example", shown);
            // The flag stays false, so the move is tried again on the next start.
            Assert.False((bool)App["PROPERTIESMOVESTAGE1_DONE"]);
            string saved = File.ReadAllText(Path.Combine(folder, "ShareWatcher_OldPropData.txt"));
            // The file holds one line for each listed value, each ending in a newline.
            Assert.Equal(string.Join(Environment.NewLine, shown) + Environment.NewLine, saved);
        }
    }
}
