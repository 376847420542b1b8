/*
 * The concrete actions a watched folder can run when it sees a change: send an email, write an
 * event log entry, play a sound, run QuickMove, or run a custom command. Each Execute call counts
 * one change in CountBeforeExecute_Counter and queues its ActionContent. When the count equals
 * CountBeforeExecute, or on a test run, the subclass's DoExecute acts on the whole queue, then
 * resets the counter and clears the queue so the next call starts a new batch. Email and event
 * actions build all their text in the first queued item's ActionMessage. EncryptFields and
 * DecryptFields each transform the current credential values, so they must be called in pairs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Media;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml.Serialization;
using FenriVo;

namespace ShareWatcher
{
   /// <summary>
   /// One change handed to an action. Email and event actions fill ActionMessage, but only the
   /// first queued item's buffer is used, and it collects the text of every change in the batch.
   /// </summary>
   public class ActionContent
   {
      public string UserName = string.Empty;
      public string ComputerName = string.Empty;
      public string FileName = string.Empty;
      public string FileFolder = string.Empty;
      public string ChangeDetails = string.Empty;
      public System.Text.StringBuilder ActionMessage = new System.Text.StringBuilder();
   }

   [XmlInclude(typeof(SWActionEmail)), XmlInclude(typeof(SWActionEvent)), XmlInclude(typeof(SWActionSound)), XmlInclude(typeof(SWActionQuickMove)), XmlInclude(typeof(SWActionCustomCommand))]
   public abstract class SWAction
   {
      public abstract void Execute(ActionContent Content);
      /// <summary>
      /// Changes counted since the last run. Being protected, it is left out by XmlSerializer and
      /// restarts at 0 after loading.
      /// </summary>
      protected Decimal CountBeforeExecute_Counter = 0;
      public event FenriVo.BroadcastRaiseError ErrorRaised;
      public Boolean Enabled = true;
      /// <summary>
      /// Batch size, compared with == against the counter. With 3, the first two calls only queue
      /// and the third runs the action and resets the counter to 0. A value of 0, a negative value
      /// or a fraction is never reached, so the action then runs only on a test.
      /// </summary>
      public Decimal CountBeforeExecute = Decimal.One;

      /// <summary>
      /// Read only by the custom command action here: when false, only the first queued file gets a
      /// command.
      /// </summary>
      public Boolean ProcessEachFileInBatch;

      [XmlIgnore]
      public Boolean IsTestExecute = false;

      /// <summary>
      /// This is an internal field, and XmlSerializer handles public members only, so it is not
      /// saved.
      /// </summary>
      internal FenriVo.Crypto encryption = new FenriVo.Crypto();

      protected void ResetCountBeforeExecute()
      {
         CountBeforeExecute_Counter = 0;
      }

      /// <summary>
      /// Only the list is cleared. The next batch's first call queues a new ActionContent with its
      /// own fresh ActionMessage, so old text is not carried over.
      /// </summary>
      protected void ResetMessageQueue()
      {
         ActionContentQueue.Clear();
      }

      protected List<ActionContent> ActionContentQueue = new List<ActionContent>();

      public abstract void Test();
      public abstract void EncryptFields();
      public abstract void DecryptFields();

      public virtual SWAction ShallowCopy()
      {
         return (SWAction)this.MemberwiseClone();
      }

      public abstract ActionType ActionType { get; }
      public abstract String Name { get; set; }
      public abstract String Description { get ; set; }

      /// <summary>
      /// Every parse failure, including a null or empty name, maps to NoActionType.
      /// </summary>
      public static ActionType GetActionTypeFromActionTypeName(string ActionTypeName)
      {
         try
         {
            return (ActionType)Enum.Parse(typeof(ActionType), ActionTypeName);
         }
         catch
         {
            return ShareWatcher.ActionType.NoActionType;
         }
      }

      public void RaiseError(Boolean pIsTestExecute, String CustomErrorMessage, String SystemErrorMessage, String InnerException)
      {
         // Subscribers are notified first. The dialog follows only for test runs, so normal runs
         // show nothing here.
         if (ErrorRaised != null)
            ErrorRaised(pIsTestExecute, CustomErrorMessage, SystemErrorMessage, InnerException);

         if (pIsTestExecute)
         {
            Messages.Messager_Ok(CustomErrorMessage, SystemErrorMessage + Environment.NewLine + InnerException);
         }

      }
   }

   public sealed class SWActionEmail : SWAction
   {
      public Int32 Port;
      public Boolean SSL;
      public String Username;
      /// <summary>
      /// Holds plain text while in use and cipher text after EncryptFields.
      /// </summary>
      public String PW;
      public Boolean IsBodyHTML;
      public Boolean ShowComputerNameCol;
      public Boolean ShowUserNameCol;

      /// <summary>
      /// Created once with the action. Because ShallowCopy copies the reference, a copy shares this
      /// sender with its original.
      /// </summary>
      private readonly FenriVo.Net.EmailServer swEmail = new FenriVo.Net.EmailServer();

      public String Host = String.Empty;
      public String From = String.Empty;
      public String To = String.Empty;
      public String Bcc = String.Empty;
      public String Subject = String.Empty;
      public SWActionEmail()
      {
         // XmlSerializer also uses this parameterless constructor, so loaded actions get the
         // subscription too, and mail errors reach ErrorRaised like other failures.
         swEmail.ErrorRaised += RaiseError;
      }

      private void DoExecute()
      {
         ResetCountBeforeExecute();
         // The body is the text built in the first queued item. EmailCallback handles completion,
         // and the test flag goes along with the send.
         swEmail.sendEmail(Host, Port, SSL, Username, PW, From, To, Bcc, Subject, ActionContentQueue[0].ActionMessage.ToString(), true,
            new SendCompletedEventHandler(EmailCallback), IsTestExecute);
         // The body was already turned into a string for the call, so clearing the queue here
         // cannot change the message being sent.
         ResetMessageQueue();
      }

      public override void Execute(ActionContent Content)
      {
         // A ComputerName of "Not Audited" hides both the user and computer columns. Any other
         // value, including an empty one, shows both.
         ShowComputerNameCol = ShowUserNameCol = Content.ComputerName != "Not Audited";
         CountBeforeExecute_Counter++;
         // The first change of a batch is queued and opens the table with its header row. Later
         // changes only add data rows to the same buffer.
         if (CountBeforeExecute_Counter == Decimal.One)
         {
            ActionContentQueue.Add(Content);

            ActionContentQueue[0].ActionMessage.Append("<style>body {font-family: Verdana, Arial, Helvetica, sans-serif;}</style>");
            ActionContentQueue[0].ActionMessage.Append("<table style='border-collapse: collapse; border: solid; border-width:1px; border-color:black;'>");
            ActionContentQueue[0].ActionMessage.Append("<tr>");
            ActionContentQueue[0].ActionMessage.Append("<td style='white-space: nowrap; border: 1px solid #000000;	background-color: #60A8D2;'>");
            ActionContentQueue[0].ActionMessage.Append("<strong>File Name</strong>");
            ActionContentQueue[0].ActionMessage.Append("</td>");
            ActionContentQueue[0].ActionMessage.Append("<td style='white-space: nowrap; border: 1px solid #000000;	background-color: #60A8D2;'>");
            ActionContentQueue[0].ActionMessage.Append("<strong>Path</strong>");
            ActionContentQueue[0].ActionMessage.Append("</td>");
            ActionContentQueue[0].ActionMessage.Append("<td style='white-space: nowrap; border: 1px solid #000000;	background-color: #60A8D2;'>");
            ActionContentQueue[0].ActionMessage.Append("<strong>Change</strong>");
            ActionContentQueue[0].ActionMessage.Append("</td>");

            if (ShowUserNameCol)
            {
               ActionContentQueue[0].ActionMessage.Append("<td style='white-space: nowrap; border: 1px solid #000000;	background-color: #60A8D2;'>");
               ActionContentQueue[0].ActionMessage.Append("<strong>User Name</strong>");
               ActionContentQueue[0].ActionMessage.Append("</td>");
            }

            if (ShowComputerNameCol)
            {
               ActionContentQueue[0].ActionMessage.Append("<td style='white-space: nowrap; border: 1px solid #000000;	background-color: #60A8D2;'>");
               ActionContentQueue[0].ActionMessage.Append("<strong>Computer Name</strong>");
               ActionContentQueue[0].ActionMessage.Append("</td>");
            }

            ActionContentQueue[0].ActionMessage.Append("</tr>");
         }
         ActionContentQueue[0].ActionMessage.Append("<tr>");
         ActionContentQueue[0].ActionMessage.Append(@"<td style='border: 1px solid #000000;padding-right:15px;'>");
         // Encoding makes names show as text: a file named "a<b&c.txt" is written as
         // "a&lt;b&amp;c.txt".
         ActionContentQueue[0].ActionMessage.Append(System.Net.WebUtility.HtmlEncode(Content.FileName));
         ActionContentQueue[0].ActionMessage.Append("</td>");
         ActionContentQueue[0].ActionMessage.Append(@"<td style='border: 1px solid #000000;padding-right:15px;'>");
         ActionContentQueue[0].ActionMessage.Append(System.Net.WebUtility.HtmlEncode(Content.FileFolder));
         ActionContentQueue[0].ActionMessage.Append("</td>");

         ActionContentQueue[0].ActionMessage.Append(@"<td style='border: 1px solid #000000;padding-right:15px;'>");
         ActionContentQueue[0].ActionMessage.Append(System.Net.WebUtility.HtmlEncode(Content.ChangeDetails));
         ActionContentQueue[0].ActionMessage.Append("</td>");


         if (ShowUserNameCol)
         {
            ActionContentQueue[0].ActionMessage.Append(@"<td style='border: 1px solid #000000;padding-right:15px;'>");
            ActionContentQueue[0].ActionMessage.Append(System.Net.WebUtility.HtmlEncode(Content.UserName));
            ActionContentQueue[0].ActionMessage.Append("</td>");
         }
         if (ShowComputerNameCol)
         {
            ActionContentQueue[0].ActionMessage.Append(@"<td style='border: 1px solid #000000;padding-right:15px;'>");
            ActionContentQueue[0].ActionMessage.Append(System.Net.WebUtility.HtmlEncode(Content.ComputerName));
            ActionContentQueue[0].ActionMessage.Append("</td>");
         }
         ActionContentQueue[0].ActionMessage.Append("</tr>");

         // The table is closed only when the batch is sent. A test run sends at once, whatever the
         // count.
         if (IsTestExecute || CountBeforeExecute == CountBeforeExecute_Counter)
         {
            ActionContentQueue[0].ActionMessage.Append("</table>");
            DoExecute();
         }
      }

      /// <summary>
      /// Test leaves UserName empty and sets a ComputerName other than "Not Audited", so the test
      /// email carries both extra columns.
      /// </summary>
      public override void Test()
      {
         IsTestExecute = true;
         ActionContent Content = new ActionContent();
         Content.ComputerName = "Test Computer Name";
         Content.FileName = "Test File";
         Content.FileFolder = "Test File Folder";
         Content.ChangeDetails = "Testing Change";

         Execute(Content);
      }

      private void EmailCallback(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
      {
         // Only test runs show a confirmation that the mail was sent.
         if (IsTestExecute)
            Messages.Messager_Ok("Email sent. Please check your inbox.");
      }

      public override void EncryptFields()
      {
         // Each call encrypts the current value, so two calls without DecryptFields in between
         // leave doubly encrypted text.
         Username = encryption.StringEncrypt(Username);
         PW = encryption.StringEncrypt(PW);
      }

      public override void DecryptFields()
      {
         try
         {
            Username = encryption.StringDecrypt(Username);
            PW = encryption.StringDecrypt(PW);
         }
         catch
         {
            // Text that cannot be decrypted clears both fields to empty instead of leaving cipher
            // text in them.
            Username = "";
            PW = "";
         }
      }

      public override ActionType ActionType
      {
         get
         {
            return ActionType.Email;
         }
      }
      public override String Name { get; set; }
      public override String Description { get; set; }
   }

   public sealed class SWActionEvent : SWAction
   {
      /// <summary>
      /// Entry type used for every entry this action writes; it is Information unless changed.
      /// </summary>
      public EventLogEntryType eventLogEntryType = EventLogEntryType.Information;

      private void DoExecute()
      {
         ResetCountBeforeExecute();
         try
         {
            String EventText = ActionContentQueue[0].ActionMessage.ToString();
            // Writes under the source "ShareWatcher". EventLog.WriteEntry registers a missing
            // source itself, which needs administrator rights, and any exception goes to
            // RaiseError.
            EventLog.WriteEntry("ShareWatcher", EventText, eventLogEntryType);
         }
         catch (Exception ex)
         {
            RaiseError(IsTestExecute, "Unable to write to event log", ex.Message, ex.InnerException != null ? ex.InnerException.Message : String.Empty);
         }
         // This runs after the try block too, so a failed write still clears the batch and the
         // same text is not written again.
         ResetMessageQueue();
      }

      public override void Execute(ActionContent Content)
      {
         try
         {
            CountBeforeExecute_Counter++;
            if (CountBeforeExecute_Counter == Decimal.One)
            {
               ActionContentQueue.Add(Content);
            }
            // One line per change. For the Test content this gives "\Computer Test Name\Test File
            // Folder\Test FileTesting Change", since ChangeDetails follows the file name directly.
            ActionContentQueue[0].ActionMessage.Append(@"\" + Content.ComputerName + @"\" + Content.FileFolder + @"\" + Content.FileName + Content.ChangeDetails + Environment.NewLine);

            if (IsTestExecute || CountBeforeExecute == CountBeforeExecute_Counter)
            {
               DoExecute();
            }
         }
         catch (Exception ex)
         {
            RaiseError(IsTestExecute, "Unable to write to event log", ex.Message, ex.InnerException != null ? ex.InnerException.Message : String.Empty);
         }
      }

      public override void Test()
      {
         IsTestExecute = true;
         ActionContent Content = new ActionContent();
         Content.ComputerName = "Computer Test Name";
         Content.FileName = "Test File";
         Content.FileFolder = "Test File Folder";
         Content.ChangeDetails = "Testing Change";

         Execute(Content);
      }

      public override void EncryptFields()
      {
      }

      public override void DecryptFields()
      {
      }

      public override ActionType ActionType
      {
         get { return ActionType.Event; }
      }

      public override String Name { get; set; }
      public override String Description { get; set; }
   }

   public sealed class SWActionSound : SWAction
   {
      public String SoundToPlay = String.Empty;

      private void DoExecute()
      {
         ResetCountBeforeExecute();
         try
         {
            // Plays SoundToPlay once per batch, however many changes were queued. Play returns at
            // once and plays on another thread. A file that cannot be loaded throws, and the
            // exception goes to RaiseError.
            SoundPlayer soundPlay = new SoundPlayer(SoundToPlay);
            soundPlay.Play();

            ResetMessageQueue();
         }
         catch (Exception ex)
         {
            RaiseError(IsTestExecute, "Unable to Play Sound", ex.Message, ex.InnerException != null ? ex.InnerException.Message : String.Empty);
         }
      }

      public override void Execute(ActionContent Content)
      {
         CountBeforeExecute_Counter++;
         // Every change is queued, but the sound uses none of their content.
         ActionContentQueue.Add(Content);

         if (IsTestExecute || CountBeforeExecute == CountBeforeExecute_Counter)
         {
            DoExecute();
         }
      }

      public override void Test()
      {
         IsTestExecute = true;
         // An empty content is enough here, since only the count matters for this action.
         ActionContent Content = new ActionContent();

         Execute(Content);
      }

      public override void EncryptFields()
      {
      }

      public override void DecryptFields()
      {
      }

      public override ActionType ActionType
      {
         get { return ActionType.Sound; }
      }

      public override String Name { get; set; }
      public override String Description { get; set; }
   }

   public sealed class SWActionQuickMove : SWAction
   {
      /// <summary>
      /// The default is QuickMove.exe in the folder PathHelpers gives for QuickMove. When a saved
      /// action is loaded, the saved path replaces it.
      /// </summary>
      public String QuickMoveEXEPath = Path.Combine(FenriVo.PathHelpers.GetExternalExeFolder("QuickMove"), "QuickMove.exe");

      private void DoExecute()
      {
         ResetCountBeforeExecute();
         // QuickMove runs once per queued file, so a batch of 3 starts 3 processes. A failure for
         // one file is reported and the loop moves on to the next.
         foreach (ActionContent Content in ActionContentQueue)
         {
            try
            {
               ProcessStartInfo processInfo = new ProcessStartInfo();
               processInfo.UseShellExecute = true;
               // The runas verb asks Windows to start the process elevated, and it works only with
               // UseShellExecute set to true.
               processInfo.Verb = "runas";
               processInfo.FileName = QuickMoveEXEPath;
               // The path is quoted so it stays one argument even with spaces: folder C:\My Files
               // and file a.txt give "C:\My Files\a.txt", including the quotes.
               processInfo.Arguments = "\"" + Content.FileFolder + "\\" + Content.FileName + "\"";
               Process.Start(processInfo);
            }
            catch (Exception ex)
            {
               RaiseError(IsTestExecute, "Unable to run QuickMove", ex.Message, ex.InnerException != null ? ex.InnerException.Message : String.Empty);
            }
         }
         ResetMessageQueue();
      }

      public override void Execute(ActionContent Content)
      {
         CountBeforeExecute_Counter++;
         ActionContentQueue.Add(Content);

         if (IsTestExecute || CountBeforeExecute == CountBeforeExecute_Counter)
         {
            DoExecute();
         }
      }

      public override void Test()
      {
         IsTestExecute = true;
         // A test starts no process. Because IsTestExecute is true, the error shows a message box.
         RaiseError(IsTestExecute, "Testing not supported.", "", "");
      }

      public override void EncryptFields()
      {
      }

      public override void DecryptFields()
      {
      }

      public override ActionType ActionType
      {
         get { return ActionType.QuickMove; }
      }

      public override String Name { get; set; }
      public override String Description { get; set; }
   }


   public sealed class SWActionCustomCommand : SWAction
   {
      public String CommandString = String.Empty;
      public String Parameters = String.Empty;
      public Boolean RunAsAdmin;

      /// <summary>
      /// Placeholders the user writes into Parameters; they are replaced for each file before the
      /// command runs.
      /// </summary>
      public const String FileParam = "%F%";
      public const String PathParam = "%P%";
      public const String PathAndFileParam = "%PF%";

      private void DoExecute()
      {
         ResetCountBeforeExecute();
         foreach (ActionContent Content in ActionContentQueue)
         {
            try
            {
               string parameters = Parameters;
               // %F% and %P% are replaced before %PF%, which is safe because neither appears
               // inside "%PF%". For example, "/play %PF%" with folder c:\TestFolder and file
               // TestFile.avi gives "/play c:\TestFolder\TestFile.avi". No quotes are added, so
               // paths with spaces need quotes written into Parameters.
               parameters = parameters.Replace(FileParam, Content.FileName);
               parameters = parameters.Replace(PathParam, Content.FileFolder);
               parameters = parameters.Replace(PathAndFileParam, Path.Combine(Content.FileFolder, Content.FileName));

               // In a test the user confirms the exact command line. Answering No stops the loop,
               // so nothing runs.
               if (IsTestExecute && Messages.Messager_YesNo("Run the following? [" + CommandString + " " + parameters + "]") == DialogResult.No)
               {
                  break;
               }

               ProcessStartInfo processInfo = new ProcessStartInfo();
               processInfo.UseShellExecute = true;
               if (RunAsAdmin)
               {
                  // Elevation is requested only when RunAsAdmin is set, and runas needs
                  // UseShellExecute to be true.
                  processInfo.Verb = "runas";
               }
               processInfo.FileName = CommandString;
               processInfo.Arguments = parameters;
               Process.Start(processInfo);
            }
            catch (Exception ex)
            {
               RaiseError(IsTestExecute, "Unable to run Custom Command", ex.Message, ex.InnerException != null ? ex.InnerException.Message : String.Empty);
            }

            // Without ProcessEachFileInBatch, only the first queued file gets a command, so a
            // batch of 3 changes runs it once. With it, the command runs once per file.
            if (ProcessEachFileInBatch == false)
            {
               break;
            }

         }
         ResetMessageQueue();
      }

      public override void Execute(ActionContent Content)
      {
         CountBeforeExecute_Counter++;

         ActionContentQueue.Add(Content);

         if (IsTestExecute || CountBeforeExecute == CountBeforeExecute_Counter)
         {
            DoExecute();
         }
      }

      public override void Test()
      {
         IsTestExecute = true;
         // ComputerName and UserName stay empty, because the placeholders use only the file and
         // folder.
         ActionContent Content = new ActionContent();
         Content.FileName = "TestFile.avi";
         Content.FileFolder = @"c:\TestFolder";
         Content.ChangeDetails = "Testing Change";

         Execute(Content);
      }

      public override void EncryptFields()
      {
      }

      public override void DecryptFields()
      {
      }

      public override ActionType ActionType
      {
         get { return ActionType.CustomCommand; }
      }

      public override String Name { get; set; }
      public override String Description { get; set; }
   }

}
