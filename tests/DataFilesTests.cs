/*
 * Checks the table storage through real files: an ignore-rule table is saved, read back by a fresh
 * instance and pruned by key; a share-access log round-trips through its file; a log held to a
 * size archives itself to a new .cle file and raises FileArchived; and an unreadable table is kept
 * aside as .bad and loads empty. Each test works on its own file (a GUID-named table, a new
 * folder, or the module's log file after deleting it) and removes what it made, so no test sees
 * another's rows.
 */
using System;
using System.IO;
using System.Linq;
using ShareWatcher.Common;
using Xunit;

namespace ShareWatcher.Tests
{
    /// <summary>
    /// The storage every list and log of the program goes through: FenriVo's XMLDataTable, as the
    /// program's own tables use it.
    /// </summary>
    public class DataFilesTests
    {
        /// <summary>
        /// The folder IgnoreRows(name) writes its table into; the first test checks the file
        /// appears here and deletes it by the same path.
        /// </summary>
        static string DataFolder = "/usr/share/ShareWatcher";

        [Fact]
        public void AnIgnoreRuleIsSavedFoundAfterAFreshLoadAndDeletedByItsKey()
        {
            // Format "N" gives 32 hex digits with no hyphens, so each run gets its own table and a
            // file left by an earlier failed run can't add to the count of 2 below.
            string name = "test-ignore-" + Guid.NewGuid().ToString("N");
            try
            {
                var rules = new IgnoreRows(name);
                // PK is the key Find, FindIndex and Delete look rows up by, so the two rows need
                // distinct values.
                var db = new IgnoreRow { PK = new DateTime(2026, 1, 1, 10, 0, 0), FileOrFolder = ".db", FileToIgnoreRule = FileToIgnoreRule.ExtensionOnly, IgnoreType = IgnoreType.File };
                var tmp = new IgnoreRow { PK = new DateTime(2026, 1, 1, 11, 0, 0), FileOrFolder = "/srv/share/tmp", FileToIgnoreRule = FileToIgnoreRule.ExactLocation, IgnoreType = IgnoreType.Folder };
                // With these arguments AddRow writes the file at once, which the File.Exists check
                // after the two adds relies on.
                Assert.True(rules.AddRow(db, true, false).Success);
                Assert.True(rules.AddRow(tmp, true, false).Success);
                Assert.True(File.Exists(Path.Combine(DataFolder, name)));

                // A second instance knows only what reached disk, so the checks below test the
                // saved file, not the first instance's memory.
                var reloaded = new IgnoreRows(name);
                reloaded.Load();
                Assert.Equal(2, reloaded.DataTable.Rows.Count);
                Assert.Equal("/srv/share/tmp", reloaded.Find(tmp.PK, false).FileOrFolder);
                // An ExtensionOnly rule of ".db" matches "cache.db" but not "cache.dbs": the
                // extension must match whole, not as a prefix.
                Assert.True(reloaded.FoundInIgnoreList("/srv/share/docs/cache.db").Found);
                Assert.False(reloaded.FoundInIgnoreList("/srv/share/docs/cache.dbs").Found);

                // The deletion is saved at once: a third instance no longer finds db, and tmp,
                // which was added second, now sits at index 0.
                reloaded.Delete(db.PK, true, false);
                var afterDelete = new IgnoreRows(name);
                afterDelete.Load();
                Assert.Null(afterDelete.Find(db.PK, false));
                Assert.Equal(0, afterDelete.FindIndex(tmp.PK, false));
            }
            finally
            {
                // Runs even when an assert fails, so no test table is left behind in the shared
                // data folder.
                File.Delete(Path.Combine(DataFolder, name));
            }
        }

        [Fact]
        public void AShareAccessWrittenToTheLogSurvivesAReload()
        {
            string file = Path.Combine(TempFolder.Create(), "Data.xml");
            var row = new MySharesLogRow { PK = new DateTime(2026, 2, 3, 4, 5, 6), Filename = "/srv/share/report.odt", Username = "nobody" };
            // The writing instance is dropped at once; the reading instance must find the row,
            // with its file name and user, in the file alone.
            new MySharesLog(file).AddRow(row, true, false);

            var log = new MySharesLog(file);
            log.Load();
            var read = log.Find(row.PK, false);
            Assert.Equal("/srv/share/report.odt", read.Filename);
            Assert.Equal("nobody", read.Username);
        }

        [Fact]
        public void ALogPastItsSizeIsArchivedAndFileArchivedIsRaised()
        {
            // The module's real log folder and file are used, since the archive is made beside the
            // log; deleting the log first makes the row count start from an empty table.
            string folder = SWDataFiles.GetLogDataFilePath(SWModule.MyShares);
            Directory.CreateDirectory(folder);
            File.Delete(SWDataFiles.GetLogDataFile(SWModule.MyShares));
            // Archives already in the folder are noted so that only the one this test makes is
            // picked out, checked and deleted.
            var before = Directory.GetFiles(folder, "*.cle").ToList();
            int archived = 0;
            var log = new MySharesLog(1500, 180);
            log.FileArchived += () => archived++;
            try
            {
                // The loop stops once the handler has counted one archive, or after 50 rows if
                // none comes, so a log that never archives fails the Equal(1) check instead of
                // running on.
                for (int i = 0; archived == 0 && i < 50; i++)
                    log.AddRow(new MySharesLogRow { PK = DateTime.Now.AddSeconds(i), Filename = "/srv/share/file" + i, Username = "nobody" }, true, false);

                Assert.Equal(1, archived);
                // Archiving moves the rows out: the live table is empty again, and the new .cle
                // file, read as a log, holds them.
                Assert.Empty(log.DataTable.Rows);
                var made = Directory.GetFiles(folder, "*.cle").Except(before).ToList();
                Assert.Single(made);
                var archive = new MySharesLog(made[0]);
                archive.Load();
                Assert.NotEmpty(archive.DataTable.Rows);
                File.Delete(made[0]);
            }
            finally
            {
                log.Dispose();
                log.DeleteFile();
            }
        }

        [Fact]
        public void ACorruptTableIsMovedAsideAndLoadsEmpty()
        {
            string file = Path.Combine(TempFolder.Create(), "Data.xml");
            // Text that is not a complete XML element, so Load can't parse it.
            File.WriteAllText(file, "<not a table");
            var log = new MySharesLog(file);
            log.Load();
            Assert.Empty(log.DataTable.Rows);
            // Load keeps the unreadable content as one .bad file beside the table and starts with
            // no rows rather than failing.
            Assert.Single(Directory.GetFiles(Path.GetDirectoryName(file), "*.bad"));
        }
    }
}
