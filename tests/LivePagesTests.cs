/*
 * Drives the two live-file pages end to end: each test saves folder records to the pages' data
 * files, builds pages as Main does inside a shown host form, pumps messages until the pages'
 * timers have put a FileSystemWatcher on each folder, then writes or deletes files and reads the
 * results from the pages' grids, the log files, global counters and the system Application event
 * log. Live empties the pages' data files and pays for products for one test, then stops the
 * watchers and puts everything back. Dialogs are answered through Ui.When hooks and private
 * controls are reached by field name, so the tests depend on those names; settings a test changes
 * are saved back in finally blocks.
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
using ShareWatcher.LiveFileWatch;
using Xunit;
using CustomSettings = ShareWatcher.DataFiles.CustomSettings.Settings;
using LiveFolderDialog = ShareWatcher.LiveFileWatch.FormFolderToMonitor_AddEdit;

namespace ShareWatcher.Tests
{
    /// <summary>
    /// The two live pages (new files, deleted files) as Main builds them, watching a temp folder.
    /// </summary>
    public class LivePagesTests
    {
        /// <summary>
        /// Makes the pages' data files the tests' own while a test runs (the program's are put back
        /// after), pays for the products a test names and hosts the pages in a shown form.
        /// </summary>
        sealed class Live : IDisposable
        {
            /// <summary>
            /// Each Live gets its own folder, deleted with its contents on Dispose.
            /// </summary>
            public readonly string Folder = TempFolder.Create();
            /// <summary>
            /// Every page made by Page is docked into this one form; disposing the form disposes
            /// those pages with it.
            /// </summary>
            public readonly Form Host = new Form { Width = 1200, Height = 800 };
            readonly eProduct[] paid;
            /// <summary>
            /// Contents of data files that existed before the test, by path, written back on
            /// Dispose.
            /// </summary>
            readonly Dictionary<string, byte[]> kept = new Dictionary<string, byte[]>();
            readonly string[] files;
            readonly List<UCFiles_ShowAsPanels> pages = new List<UCFiles_ShowAsPanels>();

            public Live(params eProduct[] paid)
            {
                // As Main's constructor does.
                LFDataFiles.DataHostingApplication = SWDataFiles.DataHostingApplication;
                // Both live types' data file and log file, four paths; deleting them makes the
                // pages start with no saved folders and no logged rows.
                files = new[] { PathWatcherForLiveType.NewFiles, PathWatcherForLiveType.FilesWatched }
                    .SelectMany(t => new[] { LFDataFiles.GetDataFile(t), LFDataFiles.GetLogDataFile(t) }).ToArray();
                foreach (string file in files.Where(File.Exists))
                {
                    kept[file] = File.ReadAllBytes(file);
                    File.Delete(file);
                }
                // Kept so Dispose unpays exactly the products this Live paid for.
                this.paid = paid;
                foreach (eProduct product in paid)
                    CLLicense.SetPaidForTest(product, true);
            }

            public UCFiles_ShowAsPanels Page(PathWatcherForLiveType type, IgnoreRows ignore)
            {
                var page = new UCFiles_ShowAsPanels();
                // Listed so Dispose can reach each page's folder grid and its watchers.
                pages.Add(page);
                // The ignore table passed in is the one the page checks files against; the ignore
                // test gives both pages the same table.
                page.Prep(LiveFile_Application.LiveFiles, type, ignore);
                page.Dock = DockStyle.Fill;
                Host.Controls.Add(page);
                Host.Show();
                return page;
            }

            public void Dispose()
            {
                foreach (eProduct product in paid)
                    CLLicense.SetPaidForTest(product, false);
                // The pages' folder watchers outlive them; they stop here, before the folder goes.
                foreach (UCFiles_ShowAsPanels page in pages)
                {
                    for (int row = 0; row < Folders(page).grid.Rows.Count; row++)
                        Folders(page).DelFolderWatcherObject(row);
                }
                Host.Dispose();
                // The test's files are deleted before the kept ones are written back, so a path
                // that had no file before the test has none after.
                foreach (string file in files.Where(File.Exists))
                    File.Delete(file);
                foreach (var file in kept)
                    File.WriteAllBytes(file.Key, file.Value);
                Directory.Delete(Folder, true);
            }
        }

        /// <summary>
        /// ShareWatcher.Common's settings (the class is internal).
        /// </summary>
        static readonly ApplicationSettingsBase Common = (ApplicationSettingsBase)typeof(PathWatcher).Assembly
            .GetType("ShareWatcher.Common.Properties.Settings").GetProperty("Default").GetValue(null);

        /// <summary>
        /// Looks on the object's runtime type only, so a private field declared in a base class is
        /// not found this way.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static UCFiles_Folders_Grid Folders(UCFiles_ShowAsPanels page)
        {
            // The folder grid sits two levels down: the page's UCFiles_LiveView control, then its
            // ucFiles_Folders_Grid.
            return Field<UCFiles_Folders_Grid>(Field<UCFiles_Folders>(page, "UCFiles_LiveView"), "ucFiles_Folders_Grid");
        }

        static void Click(UCFiles_ShowAsPanels page, string button)
        {
            // PerformClick runs the same handlers a user's click would, including any dialog the
            // button opens.
            Field<ToolStripItem>(Field<UCFiles_Folders>(page, "UCFiles_LiveView"), button).PerformClick();
        }

        static UCFiles_Log Log(UCFiles_ShowAsPanels page)
        {
            return Field<UCFiles_Log>(page, "UCFiles_Log");
        }

        static List<string> Logged(UCFiles_ShowAsPanels page)
        {
            UCFiles_Log log = Log(page);
            // The column's Name, not its header text, is the key into each row's cells.
            string column = Field<DataGridViewColumn>(log, "Filename_Col").Name;
            // Reads what the grid shows, not any table behind it, so the checks see only rows that
            // reached the page.
            return Field<DataGridView>(log, "LogGrid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[column].Value).ToList();
        }

        static List<string> LogFile(PathWatcherForLiveType type)
        {
            // A separate instance loaded from the file shows what was written to disk; using
            // disposes it before the next read.
            using (var log = new ShareWatcher.LiveFileWatch.LiveFileWatchLog(LFDataFiles.GetLogDataFile(type)))
            {
                log.Load();
                return log.DataTable.Rows.Select(r => r.Filename).ToList();
            }
        }

        /// <summary>
        /// Page timers and grid updates run on this UI thread, so messages are pumped between
        /// checks; after the timeout the final Assert fails with the condition still false.
        /// </summary>
        static void WaitFor(Func<bool> done, int ms = 20000)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Waits for the page's first refresh (5 s after Prep) to find the folder and start watching it.
        /// </summary>
        static void WaitWatching(UCFiles_ShowAsPanels page, string folder)
        {
            DataGridView grid = Folders(page).grid;
            // A row counts only once its Tag holds a FileSystemWatcher; until then the folder is
            // listed but not yet watched.
            WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[0].Value == folder && r.Tag is FileSystemWatcher));
        }

        static void SaveFolder(PathWatcherForLiveType type, string folder, params SWAction[] actions)
        {
            // The record is written to the type's folder file at once, so a page made afterwards
            // reads it on its first refresh; with no actions given, the folder's action list is
            // empty.
            var data = new PathWatcherDataFile(type);
            data.AddRow(new PathToWatchRecord_LiveFileWatch { PathToWatch = folder, swActions = actions.ToList() }, true, false);
        }

        static List<string> Events(string folder)
        {
            // Reads the whole Application log; filtering on the test's folder path is what
            // separates these entries from any others.
            using (var log = new EventLog("Application"))
                return log.Entries.Cast<EventLogEntry>().Select(e => e.Message).Where(m => m.Contains(folder)).ToList();
        }

        [Fact]
        public void FilesCreatedAndDeletedInAWatchedFolderReachBothPagesTheirLogsAndTheMainWindow()
        {
            // DeletedFileWatch is paid besides the other two so the deleted-files page logs as
            // well.
            using (var live = new Live(eProduct.ShareWatcher, eProduct.AllMyServices, eProduct.DeletedFileWatch))
            {
                // Each folder gets one event action, which writes the Application log entries
                // counted at the end.
                SaveFolder(PathWatcherForLiveType.NewFiles, live.Folder, new SWActionEvent());
                SaveFolder(PathWatcherForLiveType.FilesWatched, live.Folder, new SWActionEvent());
                var reported = new List<string>();
                // The handler can run off the UI thread, hence the lock; each report is tagged by
                // page type so the sorted list shows both pages saw both files.
                AppAction.dLiveFileReported report = (type, row) => { lock (reported) reported.Add((type == PathWatcherForLiveType.NewFiles ? "new " : type == PathWatcherForLiveType.FilesWatched ? "deleted " : "? ") + row.Filename); };
                AppAction.LiveFileReported += report;
                try
                {
                    var newFiles = live.Page(PathWatcherForLiveType.NewFiles, new IgnoreRows("test-live-new"));
                    var delFiles = live.Page(PathWatcherForLiveType.FilesWatched, new IgnoreRows("test-live-del"));
                    // Counters reset to zero so the counts of 2 below are this test's files alone.
                    AppAction.ChangeCountOfNewFilesFound(0);
                    AppAction.ChangeCountOfDelFilesFound(0);
                    WaitWatching(newFiles, live.Folder);
                    WaitWatching(delFiles, live.Folder);

                    string[] names = { "first.txt", "second.doc" };
                    foreach (string name in names)
                        File.WriteAllText(Path.Combine(live.Folder, name), name);
                    // Names are compared sorted, so the order the watcher's events arrived in
                    // doesn't matter.
                    WaitFor(() => Logged(newFiles).Count == 2);
                    Assert.Equal(names, Logged(newFiles).OrderBy(n => n));
                    Assert.Equal(names, LogFile(PathWatcherForLiveType.NewFiles).OrderBy(n => n));
                    Assert.Equal(2, CGlobals.CountOfNewFilesFound);
                    // Creating files does not reach the deleted-files page.
                    Assert.Empty(Logged(delFiles));

                    foreach (string name in names)
                        File.Delete(Path.Combine(live.Folder, name));
                    WaitFor(() => Logged(delFiles).Count == 2);
                    Assert.Equal(names, Logged(delFiles).OrderBy(n => n));
                    Assert.Equal(names, LogFile(PathWatcherForLiveType.FilesWatched).OrderBy(n => n));
                    Assert.Equal(2, Globals.CountOfDelFilesFound);
                    // Deleting the files leaves the new-files page's two rows in place.
                    Assert.Equal(2, Logged(newFiles).Count);

                    lock (reported)
                        Assert.Equal(new[] { "deleted first.txt", "deleted second.doc", "new first.txt", "new second.doc" }, reported.OrderBy(r => r));
                    // Each folder's event action wrote one entry per file.
                    WaitFor(() => Events(live.Folder).Count >= 4);
                    // Two files each created and deleted, with one event action per folder, give
                    // exactly four; waiting on at least four lets a fifth entry fail this check
                    // instead of the wait.
                    Assert.Equal(4, Events(live.Folder).Count);
                }
                finally
                {
                    // Removing the handler keeps this static event from calling into a finished
                    // test.
                    AppAction.LiveFileReported -= report;
                }
            }
        }

        [Fact]
        public void IgnoreRulesAndTheLicenceDecideWhatIsLoggedAndWhetherActionsRun()
        {
            // Both settings are read before the test so finally can put back what it found.
            bool[] useIgnoreList = { (bool)Common["UseIgnoreList_NewFiles"], (bool)Common["UseIgnoreList_DelFiles"] };
            var ignore = new IgnoreRows("test-live-ignore");
            using (var live = new Live(eProduct.ShareWatcher, eProduct.AllMyServices, eProduct.DeletedFileWatch))
            {
                try
                {
                    // Any file with the .tmp extension is ignored, on both pages, since both are
                    // given this table.
                    ignore.AddRow(new IgnoreRow { PK = DateTime.Now, FileOrFolder = ".tmp", FileToIgnoreRule = FileToIgnoreRule.ExtensionOnly, IgnoreType = IgnoreType.File }, true, false);
                    Common["UseIgnoreList_NewFiles"] = Common["UseIgnoreList_DelFiles"] = true;
                    // The new-files folder has no actions and the deleted-files folder one event
                    // action, so every Application log entry below comes from a deletion.
                    SaveFolder(PathWatcherForLiveType.NewFiles, live.Folder);
                    SaveFolder(PathWatcherForLiveType.FilesWatched, live.Folder, new SWActionEvent());
                    var newFiles = live.Page(PathWatcherForLiveType.NewFiles, ignore);
                    var delFiles = live.Page(PathWatcherForLiveType.FilesWatched, ignore);
                    WaitWatching(newFiles, live.Folder);
                    WaitWatching(delFiles, live.Folder);

                    // The ignored files go first: by the time keep.txt shows, their events are handled.
                    foreach (string name in new[] { "skip.tmp", "~$lock.txt", "keep.txt", "mark.txt" })
                        File.WriteAllText(Path.Combine(live.Folder, name), name);
                    WaitFor(() => Logged(newFiles).Contains("mark.txt"));
                    foreach (string name in new[] { "skip.tmp", "~$lock.txt", "keep.txt" })
                        File.Delete(Path.Combine(live.Folder, name));
                    WaitFor(() => Logged(delFiles).Contains("keep.txt"));
                    // The new-files page drops skip.tmp by the rule but logs "~$lock.txt"; ordinal
                    // order puts "~" after the lower-case letters.
                    Assert.Equal(new[] { "keep.txt", "mark.txt", "~$lock.txt" }, Logged(newFiles).OrderBy(n => n, StringComparer.Ordinal));
                    // The deleted-files page logs only keep.txt: skip.tmp by the rule, and
                    // "~$lock.txt" is left out too although the new-files page logged it.
                    Assert.Equal(new[] { "keep.txt" }, Logged(delFiles));
                    // The row shows before the watcher's thread runs the folder's actions.
                    WaitFor(() => Events(live.Folder).Count > 0);
                    // One entry, for the deletion of keep.txt.
                    Assert.Single(Events(live.Folder));

                    // Without the licence for actions, a new file is not logged and a deletion is
                    // logged without running the folder's actions.
                    CLLicense.SetPaidForTest(eProduct.AllMyServices, false);
                    File.WriteAllText(Path.Combine(live.Folder, "late.txt"), "late");
                    File.Delete(Path.Combine(live.Folder, "mark.txt"));
                    // late.txt was written before mark.txt was deleted, so by the time the
                    // deletion shows, the creation has been handled too.
                    WaitFor(() => Logged(delFiles).Contains("mark.txt"));
                    Assert.DoesNotContain("late.txt", Logged(newFiles));
                    // Still one entry: mark.txt's deletion is logged without the folder's event
                    // action running.
                    Assert.Single(Events(live.Folder));
                }
                finally
                {
                    Common["UseIgnoreList_NewFiles"] = useIgnoreList[0];
                    Common["UseIgnoreList_DelFiles"] = useIgnoreList[1];
                    // The ignore table's file, deleted by the same folder path the tables are
                    // written to.
                    File.Delete(Path.Combine("/usr/share/ShareWatcher", "test-live-ignore"));
                }
            }
        }

        /// <summary>
        /// The action the next folder dialog runs: the Ui.When hooks below call it when the dialog
        /// appears, and Dialog sets it just before the click that opens one.
        /// </summary>
        static Action<LiveFolderDialog> onDialog;

        /// <summary>
        /// The actions given here all end by pressing OK or Cancel on the dialog.
        /// </summary>
        static void Dialog(UCFiles_ShowAsPanels page, string button, Action<LiveFolderDialog> act)
        {
            onDialog = act;
            Click(page, button);
        }

        static void Set(Form form, string control, object value)
        {
            // Find searches nested controls too; Single throws when the name is missing or
            // repeated. A CheckBox takes a bool through Checked, any other control a string
            // through Text.
            Control c = form.Controls.Find(control, true).Single();
            if (c is CheckBox)
                ((CheckBox)c).Checked = (bool)value;
            else
                c.Text = (string)value;
        }

        static void Select(DataGridView grid, string folder)
        {
            // Rows are matched on the path in the first cell; Single throws unless exactly one row
            // has it.
            grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == folder).Selected = true;
        }

        static Dictionary<string, FileSystemWatcher> WatchedFolders(UCFiles_ShowAsPanels page)
        {
            // ToDictionary throws on a repeated path, so a folder listed twice fails the test.
            return Folders(page).grid.Rows.Cast<DataGridViewRow>().ToDictionary(r => (string)r.Cells[0].Value, r => (FileSystemWatcher)r.Tag);
        }

        [Fact]
        public void AFolderIsAddedEditedCopiedAndDeletedOnThePageAndReloaded()
        {
            // The page opens behind Main's licence check.
            using (var live = new Live(eProduct.LiveFileWatch, eProduct.NewFilesWatch))
            using (Ui.When<LiveFolderDialog>(f => onDialog(f)))
            using (Ui.AnswerMessages(new List<string>(), DialogResult.Yes))
            {
                // a is added, then edited into b, b is copied into c, and b is deleted, leaving c
                // alone.
                string a = Directory.CreateDirectory(Path.Combine(live.Folder, "a")).FullName;
                string b = Directory.CreateDirectory(Path.Combine(live.Folder, "b")).FullName;
                string c = Directory.CreateDirectory(Path.Combine(live.Folder, "c")).FullName;
                var page = live.Page(PathWatcherForLiveType.NewFiles, new IgnoreRows("test-live-new"));
                DataGridView grid = Folders(page).grid;

                // The folder is picked with Browse: Mono's FolderBrowserDialog (the folder picker's
                // stand-in) shows a form whose owner is the dialog.
                using (Ui.When<Form>(f =>
                {
                    // The hook sees every form that opens, so anything that is not the folder
                    // browser is left alone.
                    if (f.Text != "Browse For Folder") return;
                    // The path is set on the dialog object this form belongs to, reached through
                    // its private owner field, before OK is pressed.
                    Field<FolderBrowserDialog>(f, "owner").SelectedPath = a;
                    Shares.Find<Button>(f, o => o.Text == "OK").PerformClick();
                }))
                    Dialog(page, "toolStripButton1", f =>
                    {
                        // Browse, tick subfolders, OK; if OK left the dialog open, Cancel closes
                        // it.
                        Field<Button>(f, "btnToPathFolderBrowser").PerformClick();
                        Set(f, "chkIsIncludeSubFolder", true);
                        f.btOK.PerformClick();
                        if (f.Visible)
                            f.btCancel.PerformClick();
                    });
                // The watcher follows the dialog: the path picked with Browse and subfolders
                // included per the check box.
                Assert.Equal(a, WatchedFolders(page)[a].Path);
                Assert.True(WatchedFolders(page)[a].IncludeSubdirectories);

                Select(grid, a);
                // toolStripButton3 edits the selected row in place: path and filter change, and
                // the grid then holds b alone.
                Dialog(page, "toolStripButton3", f => { Set(f, "txtToMonitorPath", b); Set(f, "txtFileWildCards", "*.txt"); f.btOK.PerformClick(); });
                Assert.Equal(new[] { b }, WatchedFolders(page).Keys);
                Assert.Equal(b, WatchedFolders(page)[b].Path);
                Assert.Equal("*.txt", WatchedFolders(page)[b].Filter);

                Select(grid, b);
                // toolStripButton5 makes a new row from the selected one: only the path is
                // changed, the copy keeps the *.txt filter, and b stays, so two rows.
                Dialog(page, "toolStripButton5", f => { Set(f, "txtToMonitorPath", c); f.btOK.PerformClick(); });
                Assert.Equal(c, WatchedFolders(page)[c].Path);
                Assert.Equal("*.txt", WatchedFolders(page)[c].Filter);
                Assert.Equal(2, grid.Rows.Count);

                Select(grid, b);
                // toolStripButton4 removes the selected row; any message it shows is answered Yes
                // by the AnswerMessages above.
                Click(page, "toolStripButton4");
                Assert.Equal(new[] { c }, WatchedFolders(page).Keys);

                // The file holds c alone, with the filter carried over and the include-subfolders
                // choice stored as AllDirectories.
                var saved = new PathWatcherDataFile(PathWatcherForLiveType.NewFiles);
                saved.Load();
                var record = saved.DataTable.Rows.Single();
                Assert.Equal(c, record.PathToWatch);
                Assert.Equal("*.txt", record.SearchPattern);
                Assert.Equal(SearchOption.AllDirectories, record.SearchOption);
                // A fresh page reading the saved file lists c alone.
                var reloaded = live.Page(PathWatcherForLiveType.NewFiles, new IgnoreRows("test-live-new"));
                Assert.Equal(new[] { c }, Folders(reloaded).grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
            }
        }

        [Fact]
        public void TheFolderDialogRefusesAnEmptyPathAndAFolderAlreadyWatched()
        {
            var texts = new List<string>();
            using (var live = new Live(eProduct.LiveFileWatch, eProduct.NewFilesWatch))
            using (Ui.When<LiveFolderDialog>(f => onDialog(f)))
            using (Ui.AnswerMessages(texts))
            {
                SaveFolder(PathWatcherForLiveType.NewFiles, live.Folder);
                var page = live.Page(PathWatcherForLiveType.NewFiles, new IgnoreRows("test-live-new"));
                var stillOpen = new List<bool>();
                // A whitespace-only path and a folder already saved are each refused: OK leaves
                // the dialog open, and Cancel then closes it.
                foreach (string path in new[] { "  ", live.Folder })
                    Dialog(page, "toolStripButton1", f => { Set(f, "txtToMonitorPath", path); f.btOK.PerformClick(); stillOpen.Add(f.Visible); f.btCancel.PerformClick(); });
                // A QuickMove action needs ShareWatcher Pro, as the other actions do.
                Dialog(page, "toolStripButton1", f => { Field<ToolStripItem>(f, "menuAddQuickMove").PerformClick(); f.btCancel.PerformClick(); });

                Assert.Equal(new[] { true, true }, stillOpen);
                // Three messages in order; the QuickMove one comes because only LiveFileWatch and
                // NewFilesWatch are paid here.
                Assert.Equal(3, texts.Count);
                Assert.Contains("Please specify a path to watch", texts[0]);
                Assert.Contains("already in the locations to watch list", texts[1]);
                Assert.Contains("Quick Move actions are available only for Pro users", texts[2]);
                // Nothing was added: one row on the page and one record in the file.
                Assert.Single(Folders(page).grid.Rows.Cast<DataGridViewRow>());
                var saved = new PathWatcherDataFile(PathWatcherForLiveType.NewFiles);
                saved.Load();
                Assert.Single(saved.DataTable.Rows);
            }
        }

        static ToolStripItem Tool(UCFiles_Log log, string item)
        {
            return Field<ToolStripItem>(log, item);
        }

        [Fact]
        public void TheLogToolsCopyExportClearAndKeepTheColumnChoice()
        {
            // Both settings are read before the test so finally can save back what it found.
            object csvFolder = Common["LastFolderPath_CSVExport"];
            var custom = CustomSettings.Default;
            bool[] columns = { custom.ShowUserNameForLiveFilePlugins_New, custom.ShowComputerNameForLiveFilePlugins_New, custom.ShowFolderToWatchForLiveFilePlugins_New };
            string csv = null;
            using (var live = new Live(eProduct.ShareWatcher, eProduct.AllMyServices))
            using (Ui.AnswerMessages(new List<string>()))
            using (Ui.When<Form>(f => { if (f.GetType().Name == "DialogForm") SaveAs(f, csv); }))
            {
                try
                {
                    // With the three optional columns hidden, a copied row holds the key, the file
                    // name and the folder, as row spells out below.
                    custom.ShowUserNameForLiveFilePlugins_New = custom.ShowComputerNameForLiveFilePlugins_New = custom.ShowFolderToWatchForLiveFilePlugins_New = false;
                    SaveFolder(PathWatcherForLiveType.NewFiles, live.Folder);
                    var page = live.Page(PathWatcherForLiveType.NewFiles, new IgnoreRows("test-live-new"));
                    UCFiles_Log log = Log(page);
                    DataGridView grid = Field<DataGridView>(log, "LogGrid");
                    DataGridViewColumn userColumn = Field<DataGridViewColumn>(log, "UserName_Col");
                    DataGridViewColumn folderColumn = Field<DataGridViewColumn>(log, "PathToWatchDel_Col");
                    Assert.False(userColumn.Visible);
                    WaitWatching(page, live.Folder);
                    File.WriteAllText(Path.Combine(live.Folder, "one.txt"), "1");
                    WaitFor(() => Logged(page).Count == 1);
                    File.WriteAllText(Path.Combine(live.Folder, "two.txt"), "2");
                    WaitFor(() => Logged(page).Count == 2);
                    grid.ClearSelection();
                    // Row 0 is two.txt, the newer file: the log lists newest first, as the export
                    // lines confirm.
                    grid.Rows[0].Selected = true;

                    Tool(log, "CopyFilenameCtxItem").PerformClick();
                    // The first copy gives the bare file name, the next the folder and name
                    // joined.
                    Assert.Equal("two.txt", Clipboard.GetText());
                    Tool(log, "CopyFileAndFolderFilenamesCtxItem").PerformClick();
                    Assert.Equal(Path.Combine(live.Folder, "two.txt"), Clipboard.GetText());
                    string headers = Field<DataGridViewColumn>(log, "PK_Col").HeaderText + "\t" + Field<DataGridViewColumn>(log, "Filename_Col").HeaderText;
                    Tool(log, "CopyRowsCtxItem").PerformClick();
                    string row = grid.Rows[0].Cells[0].Value + "\ttwo.txt\t" + live.Folder;
                    Assert.Contains(row, Clipboard.GetText());
                    // Rows copied without headers carry none; with headers the first line holds
                    // them and the second the row. Contains tolerates a trailing '\r' that Split
                    // on '\n' leaves.
                    Assert.DoesNotContain(headers, Clipboard.GetText());
                    Tool(log, "CopyRowsWithHeadersCtxItem").PerformClick();
                    string[] copied = Clipboard.GetText().Split('\n');
                    Assert.Contains(headers, copied[0]);
                    Assert.Contains(row, copied[1]);

                    csv = Path.Combine(live.Folder, "export.csv");
                    Tool(log, "ExportButt").PerformClick();
                    string[] lines = File.ReadAllLines(csv);
                    // A header line, then the two rows newest first.
                    Assert.Equal(3, lines.Length);
                    Assert.Contains("two.txt", lines[1]);
                    Assert.Contains("one.txt", lines[2]);
                    // The export remembers the folder it wrote into, not the file path.
                    Assert.Equal(live.Folder, Common["LastFolderPath_CSVExport"]);

                    Tool(log, "ShowFolderButt").PerformClick();
                    // The column choice is saved, so a page built afterwards shows the folder
                    // column and still hides the user column.
                    Assert.True(folderColumn.Visible);
                    Assert.True(CustomSettings.Default.ShowFolderToWatchForLiveFilePlugins_New);
                    var reloaded = live.Page(PathWatcherForLiveType.NewFiles, new IgnoreRows("test-live-new"));
                    Assert.True(Field<DataGridViewColumn>(Log(reloaded), "PathToWatchDel_Col").Visible);
                    Assert.False(Field<DataGridViewColumn>(Log(reloaded), "UserName_Col").Visible);

                    // Clear empties the page's grid and disables itself, while the log file keeps
                    // both rows.
                    Tool(log, "ClearDataButt").PerformClick();
                    Assert.Empty(Logged(page));
                    Assert.False(Tool(log, "ClearDataButt").Enabled);
                    Assert.Equal(2, LogFile(PathWatcherForLiveType.NewFiles).Count);
                }
                finally
                {
                    Common["LastFolderPath_CSVExport"] = csvFolder;
                    Common.Save();
                    custom.ShowUserNameForLiveFilePlugins_New = columns[0];
                    custom.ShowComputerNameForLiveFilePlugins_New = columns[1];
                    custom.ShowFolderToWatchForLiveFilePlugins_New = columns[2];
                    CustomSettings.Save();
                }
            }
        }

        [Fact]
        public void WithTheOptionSetAPageLogsTheFilesAlreadyInItsFoldersWhenItStarts()
        {
            var options = ShareWatcher.LiveFileWatch.Properties.Settings.Default;
            bool processFoldersOnStartup = options.ProcessFoldersOnStartup;
            using (var live = new Live(eProduct.ShareWatcher, eProduct.AllMyServices))
            using (Ui.When<LiveFileOptionsForm>(f => { Set(f, "cbProcessFoldersOnStartup", true); f.btOK.PerformClick(); }))
            {
                try
                {
                    // Off first, so the page made next starts without looking at files already
                    // there.
                    options.ProcessFoldersOnStartup = false;
                    SaveFolder(PathWatcherForLiveType.NewFiles, live.Folder);
                    File.WriteAllText(Path.Combine(live.Folder, "old1.txt"), "1");
                    File.WriteAllText(Path.Combine(live.Folder, "old2.txt"), "2");
                    var page = live.Page(PathWatcherForLiveType.NewFiles, new IgnoreRows("test-live-new"));
                    // The Options button opens LiveFileOptionsForm; the hook ticks the box and
                    // presses OK, which saves the setting.
                    Tool(Log(page), "OptionsButt").PerformClick();
                    Assert.True(options.ProcessFoldersOnStartup);

                    // A page started after the option is on logs the two files that were in the
                    // folder before it started.
                    var restarted = live.Page(PathWatcherForLiveType.NewFiles, new IgnoreRows("test-live-new"));
                    WaitFor(() => Logged(restarted).Count == 2);
                    Assert.Equal(new[] { "old1.txt", "old2.txt" }, Logged(restarted).OrderBy(n => n));
                    // The page that started before the option was set did not look.
                    Assert.Empty(Logged(page));
                }
                finally
                {
                    options.ProcessFoldersOnStartup = processFoldersOnStartup;
                    options.Save();
                }
            }
        }

        [Fact]
        public void AFolderMissingAtTheFirstRefreshIsWatchedAtTheNextReCheck()
        {
            using (var live = new Live(eProduct.ShareWatcher, eProduct.AllMyServices))
            {
                string later = Path.Combine(live.Folder, "later");
                // The path is saved before the folder exists.
                SaveFolder(PathWatcherForLiveType.NewFiles, later);
                var page = live.Page(PathWatcherForLiveType.NewFiles, new IgnoreRows("test-live-new"));
                var folders = Field<UCFiles_Folders>(page, "UCFiles_LiveView");
                // The watching timer stopping means the first refresh has run and found the folder
                // missing.
                WaitFor(() => !Field<System.Windows.Forms.Timer>(folders, "timerLiveFileWatching").Enabled);
                Directory.CreateDirectory(later);
                // The re-check runs every 5 minutes; the test shortens the page's timer itself.
                Field<System.Windows.Forms.Timer>(folders, "timerRefreshFoldersToWatch").Interval = 200;
                WaitWatching(page, later);
            }
        }

        /// <summary>
        /// Answers Mono's file dialog (its form is CommonDialog.DialogForm) with a file name.
        /// </summary>
        static void SaveAs(Form dialog, string file)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // The dialog form's private owner field leads to the FileDialog; its file-name box and
            // open/save button are private fields read by reflection, which ties this to that
            // runtime's field names.
            object owner = typeof(CommonDialog).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm").GetField("owner", flags).GetValue(dialog);
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(owner)).Text = file;
            ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(owner)).PerformClick();
        }
    }
}
