/*
 * Hands changed files to a separate QuickMove helper program installed under the app's Program
 * Files folder, always started elevated. Execute counts calls and starts the helper for the
 * current file in test mode, or when batching is off and the count reaches CountBeforeExecute. It
 * adds nothing to the message queue, and PurgeBatch starts the helper with empty content only if
 * that queue is non-empty.
 */
using System;
using System.Diagnostics;
using System.IO;
using FenriVo.CommonClasses;

namespace ShareWatcher
{
    public sealed class SWActionQuickMove : SWAction
    {
        public string QuickMoveEXEPath = Path.Combine(AppGlobals.AppProgramFilesPath("ShareWatcher" + @"\Executables"), @"CL_ShareWatcher_QuickMove.exe");

        private string _Name;
        private string _Description;

        private void moveQuick(ActionContent Content)
        {
            ResetCountBeforeExecute();
            try
            {
                ProcessStartInfo P = new ProcessStartInfo();
                P.UseShellExecute = true;
                // The runas verb with shell execution makes Windows prompt for elevation before
                // starting the helper.
                P.Verb = "runas";
                P.FileName = QuickMoveEXEPath;
                // Folder and file name go as one quoted argument joined by Strings.Tab: folder
                // C:\in and name a.txt give "C:\in<Tab>a.txt".
                P.Arguments = "\"" + Content.FileFolder + Strings.Tab + Content.FileName + "\"";
                Process.Start(P);
                ResetMessageQueue();
            }
            catch (Exception ex)
            {
                RaiseError(IsTestExecute, "Error Running QuickMove", ex.Message, (ex.InnerException != null ? ex.InnerException.Message : string.Empty));
            }
        }

        public override void PurgeBatch()
        {
            ActionContent Content = new ActionContent();
            Content.FileFolder = string.Empty;
            Content.FileName = string.Empty;
            if (ActionMessageQueue.Length > 0)
            {
                moveQuick(Content);
            }
        }

        public override void Execute(ActionContent Content)
        {
            CountBeforeExecute_Counter += 1;

            if (IsTestExecute || UseBatchOutput == false && CountBeforeExecute == CountBeforeExecute_Counter)
            {
                moveQuick(Content);
            }
        }

        public override void Test()
        {
            IsTestExecute = true;

            // Test never starts the helper; it only reports through RaiseError with empty messages
            // and the test flag set.
            RaiseError(IsTestExecute, "Error Running QuickMove", string.Empty, string.Empty);
        }

        public override ActionType ActionType
        {
            get { return ActionType.QuickMove; }
            set { return; }
        }

        public override string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }


        public override string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

    }
}
