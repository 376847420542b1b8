/*
 * Collects file events into a tab-separated table and mails it over SMTP. Execute adds a header
 * row on the first call of a cycle, then one row per file. It sends the text asynchronously in
 * test mode, or once the cycle's count is reached when batch output is off, and the queue and
 * counter then start over. PurgeBatch sends any rows still waiting. The credentials are held only
 * in encrypted form, and XML serialization writes those encrypted copies instead of the plain
 * properties.
 */
using System;
using System.ComponentModel;
using System.Net.Mail;
using System.Xml.Serialization;
using FenriVo.CommonClasses;
using FenriVo.Email;
using FenriVo.Messaging;

namespace ShareWatcher
{
    public sealed class SWActionEmail : SWAction
    {
        public string Host = string.Empty;
        public int Port;
        public bool SSL;
        public string From = string.Empty;
        public string To = string.Empty;
        public string Bcc = string.Empty;
        public string Subject = string.Empty;

        private string _encrypted_Username;
        private string _encrypted_PW;
        public bool IsBodyHTML;
        
        private string _Name;
        private string _Description;

        /// <summary>
        /// Created once per action and reused for every send; its errors reach RaiseError through
        /// the handler attached in the constructor.
        /// </summary>
        private CLEmail Emailer = new CLEmail();

        public SWActionEmail()
        {
            Emailer.ErrorRaised += new FenriVo.CommonClasses.dCLActionExceptionError(RaiseError);
        }

        private void sendEmail()
        {
            // The body is read into a string during the call, so clearing the queue right after
            // does not change the mail being sent.
            ResetCountBeforeExecute();
            Emailer.SendSMTPEmail_Async(Host,Port,SSL , Username, PW, From, To, Bcc, Subject, ActionMessageQueue.ToString(), true, new SendCompletedEventHandler(emailCompleted), IsTestExecute);
            ResetMessageQueue();
        }
        
        public override void PurgeBatch()
        {
            // An empty queue sends no mail, so repeated purges without new rows do nothing.
            if (ActionMessageQueue.Length > 0)
            {
                sendEmail();
            }
        }

        public override void Execute(ActionContent Content)
        {
            CountBeforeExecute_Counter += 1;
            // The counter restarts after each send, so every email begins with its own header row.
            if (CountBeforeExecute_Counter == 1)
            {
                ActionMessageQueue.Append("FileName" + Strings.Tab);
                ActionMessageQueue.Append("FileFolder" + Strings.Tab);
                ActionMessageQueue.Append(Environment.NewLine);
            }

            ActionMessageQueue.Append(Content.FileName + Strings.Tab);
            ActionMessageQueue.Append(Content.FileFolder + Strings.Tab);
            ActionMessageQueue.Append(Environment.NewLine);


            // && binds tighter than ||, so a test always sends. Otherwise, with CountBeforeExecute
            // 3 and batching off, the third call sends a header plus three rows.
            if (IsTestExecute || UseBatchOutput == false && CountBeforeExecute == CountBeforeExecute_Counter)
            {
                ActionMessageQueue.Append(Environment.NewLine);
                sendEmail();
            }
        }

        public override void Test()
        {
            // The flag makes Execute send the single sample row at once, and the completion
            // handler then shows a notice.
            IsTestExecute = true;

            ActionContent Content = new ActionContent();
            Content.FileName = "ExampleFileName_OUTPUT";
            Content.FileFolder = "ExampleSourceFolder_OUTPUT";

            Execute(Content);
        }

        public override ActionType ActionType
        {
            get { return ActionType.Email; }
            // The value is ignored, so the type always reads as Email.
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
        
        public string Username
        {
            get
            {
                // Decrypted on every read, while only the encrypted text stays in the field.
                return encryption.Decrypt(_encrypted_Username);
            }
            set
            {
                _encrypted_Username = encryption.Encrypt(value);
            }
        }

        public string PW
        {
            get
            {
                return encryption.Decrypt(_encrypted_PW);
            }
            set
            {
                _encrypted_PW = encryption.Encrypt(value);
            }
        }

        /// <summary>
        /// The saved file keeps the user name and password only encrypted, under these names; a
        /// file that holds them as plain Username and PW still loads through those properties.
        /// </summary>
        public string Encrypted_Username
        {
            get { return _encrypted_Username; }
            set { _encrypted_Username = value; }
        }

        public string Encrypted_PW
        {
            get { return _encrypted_PW; }
            set { _encrypted_PW = value; }
        }

        /// <summary>
        /// Returning false keeps the plain value out of the serialized output.
        /// </summary>
        public bool ShouldSerializeUsername()
        {
            return false;
        }

        public bool ShouldSerializePW()
        {
            return false;
        }

        void emailCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (IsTestExecute)
            {
                StaticMessages.Messages.Info_OK("Check your email for the results");
            }
        }
    }
}
