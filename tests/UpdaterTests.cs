/*
 * Tests the updater end to end from the program's side. Each update test installs a copy of the
 * program in its own temp folder and points its launcher.xml at a local FTP server or at a closed
 * port. It then runs a check and answers the message boxes, and reads both what UpdateComplete
 * received and whether the launcher script left its mark. The settings tests build the settings
 * page in a real form, drive its controls by name, and count the boxes shown. The proxy test
 * restores the stored proxy afterwards, because that setting outlives the test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using FenriVo.Updater;
using ShareWatcher.Common;
using Xunit;

namespace ShareWatcher.Tests
{
    public class UpdaterTests
    {
        /// <summary>
        /// The program file as installed: its launcher data beside it, with the update server as
        /// launcher.xml's UpdateURL, and a launcher that leaves a mark when it is started.
        /// </summary>
        static string Install(string updateURL)
        {
            string folder = TempFolder.Create();
            string program = Path.Combine(folder, "ShareWatcher.exe");
            // The copy sits in a fresh folder, so the launcher data and the "launched" mark
            // written beside it belong to this test alone.
            File.Copy(typeof(Main).Assembly.Location, program);
            Directory.CreateDirectory(Path.Combine(folder, "ShareWatcher.launcherdata"));
            using (FileStream fs = File.Create(Path.Combine(folder, "ShareWatcher.launcherdata", UpdaterManager.LauncherXMLFileName)))
                new XmlSerializer(typeof(LauncherXML)).Serialize(fs, new LauncherXML { ProductName = "ShareWatcher", FileNameToRun = "launcher.sh", UpdateURL = updateURL });
            // The script touches "launched" in its own directory, so a started launcher can be
            // detected without reading its output.
            File.WriteAllText(Path.Combine(folder, "launcher.sh"), "#!/bin/sh\ntouch \"$(dirname \"$0\")/launched\"\n");
            // File.WriteAllText creates the script without the execute bit, so it is set here and
            // the script can be started directly.
            Process.Start("chmod", "+x \"" + Path.Combine(folder, "launcher.sh") + "\"").WaitForExit();
            return program;
        }

        /// <summary>
        /// A server folder whose ProductVersion.xml gives the program's own version, one revision up
        /// when newer.
        /// </summary>
        static string VersionFolder(bool newer)
        {
            FileVersionInfo running = FileVersionInfo.GetVersionInfo(typeof(Main).Assembly.Location);
            Assert.NotEqual(0, running.FileMajorPart + running.FileMinorPart + running.FileBuildPart + running.FilePrivatePart);
            ProductVersionInfo info = new ProductVersionInfo { ProductName = "ShareWatcher" };
            info.ProductVersion = new CLFileVersionInfo { Major = running.FileMajorPart, Minor = running.FileMinorPart, Build = running.FileBuildPart, Revision = running.FilePrivatePart + (newer ? 1 : 0) };
            string folder = TempFolder.Create();
            using (FileStream fs = File.Create(Path.Combine(folder, UpdateRoutine.VersionFileName)))
                new XmlSerializer(typeof(ProductVersionInfo)).Serialize(fs, info);
            return folder;
        }

        /// <summary>
        /// Checks as "Check for updates" does (Main: CheckForUpdates(true)), answers the boxes, and
        /// returns what UpdateComplete was given.
        /// </summary>
        static bool CheckForUpdates(string program, List<string> texts, DialogResult answer)
        {
            // Null means UpdateComplete has not been called yet; the loop below waits for it to
            // become true or false.
            bool? shuttingDownForUpdate = null;
            using (Ui.AnswerMessages(texts, answer))
            {
                new UpdateRoutine(program).CheckForUpdates(value => shuttingDownForUpdate = value, true);
                Stopwatch wait = Stopwatch.StartNew();
                // Pumps Windows messages while waiting, so work posted back to this thread can
                // run. After 30 seconds it gives up, and the NotNull assert fails instead of the
                // test hanging.
                while (shuttingDownForUpdate == null && wait.Elapsed < TimeSpan.FromSeconds(30))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            Assert.NotNull(shuttingDownForUpdate);
            return shuttingDownForUpdate.Value;
        }

        [Fact]
        public void ANewerVersionOnTheServerIsOfferedAndTakenThroughTheLauncher()
        {
            using (Server ftp = Server.Ftp(VersionFolder(true)))
            {
                // The port is the one the FTP server listens on; writing it into launcher.xml's
                // UpdateURL makes the check ask this server.
                string program = Install("ftp://127.0.0.1:" + ftp.Port);
                string launched = Path.Combine(Path.GetDirectoryName(program), "launched");
                var texts = new List<string>();
                Assert.True(CheckForUpdates(program, texts, DialogResult.Yes));
                Assert.Single(texts);
                Assert.Contains("A newer version of ShareWatcher is available", texts[0]);
                // The launcher starts on its own and may not have run yet, so the test polls for
                // its mark for up to 10 seconds.
                Stopwatch wait = Stopwatch.StartNew();
                while (!File.Exists(launched) && wait.Elapsed < TimeSpan.FromSeconds(10))
                    Thread.Sleep(20);
                Assert.True(File.Exists(launched));
            }
        }

        [Fact]
        public void TheSameVersionOnTheServerIsReportedAsNoNewerVersion()
        {
            using (Server ftp = Server.Ftp(VersionFolder(false)))
            {
                string program = Install("ftp://127.0.0.1:" + ftp.Port);
                var texts = new List<string>();
                Assert.False(CheckForUpdates(program, texts, DialogResult.Yes));
                Assert.Single(texts);
                Assert.Contains("There is no newer version of ShareWatcher", texts[0]);
                // When no newer version is found, the launcher must not be started at all.
                Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(program), "launched")));
            }
        }

        [Fact]
        public void AnUnreachableServerIsReportedAsAnErrorAndTheCheckEnds()
        {
            // Binding port 0 lets the system pick a free port. Stopping the listener leaves
            // nothing on that port, so the FTP connection is refused.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int closedPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string program = Install("ftp://127.0.0.1:" + closedPort);
            var texts = new List<string>();
            // The error box is answered with OK, and the check still ends with UpdateComplete
            // given false.
            Assert.False(CheckForUpdates(program, texts, DialogResult.OK));
            Assert.Single(texts);
            Assert.Contains("Could not check for updates.", texts[0]);
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // The search covers nested controls too. Indexing [0] throws when no control has that
            // name, which fails the test.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// The settings page as Main makes it, shown and loaded.
        /// </summary>
        static UCSettings ShowSettings(Form form)
        {
            UCSettings settings = new UCSettings();
            settings.Prep(new IgnoreRows("MyShares-FilterLiveTypes"), new IgnoreRows("AnalyticsByContentDel-IgnoreRows"), new IgnoreRows("AnalyticsByContentNew-IgnoreRows"));
            form.Controls.Add(settings);
            form.Show();
            settings.LoadSettings();
            return settings;
        }

        [Fact]
        public void TheProxyIsSavedAndReadBackAndAnInvalidPortIsRefused()
        {
            UpdaterManager manager = new UpdaterManager();
            // The proxy setting is stored outside the test, so the current value is kept and
            // restored in the finally block.
            WebProxyDetails before = manager.GetProxySettings();
            var texts = new List<string>();
            try
            {
                using (Ui.AnswerMessages(texts))
                using (Form form = new Form())
                {
                    UCSettings settings = ShowSettings(form);
                    Find<CheckBox>(settings, "qChkBox_Proxy").Checked = true;
                    Find<TextBox>(settings, "qTB_Proxy_Type").Text = "http";
                    Find<TextBox>(settings, "qTB_Proxy_Host").Text = "proxy.test";
                    Find<TextBox>(settings, "qMaskTB_Proxy_Port").Text = "3128";
                    // Type "http", host "proxy.test" and port 3128 form a valid proxy, so the save
                    // succeeds.
                    Assert.True(settings.SaveProxy());

                    // the port check refuses the save and the stored proxy stays as it was
                    Find<TextBox>(settings, "qMaskTB_Proxy_Port").Text = "0";
                    // The host is changed as well, so the read-back below shows that the refused
                    // save stored nothing: the host is still "proxy.test".
                    Find<TextBox>(settings, "qTB_Proxy_Host").Text = "other.test";
                    Assert.False(settings.SaveProxy());
                }
                // A new form and settings page load from storage, so the checks see what was
                // saved, not what the controls still hold.
                using (Form form = new Form())
                {
                    UCSettings settings = ShowSettings(form);
                    Assert.True(Find<CheckBox>(settings, "qChkBox_Proxy").Checked);
                    Assert.Equal("http", Find<TextBox>(settings, "qTB_Proxy_Type").Text);
                    Assert.Equal("proxy.test", Find<TextBox>(settings, "qTB_Proxy_Host").Text);
                    Assert.Equal("3128", Find<TextBox>(settings, "qMaskTB_Proxy_Port").Text);
                }
            }
            finally
            {
                // Runs even when an assert fails, so a failed run does not leave the test proxy
                // stored.
                manager.SaveProxySettings(before);
            }
            // one box only, from the valid save: the test host has no launcher data beside it, so the
            // launcher's copy (proxy.xml) is not written; the refused port shows no box
            Assert.Single(texts);
        }

        [Fact]
        public void TheAdminSetupFromSettingsSetsUpTheSharedDataLocation()
        {
            var texts = new List<string>();
            using (Ui.AnswerMessages(texts))
            using (Form form = new Form())
            {
                UCSettings settings = ShowSettings(form);
                TabControl tabs = Find<TabControl>(settings, "qTabC_Settings");
                // Button.PerformClick acts only when the button can be selected, and controls on a
                // tab that is not shown cannot be, so the App tab is selected first.
                tabs.SelectedTab = Find<TabPage>(settings, "qTabP_App");
                Find<Button>(settings, "qBtn_App_AdminSetup").PerformClick();
            }
            // The setup must end with exactly one box, and that box confirms the shared data
            // location.
            Assert.Single(texts);
            Assert.Contains("The shared data location is set up.", texts[0]);
        }
    }
}
