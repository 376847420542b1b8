/*
 * Drives the action editors as real WinForms dialogs and checks what they produce. A WatchList
 * sets ShareWatcher paid and points PathWatcher.Instance at a data file in a temporary folder. Its
 * NewFolderDialog opens the folder dialog, and clicking a menu item opens an editor that a handler
 * given to Ui.When fills and confirms. Get reaches the forms' private controls by reflection.
 * Results are checked in the open dialog and in the file that Saved reads back. WatchList.Dispose
 * restores the program's data file and the unpaid state, so every WatchList sits in a using.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenriVo.Messaging;
using MeldaRel.External;
using MeldaRel.Unsafe;
using ShareWatcher.Common;
using ShareWatcher.NewFiles;
using Xunit;

namespace ShareWatcher.Tests
{
    /// <summary>
    /// The action editors (e-mail, event log, sound, QuickMove, custom command), opened from the polled folder dialog as the program opens them.
    /// </summary>
    public class ActionEditorTests
    {
        [Fact]
        public void TheFolderDialogSavesTheActionsItsEditorsMake()
        {
            // Declared outside the using because Saved is called after Dispose has put the
            // program's data file back; Saved only needs the file path, so it still works then.
            var watcher = new WatchList(TempFolder.Create());
            using (watcher)
            using (Ui.When<FormAction_Email_AddEdit>(f =>
            {
                Set(f, "tbHost", "127.0.0.1");
                Set(f, "tbPort", "2525");
                Set(f, "textBoxUsername", "mailer");
                Set(f, "tbPW", "secret");
                Set(f, "textBoxFrom", "watcher@example.com");
                Set(f, "textBoxTo", "admin@example.com");
                // Ok cancels an editor that refuses OK, so a refused field fails the assertions
                // below instead of leaving the test waiting.
                Ok(f);
            }))
            using (Ui.When<FormAction_Event_AddEdit>(f => Ok(f)))
            using (Ui.When<FormAction_Sound_AddEdit>(f =>
            {
                Set(f, "textBoxSoundFile", ActionTests.ShippedSound());
                Ok(f);
            }))
            using (Ui.When<FormAction_CustomCommand_AddEdit>(f =>
            {
                Set(f, "txtCommandString", "/bin/echo");
                Set(f, "txtParameters", "%F% in %P%");
                Ok(f);
            }))
            using (var dialog = watcher.NewFolderDialog())
            {
                // The click order sets the order of the saved actions, which the assertion on
                // ActionType depends on.
                foreach (string item in new[] { "tsmiEmail1", "tsmiEvent1", "tsmiSound1", "tsmiCustomCommand1" })
                    Get<ToolStripMenuItem>(dialog, item).PerformClick();
                // OK writes the record to the test's data file; the assertions read that file back
                // rather than trusting the dialog's memory.
                dialog.btOK.PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }

            List<SWAction> saved = watcher.Saved().swActions;
            Assert.Equal(new[] { ActionType.Email, ActionType.Event, ActionType.Sound, ActionType.CustomCommand }, saved.Select(a => a.ActionType).ToArray());
            var email = (SWActionEmail)saved[0];
            // The port typed as the text "2525" comes back as the int 2525, and the credentials
            // come back intact.
            Assert.Equal(new object[] { "127.0.0.1", 2525, "watcher@example.com", "admin@example.com", "mailer", "secret" },
                new object[] { email.Host, email.Port, email.From, email.To, email.Username, email.PW });
            // Although Saved returns the username and password, neither appears as plain text in
            // the XML file.
            string xml = File.ReadAllText(Path.Combine(watcher.Folder, "NewFilesPolled.xml"));
            Assert.DoesNotContain("mailer", xml);
            Assert.DoesNotContain("secret", xml);
            Assert.Equal(ActionTests.ShippedSound(), ((SWActionSound)saved[2]).SoundToPlay);
            var command = (SWActionCustomCommand)saved[3];
            Assert.Equal(new[] { "/bin/echo", "%F% in %P%" }, new[] { command.CommandString, command.Parameters });
        }

        [Fact]
        public void EachEditorsTestButtonRunsItsAction()
        {
            string folder = TempFolder.Create();
            string ran = Path.Combine(folder, "ran.log");
            var texts = new List<string>();
            using (Server smtp = Server.Smtp())
            using (var device = new SoundDevice())
            using (Ui.AnswerMessages(texts, DialogResult.Yes))
            {
                // The count is taken first so that only the entry added by the event editor's Test
                // is checked below.
                int events = ActionTests.Events().Count;

                Tried(new FormAction_Email_AddEdit(FormOpenType.AddNew, new SWActionEmail(), SWModule.Watcher), "btnTest", f =>
                {
                    Set(f, "tbHost", "127.0.0.1");
                    Set(f, "tbPort", smtp.Port.ToString());
                    // SSL is switched off for the local SMTP server.
                    Get<CheckBox>(f, "checkBoxSSL").Checked = false;
                    Set(f, "textBoxUsername", "mailer");
                    Set(f, "tbPW", "secret");
                    Set(f, "textBoxFrom", "watcher@example.com");
                    Set(f, "textBoxTo", "admin@example.com");
                }, () => ActionTests.Mails(smtp).Length == 1 && texts.Count == 1);
                Tried(new FormAction_Event_AddEdit(FormOpenType.AddNew, new SWActionEvent()), "buttonTest", f => { }, () => texts.Count == 2);
                Tried(new FormAction_Sound_AddEdit(FormOpenType.AddNew, new SWActionSound()), "btTest",
                    f => Set(f, "textBoxSoundFile", ActionTests.ShippedSound()), () => device.Plays == 1);
                Tried(new FormAction_CustomCommand_AddEdit(FormOpenType.AddNew, new SWActionCustomCommand()), "btnTest", f =>
                {
                    Set(f, "txtCommandString", ActionTests.Script(folder, ran));
                    Set(f, "txtParameters", "%F% in %P%");
                }, () => ActionTests.Lines(ran).Length == 1);

                // Each Test button uses example names instead of a real file. The mail holds a
                // backslash and a t between name and folder, while the event entry puts the folder
                // first, separated by a space.
                Assert.Contains("ExampleFileName_OUTPUT\\tExampleSourceFolder_OUTPUT", ActionTests.Mails(smtp)[0]);
                Assert.Contains("Check your email for the results", texts[0]);
                Assert.Equal("ExampleSourceFolder_OUTPUT ExampleFileName_OUTPUT", ActionTests.Events().Skip(events).Single().TrimEnd());
                // The third recorded text is the custom command editor's notice; AnswerMessages
                // answers every box with Yes.
                Assert.Contains("ShareWatcher will use the following information", texts[2]);
                // The command's parameters resolve to the example names without the _OUTPUT suffix
                // that the mail and event texts carry.
                Assert.Equal(new[] { "ExampleFileName in ExampleSourceFolder" }, ActionTests.Lines(ran));
            }
        }

        /// <summary>
        /// Each row blanks one box and names the label that must carry the error.
        /// </summary>
        [Theory]
        [InlineData("textBoxTo", "label8")]
        [InlineData("tbPort", "label3")]
        public void AnEmailActionWithoutARecipientOrPortIsRefused(string emptyBox, string label)
        {
            string error = null;
            bool stayedOpen = false;
            using (var watcher = new WatchList(TempFolder.Create()))
            using (Ui.When<FormAction_Email_AddEdit>(f =>
            {
                Set(f, "tbHost", "127.0.0.1");
                Set(f, "tbPort", "2525");
                Set(f, "textBoxUsername", "mailer");
                Set(f, "tbPW", "secret");
                Set(f, "textBoxFrom", "watcher@example.com");
                Set(f, "textBoxTo", "admin@example.com");
                // A single space counts as empty, so the editor has to trim before it checks.
                Set(f, emptyBox, " ");
                f.btOK.PerformClick();
                // Read before Cancel, which hides the form.
                stayedOpen = f.Visible;
                error = Get<ErrorProvider>(f, "errorProvider1").GetError(Get<Label>(f, label));
                f.btCancel.PerformClick();
            }))
            using (var dialog = watcher.NewFolderDialog())
            {
                Get<ToolStripMenuItem>(dialog, "tsmiEmail1").PerformClick();
                Assert.True(stayedOpen);
                Assert.Equal("Required", error);
                // A refused editor adds nothing to the record or to the actions grid.
                Assert.Empty(dialog.pathToWatchRecordToAdd.swActions);
                Assert.Equal(0, dialog.gridActions.Rows.Count);
            }
        }

        [Fact]
        public void WithoutProAddingAnActionAnswersWithTheGoProMessage()
        {
            var texts = new List<string>();
            bool opened = false;
            using (Ui.AnswerMessages(texts))
            using (Ui.When<FormAction_Event_AddEdit>(f => { opened = true; f.btCancel.PerformClick(); }))
            using (var dialog = new FormFolderToMonitor_AddEdit(FormOpenType.AddNew, PathWatcher.Instance, null))
            {
                dialog.Show();
                Get<ToolStripMenuItem>(dialog, "tsmiEvent1").PerformClick();
                Assert.Empty(dialog.pathToWatchRecordToAdd.swActions);
            }
            // The licence check refuses before the editor is created, so the Ui.When handler never
            // runs.
            Assert.False(opened);
            // Exactly one message appears, and it holds the folder dialog's licence text.
            Assert.Contains(StaticMessages.Interface.folderToWatchLicense, Assert.Single(texts));
        }

        /// <summary>
        /// Test writes the editor's values into the action; Cancel then gives the record back the
        /// action as it was, and later edits reach the record.
        /// </summary>
        [Fact]
        public void CancellingAnEditAfterItsTestKeepsTheActionAsItWas()
        {
            string folder = TempFolder.Create();
            var texts = new List<string>();
            var watcher = new WatchList(folder);
            using (watcher)
            using (Ui.AnswerMessages(texts))
            using (var dialog = watcher.NewFolderDialog())
            {
                using (Ui.When<FormAction_Event_AddEdit>(f => { Set(f, "textBoxName", "first"); Ok(f); }))
                    Get<ToolStripMenuItem>(dialog, "tsmiEvent1").PerformClick();
                using (Ui.When<FormAction_Event_AddEdit>(f =>
                {
                    Set(f, "textBoxName", "tried");
                    Get<Button>(f, "buttonTest").PerformClick();
                    f.btCancel.PerformClick();
                }))
                    Get<ToolStripMenuItem>(dialog, "tsmiAdd1").PerformClick();
                using (Ui.When<FormAction_Event_AddEdit>(f => { Set(f, "textBoxName", "second"); Ok(f); }))
                    Get<ToolStripMenuItem>(dialog, "tsmiAdd1").PerformClick();
                dialog.btOK.PerformClick();
            }
            // The only recorded text comes from the event editor's Test.
            Assert.Single(texts);
            // One action named second, so neither the tried name nor an extra action reached the
            // saved record.
            Assert.Equal("second", watcher.Saved().swActions.Single().Name);
        }

        /// <summary>
        /// Shows an editor, fills it, clicks its Test button and waits for the action's work.
        /// </summary>
        static void Tried<T>(T editor, string testButton, Action<T> fill, Func<bool> done) where T : Form
        {
            // The editor is disposed only after WaitFor, so the Test's work can finish while the
            // form exists.
            using (editor)
            {
                editor.Show();
                fill(editor);
                Get<Button>(editor, testButton).PerformClick();
                ActionTests.WaitFor(done);
            }
        }

        /// <summary>
        /// An editor that refuses OK is cancelled, so that the test fails instead of waiting.
        /// </summary>
        static void Ok(FormBaseDialog editor)
        {
            editor.btOK.PerformClick();
            if (editor.Visible)
                editor.btCancel.PerformClick();
        }

        static void Set(Form form, string textBox, string text)
        {
            Get<TextBox>(form, textBox).Text = text;
        }

        static T Get<T>(object form, string field)
        {
            // Type.GetField does not return private fields declared on a base class, so each base
            // type is searched in turn; FormBaseDialog's fields are found this way.
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null)
                    return (T)info.GetValue(form);
            }
            // A misspelt field name fails here, with the name as the message.
            throw new ArgumentException(field);
        }

        /// <summary>
        /// The program's polled watch list (PathWatcher.Instance) on a data file of the test's own,
        /// with ShareWatcher Pro for the time of the test.
        /// </summary>
        sealed class WatchList : IDisposable
        {
            /// <summary>
            /// The program's own data file is kept so that Dispose can put it back.
            /// </summary>
            readonly PathWatcherDataFile programs = PathWatcher.Instance.DataFile;
            readonly string file;
            public readonly string Folder;

            public WatchList(string folder)
            {
                // Pro must be on before any action is added, or the folder dialog answers with the
                // Go Pro message instead of opening the editor.
                CLLicense.SetPaidForTest(eProduct.ShareWatcher, true);
                Folder = folder;
                file = Path.Combine(folder, "NewFilesPolled.xml");
                // This replaces the data file of the shared PathWatcher.Instance, so every dialog
                // opened until Dispose saves to the test's file.
                PathWatcher.Instance.DataFile = new PathWatcherDataFile(file);
            }

            /// <summary>
            /// The folder dialog as UCNewFiles_Folders opens it to add a folder, shown, for Folder.
            /// </summary>
            public FormFolderToMonitor_AddEdit NewFolderDialog()
            {
                var dialog = new FormFolderToMonitor_AddEdit(FormOpenType.AddNew, PathWatcher.Instance, null);
                dialog.Show();
                // The path is set after Show, on the shown dialog.
                Set(dialog, "tbPathToWatch", Folder);
                return dialog;
            }

            /// <summary>
            /// The one watched folder, as read back from the saved file.
            /// </summary>
            public PathToWatchRecord_New Saved()
            {
                // A new PathWatcherDataFile reads the file fresh, so the result shows what was
                // written to disk, not the dialog's memory.
                var saved = new PathWatcherDataFile(file);
                saved.Load(false);
                // Single throws unless the file holds exactly one watched folder.
                return saved.DataTable.Rows.Single();
            }

            public void Dispose()
            {
                // Unpaid again, so later tests see the default licence state.
                CLLicense.SetPaidForTest(eProduct.ShareWatcher, false);
                PathWatcher.Instance.DataFile = programs;
            }
        }
    }
}
