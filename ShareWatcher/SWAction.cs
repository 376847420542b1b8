/*
 * Abstract base for the actions a watch runs when files change. Each kind implements Execute,
 * PurgeBatch and Test, and reports its own type, name and description. Subclasses share a batching
 * counter (CountBeforeExecute_Counter checked against CountBeforeExecute), a message buffer, an
 * encryption helper, and an error event fired by RaiseError.
 */
using System;
using FenriVo.CommonClasses;
using FenriVo.Email;
using FenriVo.Messaging;
using FenriVo.Security;
using System.Text;
using System.Xml.Serialization;

namespace ShareWatcher
{
    /// <summary>
    /// XmlInclude lets XmlSerializer write and read each listed subclass through a field or list
    /// typed as SWAction. A new action type needs its own entry here.
    /// </summary>
    [XmlInclude(typeof(SWActionEmail))]
    [XmlInclude(typeof(SWActionQuickMove))]
    [XmlInclude(typeof(SWActionSound))]
    [XmlInclude(typeof(SWActionEvent))]
    [XmlInclude(typeof(SWActionCustomCommand))]
    public abstract class SWAction
    {
        public bool Enabled = true;
        /// <summary>
        /// The counter is protected rather than public, so XmlSerializer skips it and a loaded
        /// action starts counting from 0.
        /// </summary>
        protected Decimal CountBeforeExecute_Counter;
        public decimal CountBeforeExecute = 1;
        public bool UseBatchOutput;
        /// <summary>
        /// Test runs are not saved, so the flag is false after loading.
        /// </summary>
        [XmlIgnore]
        public bool IsTestExecute;

        // Triple DES takes a key of 24 characters.
        protected Encryption encryption = new Encryption("ENCRYPTION_KEY_PLACEHOLD");
        /// <summary>
        /// Subclasses build message text here, and ResetMessageQueue empties it between batches.
        /// </summary>
        protected StringBuilder ActionMessageQueue = new StringBuilder();

        public abstract void Execute(ActionContent Content);

        public abstract void PurgeBatch();

        public abstract void Test();

        public abstract ActionType ActionType { get; set; }

        public abstract string Name { get; set; }

        public abstract string Description { get; set; }

        /// <summary>
        /// The private delegate backs the event through explicit add and remove, so only this class
        /// can invoke it, as RaiseError does.
        /// </summary>
        private FenriVo.CommonClasses.dCLActionExceptionError ErrorRaisedEvent;

        public event FenriVo.CommonClasses.dCLActionExceptionError ErrorRaised
        {
            add { ErrorRaisedEvent += value; }
            remove { ErrorRaisedEvent -= value; }
        }

        protected void ResetCountBeforeExecute()
        {
            CountBeforeExecute_Counter = 0;
        }

        protected void ResetMessageQueue()
        {
            ActionMessageQueue.Clear();
        }

        /// <summary>
        /// MemberwiseClone copies field by field, so the copy shares reference fields such as
        /// ActionMessageQueue and encryption with the original.
        /// </summary>
        public virtual SWAction ShallowCopy()
        {
            return (SWAction)MemberwiseClone();
        }

        public static ActionType GetActionTypeFromActionTypeName(string ActionTypeName)
        {
            try
            {
                // Enum.Parse throws on a null, empty or unknown name, and the catch turns each of
                // these into NoActionType. The match is case-sensitive: "Email" parses, "email"
                // does not.
                return (ActionType)Enum.Parse(typeof(ActionType), ActionTypeName);
            }
            catch
            {
                return ActionType.NoActionType;
            }
        }

        public void RaiseError(bool pIsTestExecute, string CustomErrorMessage, string SystemErrorMessage, string InnerException)
        {
            if (ErrorRaisedEvent != null)
            {
                ErrorRaisedEvent.Invoke(pIsTestExecute, CustomErrorMessage, SystemErrorMessage, InnerException);
            }
            // The error dialog appears only on test runs. In normal runs, only the subscribers
            // hear of the error.
            if (pIsTestExecute)
                StaticMessages.Messages.Error(CustomErrorMessage, SystemErrorMessage + Environment.NewLine + InnerException);
        }
    }
}
