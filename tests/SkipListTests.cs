/*
 * Tests the skip list of ignore rules at two levels: directly on the rule stores, and through the
 * Windows Forms dialogs that manage it. The store tests add rows to an IgnoreRows or
 * IgnoreRuleStore and check which paths a rule matches. They also check that an add, edit or
 * replace that another rule covers is refused, and that reloading from disk shows the file
 * unchanged. The UI tests register handlers that Ui.When runs as each dialog opens, drive the
 * controls with clicks and raised events, then check the grid, the saved file, the filter setting
 * and the live share rows. Settings and the licence flag they change are restored in finally
 * blocks, where the rule files are also deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MeldaRel.External;
using MeldaRel.Unsafe;
using ShareWatcher.Common;
using Xunit;

namespace ShareWatcher.Tests
{
    public class SkipListTests
    {
        /// <summary>
        /// Each case stores one rule and expects the given skip result. Exact locations match
        /// regardless of case (A.TXT). A folder entry covers paths below it but not a sibling
        /// sharing its prefix (/srv/shared). An extension must end the name (.dbs fails). "*.tmp"
        /// must match the whole name, so a.tmp.doc fails. The regex needs a slash right before the
        /// four digits, so x2024.log fails.
        /// </summary>
        [Theory]
        [InlineData(FileToIgnoreRule.ExactLocation, "/srv/share/a.txt", "/srv/share/A.TXT", true)]
        [InlineData(FileToIgnoreRule.ExactLocation, "/srv/share/a.txt", "/srv/share/b.txt", false)]
        [InlineData(FileToIgnoreRule.ExactLocation, "/srv/share", "/srv/share/sub/deep/a.txt", true)]
        [InlineData(FileToIgnoreRule.ExactLocation, "/srv/share", "/srv/shared/a.txt", false)]
        [InlineData(FileToIgnoreRule.AllLocations, "a.txt", "/elsewhere/a.txt", true)]
        [InlineData(FileToIgnoreRule.ExtensionOnly, ".db", "/srv/share/file.db", true)]
        [InlineData(FileToIgnoreRule.ExtensionOnly, ".db", "/srv/share/file.dbs", false)]
        [InlineData(FileToIgnoreRule.PlainText, "*report*", "/srv/share/Q3-Report.doc", true)]
        [InlineData(FileToIgnoreRule.PlainText, "*.tmp", "/srv/share/a.tmp.doc", false)]
        [InlineData(FileToIgnoreRule.RegEx, @"/\d{4}\.log$", "/var/2024.log", true)]
        [InlineData(FileToIgnoreRule.RegEx, @"/\d{4}\.log$", "/var/x2024.log", false)]
        public void ARuleSkipsTheFilesItCovers(FileToIgnoreRule rule, string entry, string file, bool skipped)
        {
            // As the skip dialog stores them: a pattern rule keeps its pattern in both fields.
            var skipList = new IgnoreRows("MyShares-Tests-" + Path.GetRandomFileName());
            // The row goes straight into the table rather than through AddRow, so only the
            // matching in FoundInIgnoreList is under test.
            skipList.DataTable.Rows.Add(new IgnoreRow { PK = DateTime.Now, FileToIgnoreRule = rule, FileOrFolder = entry, Pattern = entry });
            Assert.Equal(skipped, skipList.FoundInIgnoreList(file).Found);
        }

        [Fact]
        public void ARuleAlreadyCoveredIsRefusedAndAnAddedOneIsSaved()
        {
            var skipList = new IgnoreRows("MyShares-Tests-" + Path.GetRandomFileName());
            try
            {
                // The folder rule is accepted; the file beneath it is then refused, and Response
                // carries the covering rule's entry, not an error text.
                Assert.True(skipList.AddRow(new IgnoreRow { PK = DateTime.Now, FileOrFolder = "/srv/share", Pattern = "" }, true, false).Success);
                RowResult inside = skipList.AddRow(new IgnoreRow { PK = DateTime.Now.AddSeconds(1), FileOrFolder = "/srv/share/sub/a.txt", Pattern = "" }, true, false);
                Assert.False(inside.Success);
                Assert.Equal("/srv/share", inside.Response);

                // Reloading from disk shows the refused row never reached the saved file.
                skipList.Load();
                Assert.Equal("/srv/share", Assert.Single(skipList.DataTable.Rows).FileOrFolder);
            }
            finally
            {
                // Runs even when an assertion fails, so no per-test rule file is left behind.
                skipList.DeleteFile();
            }
        }

        [Fact]
        public void AnEditThatAnotherRuleCoversIsRefusedAndTheRuleStays()
        {
            var skipList = new IgnoreRows("MyShares-Tests-" + Path.GetRandomFileName());
            try
            {
                // The two keys are a second apart because a rule's key is its creation time to the
                // second; Edit finds the row to change by that key.
                DateTime first = DateTime.Now;
                skipList.AddRow(new IgnoreRow { PK = first, FileOrFolder = "/srv/share/sub", Pattern = "" }, true, false);
                skipList.AddRow(new IgnoreRow { PK = first.AddSeconds(1), FileOrFolder = "/srv/share", Pattern = "" }, true, false);

                // Moves the first rule to a file inside /srv/share, which the second rule covers,
                // so the edit is refused.
                RowResult edit = skipList.Edit(new IgnoreRow { PK = first, FileOrFolder = "/srv/share/sub/a.txt", Pattern = "" });
                Assert.False(edit.Success);
                Assert.Equal("/srv/share", edit.Response);

                skipList.Load();
                // Ordered before comparing because only the set of saved entries is asserted, not
                // their order in the file.
                Assert.Equal(new[] { "/srv/share", "/srv/share/sub" }, skipList.DataTable.Rows.Select(r => r.FileOrFolder).OrderBy(f => f));
            }
            finally
            {
                skipList.DeleteFile();
            }
        }

        [Fact]
        public void TheRuleStoreKeepsARuleWhoseReplacementAnotherRuleCovers()
        {
            string file = Path.Combine(TempFolder.Create(), "IgnoreRules.xml");
            // The store is given its XML table and initialised on a fresh temp file before any
            // rows are added.
            var store = new IgnoreRuleStore { IgnoreTable = new FenriVo.DataFiles.XMLDataTable<IgnoreRow>() };
            store.IgnoreTable.Init(file);
            DateTime first = DateTime.Now;
            store.AddRow(new IgnoreRow { PK = first, FileOrFolder = "/srv/share/sub", Pattern = "" }, true, false);
            store.AddRow(new IgnoreRow { PK = first.AddSeconds(1), FileOrFolder = "/srv/share", Pattern = "" }, true, false);

            // The replacement keeps the first row's key, so it targets /srv/share/sub and is
            // refused for the same reason as the Edit above.
            Assert.False(store.ReplaceRow(new IgnoreRow { PK = first, FileOrFolder = "/srv/share/sub/a.txt", Pattern = "" }).Success);

            store.LoadRows();
            Assert.Equal(new[] { "/srv/share", "/srv/share/sub" }, store.IgnoreTable.Rows.Select(r => r.FileOrFolder).OrderBy(f => f));
        }

        /// <summary>
        /// Chooses the kind of rule, or cancels the dialog when it offers no choice.
        /// </summary>
        static bool ChooseType(FormIgnoreList_AddEdit dialog, IgnoreType type)
        {
            // A disabled type list means no choice is offered, so the dialog is cancelled and
            // false tells the caller to skip filling it in.
            ComboBox types = Shares.Find<ComboBox>(dialog);
            if (!types.Enabled)
            {
                dialog.btCancel.PerformClick();
                return false;
            }
            // The cast relies on the combo's items being in the same order as IgnoreType's values.
            types.SelectedIndex = (int)type;
            return true;
        }

        static TextBox Pattern(FormIgnoreList_AddEdit dialog)
        {
            // The search recurses into child controls and takes the first match; indexing [0]
            // throws if no such control exists.
            return (TextBox)dialog.Controls.Find("tbPattern", true)[0];
        }

        /// <summary>
        /// Raises an event of a control as the user's click, or focus moving on, does.
        /// </summary>
        static void Raise(Control control, string onEvent)
        {
            // Invokes the protected handler method by name, such as "OnLeave" or "OnClick", so the
            // control's event handlers run as they would for the user.
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A rule's key is the time it was made, as text to the second: one rule a second.
        /// </summary>
        static void NextSecond()
        {
            // Polls every 20 ms until the text form of the current time changes, so the next rule
            // gets a new key.
            string now = DateTime.Now.ToString();
            while (DateTime.Now.ToString() == now)
                System.Threading.Thread.Sleep(20);
        }

        static void Select(FormIgnoreList list, string entry)
        {
            // As a click on the row does it.
            DataGridView rules = Shares.Find<UCFilesToIgnore>(list).RulesGrid;
            // Matches on the first cell's text; if no row matches, the selection is left as it
            // was.
            DataGridViewRow row = rules.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells[0].Value == entry);
            if (row == null)
                return;
            // Setting CurrentCell as well as Selected makes the row current, as a click does.
            rules.ClearSelection();
            row.Selected = true;
            rules.CurrentCell = row.Cells[0];
        }

        [Fact]
        public void ManageSkipListAddsEditsAndRemovesRulesTogglesTheFilterAndTheRulesTakeEffect()
        {
            string folder = TempFolder.Create();
            // One file lies under sub, one ends in .log and one is a plain .txt, so each later
            // rule hides a different file.
            string one = Shares.Write(folder, "sub/deep/one.txt"), two = Shares.Write(folder, "two.log"), three = Shares.Write(folder, "three.txt");
            string name = "MyShares-Tests-" + Path.GetFileName(folder);
            var skipList = new IgnoreRows(name);
            // Fast refresh, filter off and a paid licence for the test; all are restored in
            // finally.
            Shares.Program["RefreshRate"] = 1;
            Shares.Common["UseIgnoreList_MyShares"] = false;
            CLLicense.SetPaidForTest(eProduct.ShareWatcher, true);
            // Handlers are dequeued in order, one per add or edit dialog: a folder, a *.tmp
            // pattern and three.txt in all locations are added, then the edit turns the pattern
            // into *.log. Any dialog opened after the queue is empty is cancelled.
            var dialogs = new Queue<Action<FormIgnoreList_AddEdit>>(new Action<FormIgnoreList_AddEdit>[]
            {
                d =>
                {
                    if (!ChooseType(d, IgnoreType.Folder))
                        return;
                    d.tbFileOrFolder.Text = Path.Combine(folder, "sub");
                    // Leaving the path box runs the dialog's own handling of the entered path
                    // before OK is pressed.
                    Raise(d.tbFileOrFolder, "OnLeave");
                    d.btOK.PerformClick();
                },
                d => { if (ChooseType(d, IgnoreType.Pattern)) { Pattern(d).Text = "*.tmp"; d.btOK.PerformClick(); } },
                d =>
                {
                    if (!ChooseType(d, IgnoreType.File))
                        return;
                    d.tbFileOrFolder.Text = three;
                    ((RadioButton)d.Controls.Find("rbAllLocations", true)[0]).Checked = true;
                    Raise(d.tbFileOrFolder, "OnLeave");
                    d.btOK.PerformClick();
                },
                d => { Pattern(d).Text = "*.log"; d.btOK.PerformClick(); }
            });
            var shown = new List<string>();
            var texts = new List<string>();
            try
            {
                // Collects the text of any message box; the Empty check at the end expects none to
                // appear.
                using (Ui.AnswerMessages(texts))
                using (var myShares = new MyShares(skipList))
                using (var live = new UCMyShares_Live())
                using (Shares.Show(live))
                using (new OpenedByNobody(one, two, three))
                {
                    live.Prep(myShares, skipList);
                    // Waits until all three files are listed, so the later check of one remaining
                    // row shows the filter acting.
                    Assert.True(Shares.WaitFor(() => Shares.Rows(live, folder).Count == 3));
                    using (Ui.When<FormIgnoreList_AddEdit>(d => (dialogs.Count > 0 ? dialogs.Dequeue() : c => c.btCancel.PerformClick())(d)))
                    using (Ui.When<FormIgnoreList>(list =>
                    {
                        // Each add waits for a new second first so the three rules get distinct
                        // keys.
                        for (int i = 0; i < 3; i++)
                        {
                            NextSecond();
                            Shares.Click(list, "Add Folder");
                        }
                        // Edits *.tmp through the fourth handler, removes the three.txt rule,
                        // records the grid, then clicks the link label to toggle the filter before
                        // cancelling.
                        Select(list, "*.tmp");
                        Shares.Click(list, "Edit");
                        Select(list, "three.txt");
                        Shares.Click(list, "Remove");
                        shown.AddRange(Shares.Find<UCFilesToIgnore>(list).RulesGrid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                        Raise(Shares.Find<LinkLabel>(list), "OnClick");
                        list.btCancel.PerformClick();
                    }))
                        Shares.Click(live, "Manage Skip List");

                    // The grid and the saved file both expect the folder first, then the edited
                    // pattern, so Cancel on the list doesn't undo the changes already made.
                    string[] rules = { Path.Combine(folder, "sub"), "*.log" };
                    Assert.Equal(rules, shown);
                    Assert.Equal(true, Shares.Common["UseIgnoreList_MyShares"]);
                    var saved = new IgnoreRows(name);
                    saved.Load();
                    Assert.Equal(rules, saved.DataTable.Rows.Select(r => r.FileOrFolder));
                    // The edit kept the Pattern type while changing its text.
                    Assert.Equal(new[] { IgnoreType.Folder, IgnoreType.Pattern }, saved.DataTable.Rows.Select(r => r.IgnoreType).ToArray());
                    // one.txt is under the skipped folder and two.log matches *.log; three.txt
                    // shows again because its rule was removed.
                    Assert.True(Shares.WaitFor(() => Shares.Rows(live, folder).Select(r => r[2]).SequenceEqual(new[] { three })));
                }
                Assert.Empty(texts);
            }
            finally
            {
                CLLicense.SetPaidForTest(eProduct.ShareWatcher, false);
                Shares.Program["RefreshRate"] = 5;
                Shares.Common["UseIgnoreList_MyShares"] = false;
                // Saves the reset common settings.
                Shares.Common.Save();
                skipList.DeleteFile();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TheSkipListIsProOnlyAndItsDialogRefusesABadPatternAndTakesAFileAtItsExactLocation()
        {
            var skipList = new IgnoreRows("MyShares-Tests-" + Path.GetRandomFileName());
            var goPro = new List<string>();
            var refused = new List<string>();
            bool listOpened = false, stayedOpen = false;
            try
            {
                using (var myShares = new MyShares(skipList))
                using (var live = new UCMyShares_Live())
                using (Shares.Show(live))
                {
                    live.Prep(myShares, skipList);
                    // Without a paid licence, clicking the button is expected to show one message
                    // mentioning the skip list and never open the list.
                    using (Ui.AnswerMessages(goPro))
                    using (Ui.When<FormIgnoreList>(list => { listOpened = true; list.Close(); }))
                        Shares.Click(live, "Manage Skip List");

                    CLLicense.SetPaidForTest(eProduct.ShareWatcher, true);
                    using (Ui.AnswerMessages(refused))
                    using (Ui.When<FormIgnoreList_AddEdit>(d =>
                    {
                        // OK with an empty pattern must be refused, leaving the dialog visible
                        // with DialogResult still None.
                        if (!ChooseType(d, IgnoreType.Pattern))
                            return;
                        d.btOK.PerformClick();
                        stayedOpen = d.Visible && d.DialogResult == DialogResult.None;
                        ((RadioButton)d.Controls.Find("rbPatternRegEx", true)[0]).Checked = true;
                        // An unbalanced regex is the second refusal; stayedOpen stays true only if
                        // both OK clicks left the dialog open.
                        Pattern(d).Text = "[a-";
                        d.btOK.PerformClick();
                        stayedOpen &= d.Visible && d.DialogResult == DialogResult.None;
                        // The type list was enabled a moment ago, so the return value is not
                        // checked.
                        ChooseType(d, IgnoreType.File);
                        d.tbFileOrFolder.Text = "/srv/share/a.txt";
                        Raise(d.tbFileOrFolder, "OnLeave");
                        // No location radio is chosen for the file, so the saved rule is expected
                        // to use ExactLocation.
                        d.btOK.PerformClick();
                    }))
                    using (Ui.When<FormIgnoreList>(list => { Shares.Click(list, "Add Folder"); list.Close(); }))
                        Shares.Click(live, "Manage Skip List");
                }
                Assert.False(listOpened);
                Assert.Contains("skip list", Assert.Single(goPro));
                Assert.True(stayedOpen);
                // Exactly the blank-pattern and bad-regex messages are expected, in that order.
                Assert.Equal(2, refused.Count);
                Assert.Contains("The pattern can't be blank.", refused[0]);
                Assert.Contains("Isn't a valid regular expression", refused[1]);
                IgnoreRow file = Assert.Single(skipList.DataTable.Rows);
                Assert.Equal(new object[] { IgnoreType.File, FileToIgnoreRule.ExactLocation, "/srv/share/a.txt" }, new object[] { file.IgnoreType, file.FileToIgnoreRule, file.FileOrFolder });
            }
            finally
            {
                CLLicense.SetPaidForTest(eProduct.ShareWatcher, false);
                skipList.DeleteFile();
            }
        }
    }
}
