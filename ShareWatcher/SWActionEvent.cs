/*
 * Writes changed-file reports to the Windows event log under the ShareWatcher source, at the
 * chosen entry type. Each Execute queues a "folder name" line. The queued text becomes one entry,
 * written at once in test mode or when batching is off and the count reaches CountBeforeExecute,
 * or later by PurgeBatch when lines remain.
 */
using System;
using System.Diagnostics;

namespace ShareWatcher
{
    public sealed class SWActionEvent : SWAction
    {
        private string _Name;
        private string _Description;

        public EventLogEntryType eventLogEntryType = EventLogEntryType.Information;

        private void writeEvent()
        {
            try
            {
                ResetCountBeforeExecute();
                // The entire queue becomes one entry; if writing throws, ResetMessageQueue is
                // skipped and the lines stay queued for a later write.
                EventLog.WriteEntry("ShareWatcher", ActionMessageQueue.ToString(), eventLogEntryType);
                ResetMessageQueue();
            }
            catch (Exception ex)
            {
                RaiseError(IsTestExecute, "Error writing Event", ex.Message, (ex.InnerException != null ? ex.InnerException.Message : string.Empty));
            }
        }

        public override void PurgeBatch()
        {
            if (ActionMessageQueue.Length > 0)
            {
                writeEvent();
            }
        }

        public override void Execute(ActionContent Content)
        {
            try
            {
                CountBeforeExecute_Counter += 1;
                ActionMessageQueue.Append(Content.FileFolder + " " + Content.FileName + Environment.NewLine);
                // Example: with batching off and CountBeforeExecute 2, the second file writes both
                // queued lines as one entry.
                if (IsTestExecute || UseBatchOutput == false && CountBeforeExecute == CountBeforeExecute_Counter)
                {
                    writeEvent();
                }
            }
            catch (Exception ex)
            {
                // Errors from the append or the condition are caught here; writeEvent reports its
                // own failures.
                RaiseError(IsTestExecute, "Error writing Event", ex.Message, (ex.InnerException != null ? ex.InnerException.Message : string.Empty));
            }
        }

        public override void Test()
        {
            IsTestExecute = true;

            ActionContent Content = new ActionContent();
            Content.FileName = "ExampleFileName_OUTPUT";
            Content.FileFolder = "ExampleSourceFolder_OUTPUT";

            Execute(Content);
        }

        public override ActionType ActionType
        {
            get { return ActionType.Event; }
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
