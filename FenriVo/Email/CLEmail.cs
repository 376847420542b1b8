/*
 * Sends one SMTP message with an optional blind copy, SSL and explicit credentials, either
 * blocking or asynchronously. The two public wrappers only fix the SendAsync flag and pass
 * everything else to the protected SendSMTPEmail. Failures while building or sending are not
 * thrown to the caller. Instead they are reported through the ErrorRaised event, which also
 * carries the IsTestExecute flag.
 */
using System.Net;
using System.Net.Mail;

namespace FenriVo.Email
{
    public class CLEmail
    {
        #region EventErrorRaised LocalDelegate
        /// <summary>
        /// Raised with the IsTestExecute flag, a fixed error code, the exception message, and
        /// either the inner exception's message or an empty string.
        /// </summary>
        public event CommonClasses.dCLActionExceptionError ErrorRaised;
        #endregion
        #region SMTP Email Sending
        protected void SendSMTPEmail(string Host, int Port, bool SSL, string Username, string PW, string From, string To, string Bcc, string Subject, string Body,bool IsBodyHTML, bool SendAsync, 
            SendCompletedEventHandler ASyncCallback, bool IsTestExecute)
        {
            try
            {
                MailMessage mail = new MailMessage(From, To);
                // Only an empty string skips the blind copy, and Bcc must hold a single address.
                if (Bcc != string.Empty)
                {
                    mail.Bcc.Add(new MailAddress(Bcc));
                }
                mail.Subject = Subject;
                mail.Body = Body;
                mail.IsBodyHtml = IsBodyHTML;

                SmtpClient smtp = new SmtpClient(Host,Port);
                smtp.EnableSsl = SSL;

                if (SendAsync)
                {
                    // The callback is attached before SendAsync is called. Errors that occur after
                    // an asynchronous send has started arrive in the callback's event arguments,
                    // not in the catch below.
                    smtp.SendCompleted += ASyncCallback;
                }
                
                NetworkCredential networkCredential = new NetworkCredential(Username, PW);
                smtp.UseDefaultCredentials = false;
                smtp.Credentials = networkCredential;
                // MaxIdleTime is in milliseconds, so the pooled connection is released almost
                // immediately after use. Mono's SmtpClient has no ServicePoint (it throws
                // NotImplementedException) and closes its connection after each message itself.
                try
                {
                    smtp.ServicePoint.MaxIdleTime = 1; // connection should be closed
                }
                catch (System.NotImplementedException)
                {
                }
                
                if (SendAsync)
                {
                    smtp.SendAsync(mail, string.Empty);
                }
                else
                {
                    smtp.Send(mail);
                }
            }
            catch (System.Exception excep)
            {
                // If no handler is subscribed, the exception is swallowed.
                if (ErrorRaised != null) { ErrorRaised(IsTestExecute, "SendASyncSMTPEmailException", excep.Message, (excep.InnerException == null ? string.Empty : excep.InnerException.Message)); };
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Blocks until the send finishes, and no completion callback is attached.
        /// </summary>
        public void SendSMTPEmail_Sync(string Host, int Port, bool SSL, string Username, string PW, string From, string To, string Bcc, string Subject, string Body, bool IsBodyHTML, bool IsTestExecute)
        {
            SendSMTPEmail(Host, Port,SSL,Username,PW,From,To,Bcc,Subject,Body, IsBodyHTML,false,null,IsTestExecute);
        }
        /// <summary>
        /// Returns once sending has started; ASyncCallback is subscribed to SendCompleted and is
        /// invoked when the send ends.
        /// </summary>
        public void SendSMTPEmail_Async(string Host, int Port, bool SSL, string Username, string PW, string From, string To, string Bcc, string Subject, string Body, 
            bool IsBodyHTML, SendCompletedEventHandler ASyncCallback, bool IsTestExecute)
        {
            // IsTestExecute is last parameter 
            SendSMTPEmail(Host, Port, SSL, Username, PW, From, To, Bcc, Subject, Body, IsBodyHTML, true, ASyncCallback, IsTestExecute);
        }
        #endregion
    }
}
