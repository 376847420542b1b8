/*
 * A shared fixture starts the real main window once, with first-start settings and no update
 * check, and pumps messages until its startup timer has handed over to the update timer; the
 * licence tests then call the program's static actions and read the window's private fields by
 * reflection. Disposal undoes what the window touched: its exception handlers, its pages and
 * timers, every static delegate field of the program's, the updater's and the licence assemblies,
 * and the two settings, which are saved back. Message boxes are collected as text through
 * Ui.AnswerMessages so nothing waits on a user.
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
using MeldaRel.External;
using MeldaRel.Unsafe;
using Xunit;

namespace ShareWatcher.Tests
{
    /// <summary>
    /// The main window, started as the program starts it (first start: the admin setup not yet run;
    /// no automatic update check), and taken down again with its pages and every handler it hung on
    /// the static events of the program, FenriVo and the licence layer.
    /// </summary>
    public sealed class MainWindow : IDisposable
    {
        public readonly Main Main;
        /// <summary>
        /// Reached by full type name and its static Default property through reflection, then cast
        /// to the settings base type so values can be read and set by key.
        /// </summary>
        public readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(Main).Assembly.GetType("ShareWatcher.Properties.Settings").GetProperty("Default").GetValue(null);
        /// <summary>
        /// The values found before the window starts; Dispose writes them back and saves.
        /// </summary>
        readonly object adminSetupRunOnceDone;
        readonly object checkForUpdatesOnStartup;
        readonly Dictionary<FieldInfo, object> staticEvents = new Dictionary<FieldInfo, object>();

        public MainWindow()
        {
            adminSetupRunOnceDone = Settings["AdminSetupRunOnceDone"];
            checkForUpdatesOnStartup = Settings["CheckForUpdatesOnStartup"];
            // False makes the window run its first-start admin setup, which the last test expects
            // to have set the flag to true.
            Settings["AdminSetupRunOnceDone"] = false;
            Settings["CheckForUpdatesOnStartup"] = false;
            // The new-files watcher is made once a process and hooks its handlers then; made here, they outlast the restore.
            ShareWatcher.NewFiles.PathWatcher.Instance.GetHashCode();
            // Every non-generic type in the three assemblies is scanned for static fields of
            // delegate type (event backing fields among them) and their present values kept, so
            // Dispose can put back exactly what was there before the window added handlers; open
            // generic types are skipped because reading their static fields throws.
            foreach (Type type in new[] { typeof(Main), typeof(CLLicense), typeof(FenriVo.Updater.UpdateRoutine) }.SelectMany(t => t.Assembly.GetTypes()).Where(t => !t.ContainsGenericParameters))
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
                    staticEvents[field] = field.GetValue(null);

            // Messages shown while the window starts are collected into a list nothing reads.
            using (Ui.AnswerMessages(new List<string>()))
            {
                Main = new Main();
                Main.Show();
                // the startup timer has run (licence checks, admin setup) and handed on to the update timer
                Stopwatch wait = Stopwatch.StartNew();
                // Pumping messages lets the window's timers fire on this thread; the loop ends
                // when the update timer is enabled or after 30 seconds, and a timeout does not
                // fail here.
                while (!Field<System.Windows.Forms.Timer>("timerAutoUpdateTimer").Enabled && wait.Elapsed < TimeSpan.FromSeconds(30))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
        }

        public T Field<T>(string name)
        {
            // GetField returns null for an unknown name, so a misspelt field throws a
            // NullReferenceException here.
            return (T)typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Main);
        }

        public void Dispose()
        {
            // The handlers are rebuilt from Main's own methods by name; delegates for the same
            // method and target compare equal, so -= removes the ones Main subscribed.
            Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), Main, "Application_ThreadException");
            AppDomain.CurrentDomain.UnhandledException -= (UnhandledExceptionEventHandler)Delegate.CreateDelegate(typeof(UnhandledExceptionEventHandler), Main, "CurrentDomain_UnhandledException");
            Main.Dispose();
            // the pages Main keeps aside (not on the window at the time) and their timers
            foreach (FieldInfo field in typeof(Main).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                (field.GetValue(Main) as IDisposable)?.Dispose();
            // Done after Main is disposed, so the saved values replace whatever the window left in
            // these fields while shutting down.
            foreach (var staticEvent in staticEvents)
                staticEvent.Key.SetValue(null, staticEvent.Value);
            Settings["AdminSetupRunOnceDone"] = adminSetupRunOnceDone;
            Settings["CheckForUpdatesOnStartup"] = checkForUpdatesOnStartup;
            // Saving the restored values leaves the stored settings as the run found them.
            Settings.Save();
        }
    }

    /// <summary>
    /// IClassFixture makes xUnit build one MainWindow before the first test of this class and
    /// dispose it after the last, so all three tests share one running window.
    /// </summary>
    public class LicenceTests : IClassFixture<MainWindow>
    {
        readonly MainWindow window;

        public LicenceTests(MainWindow window)
        {
            this.window = window;
        }

        [Fact]
        public void TheNewFilesLivePageAnswersWithGoProUntilItsProductsArePaid()
        {
            var texts = new List<string>();
            using (Ui.AnswerMessages(texts))
                AppAction.Menu_NewFilesLive_Request();
            // Without the products paid, the request shows exactly one message, the PRO key one,
            // and does not open the page.
            Assert.Single(texts);
            Assert.Contains("You have to have the PRO Key to use this feature.", texts[0]);

            Control page = window.Field<Control>("_ucNewFilesLive");
            // Child index 0 is the front of the z-order, so a nonzero index means the page is not
            // the one showing.
            Assert.NotEqual(0, page.Parent.Controls.GetChildIndex(page));
            try
            {
                // Both products are paid for the second request; finally unpays them so the shared
                // window is back in the unpaid state for other tests.
                CLLicense.SetPaidForTest(eProduct.LiveFileWatch, true);
                CLLicense.SetPaidForTest(eProduct.NewFilesWatch, true);
                texts.Clear();
                using (Ui.AnswerMessages(texts))
                    AppAction.Menu_NewFilesLive_Request();
                Assert.Empty(texts);
                // Now no message is shown and the page is brought to the front.
                Assert.Equal(0, page.Parent.Controls.GetChildIndex(page));
            }
            finally
            {
                CLLicense.SetPaidForTest(eProduct.LiveFileWatch, false);
                CLLicense.SetPaidForTest(eProduct.NewFilesWatch, false);
            }
        }

        [Fact]
        public void TheTrialAlarmFollowsTrialChangedAndTheEndOfTheTrialRemovesTheKeyFile()
        {
            System.Windows.Forms.Timer alarm = window.Field<System.Windows.Forms.Timer>("TrialAlarm1");
            // Whether the vendor folder existed is noted so the cleanup removes it only when this
            // test created it.
            string vendorFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PelviVo");
            string keyFile = Path.Combine(vendorFolder, "Key", eProduct.NewFilesWatch + ".CLKey");
            bool vendorFolderThere = Directory.Exists(vendorFolder);
            try
            {
                // A trial starting for the product turns on the window's trial alarm timer.
                LicenseAction.AnnounceTrialChange(true, eProduct.NewFilesWatch, true);
                Assert.True(alarm.Enabled);

                Directory.CreateDirectory(Path.GetDirectoryName(keyFile));
                // An empty file is enough here: only its presence is checked after the trial ends.
                File.WriteAllText(keyFile, "");
                var texts = new List<string>();
                using (Ui.AnswerMessages(texts))
                    LicenseAction.AnnounceTrialChange(false, eProduct.NewFilesWatch, false);
                Assert.False(alarm.Enabled);
                Assert.Single(texts);
                Assert.Contains("You have to have the PRO Key to use this feature.", texts[0]);
                Assert.False(File.Exists(keyFile));
            }
            finally
            {
                File.Delete(keyFile);
                if (!vendorFolderThere)
                    Directory.Delete(vendorFolder, true);
            }
        }

        [Fact]
        public void TheAdminSetupRunsOnTheFirstStart()
        {
            // The fixture set this to false before starting the window, so true means the startup
            // ran the admin setup.
            Assert.True((bool)window.Settings["AdminSetupRunOnceDone"]);
        }
    }
}
