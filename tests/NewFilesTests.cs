using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MeldaRel.External;
using MeldaRel.Unsafe;
using ShareWatcher.Common;
using ShareWatcher.NewFiles;
using Xunit;

namespace ShareWatcher.Tests
{
    /// <summary>
    /// The New Files page (polled) as Main makes it: new UCNewFiles() + Prep() in a shown form, driven
    /// through its toolbars and dialogs on real folders. Its watch list and log are the program's own
    /// data files, moved aside while a test runs.
    /// </summary>
    public class NewFilesTests : IDisposable
    {
        static readonly string WatchList = SWDataFiles.GetDataFile(SWModule.NewFiles);
        static readonly string LogFile = SWDataFiles.GetLogDataFile(SWModule.NewFiles);

        readonly string folder = TempFolder.Create();
        readonly SynchronizationContext context = SynchronizationContext.Current;
        readonly Form form = new Form { Width = 1000, Height = 600 };
        readonly List<string> messages = new List<string>();
        UCNewFiles page;

        public NewFilesTests()
        {
            foreach (string file in new[] { WatchList, LogFile })
            {
                if (File.Exists(file + ".beforetests"))
                    File.Delete(file); // left by a run that was stopped before its clean-up
                else if (File.Exists(file))
                    File.Move(file, file + ".beforetests");
            }
            // The page's workers report back to the thread of the page, as under Application.Run.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            ClosePage();
            form.Dispose();
            SynchronizationContext.SetSynchronizationContext(context);
            foreach (string file in new[] { WatchList, LogFile })
            {
                File.Delete(file);
                if (File.Exists(file + ".beforetests"))
                    File.Move(file + ".beforetests", file);
            }
            Directory.Delete(folder, true);
        }

        void OpenPage()
        {
            page = new UCNewFiles();
            page.Prep();
            page.Dock = DockStyle.Fill;
            form.Controls.Add(page);
            form.Show();
        }

        void ClosePage()
        {
            if (page == null)
                return;
            WaitFor(() => Button("tsbCheckForNewFiles").Enabled, "the page to be idle");
            form.Controls.Remove(page);
            page.Dispose();
            page = null;
        }

        static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        ToolStripItem Button(string name)
        {
            return All(page).OfType<ToolStrip>().SelectMany(t => t.Items.Find(name, false)).Single();
        }

        DataGridView Grid(string name)
        {
            return All(page).OfType<DataGridView>().Single(g => g.Name == name);
        }

        string[] Folders()
        {
            return Grid("grid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        string Status(int row)
        {
            return Grid("grid").Rows[row].Cells[1].ToolTipText;
        }

        /// <summary>
        /// The file names in the log grid, newest first.
        /// </summary>
        string[] Logged()
        {
            return Grid("PB").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value).ToArray();
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        static void WaitFor(Func<bool> done, string what, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done(), "timed out waiting for " + what);
        }

        /// <summary>
        /// Clicks a toolbar button and waits until the search or check it started has ended and its
        /// files are logged.
        /// </summary>
        void ClickAndWait(string button)
        {
            Assert.True(Button(button).Enabled, button + " is enabled");
            Button(button).PerformClick();
            WaitFor(() => Button("tsbCheckForNewFiles").Enabled, button);
        }

        /// <summary>
        /// Opens the folder dialog with a toolbar button, fills it and presses OK; a dialog still open
        /// after OK (input refused) is cancelled.
        /// </summary>
        void FolderDialog(string button, Action<FormFolderToMonitor_AddEdit> fill)
        {
            Exception failed = null;
            using (Ui.AnswerMessages(messages, DialogResult.OK))
            using (Ui.When<FormFolderToMonitor_AddEdit>(dialog =>
            {
                try
                {
                    fill(dialog);
                    dialog.btOK.PerformClick();
                }
                catch (Exception e)
                {
                    failed = e;
                }
                if (dialog.Visible)
                    dialog.btCancel.PerformClick();
            }))
            {
                Button(button).PerformClick();
            }
            Assert.Null(failed);
            WaitFor(() => Button("tsbCheckForNewFiles").Enabled, "the check after " + button);
        }

        static void Set(FormFolderToMonitor_AddEdit dialog, string textBox, string text)
        {
            Field<TextBox>(dialog, textBox).Text = text;
        }

        void AddFolder(string path, string filter = "*.*", bool subFolders = false, bool enabled = true, bool newFolders = true)
        {
            FolderDialog("tsbAdd", dialog =>
            {
                Set(dialog, "tbPathToWatch", path);
                Set(dialog, "tbFilter", filter);
                Field<CheckBox>(dialog, "cbIncludeSubFolders").Checked = subFolders;
                Field<CheckBox>(dialog, "cbIncludeNewFolders").Checked = newFolders;
                Field<CheckBox>(dialog, "cbEnabled").Checked = enabled;
            });
        }

        void Select(int row)
        {
            Grid("grid").Rows[row].Selected = true;
        }

        string NewFolder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(folder, name)).FullName;
        }

        [Fact]
        public void AddEditCopyAndDeleteAWatchedFolderAreSavedToTheWatchListAndReloaded()
        {
            string first = NewFolder("first"), edited = NewFolder("edited"), copy = NewFolder("copy");
            OpenPage();

            AddFolder(first, "*.txt");
            Assert.Equal(new[] { first }, Folders());

            Select(0);
            FolderDialog("tsbEdit", dialog => Set(dialog, "tbPathToWatch", edited));
            Assert.Equal(new[] { edited }, Folders());

            Select(0);
            FolderDialog("tsbCopy", dialog => Set(dialog, "tbPathToWatch", copy));
            Assert.Equal(new[] { edited, copy }, Folders());
            // Edit and Copy keep the folder's own filter.
            Assert.Equal(new[] { "*.txt", "*.txt" }, new[] { edited, copy }.Select(p => PathWatcher.Instance.FindPathToWatchRecordFromPath(p).SearchPattern));

            ClosePage();
            OpenPage();
            Assert.Equal(new[] { edited, copy }, Folders());

            Select(0);
            using (Ui.AnswerMessages(messages, DialogResult.Yes))
                Button("tsbDelete").PerformClick();
            Assert.Equal(new[] { copy }, Folders());

            ClosePage();
            OpenPage();
            Assert.Equal(new[] { copy }, Folders());
            Assert.Single(messages);
        }

        [Fact]
        public void TheFolderDialogRefusesMistakesWithItsOwnMessages()
        {
            string watched = NewFolder("watched");
            OpenPage();

            AddFolder("  ");
            AddFolder(watched);
            AddFolder(watched);
            // Without Pro the FTP choice only shows the Go Pro message.
            FolderDialog("tsbAdd", dialog => Field<RadioButton>(dialog, "rbFTPFolderDisc").PerformClick());
            CLLicense.SetPaidForTest(eProduct.ShareWatcher, true);
            try
            {
                FolderDialog("tsbAdd", dialog =>
                {
                    Field<RadioButton>(dialog, "rbFTPFolderDisc").PerformClick();
                    Set(dialog, "tbPathToWatch", "inbox");
                });
            }
            finally
            {
                CLLicense.SetPaidForTest(eProduct.ShareWatcher, false);
            }

            Assert.Equal(new[] { watched }, Folders());
            Assert.Equal(5, messages.Count);
            Assert.Contains(FenriVo.Messaging.StaticMessages.Interface.errorNoWatchFolderEntered, messages[0]);
            Assert.Contains(FenriVo.Messaging.StaticMessages.Interface.pathWasPreviouslyAdded, messages[1]);
            Assert.Contains(FenriVo.Messaging.StaticMessages.Interface.ftpEditLicense, messages[2]);
            Assert.Contains(FenriVo.Messaging.StaticMessages.Interface.errorNoWatchFolderEntered, messages[3]);
            Assert.Contains(FenriVo.Messaging.StaticMessages.Interface.errorNoHostEntered, messages[4]);
        }

        [Fact]
        public void AnFtpFolderKeepsItsLoginEncryptedOnDiskAndItsListingIsReadAfterReload()
        {
            string served = NewFolder("served");
            Directory.CreateDirectory(Path.Combine(served, "inbox", "sub"));
            File.WriteAllText(Path.Combine(served, "inbox", "my report.txt"), "12345");
            using (Server ftp = Server.Ftp(served, "bob", "s3cret"))
            {
                string host = "127.0.0.1:" + ftp.Port;
                OpenPage();
                CLLicense.SetPaidForTest(eProduct.ShareWatcher, true);
                try
                {
                    FolderDialog("tsbAdd", dialog =>
                    {
                        Field<RadioButton>(dialog, "rbFTPFolderDisc").PerformClick();
                        // Only the FTP choice is Pro here: the check after the add runs under the licence.
                        CLLicense.SetPaidForTest(eProduct.ShareWatcher, false);
                        Set(dialog, "tbFTPHost", host);
                        Set(dialog, "tbSecurityUsername", "bob");
                        Set(dialog, "tbSecurityPassword", "s3cret");
                        Set(dialog, "tbPathToWatch", "inbox");
                    });
                }
                finally
                {
                    CLLicense.SetPaidForTest(eProduct.ShareWatcher, false);
                }

                string path = "ftp://bob@" + host + "/inbox";
                Assert.Equal(new[] { path }, Folders());
                // Without Pro an FTP folder is not checked: it shows as not usable, with the
                // licence's comment (a hidden string, given back as its key).
                Assert.Equal("36074", Status(0));
                string saved = File.ReadAllText(WatchList);
                Assert.Contains("<PathType>FTP</PathType>", saved);
                Assert.DoesNotContain("s3cret", saved);
                Assert.DoesNotContain("<FTP_Username>bob<", saved);

                ClosePage();
                OpenPage();
                PathToWatchRecord_New record = PathWatcher.Instance.FindPathToWatchRecordFromPath(path);
                Assert.Equal(new[] { host, "bob", "s3cret", "inbox" }, new[] { record.FTP_Host, record.FTP_Username, record.FTP_Password, record.FTP_Folder });

                // The reloaded login lists the folder on the server, and the program's listing
                // parser reads the server's Unix listing.
                var request = (FtpWebRequest)WebRequest.Create(record.FTPURL());
                request.Credentials = record.NetworkCredentials();
                request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                string listing;
                using (WebResponse response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                    listing = reader.ReadToEnd();
                var entries = listing.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(line => new ZALBEMEX.FTPFileDetail_FileZilla().FieldsFromListingDetail(line))
                    .OrderBy(entry => entry.Name).ToArray();
                Assert.Equal(new[] { "my report.txt", "sub" }, entries.Select(entry => entry.Name));
                Assert.Equal(ZALBEMEX.FileType.File, entries[0].FileType);
                Assert.Equal(ZALBEMEX.FileType.Folder, entries[1].FileType);
                Assert.Equal(5, Convert.ToInt64(entries[0].FileSize));
            }
        }

        [Fact]
        public void VerifyShowsEachFolderOnlineNotFoundOrDisabledAndRunsByItselfAfterStart()
        {
            string online = NewFolder("online"), later = Path.Combine(folder, "later"), off = NewFolder("off");
            var announced = new List<string>();
            FenriVo.CommonClasses.dStdString announce = announced.Add;
            AppAction.FolderOnLine_ForNewOrDeletedFiles += announce;
            try
            {
                OpenPage();
                AddFolder(online);
                AddFolder(later);
                AddFolder(off, enabled: false);
                // The comment for a folder not found is a hidden string (given back as its key).
                Assert.Equal(new[] { UCNewFiles_Folders_Grid.FolderStatus_OK, "35984", UCNewFiles_Folders_Grid.FolderStatus_Disabled }, Statuses());

                Directory.CreateDirectory(later);
                ClickAndWait("tsbVerifyPaths");
                ClickAndWait("tsbVerifyPaths");
            }
            finally
            {
                AppAction.FolderOnLine_ForNewOrDeletedFiles -= announce;
            }
            Assert.Equal(new[] { UCNewFiles_Folders_Grid.FolderStatus_OK, UCNewFiles_Folders_Grid.FolderStatus_OK, UCNewFiles_Folders_Grid.FolderStatus_Disabled }, Statuses());
            // Only the folder that was not found is announced, once, as it comes online.
            Assert.Equal(new[] { later + Environment.NewLine }, announced);

            Directory.Delete(online);
            ClosePage();
            OpenPage();
            Assert.Equal(new[] { UCNewFiles_Folders_Grid.FolderStatus_Unknown, UCNewFiles_Folders_Grid.FolderStatus_Unknown, UCNewFiles_Folders_Grid.FolderStatus_Disabled }, Statuses());
            WaitFor(() => Status(1) == UCNewFiles_Folders_Grid.FolderStatus_OK, "the check 5 s after start");
            Assert.Equal(new[] { "35984", UCNewFiles_Folders_Grid.FolderStatus_OK, UCNewFiles_Folders_Grid.FolderStatus_Disabled }, Statuses());
        }

        [Fact]
        public void CheckForNewFilesLogsEachNewFileOnceHonouringThePatternAndSubFolders()
        {
            string watched = NewFolder("watched");
            Directory.CreateDirectory(Path.Combine(watched, "sub"));
            File.WriteAllText(Path.Combine(watched, "a.txt"), "a");
            File.WriteAllText(Path.Combine(watched, "b.log"), "b");
            File.WriteAllText(Path.Combine(watched, "sub", "c.txt"), "c");
            int counted = CGlobals.CountOfNewFilesFound;
            OpenPage();

            // The add runs the first search: each file is seen once and held back until a second
            // search finds it the same size (the program's "double take"), a.txt too, though both
            // patterns list it.
            AddFolder(watched, "*.txt;a*", subFolders: true);
            Assert.Empty(Logged());

            // New folders are logged too (the dialog's default).
            ClickAndWait("tsbCheckForNewFiles");
            Assert.Equal(new[] { "a.txt", "c.txt", "sub" }, Logged().OrderBy(n => n));
            Assert.Equal(counted + 3, CGlobals.CountOfNewFilesFound);

            File.WriteAllText(Path.Combine(watched, "d.txt"), "d");
            ClickAndWait("tsbCheckForNewFiles");
            ClickAndWait("tsbCheckForNewFiles");
            Assert.Equal(new[] { "d.txt", "a.txt", "c.txt", "sub" }, new[] { Logged()[0] }.Concat(Logged().Skip(1).OrderBy(n => n)));

            string log = File.ReadAllText(LogFile);
            Assert.Equal(4, log.Split(new[] { "<NewFilesLogRow>" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("<Filename>c.txt</Filename>" + Environment.NewLine + "    <Folder>" + Path.Combine(watched, "sub") + "</Folder>", log);
            Assert.Equal(UCNewFiles_Folders_Grid.FolderStatus_OK, Status(0));
        }

        [Fact]
        public void TheSearchAlsoRunsOnTheTimer()
        {
            string watched = NewFolder("watched");
            File.WriteAllText(Path.Combine(watched, "a.txt"), "a");
            OpenPage();
            AddFolder(watched, newFolders: false);
            // The period is a setting in minutes; the test shortens the page's timer itself.
            Field<System.Windows.Forms.Timer>(Field<UCNewFiles_Folders>(page, "mtvFolders"), "timer_PathSearch").Interval = 200;
            WaitFor(() => Logged().Length == 1, "a search on the timer");

            File.WriteAllText(Path.Combine(watched, "b.txt"), "b");
            WaitFor(() => Logged().Length == 2, "the timer's searches to find b.txt");
            Assert.Equal(new[] { "b.txt", "a.txt" }, Logged());
        }

        [Fact]
        public void ACancelledSearchLogsNothingAndTheNextSearchCarriesOn()
        {
            string watched = NewFolder("watched");
            File.WriteAllText(Path.Combine(watched, "a.txt"), "a");
            OpenPage();
            AddFolder(watched, newFolders: false);

            // The search is held in the folder it has started on until Cancel has been clicked.
            var started = new ManualResetEventSlim();
            var cancelled = new ManualResetEventSlim();
            dFolderSearchStarted hold = name =>
            {
                if (!started.IsSet)
                {
                    started.Set();
                    cancelled.Wait(10000);
                }
            };
            PathWatcher.Instance.FolderSearchStarted += hold;
            try
            {
                Button("tsbCheckForNewFiles").PerformClick();
                WaitFor(() => started.IsSet, "the search to start");
                Button("tsbCancel").PerformClick();
                cancelled.Set();
                WaitFor(() => Button("tsbCheckForNewFiles").Enabled, "the cancelled search to end");
            }
            finally
            {
                PathWatcher.Instance.FolderSearchStarted -= hold;
                cancelled.Set();
            }
            Assert.Empty(Logged());

            ClickAndWait("tsbCheckForNewFiles");
            Assert.Equal(new[] { "a.txt" }, Logged());

            // Cancelled while the found files are logged: the file logged before the cancel is not
            // logged again, the others are logged at the next check.
            foreach (string name in new[] { "b.txt", "c.txt", "d.txt" })
                File.WriteAllText(Path.Combine(watched, name), name);
            ClickAndWait("tsbCheckForNewFiles");
            AppAction.dNewFileDetail cancel = row => AppAction.RequestNewFileLoggingCancel();
            AppAction.NewFileFound += cancel;
            try
            {
                ClickAndWait("tsbCheckForNewFiles");
            }
            finally
            {
                AppAction.NewFileFound -= cancel;
            }
            Assert.Equal(2, Logged().Length);
            ClickAndWait("tsbCheckForNewFiles");
            Assert.Equal(new[] { "a.txt", "b.txt", "c.txt", "d.txt" }, Logged().OrderBy(n => n));
        }

        [Fact]
        public void EachNewFileRunsTheFolderActionsOnlyWithPro()
        {
            string watched = NewFolder("watched");
            File.WriteAllText(Path.Combine(watched, "a.txt"), "a");
            string ran = Path.Combine(folder, "ran.txt");
            string command = Script("record", "echo \"$1\" >> '" + ran + "'");
            OpenPage();
            AddFolder(watched, newFolders: false);
            // The actions are another page's work: a custom command per file and one batched.
            PathToWatchRecord_New record = PathWatcher.Instance.FindPathToWatchRecordFromPath(watched);
            record.swActions.Add(new SWActionCustomCommand { CommandString = command, Parameters = "%P%/%F%" });
            record.swActions.Add(new SWActionCustomCommand { CommandString = command, Parameters = "batch", UseBatchOutput = true });

            ClickAndWait("tsbCheckForNewFiles");
            Assert.Equal(new[] { "a.txt" }, Logged());

            File.WriteAllText(Path.Combine(watched, "b.txt"), "b");
            CLLicense.SetPaidForTest(eProduct.ShareWatcher, true);
            try
            {
                ClickAndWait("tsbCheckForNewFiles");
                ClickAndWait("tsbCheckForNewFiles");
            }
            finally
            {
                CLLicense.SetPaidForTest(eProduct.ShareWatcher, false);
            }
            Assert.Equal(new[] { "b.txt", "a.txt" }, Logged());
            // The batched command gets its batch text once, with no file.
            string[] expected = { Path.Combine(watched, "b.txt"), "batch" };
            WaitFor(() => File.Exists(ran) && File.ReadAllLines(ran).Length == 2, "the commands to run");
            Assert.Equal(expected.OrderBy(l => l), File.ReadAllLines(ran).OrderBy(l => l));
        }

        [Fact]
        public void AFoundFileOfAnFtpFolderOpensInTheFtpClientFromTheLog()
        {
            string opened = Path.Combine(folder, "opened.txt");
            string client = Script("ftpclient", "echo \"$1\" > '" + opened + "'");
            // The program's settings class is internal; its FTPClient setting is set by name.
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(UCNewFiles).Assembly
                .GetType("ShareWatcher.Properties.Settings").GetProperty("Default").GetValue(null);
            object savedClient = settings["FTPClient"];
            OpenPage();
            CLLicense.SetPaidForTest(eProduct.ShareWatcher, true);
            try
            {
                FolderDialog("tsbAdd", dialog =>
                {
                    Field<RadioButton>(dialog, "rbFTPFolderDisc").PerformClick();
                    CLLicense.SetPaidForTest(eProduct.ShareWatcher, false);
                    Set(dialog, "tbFTPHost", "127.0.0.1:2121");
                    Set(dialog, "tbSecurityUsername", "bob");
                    Set(dialog, "tbSecurityPassword", "s3cret");
                    Set(dialog, "tbPathToWatch", "inbox");
                });
            }
            finally
            {
                CLLicense.SetPaidForTest(eProduct.ShareWatcher, false);
            }
            string path = Folders()[0];
            // Announced as the search announces a file found in the FTP folder's "new docs" folder.
            AppAction.Announce_NewFileFound(new NewFilesLogRow { PK = DateTime.Now, PathToWatch = path, Folder = path + "/new docs/", Filename = "a.txt" });
            settings["FTPClient"] = client;
            try
            {
                DataGridView log = Grid("PB");
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(log, new object[] { new DataGridViewCellEventArgs(2, 0) });
                WaitFor(() => File.Exists(opened) && File.ReadAllText(opened) != "", "the FTP client");
            }
            finally
            {
                settings["FTPClient"] = savedClient;
            }
            Assert.Equal("ftp://bob:s3cret@127.0.0.1:2121/inbox/%22new docs%22/a.txt\n", File.ReadAllText(opened));
        }

        [Fact]
        public void TheLogToolsShowExportCopyAndReloadTheLog()
        {
            string watched = NewFolder("watched");
            File.WriteAllText(Path.Combine(watched, "a.txt"), "a");
            File.WriteAllText(Path.Combine(watched, "b.txt"), "b");
            string csv = Path.Combine(folder, "export.csv");
            OpenPage();
            AddFolder(watched, newFolders: false);
            ClickAndWait("tsbCheckForNewFiles");
            Assert.Equal(2, Logged().Length);

            string[] inViewer = null;
            using (Ui.When<PollingNewFiles.FormLogViewer>(viewer =>
            {
                try
                {
                    inViewer = All(viewer).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value).ToArray();
                }
                finally
                {
                    viewer.Close();
                }
            }))
                Button("tsbOpenInLogViewer").PerformClick();
            Assert.Equal(new[] { "a.txt", "b.txt" }, inViewer.OrderBy(n => n));

            using (FileDialogAnswer(csv))
                Button("tsbArchiveCurrentLog").PerformClick();
            string[] lines = File.ReadAllLines(csv);
            Assert.Equal(2, lines.Length);
            Assert.EndsWith("," + watched + ",a.txt", lines.Single(l => l.Contains("a.txt")));

            Grid("PB").Rows[0].Selected = true;
            Button("tsbCopyFullFilename").PerformClick();
            Assert.Equal(Path.Combine(watched, Logged()[0]), Clipboard.GetText());
            Assert.Equal(2, Logged().Length);

            using (FileDialogAnswer(LogFile))
                Button("tsbLoadLogFile").PerformClick();
            Assert.Equal(new[] { "a.txt", "b.txt" }, Logged().OrderBy(n => n));
        }

        /// <summary>
        /// Types a file name into the next file dialog (Mono's own) and presses its Open/Save button.
        /// </summary>
        static Ui FileDialogAnswer(string file)
        {
            return Ui.When<Form>(dialog =>
            {
                if (dialog.GetType().Name != "DialogForm")
                    return;
                try
                {
                    All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = file;
                    ((Button)dialog.AcceptButton).PerformClick();
                }
                finally
                {
                    if (dialog.Visible)
                        dialog.Close();
                }
            });
        }

        string[] Statuses()
        {
            return Enumerable.Range(0, Grid("grid").Rows.Count).Select(Status).ToArray();
        }

        /// <summary>
        /// A small program (shell script) that records how it was called.
        /// </summary>
        string Script(string name, string line)
        {
            string script = Path.Combine(folder, name);
            File.WriteAllText(script, "#!/bin/sh\n" + line + "\n");
            using (var chmod = System.Diagnostics.Process.Start("chmod", "+x '" + script + "'"))
                chmod.WaitForExit();
            return script;
        }
    }
}
