/*
 * Checks small helpers the program relies on: renaming around existing files, deleting old files
 * of one extension, folder and file readiness probes, whole-name wildcard matching, four-part
 * version comparison, and how an action list binds an Action to a tool-strip item. Each test feeds
 * concrete inputs and asserts the exact result.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dalvador.Controls;
using FenriVo.CommonClasses;
using FenriVo.Updater;
using Xunit;

namespace ShareWatcher.Tests
{
    public class FenriVoTests
    {
        [Fact]
        public void FileHandlingRenamesAroundExistingFilesAndDeletesOnlyOldFilesOfTheExtension()
        {
            string folder = TempFolder.Create();
            File.WriteAllText(Path.Combine(folder, "report.txt"), "a");
            File.WriteAllText(Path.Combine(folder, "report_1.txt"), "b");
            // report.txt and report_1.txt both exist, so the next free name is report_2.txt: the
            // counter skips suffixes already taken.
            Assert.Equal(Path.Combine(folder, "report_2.txt"), FileHandling.IfFileExistsRenameIt(Path.Combine(folder, "report.txt")));
            // With true as the second argument and no file in the way, the result is the bare file
            // name, not the full path passed in.
            Assert.Equal("new.txt", FileHandling.IfFileExistsRenameIt(Path.Combine(folder, "new.txt"), true));

            string oldCsv = Path.Combine(folder, "old.CSV");
            File.WriteAllText(oldCsv, "x");
            // old.CSV is 40 days old against a 30-day limit and goes even though its extension is
            // upper case; report.txt is just as old but has another extension and must survive.
            File.SetLastWriteTime(oldCsv, DateTime.Now.AddDays(-40));
            File.WriteAllText(Path.Combine(folder, "new.csv"), "x");
            File.SetLastWriteTime(Path.Combine(folder, "report.txt"), DateTime.Now.AddDays(-40));
            FileHandling.DeleteOldFiles(folder, 30, "csv");
            Assert.False(File.Exists(oldCsv));
            Assert.True(File.Exists(Path.Combine(folder, "new.csv")));
            Assert.True(File.Exists(Path.Combine(folder, "report.txt")));

            Assert.False(FileHandling.IsDirectoryEmpty(folder));
            Assert.True(FileHandling.IsDirectoryEmpty(Directory.CreateDirectory(Path.Combine(folder, "empty")).FullName));
            // A file that doesn't exist reports FileStillThere false; an existing file that
            // nothing holds open reports IsReady true.
            Assert.False(FileHandling.IsFileReady(Path.Combine(folder, "gone.txt")).FileStillThere);
            Assert.True(FileHandling.IsFileReady(Path.Combine(folder, "new.csv")).IsReady);
        }

        [Theory]
        [InlineData("*.txt", "notes.txt", true)]
        [InlineData("*.txt", "notes.txt.bak", false)]
        [InlineData("a?c.log", "abc.log", true)]
        [InlineData("a?c.log", "abbc.log", false)]
        [InlineData("file(1).doc", "file(1).doc", true)]
        public void RegExAsWildcardMatchesTheWholeName(string pattern, string name, bool matches)
        {
            // The pattern must cover the whole name: "*.txt" fails on "notes.txt.bak", "?" stands
            // for exactly one character, and the parentheses in "file(1).doc" match literally, not
            // as a group.
            Assert.Equal(matches, new RegExAsWildcard(pattern).IsMatch(name));
        }

        [Fact]
        public void NewerVersionInHereComparesEachPartInOrder()
        {
            var running = new CLFileVersionInfo { Major = 2, Minor = 3, Build = 4, Revision = 5 };
            Assert.True(running.NewerVersionInHere(new CLFileVersionInfo { Major = 2, Minor = 3, Build = 4, Revision = 6 }));
            Assert.True(running.NewerVersionInHere(new CLFileVersionInfo { Major = 2, Minor = 4 }));
            Assert.False(running.NewerVersionInHere(new CLFileVersionInfo { Major = 2, Minor = 3, Build = 4, Revision = 5 }));
            Assert.False(running.NewerVersionInHere(new CLFileVersionInfo { Major = 1, Minor = 9, Build = 9, Revision = 9 }));
        }

        [Fact]
        public void ActionListProviderWiresAClickToExecuteAndPassesOnTextAndEnabled()
        {
            int executed = 0;
            var provider = new ActionListProviderBasic();
            var action = provider.Actions.Add(new Dalvador.Controls.Action());
            var item = new ToolStripButton();
            provider.SetAction(item, action);
            // This handler is added after SetAction and still runs on the click below.
            action.Execute += (s, e) => executed++;
            action.Text = "Refresh";

            item.PerformClick();
            Assert.Equal(1, executed);
            Assert.Equal("Refresh", item.Text);

            // A second Execute handler does not run on the item's click: the count goes from 1 to
            // 2, not to 102.
            action.Execute += (s, e) => executed += 100;
            item.PerformClick();
            Assert.Equal(2, executed);

            action.Enabled = false;
            Assert.False(item.Enabled);
            // Once the item is unbound with null, changes to Enabled no longer reach it: it keeps
            // the false it had.
            provider.SetAction(item, null);
            action.Enabled = true;
            Assert.False(item.Enabled);
        }
    }
}
