/*
 * Drives the real main window on the UI thread: Start builds and shows it, then pumps the message
 * loop until the dashboard sits in the holder panel. Each test then reaches Main's private
 * handlers and fields by name, so it can click menu entries, raise program-wide events and read
 * the tray and timers. Pump and the tests' waits spin Application.DoEvents, so timers and posted
 * calls get to run between checks. Every test calls Forget on its window in a finally block, so
 * the static hubs and application-wide exception events no longer lead to a closed window.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MeldaRel.External;
using ShareWatcher.Common;
using ShareWatcher.LiveFileWatch;
using ShareWatcher.NewFiles;
using Xunit;

namespace ShareWatcher.Tests
{
    /// <summary>
    /// The main window as the start runs it: its pages, its menu, its tray popups and its close.
    /// </summary>
    public class MainTests
    {
        /// <summary>
        /// Flags for Main's private instance members. A renamed member makes GetField or GetMethod
        /// return null, and the helper that uses it then throws NullReferenceException.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Spins the message loop in 10 ms steps until the condition holds or ms milliseconds pass.
        /// It returns silently on timeout, so a test that depends on the condition asserts it again
        /// afterwards.
        /// </summary>
        static void Pump(Func<bool> until, int ms = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static object Field(Main main, string name)
        {
            return typeof(Main).GetField(name, Private).GetValue(main);
        }

        static void Click(Main main, string handler)
        {
            // Invokes the handler directly with a null sender and empty arguments, as a click
            // would, without needing the button on screen.
            typeof(Main).GetMethod(handler, Private).Invoke(main, new object[] { null, EventArgs.Empty });
        }

        static Control Page(Main main)
        {
            // Only the first child of the holder panel is taken as the current page; an empty
            // panel makes this throw ArgumentOutOfRangeException.
            return ((Panel)Field(main, "panelControlHolder")).Controls[0];
        }

        static Main Start()
        {
            // The setting is changed before the window is constructed, so it is already in place
            // while the window loads.
            Properties.Settings.Default.CheckForUpdatesOnStartup = false;
            var main = new Main();
            main.Show();
            // Thanks to the short-circuit, Page is read only once the window is visible, and the
            // wait ends as soon as the dashboard is the panel's first child.
            Pump(() => main.Visible && Page(main) is UCDashboard);
            return main;
        }

        /// <summary>
        /// A closed main window stays subscribed to the program's static events; the next test's
        /// window must not be reached through them.
        /// </summary>
        static void Forget(Main main)
        {
            // Walks every private static delegate field of both hubs and strips the handlers whose
            // target is this window or an AppUI object, then writes the shortened list back.
            // Delegate.Remove returns null once the last handler is gone, and that null is stored
            // as is.
            foreach (Type hub in new[] { typeof(AppAction), typeof(LicenseAction) })
                foreach (FieldInfo field in hub.GetFields(BindingFlags.NonPublic | BindingFlags.Static).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
                {
                    var handlers = (Delegate)field.GetValue(null);
                    if (handlers == null) continue;
                    foreach (Delegate handler in handlers.GetInvocationList().Where(d => d.Target == main || d.Target is MeldaRel.External.AppClasses.AppUI))
                        handlers = Delegate.Remove(handlers, handler);
                    field.SetValue(null, handlers);
                }
            // Pages Main keeps aside until they are first shown are not disposed with the window;
            // their timers would go on polling.
            foreach (FieldInfo field in typeof(Main).GetFields(Private).Where(f => typeof(UserControl).IsAssignableFrom(f.FieldType)))
                ((Control)field.GetValue(main))?.Dispose();
            // Each handler is removed through a new delegate built on the same instance and method
            // name. Delegate equality compares target and method, so -= removes a matching handler
            // and does nothing when none is attached.
            Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), main, "Application_ThreadException");
            AppDomain.CurrentDomain.UnhandledException -= (UnhandledExceptionEventHandler)Delegate.CreateDelegate(typeof(UnhandledExceptionEventHandler), main, "CurrentDomain_UnhandledException");
        }

        [Fact]
        public void TheProgramStartsOnTheDashboardAndEachMenuEntryOpensItsPage()
        {
            var texts = new List<string>();
            Main main = null;
            // Messages shown inside this scope are collected into texts, which is how the refused
            // live pages are counted below.
            using (Ui.AnswerMessages(texts))
            {
                try
                {
                    main = Start();
                    Assert.IsType<UCDashboard>(Page(main));

                    Click(main, "complexButtonMySharesLive_Click");
                    Assert.IsType<UCMyShares_Live>(Page(main));
                    // The live page's polling timer must already be running once the page is
                    // shown.
                    Assert.True(((UCMyShares_Live)Page(main)).timerCheckSharesAccessed.Enabled);
                    Click(main, "complexButtonMySharesLog_Click");
                    Assert.IsType<UCMyShares_Log>(Page(main));
                    Click(main, "complexButtonNewFiles_Click");
                    Assert.IsType<UCNewFiles>(Page(main));
                    Click(main, "complexButtonSettings_Click");
                    Assert.IsType<UCSettings>(Page(main));
                    Click(main, "complexButtonAbout_Click");
                    Assert.IsType<UCAbout>(Page(main));
                    // The page Help leaves behind is not checked; the dashboard click after it
                    // brings the panel back to a known page.
                    Click(main, "complexButtonHelp_Click");
                    Click(main, "complexButtonDashboard_Click");
                    Assert.IsType<UCDashboard>(Page(main));

                    // The live pages are Pro: unpaid, each answers with Go Pro and the page stays.
                    Click(main, "complexButtonNewFilesLive_Click");
                    Click(main, "complexButtonDelFilesLive_Click");
                    // Both refused clicks leave the dashboard in place and add exactly one text
                    // each, so any extra message breaks the count of two.
                    Assert.IsType<UCDashboard>(Page(main));
                    Assert.Equal(2, texts.Count);

                    // The close goes through the message loop, so disposal is only seen after
                    // pumping.
                    Click(main, "complexButtonCloseApplication_Click");
                    Pump(() => main.IsDisposed);
                    Assert.True(main.IsDisposed);
                }
                finally
                {
                    // Runs even when an assertion fails, so a failed test leaves no handlers or
                    // pages behind for the next one.
                    if (main != null) Forget(main);
                }
            }
        }

        [Fact]
        public void CloseWaitsForARunningSearchAndMinimiseOnCloseMinimisesInstead()
        {
            int cancelRequests = 0;
            // Counts cancel requests raised while the search is marked as running.
            MethodInvoker cancel = () => cancelRequests++;
            Main main = null;
            try
            {
                main = Start();
                AppAction.NewFileSearchCancelRequested += cancel;
                AppAction.Notify_NewFileSearchStarted();
                // While a search is running, Close leaves the window alive and asks for
                // cancellation exactly once.
                main.Close();
                Assert.False(main.IsDisposed);
                Assert.Equal(1, cancelRequests);
                // Announcing completion lets the held-back close finish on a later pass of the
                // message loop, which is why the test pumps before checking.
                AppAction.Announce_NewFileSearchComplete(true);
                Pump(() => main.IsDisposed);
                Assert.True(main.IsDisposed);
                Forget(main);

                // With MinimiseOnClose set, Close keeps the window open. Setting the private
                // bReallyClose flag makes the next Close go through.
                Properties.Settings.Default.MinimiseOnClose = true;
                main = Start();
                main.Close();
                Assert.False(main.IsDisposed);
                typeof(Main).GetField("bReallyClose", Private).SetValue(main, true);
                main.Close();
            }
            finally
            {
                // Settings are restored even on failure, because Properties.Settings.Default is
                // shared by every test.
                Properties.Settings.Default.MinimiseOnClose = false;
                AppAction.NewFileSearchCancelRequested -= cancel;
                if (main != null) Forget(main);
            }
        }

        /// <summary>
        /// Minimising needs a window manager; Xvfb has none, so the test runs Debian's openbox.
        /// </summary>
        [Fact]
        public void WhileMinimisedTheFilesFoundArePoppedUpFromTheTray()
        {
            Main main = null;
            // Started without a shell, so Kill in the finally block ends the window manager
            // process itself.
            Process windowManager = Process.Start(new ProcessStartInfo("openbox") { UseShellExecute = false });
            try
            {
                Properties.Settings.Default.MinimiseToTray = false;
                main = Start();
                // The minimise request is repeated on every pass until the window reports
                // Minimized, so one request made too early does not fail the test.
                Pump(() => { main.WindowState = FormWindowState.Minimized; Application.DoEvents(); return main.WindowState == FormWindowState.Minimized; });
                // Three announcements from three sources arrive while minimised, and each must
                // leave one entry in qMessages; a count of three shows none was dropped or merged.
                AppAction.Announce_NewFileFound(new NewFilesLogRow { Filename = "report.odt" });
                AppAction.Announce_LiveFileReported(PathWatcherForLiveType.FilesWatched, new LiveFileWatchLogRow { Filename = "gone.txt" });
                AppAction.NotifyLogFeeds_MyShares_FileWrittenToLog(new MySharesLogRow { Username = "nobody", Filename = "/srv/share/a.txt" });
                var queue = (Queue<string>)Field(main, "qMessages");
                Assert.Equal(3, queue.Count);

                var tray = (NotifyIcon)Field(main, "_MyNotifyIcon");
                // Running the tick by hand puts the queued entries into the tray balloon. All
                // three appear in its one text, and a share access reads as user, " accessed: ",
                // then path.
                typeof(Main).GetMethod("timerNotify_Tick", Private).Invoke(main, new object[] { null, EventArgs.Empty });
                Assert.Contains("report.odt", tray.BalloonTipText);
                Assert.Contains("gone.txt", tray.BalloonTipText);
                Assert.Contains("nobody accessed: /srv/share/a.txt", tray.BalloonTipText);

                // The double-click handler gets null for both sender and arguments, so it must not
                // read them. The window must come back to Normal.
                typeof(Main).GetMethod("_MyNotifyIcon_MouseDoubleClick", Private).Invoke(main, new object[] { null, null });
                Pump(() => main.WindowState == FormWindowState.Normal);
                Assert.Equal(FormWindowState.Normal, main.WindowState);
                main.Close();
            }
            finally
            {
                if (main != null) Forget(main);
                // The window manager is killed even when the test fails, then waited for so that
                // it is gone before the next test starts.
                windowManager.Kill();
                windowManager.WaitForExit();
            }
        }

        [Fact]
        public void ACheckForUpdatesReArmsThePeriodicCheckForAnyPeriodAndResumesTheSearch()
        {
            var triggers = new List<bool>();
            // Records, in order, each value passed to VersionUpdateTriggered.
            FenriVo.CommonClasses.dStdBool trigger = triggers.Add;
            Main main = null;
            using (Ui.AnswerMessages(new List<string>()))
            {
                try
                {
                    // In milliseconds, 31 days is 31 × 86,400,000 = 2,678,400,000. That is more
                    // than int.MaxValue (2,147,483,647), the most a Forms timer's int Interval can
                    // hold, and the test expects exactly that maximum.
                    Properties.Settings.Default.PeriodicUpdateCheckDays = 31;
                    main = Start();
                    var timer = (System.Windows.Forms.Timer)Field(main, "timerAutoUpdateTimer");
                    // The periodic timer must be armed before the manual check, so the state
                    // checked afterwards shows it re-armed.
                    Pump(() => timer.Enabled);
                    AppAction.VersionUpdateTriggered += trigger;
                    // No update server is set up here: the check fails and ends.
                    Click(main, "actionCheckForUpdates_Execute");
                    Pump(() => triggers.Count == 2);
                    // The trigger fires with true as the check begins and with false as it ends,
                    // in that order. The timer must still be enabled afterwards.
                    Assert.Equal(new[] { true, false }, triggers);
                    Assert.Equal(int.MaxValue, timer.Interval);
                    Assert.True(timer.Enabled);
                    main.Close();
                }
                finally
                {
                    // Restored to the period the other tests run with.
                    Properties.Settings.Default.PeriodicUpdateCheckDays = 5;
                    AppAction.VersionUpdateTriggered -= trigger;
                    if (main != null) Forget(main);
                }
            }
        }

        [Fact]
        public void AnUnhandledErrorIsShownInTheProgramsMessageBox()
        {
            var texts = new List<string>();
            Main main = null;
            using (Ui.AnswerMessages(texts))
            {
                try
                {
                    main = Start();
                    // Raising a thread exception through Application reaches the handler the
                    // window attached. The outer and inner messages must each appear in their own
                    // text.
                    Application.OnThreadException(new InvalidOperationException("outer", new Exception("inner")));
                    main.Close();
                }
                finally
                {
                    if (main != null) Forget(main);
                }
            }
            // Checked after the scope ends, so every message raised during the close is counted
            // too.
            Assert.Equal(3, texts.Count);
            Assert.Contains("outer", texts[0]);
            Assert.Contains("inner", texts[1]);
        }
    }
}
