using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ShareWatcher.NewFiles;
using Xunit;

namespace ShareWatcher.Tests
{
    /// <summary>
    /// The actions a watched folder runs for the files found (e-mail, event log, sound, QuickMove, custom command), started behind the licence
    /// check, at Execute, as the new-files logging worker calls them: ExecActions for each file,
    /// then ExecActions_PurgeBatch for the folder.
    /// </summary>
    public class ActionTests
    {
        [Fact]
        public void EmailActionMailsEachFileThenTheBatchInOneMail()
        {
            string folder = TempFolder.Create();
            using (Server smtp = Server.Smtp())
            {
                var email = new SWActionEmail { Host = "127.0.0.1", Port = smtp.Port, From = "watcher@example.com", To = "admin@example.com", Subject = "New files", Username = "mailer", PW = "secret" };
                List<string> errors = Errors(email);
                PathToWatchRecord_New record = Record(email);

                FilesFound(record, folder, "a.txt", "b.txt");
                WaitFor(() => errors.Count > 0 || Mails(smtp).Length == 2);
                email.UseBatchOutput = true;
                FilesFound(record, folder, "c.txt", "d.txt");
                WaitFor(() => errors.Count > 0 || Mails(smtp).Length == 3);

                string[] mails = Mails(smtp);
                Assert.Empty(errors);
                Assert.All(mails, m => Assert.Contains("To: admin@example.com", m));
                Assert.All(mails, m => Assert.Contains("Subject: New files", m));
                Assert.Single(mails, m => m.Contains("a.txt\\t" + folder) && !m.Contains("b.txt"));
                Assert.Single(mails, m => m.Contains("b.txt\\t" + folder) && !m.Contains("a.txt"));
                Assert.Single(mails, m => m.Contains("c.txt") && m.Contains("d.txt"));
            }
        }

        [Fact]
        public void EventActionWritesAnEntryForEachFileThenOneForTheBatch()
        {
            string folder = TempFolder.Create();
            var action = new SWActionEvent();
            List<string> errors = Errors(action);
            PathToWatchRecord_New record = Record(action);
            int before = Events().Count;

            FilesFound(record, folder, "a.txt", "b.txt");
            action.UseBatchOutput = true;
            FilesFound(record, folder, "c.txt", "d.txt");

            List<string> written = Events().Skip(before).ToList();
            Assert.Empty(errors);
            Assert.Equal(new[] { folder + " a.txt", folder + " b.txt", folder + " c.txt" + Environment.NewLine + folder + " d.txt" },
                written.Select(m => m.TrimEnd()));
        }

        [Fact]
        public void SoundActionPlaysTheShippedSoundForEachFileThenOnceForTheBatch()
        {
            string folder = TempFolder.Create();
            var action = new SWActionSound { SoundToPlay = ShippedSound() };
            List<string> errors = Errors(action);
            PathToWatchRecord_New record = Record(action);
            using (var device = new SoundDevice())
            {
                FilesFound(record, folder, "a.txt", "b.txt");
                WaitFor(() => errors.Count > 0 || device.Plays == 2);
                action.UseBatchOutput = true;
                FilesFound(record, folder, "c.txt", "d.txt");
                WaitFor(() => errors.Count > 0 || device.Plays == 3);
            }
            Assert.Empty(errors);
        }

        /// <summary>
        /// QuickMove has no batch: its editor offers none and nothing is queued for PurgeBatch.
        /// </summary>
        [Fact]
        public void QuickMoveActionHandsEachFileToTheMoverProgram()
        {
            string folder = TempFolder.Create();
            string requests = Path.Combine(folder, "requests.log");
            var action = new SWActionQuickMove { QuickMoveEXEPath = QuickMoveStandIn() };
            List<string> errors = Errors(action);
            PathToWatchRecord_New record = Record(action);
            Environment.SetEnvironmentVariable("SHAREWATCHER_QUICKMOVE_LOG", requests);
            try
            {
                FilesFound(record, folder, "a.txt", "b.txt");
                WaitFor(() => errors.Count > 0 || Lines(requests).Length == 2);
            }
            finally
            {
                Environment.SetEnvironmentVariable("SHAREWATCHER_QUICKMOVE_LOG", null);
            }
            Assert.Empty(errors);
            Assert.Equal(new[] { folder + "\ta.txt", folder + "\tb.txt" }, Lines(requests).OrderBy(l => l));
        }

        [Fact]
        public void CustomCommandRunsWithFileAndFolderForEachFileThenOnceForTheBatch()
        {
            string folder = TempFolder.Create();
            string output = Path.Combine(folder, "ran.log");
            var action = new SWActionCustomCommand { CommandString = Script(folder, output), Parameters = "%F% in %P%" };
            List<string> errors = Errors(action);
            PathToWatchRecord_New record = Record(action);

            FilesFound(record, folder, "a.txt", "b.txt");
            WaitFor(() => errors.Count > 0 || Lines(output).Length == 2);
            action.UseBatchOutput = true;
            FilesFound(record, folder, "c.txt", "d.txt");
            WaitFor(() => errors.Count > 0 || Lines(output).Length == 3);

            Assert.Empty(errors);
            // The parameters go to the command as they are written; the batch run has no single file, so %F% and %P% are empty.
            Assert.Equal(new[] { "a.txt in " + folder, "b.txt in " + folder, "in" }, Lines(output).OrderBy(l => l, StringComparer.Ordinal));
        }

        [Fact]
        public void AnActionWaitsForItsCountOfFilesAndKeepsTheirNames()
        {
            string folder = TempFolder.Create();
            var action = new SWActionEvent { CountBeforeExecute = 2 };
            PathToWatchRecord_New record = Record(action);
            int before = Events().Count;

            FilesFound(record, folder, "a.txt");
            Assert.Equal(before, Events().Count);
            FilesFound(record, folder, "b.txt");

            Assert.Equal(folder + " a.txt" + Environment.NewLine + folder + " b.txt", Events().Skip(before).Single().TrimEnd());
        }

        [Fact]
        public void ASoundThatCannotBePlayedIsReportedAsTheActionsError()
        {
            var action = new SWActionSound { SoundToPlay = Path.Combine(TempFolder.Create(), "gone.wav") };
            List<string> errors = Errors(action);
            using (new SoundDevice())
                Record(action).ExecActions(new ActionContent { FileFolder = "/tmp", FileName = "a.txt" });
            Assert.Equal("Error Playing Sound", Assert.Single(errors));
        }

        internal static PathToWatchRecord_New Record(SWAction action)
        {
            var record = new PathToWatchRecord_New();
            record.swActions.Add(action);
            return record;
        }

        /// <summary>
        /// Files that appear in a watched folder, handed to its actions as the logging worker does.
        /// </summary>
        static void FilesFound(PathToWatchRecord_New record, string folder, params string[] names)
        {
            foreach (string name in names)
            {
                File.WriteAllText(Path.Combine(folder, name), name);
                record.ExecActions(new ActionContent { FileFolder = folder, FileName = name });
            }
            record.ExecActions_PurgeBatch();
        }

        internal static List<string> Errors(SWAction action)
        {
            var errors = new List<string>();
            action.ErrorRaised += (test, message, system, inner) => { lock (errors) errors.Add(message); };
            return errors;
        }

        /// <summary>
        /// The messages the SMTP debugging server printed.
        /// </summary>
        internal static string[] Mails(Server smtp)
        {
            return Regex.Split(smtp.Output, "-+ MESSAGE FOLLOWS -+").Skip(1).Where(m => m.Contains("END MESSAGE")).ToArray();
        }

        /// <summary>
        /// The program's entries in the event log (a file log here: MONO_EVENTLOG_TYPE in test.runsettings).
        /// </summary>
        internal static List<string> Events()
        {
            if (!EventLog.Exists("Application"))
                return new List<string>();
            using (var log = new EventLog("Application"))
                return log.Entries.Cast<EventLogEntry>().Where(e => e.Source == "ShareWatcher").Select(e => e.Message).ToList();
        }

        /// <summary>
        /// The build puts the program's files beside the tests (the test assemblies may run from a shadow copy).
        /// </summary>
        internal static string ShippedSound()
        {
            return Path.Combine(BuildFolder(), "Sounds", "Horn.wav");
        }

        internal static string QuickMoveStandIn()
        {
            return Path.Combine(BuildFolder(), "CL_ShareWatcher_QuickMove.exe");
        }

        static string BuildFolder()
        {
            return Path.GetDirectoryName(new Uri(typeof(ActionTests).Assembly.CodeBase).LocalPath);
        }

        /// <summary>
        /// A shell script that appends its arguments, one line per run, to output.
        /// </summary>
        internal static string Script(string folder, string output)
        {
            string script = Path.Combine(folder, "command.sh");
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" >> '" + output + "'\n");
            Process.Start("chmod", "+x '" + script + "'").WaitForExit();
            return script;
        }

        internal static string[] Lines(string file)
        {
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        /// <summary>
        /// Waits, pumping the window messages, until the condition holds (fails after 20 s).
        /// </summary>
        internal static void WaitFor(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(20), "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }

    /// <summary>
    /// ALSA's default device, for the time of a test, is a file device on the null device: each
    /// sound played opens it and leaves a file of its own in Folder, so the plays can be counted.
    /// </summary>
    sealed class SoundDevice : IDisposable
    {
        readonly string before = Environment.GetEnvironmentVariable("ALSA_CONFIG_PATH");
        public readonly string Folder = TempFolder.Create();

        public SoundDevice()
        {
            string config = Path.Combine(Folder, "alsa.conf");
            File.WriteAllText(config, "pcm.!default { type file slave.pcm \"null\" file \"" + Path.Combine(Folder, "played") + "\" format \"raw\" truncate false }\n"
                + "ctl.!default { type hw card 0 }\n");
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", "/usr/share/alsa/alsa.conf:" + config);
        }

        public int Plays
        {
            get { return Directory.GetFiles(Folder, "played*").Length; }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", before);
        }
    }
}
