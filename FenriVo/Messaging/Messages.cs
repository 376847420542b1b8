/*
 * Provides modal message boxes and a busy indicator through shared static instances. Each public
 * message method picks a MessageType, turns optional Info text into formatted MessageLines, and
 * hands them to CallMessageBoxFormSTA. That method shows the dialog on its own STA thread and
 * waits for it to finish before the DialogResult is returned. MessageParts builds repeated
 * line-break and backspace strings for message text.
 */
using System.Collections.Generic;

namespace FenriVo.Messaging
{
    public static partial class StaticMessages
    {
        /// <summary>
        /// These three shared instances are created when StaticMessages is first used, and the Busy
        /// instance builds its form at that moment; every caller then reuses the same objects.
        /// </summary>
        public static ShortMessages<FormBaseShortMessageBox> ShortMessages = new ShortMessages<FormBaseShortMessageBox>();
        public static Messages<FormBaseMessageBox> Messages = new Messages<FormBaseMessageBox>();
        public static Busy<FormBaseBusy> Busy = new Busy<FormBaseBusy>();
    }

    /// <summary>
    /// One line of a message body; LineType selects its style, as ConstructMessageLines shows with
    /// H1 for a heading and Body for text.
    /// </summary>
    public class MessageLine
    {
        public MessageLineType LineType;
        public string Line;
    }

    public partial class Messages<T> where T : FormBaseMessageBox, new()
    {
        /// <summary>
        /// Holds the outcome that the public methods read and return after the dialog thread has
        /// ended.
        /// </summary>
        MessageBoxObject messageBoxResult;

        /// <summary>
        /// Packs the arguments into one MessageBoxObject because a ParameterizedThreadStart accepts
        /// a single object, then runs ShowMessageBoxForm on a new thread.
        /// </summary>
        private void CallMessageBoxFormSTA(string Message, List<MessageLine> MessageLines, MessageType MessageType, string LogFileNameAndPath)
        {
            MessageBoxObject p_MessageBoxObject = new MessageBoxObject();
            p_MessageBoxObject.Message = Message;
            p_MessageBoxObject.MessageLines = MessageLines;
            p_MessageBoxObject.messageType = MessageType;
            p_MessageBoxObject.LogFileNameAndPath = LogFileNameAndPath;

            System.Threading.Thread p_Thread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.ShowMessageBoxForm));
            // Windows Forms dialogs need a single-threaded apartment, and the apartment state has
            // to be set before Start.
            p_Thread.SetApartmentState(System.Threading.ApartmentState.STA);
            p_Thread.Start(p_MessageBoxObject);
            // Join blocks the caller until the dialog thread ends, so each call is modal and
            // messageBoxResult is only read once that thread is finished.
            p_Thread.Join();
        }

        private void CallMessageBoxFormSTA(string Message, List<MessageLine> MessageLines, MessageType MessageType)
        {
            // Every message type except Error_Log goes through here with an empty log path.
            CallMessageBoxFormSTA(Message, MessageLines, MessageType, string.Empty);
        }

        /// <summary>
        /// Bundle of arguments and result handed across the thread boundary.
        /// </summary>
        public class MessageBoxObject
        {
            public System.Windows.Forms.DialogResult DialogResult;
            public string Message;
            public List<MessageLine> MessageLines;
            public MessageType messageType;
            public string LogFileNameAndPath;
        }

        protected System.Windows.Forms.DialogResult MessageForm(string Message, string Info, MessageType MessageType)
        {
            return MessageForm(Message, ConstructMessageLines(Info), MessageType);
        }

        /// <summary>
        /// Shared path for the typed overloads: show the dialog, then report which button closed
        /// it.
        /// </summary>
        protected System.Windows.Forms.DialogResult MessageForm(string Message, List<MessageLine> MessageLines, MessageType MessageType)
        {
            CallMessageBoxFormSTA(Message, MessageLines, MessageType);
            return messageBoxResult.DialogResult;
        }

        /// <summary>
        /// Turns one Info string into a heading line reading Info followed by a Body line, so Info
        /// "Disk full" gives [H1 "Info", Body "Disk full"]. An empty string gives an empty list,
        /// and the dialog then shows only the message.
        /// </summary>
        protected List<MessageLine> ConstructMessageLines(string Info)
        {
            List<MessageLine> p_MessageLines = new List<MessageLine>();

            // Only string.Empty is skipped: null is not equal to it, so a null Info still produces
            // both lines, with a null body.
            if (!(Info == string.Empty))
            {
                MessageLine p_MessageLine = new MessageLine();
                p_MessageLine.LineType = MessageLineType.H1;
                p_MessageLine.Line = "Info";
                p_MessageLines.Add(p_MessageLine);

                p_MessageLine = new MessageLine();
                p_MessageLine.LineType = MessageLineType.Body;
                p_MessageLine.Line = Info;
                p_MessageLines.Add(p_MessageLine);
            }

            return p_MessageLines;
        }

        /// <summary>
        /// Each message kind below follows one pattern: the one-argument form passes an empty Info,
        /// which ConstructMessageLines turns into no extra lines.
        /// </summary>
        public System.Windows.Forms.DialogResult Info_OK(string Message)
        {
            return Info_OK(Message, string.Empty);
        }

        public System.Windows.Forms.DialogResult Info_OK(string Message, string Info)
        {
            return MessageForm(Message, Info, MessageType.Info_OK);
        }

        public System.Windows.Forms.DialogResult Info_OK(string Message, List<MessageLine> MessageLines)
        {
            return MessageForm(Message, MessageLines, MessageType.Info_OK);
        }

        public System.Windows.Forms.DialogResult Info_OK_Tick(string Message)
        {
            return Info_OK_Tick(Message, string.Empty);
        }

        public System.Windows.Forms.DialogResult Info_OK_Tick(string Message, string Info)
        {
            return MessageForm(Message, Info, MessageType.Info_OK_Tick);
        }

        public System.Windows.Forms.DialogResult Info_OK_Tick(string Message, List<MessageLine> MessageLines)
        {
            return MessageForm(Message, MessageLines, MessageType.Info_OK_Tick);
        }

        public System.Windows.Forms.DialogResult Info_OK_Warn(string Message)
        {
            return Info_OK_Warn(Message, string.Empty);
        }

        public System.Windows.Forms.DialogResult Info_OK_Warn(string Message, string Info)
        {
            return MessageForm(Message, Info, MessageType.Info_OK_Warn);
        }

        public System.Windows.Forms.DialogResult Info_YesNo(string Message)
        {
            return Info_YesNo(Message, string.Empty);
        }

        public System.Windows.Forms.DialogResult Info_YesNo(string Message, string Info)
        {
            return MessageForm(Message, Info, MessageType.Info_YesNo);
        }

        public System.Windows.Forms.DialogResult Info_YesNo_Warn(string Message)
        {
            return Info_YesNo_Warn(Message, string.Empty);
        }

        public System.Windows.Forms.DialogResult Info_YesNo_Warn(string Message, string Info)
        {
            return MessageForm(Message, Info, MessageType.Info_YesNo_Warn);
        }

        public System.Windows.Forms.DialogResult Info_OKCancel(string Message)
        {
            return Info_OKCancel(Message, string.Empty);
        }

        public System.Windows.Forms.DialogResult Info_OKCancel(string Message, string Info)
        {
            return MessageForm(Message, Info, MessageType.Info_OKCancel);
        }

        public System.Windows.Forms.DialogResult Error(string Message)
        {
            return Error(Message, string.Empty);
        }

        public System.Windows.Forms.DialogResult Error(string Message, string Info)
        {
            return MessageForm(Message, Info, MessageType.Error);
        }

        public System.Windows.Forms.DialogResult Error_Log(string Message, string LogFileNameAndPath)
        {
            // An empty line list is sent, so only Message and the log path reach the dialog,
            // through the four-argument CallMessageBoxFormSTA.
            List<MessageLine> p_MessageLines = new List<MessageLine>();
            CallMessageBoxFormSTA(Message, p_MessageLines, MessageType.Error_Log, LogFileNameAndPath);
            return messageBoxResult.DialogResult;
        }

        public void EmailLicenseErrorToSupport(string User, string Key, string AdditionInfo)
        {
            // The text goes through the shared static instance rather than this one, so the form
            // used is FormBaseMessageBox even when this is called on a ShortMessages object; the
            // text starts with five backspace characters.
            StaticMessages.Messages.Error(FenriVo.Messaging.Globals.MessageParts.BackSpace(5) + "Support and license info has been sent by email to FenriVo support. " + "\r\n\r\nUser: " + User + "\r\nKey: " + Key + "\r\n\r\nMore Info: " + AdditionInfo + "\r\n\r\nYou'll received a reply within a few days.");
        }

        public void EmailTrialLicenseErrorToSupport(string User, string Key, string AdditionInfo)
        {
            // Same route through the shared instance, with one leading backspace character.
            StaticMessages.Messages.Error(FenriVo.Messaging.Globals.MessageParts.BackSpace(1) + "Please contact FenriVo support, if you need assistance.\r\nsupport@helpdesk.example");
        }

        public void EmailMaintenanceFailureInfoToSupport()
        {
            // Same route, with three leading backspaces and blank lines built by NewLine(2).
            StaticMessages.Messages.Error(FenriVo.Messaging.Globals.MessageParts.BackSpace(3) + "Support and maintence has been sent by email to FenriVo support. " + FenriVo.Messaging.Globals.MessageParts.NewLine(2) + "You'll received a reply within a few days." + FenriVo.Messaging.Globals.MessageParts.NewLine(2) + "P.S. As a registered user of FenriVo Tools you are entitled to help!");
        }
    }

    /// <summary>
    /// Adds nothing to Messages; only the constraint differs, requiring a FormBaseShortMessageBox
    /// form type.
    /// </summary>
    public class ShortMessages<T> : Messages<T> where T : FormBaseShortMessageBox, new()
    {
    }
}

namespace FenriVo.Messaging
{
    // Globals.MessageParts is a type path, so that `using FenriVo.Messaging;` reaches it too.
    public static partial class Globals {
    public static class MessageParts
    {
        /// <summary>
        /// Builds a string of NumberOfLinesToAdd CR LF pairs, so NewLine(2) gives "\r\n\r\n". A
        /// count of zero or less gives an empty string because the loop never runs.
        /// </summary>
        public static string NewLine(int NumberOfLinesToAdd)
        {
            string p_String = string.Empty;

            for (int i = 1; i <= NumberOfLinesToAdd; i++)
            {
                p_String = p_String + "\r\n";
            }

            return p_String;
        }

        /// <summary>
        /// Same loop with backspace characters: BackSpace(3) gives three "\b" characters, and
        /// counts below 1 give an empty string.
        /// </summary>
        public static string BackSpace(int NumberOfLinesToRemove)
        {
            string p_String = string.Empty;

            for (int i = 1; i <= NumberOfLinesToRemove; i++)
            {
                p_String = p_String + "\b";
            }

            return p_String;
        }
    }
}
}
