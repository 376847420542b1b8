/*
 * Runs a user-defined program for changed files, putting the file name and folder into its
 * arguments. Execute counts and queues each file name. It starts the process at once in test mode,
 * or when batching is off and the count reaches CountBeforeExecute. PurgeBatch starts it for
 * leftover queued files, with empty placeholder values. Test sends sample values through Execute
 * so the user can confirm the built command first.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using FenriVo.Messaging;

namespace ShareWatcher
{
    public sealed class SWActionCustomCommand : SWAction
    {
        public string CommandString = string.Empty;
        public string Parameters = string.Empty;
        public const string FileParam = "%F%";
        public const string FilePathParam = "%P%";
        public bool RunAsAdmin;
        private string _Name;
        private string _Description;

        private void runCustomCommand(ActionContent Content)
        {
            ResetCountBeforeExecute();
            try
            {
                // Example: Parameters "%P%\%F%" with folder C:\in and name a.txt becomes
                // "C:\in\a.txt"; with PurgeBatch's empty content, both placeholders become empty.
                string FinalParams = Parameters.Replace(SWActionCustomCommand.FileParam, Content.FileName);
                FinalParams =  FinalParams.Replace(SWActionCustomCommand.FilePathParam, Content.FileFolder);

                // In test mode the user sees the command and the expanded parameters; answering No
                // clears the queue and starts nothing.
                if (IsTestExecute)
                    if ((StaticMessages.Messages.Info_YesNo("ShareWatcher will use the following information to build this command: Path+Execuatable+Parameters" + Environment.NewLine + 
                                           CommandString + Environment.NewLine + 
                                           "Becomes..." + Environment.NewLine + 
                                           FinalParams + Environment.NewLine + 
                                           "Run this command now?")) == DialogResult.No)
                    {
                        ResetMessageQueue();
                        return;
                    }

                ProcessStartInfo P = new ProcessStartInfo();
                // Shell execution is needed for the runas verb, which asks Windows to elevate the
                // program.
                P.UseShellExecute = true;
                if (RunAsAdmin)
                    P.Verb = "runas";
                P.FileName = CommandString;
                P.Arguments = FinalParams;
                Process.Start(P);
                ResetMessageQueue();
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing program or declined elevation, goes to RaiseError
                // along with the inner exception's message when there is one.
                RaiseError(IsTestExecute, "Error Running Custom Command", ex.Message, (ex.InnerException != null ? ex.InnerException.Message : string.Empty));
            }
        }

        public override void PurgeBatch()
        {
            ActionContent Content = new ActionContent();
            Content.FileFolder = string.Empty;
            Content.FileName = string.Empty;
            if (ActionMessageQueue.Length > 0)
            {
                runCustomCommand(Content);
            }
        }

        public override void Execute(ActionContent Content)
        {
            CountBeforeExecute_Counter += 1;
            ActionMessageQueue.Append(Content.FileName + Environment.NewLine);
            // && binds tighter than ||: with batching off and CountBeforeExecute 3, the third call
            // runs the command, while test mode runs it on every call.
            if (IsTestExecute || UseBatchOutput == false && CountBeforeExecute == CountBeforeExecute_Counter)
            {
                runCustomCommand(Content);
            }
        }

        public override void Test()
        {
            IsTestExecute = true;

            ActionContent Content = new ActionContent();
            Content.FileName = "ExampleFileName";
            Content.FileFolder = "ExampleSourceFolder";
            Execute(Content);
        }

        public override ActionType ActionType
        {
            get { return ActionType.CustomCommand; }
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
