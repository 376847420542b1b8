/*
 * Tests the shares monitor against files that are really open. OpenedByNobody holds files open as
 * another user, MyShares checks for them and raises live and log events, and the pages show those
 * accesses as grid rows. The Shares helpers reach the program's internal settings by name, host
 * pages in a plain form, pump the message loop while waiting for a condition, and read grid rows
 * as string arrays. Each test changes settings and writes files, skip lists or log rows, then
 * restores or deletes them in a finally block, because settings and the shared log outlive a
 * single test.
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
using ShareWatcher.Common;
using ShareWatcher.MyS;
using Xunit;

namespace ShareWatcher.Tests
{
    /// <summary>
    /// Files the user nobody holds open (the tests run as root) until disposed: the netapi32
    /// stand-in reports them as files another user has open on this machine's shares.
    /// </summary>
    sealed class OpenedByNobody : IDisposable
    {
        /// <summary>
        /// Kept so that Dispose can tell whether the holder is still running and wait for it to
        /// end.
        /// </summary>
        readonly Process runuser;
        /// <summary>
        /// Process id printed by echo $$. Because exec replaces the shell without changing its id,
        /// this is also the id of the sleep that holds the files.
        /// </summary>
        readonly int holder;

        public OpenedByNobody(params string[] files)
        {
            // Each file becomes a read redirection on descriptor 3, 4 and so on; for files a and b
            // the text is 3<'a' 4<'b'. A path must not contain a single quote.
            string opens = string.Join(" ", files.Select((f, i) => (i + 3) + "<'" + f + "'"));
            // exec applies the redirections and turns the shell into a sleep of up to 300 seconds,
            // which keeps the descriptors open. All three streams are redirected, and stdout is
            // read below.
            runuser = Process.Start(new ProcessStartInfo("runuser", "-u nobody -- sh -c \"echo $$; exec " + opens + " sleep 300\"")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
            });
            // ReadLine blocks until the echo arrives. The files are opened by exec just after it,
            // so callers wait for rows to appear rather than expect them at once.
            holder = int.Parse(runuser.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            // Killing the holder ends runuser once its child exits. A second Dispose, as the first
            // live test makes, finds runuser exited and only waits.
            if (!runuser.HasExited)
                Process.GetProcessById(holder).Kill();
            runuser.WaitForExit(10000);
        }
    }

    static class Shares
    {
        /// <summary>
        /// The program's settings classes are internal; their values are reached by name.
        /// </summary>
        public static ApplicationSettingsBase Settings(string className)
        {
            // Finds the settings type in the program's assembly and reads its static Default
            // instance. An unknown class name makes GetType return null, and the call then throws.
            return (ApplicationSettingsBase)typeof(MyShares).Assembly.GetType(className)
                .GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
        }

        public static ApplicationSettingsBase Program { get { return Settings("ShareWatcher.Properties.Settings"); } }
        public static ApplicationSettingsBase Common { get { return Settings("ShareWatcher.Common.Properties.Settings"); } }

        /// <summary>
        /// Creates any missing parent folders, so name may include subfolders. The file's content
        /// is its own name.
        /// </summary>
        public static string Write(string folder, string name)
        {
            string file = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, name);
            return file;
        }

        /// <summary>
        /// Shows a page in a form, as Main's panel holds it.
        /// </summary>
        public static Form Show(params Control[] pages)
        {
            // Every page is docked to the top at a fixed 250-pixel height, so two pages fit in the
            // 600-pixel form.
            var form = new Form { Width = 1000, Height = 600 };
            foreach (Control page in pages)
            {
                page.Dock = DockStyle.Top;
                page.Height = 250;
                form.Controls.Add(page);
            }
            form.Show();
            return form;
        }

        /// <summary>
        /// Unlike Pump, reports whether the condition came true within the limit, checking every 20
        /// ms, so callers can assert the result.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 20)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Depth-first: each child is tested before its own descendants, and the first match in
        /// that order is returned, or null when nothing matches.
        /// </summary>
        public static T Find<T>(Control root, Func<T, bool> match = null) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T && (match == null || match((T)c)))
                    return (T)c;
                T inner = Find(c, match);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        /// <summary>
        /// Clicks the toolbar button with this text.
        /// </summary>
        public static void Click(Control root, string text)
        {
            // Clicks the matching item of the first tool strip that has an item with this text.
            // When no strip has one, Find returns null and the call throws.
            Find<ToolStrip>(root, s => s.Items.Cast<ToolStripItem>().Any(i => i.Text == text))
                .Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
        }

        /// <summary>
        /// The rows (date, user, file) of the shares grid on a page, for files in folder.
        /// </summary>
        public static List<string[]> Rows(Control page, string folder)
        {
            // Every cell must hold a value, since each is turned into a string. A row is kept when
            // its third cell starts with folder, so an empty folder keeps every row.
            return Find<UCMyShares_Grid>(page).grid.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray())
                .Where(r => r[2].StartsWith(folder)).ToList();
        }

        /// <summary>
        /// Takes the rows a test wrote out of the shared MyShares log again.
        /// </summary>
        public static void RemoveFromLog(string folder)
        {
            var log = new MySharesLog(SWDataFiles.GetLogDataFile(SWModule.MyShares));
            log.Load();
            // The log is saved only when at least one row was removed.
            if (log.DataTable.Rows.RemoveAll(r => r.Filename.StartsWith(folder)) > 0)
                log.Save();
        }
    }

    public class MySharesTests
    {
        [Fact]
        public void TheLivePageShowsWhatAnotherUserHasOpenAndSkipsAFileAddedFromItsMenu()
        {
            string folder = TempFolder.Create();
            string one = Shares.Write(folder, "one.txt"), two = Shares.Write(folder, "two.txt");
            // The skip list's name is unique to this test's folder, and the finally block deletes
            // its file.
            var skipList = new IgnoreRows("MyShares-Tests-" + Path.GetFileName(folder));
            // A fast refresh makes the page poll often enough for the 20-second waits; the finally
            // block restores the usual value of 5.
            Shares.Program["RefreshRate"] = 1;
            Shares.Common["UseIgnoreList_MyShares"] = true;
            CLLicense.SetPaidForTest(eProduct.ShareWatcher, true);
            var texts = new List<string>();
            try
            {
                using (Ui.AnswerMessages(texts))
                using (var myShares = new MyShares(skipList))
                using (var live = new UCMyShares_Live())
                using (Shares.Show(live))
                using (var nobody = new OpenedByNobody(one, two))
                {
                    // Prep connects the page to the monitor and the skip list. From here on, both
                    // held files must show up under the other user's name.
                    live.Prep(myShares, skipList);
                    Assert.True(Shares.WaitFor(() => Shares.Rows(live, folder).Count == 2));
                    Assert.Equal(new[] { one, two }, Shares.Rows(live, folder).Select(r => r[2]).OrderBy(f => f));
                    Assert.All(Shares.Rows(live, folder), r => Assert.Equal("nobody", r[1]));

                    DataGridView grid = Shares.Find<UCMyShares_Grid>(live).grid;
                    // Makes the row for the first file current, so the context menu's Skip File
                    // acts on it.
                    grid.CurrentCell = grid[0, grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[2].Value == one).Index];
                    var skipMenu = (ToolStripMenuItem)grid.ContextMenuStrip.Items[0];
                    // The add dialog is accepted as soon as it appears; afterwards only the second
                    // file may remain in the grid.
                    using (Ui.When<FormIgnoreList_AddEdit>(dialog => dialog.btOK.PerformClick()))
                        skipMenu.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Skip File").PerformClick();
                    Assert.True(Shares.WaitFor(() => Shares.Rows(live, folder).Select(r => r[2]).SequenceEqual(new[] { two })));

                    // Once the holder is ended the grid must empty, which shows that rows leave
                    // when their files are closed.
                    nobody.Dispose();
                    Assert.True(Shares.WaitFor(() => Shares.Rows(live, folder).Count == 0));
                }
                // Checked after the scope, so nothing shown during teardown slips by.
                Assert.Empty(texts);
            }
            finally
            {
                CLLicense.SetPaidForTest(eProduct.ShareWatcher, false);
                Shares.Program["RefreshRate"] = 5;
                Shares.Common["UseIgnoreList_MyShares"] = false;
                skipList.DeleteFile();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void EachNewAccessIsWrittenToTheLogAndShownOnTheLogPageWhichResetClears()
        {
            string folder = TempFolder.Create();
            string one = Shares.Write(folder, "one.txt");
            var skipList = new IgnoreRows("MyShares-Tests-" + Path.GetFileName(folder));
            Shares.Program["RefreshRate"] = 1;
            var texts = new List<string>();
            try
            {
                using (Ui.AnswerMessages(texts))
                using (var myShares = new MyShares(skipList))
                using (var live = new UCMyShares_Live())
                using (var log = new UCMyShares_Log())
                using (Shares.Show(live, log))
                using (new OpenedByNobody(one))
                {
                    live.Prep(myShares, skipList);
                    log.Prep(eUCLogMode.MyShares);
                    // The log page, shown next to the live page, must receive the single access
                    // the monitor wrote.
                    Assert.True(Shares.WaitFor(() => Shares.Rows(log, folder).Count == 1));
                    Assert.Equal("nobody", Shares.Rows(log, folder)[0][1]);

                    // The same access is also saved in the shared log file, which the finally
                    // block cleans through RemoveFromLog.
                    var saved = new MySharesLog(SWDataFiles.GetLogDataFile(SWModule.MyShares));
                    saved.Load();
                    Assert.Contains(saved.DataTable.Rows, r => r.Filename == one && r.Username == "nobody");

                    // Reset empties the log page's grid entirely, not just the rows for this
                    // folder.
                    Shares.Click(log, "Reset");
                    Assert.Empty(Shares.Find<UCMyShares_Grid>(log).grid.Rows);
                }
                Assert.Empty(texts);
            }
            finally
            {
                Shares.Program["RefreshRate"] = 5;
                Shares.RemoveFromLog(folder);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TheLogViewerOpensAnArchivedLogAndExportsItsRows()
        {
            string folder = TempFolder.Create();
            // The archive goes into the program's log folder under a name unique to this run, and
            // the finally block deletes it.
            string archive = Path.Combine(SWDataFiles.GetLogDataFilePath(SWModule.MyShares), "Tests_" + Path.GetFileName(folder) + ".cle");
            var row = new MySharesLogRow { PK = new DateTime(2024, 5, 6, 7, 8, 9), Username = "alice", Filename = "/srv/share/report.doc" };
            new MySharesLog(archive).AddRow(row, true, false);
            string csv = Path.Combine(folder, "shares.csv");
            var shown = new List<string[]>();
            try
            {
                using (var log = new UCMyShares_Log())
                using (Shares.Show(log))
                using (Ui.When<Form>(dialog => AnswerFileDialog(dialog, archive, csv)))
                using (Ui.When<FormLogViewer>(viewer =>
                {
                    Shares.Click(viewer, "Open log file");
                    // An empty prefix keeps every row of the viewer's grid.
                    shown.AddRange(Shares.Rows(viewer, ""));
                    Shares.Click(viewer, "Export");
                    viewer.Close();
                }))
                {
                    log.Prep(eUCLogMode.MyShares);
                    Shares.Click(log, "View log files");
                }
                // The date is compared through DateTime.ToString, so the expected grid text and
                // the CSV line both follow the current culture.
                Assert.Equal(new[] { row.PK.ToString(), "alice", "/srv/share/report.doc" }, Assert.Single(shown));
                Assert.Equal(new[] { row.PK.ToString() + ",alice,/srv/share/report.doc" }, File.ReadAllLines(csv));
            }
            finally
            {
                // The folder the export remembered is cleared and saved, so later runs start
                // without it.
                Shares.Common["LastFolderPath_CSVExport"] = "";
                Shares.Common.Save();
                File.Delete(archive);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Types the file name into a WinForms file dialog (a form of its own under Mono) and
        /// presses its Open or Save button.
        /// </summary>
        static void AnswerFileDialog(Form dialog, string open, string save)
        {
            // Forms that have neither button are left alone, which covers the viewer itself.
            Button accept = Shares.Find<Button>(dialog, b => b.Text == "Open" || b.Text == "Save");
            if (accept == null)
                return;
            // The editable combo box receives the path: the archive for an Open dialog, the CSV
            // file for a Save dialog.
            Shares.Find<ComboBox>(dialog, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = accept.Text == "Open" ? open : save;
            accept.PerformClick();
        }

        [Fact]
        public void AnAccessReopenedWithinTheRenotifyDelayOrStillOpenIsNotLoggedAgain()
        {
            string folder = TempFolder.Create();
            string one = Shares.Write(folder, "one.txt");
            var logged = new List<MySharesLogRow>();
            bool seenLive = false;
            // Both listeners react only to this test's file: one records each logged access, the
            // other flags that a check saw the file live.
            AppAction.dMySharesAccessed onLog = r => { if (r.Filename == one) logged.Add(r); };
            AppAction.dMySharesAccessed onLive = r => { if (r.Filename == one) seenLive = true; };
            AppAction.LogFeeds_MyShares_FileAccessed += onLog;
            AppAction.LiveFeeds_MyShares_FileAccessed += onLive;
            // Renotify delay on, at a value of 5. The finally block turns it off again.
            Shares.Program["UseRenotifyMySharesDelay"] = true;
            Shares.Program["RenotifyMySharesDelay"] = 5;
            var texts = new List<string>();
            try
            {
                using (Ui.AnswerMessages(texts))
                using (var myShares = new MyShares(new IgnoreRows("MyShares-Tests-" + Path.GetFileName(folder))))
                {
                    // A single check: it clears the flag, runs one search and reports whether the
                    // file was seen live.
                    Func<bool> poll = () => { seenLive = false; myShares.FindSharesBeingAccessed(); return seenLive; };
                    using (new OpenedByNobody(one))
                        Assert.True(Shares.WaitFor(poll));
                    Assert.Single(logged);

                    // Waits until the file is no longer seen, so that the next open counts as a
                    // fresh access.
                    Assert.True(Shares.WaitFor(() => !poll()));
                    using (new OpenedByNobody(one))
                    {
                        // Reopened within the delay, the file is seen live but no second log row
                        // is written.
                        Assert.True(Shares.WaitFor(poll));
                        Assert.Single(logged);

                        // Even with the delay switched off and the change announced, checks while
                        // the file stays open add nothing, because a file that is still open is
                        // not a new access.
                        Shares.Program["UseRenotifyMySharesDelay"] = false;
                        AppAction.Notify_SettingsChange();
                        poll();
                        poll();
                        Assert.Single(logged);
                    }

                    // Once it has closed and been reopened with the delay off, the access is
                    // logged a second time.
                    Assert.True(Shares.WaitFor(() => !poll()));
                    using (new OpenedByNobody(one))
                        Assert.True(Shares.WaitFor(poll));
                    Assert.Equal(2, logged.Count);
                }
                Assert.Empty(texts);
            }
            finally
            {
                AppAction.LogFeeds_MyShares_FileAccessed -= onLog;
                AppAction.LiveFeeds_MyShares_FileAccessed -= onLive;
                Shares.Program["UseRenotifyMySharesDelay"] = false;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void OwnFilesAreSkippedWhenIgnoreSelfIsSetAndFoldersWhenOnlyFilesAreShown()
        {
            string folder = TempFolder.Create();
            string file = Shares.Write(folder, "a.txt");
            var shown = new List<string>();
            AppAction.dMySharesAccessed onLive = r => shown.Add(r.Username + " " + r.Filename);
            AppAction.LiveFeeds_MyShares_FileAccessed += onLive;
            Shares.Program["IgnoreSelf"] = true;
            Shares.Program["OnlyShowFiles"] = true;
            // The user's own access uses the name in upper case, so the skip must ignore case. The
            // set also holds another user's access to the file and one to the folder itself.
            var rows = new HashSet<MySharesLogRow>
            {
                new MySharesLogRow { Username = Environment.UserName.ToUpper(), Filename = file },
                new MySharesLogRow { Username = "nobody", Filename = file },
                new MySharesLogRow { Username = "nobody", Filename = folder }
            };
            try
            {
                using (var myShares = new MyShares(new IgnoreRows("MyShares-Tests-" + Path.GetFileName(folder))))
                {
                    // With both flags on, only the other user's access to the file reaches the
                    // live event.
                    myShares.FilterLogic(rows, MyShares.NewFilesOutPutDisplayType.Live);
                    Assert.Equal(new[] { "nobody " + file }, shown);

                    shown.Clear();
                    Shares.Program["IgnoreSelf"] = false;
                    Shares.Program["OnlyShowFiles"] = false;
                    AppAction.Notify_SettingsChange();
                    // With both flags off and the change announced, all three rows are raised.
                    myShares.FilterLogic(rows, MyShares.NewFilesOutPutDisplayType.Live);
                    Assert.Equal(3, shown.Count);
                }
            }
            finally
            {
                AppAction.LiveFeeds_MyShares_FileAccessed -= onLive;
                Shares.Program["IgnoreSelf"] = false;
                Shares.Program["OnlyShowFiles"] = true;
                Directory.Delete(folder, true);
            }
        }
    }
}
