/*
 * Writes a plain-text log file through one StreamWriter. OpenLog creates the file or appends to
 * it, WriteStdInfo and WriteStdError add timestamped lines, and CloseLog writes an optional footer
 * and closes the file. WriteStdError sets the shared ThereWereErrors flag. CloseLog reads that
 * flag to decide whether to show an error popup or delete the file, then clears it.
 * WriteSingleLineStdInfo runs the whole open-write-close cycle for a single line. Failures are
 * reported through Messages rather than thrown, and a failure to open the file ends the process.
 */
using System;
using System.IO;
using static FenriVo.Messaging.StaticMessages;

namespace FenriVo.Logging
{
    public class TextFileLog : IDisposable
    {
        private string cLogFileNameAndPath;

        private StreamWriter swLog;
        private StreamReader srLog;

        /// <summary>
        /// Set by WriteStdError and cleared by CloseLog, so it covers only the writes since the
        /// last close.
        /// </summary>
        public bool ThereWereErrors;

        private bool bShowMessagePopupOnErrors = false;
        private bool bDeleteIfNoErrors = false;

        public TextFileLog(string LogFileNameAndPath, bool ShowMessagePopupOnErrors, bool DeleteIfNoErrors)
        {
            cLogFileNameAndPath = LogFileNameAndPath;

            bShowMessagePopupOnErrors = ShowMessagePopupOnErrors;
            bDeleteIfNoErrors = DeleteIfNoErrors;
        }

        public void Dispose()
        {
            this.swLog.Dispose();
        }

        /// <summary>
        /// Returns true when the file is already absent as well; it returns false only when
        /// File.Delete throws.
        /// </summary>
        public bool DeleteFile()
        {
            try
            {
                if (File.Exists(cLogFileNameAndPath) == true) File.Delete(cLogFileNameAndPath);
                return true;
            }
            catch (Exception ex)
            {
                Messages.Error("Couldn't load the file" + cLogFileNameAndPath + ", error is: ", ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Reads the whole file into one string; on any failure it shows an error and returns an
        /// empty string.
        /// </summary>
        public string Load()
        {
            try
            {
                using (this.srLog = new StreamReader(cLogFileNameAndPath))
                {
                    string theString = this.srLog.ReadToEnd();
                    this.srLog.Close();
                    return theString;
                }

            }
            catch (Exception ex)
            {
                Messages.Error("Couldn't load the file" + cLogFileNameAndPath + ", error is: ", ex.Message);
                return string.Empty;
            }




        }

        public bool OpenLog(bool WithHeader = false, bool Append = false)
        {
            try
            {
                // A missing file with Append requested is opened without appending, which creates
                // it. Every other case passes Append straight through, so false overwrites an
                // existing file.
                if (File.Exists(cLogFileNameAndPath) == false && Append == true)
                {
                    this.swLog = new StreamWriter(cLogFileNameAndPath, false); // This creates the file if it doesn't exist
                }
                else
                {
                    this.swLog = new StreamWriter(cLogFileNameAndPath, Append);
                }


                if (WithHeader == true)
                {
                    this.swLog.WriteLine("Message Log written by Fenrivo for Apps (apps.example) - Started: " + DateTime.Now.ToString());
                    this.swLog.WriteLine("-------------------------------------------------------------------------------------------------------------");
                }

                return true;
            }
            catch (UnauthorizedAccessException UnAutEx)
            {
                Messages.Error("You don't have access to create or update the file " + cLogFileNameAndPath + ": " + UnAutEx.Message);
                ShortMessages.Info_OK("You can run this app as administrator to get around this issue. The app will now shut down.");
                // Environment.Exit ends the process with code 0 once the user has been told, so a
                // caller never receives this failure as a return value.
                Environment.Exit(0);
                return false;
            }
            catch (Exception ex)
            {
                Messages.Error("Couldn't open or create the file " + cLogFileNameAndPath + ", error is: " + ex.Message);
                Environment.Exit(0);
                return false;
            }

        }

        public void CloseLog(bool WithFooter = false)
        {
            try
            {
                // Without a prior OpenLog the writer is null, so the method does nothing and
                // leaves ThereWereErrors as it is.
                if (this.swLog != null)
                {
                    if (WithFooter == true)
                    {
                        this.swLog.WriteLine("-------------------------------------------------------------------------------------------------------------");
                        this.swLog.WriteLine("Ended: " + DateTime.Now.ToString());
                    }
                    this.swLog.Flush();
                    this.swLog.Close();
                    if (bShowMessagePopupOnErrors == true && ThereWereErrors == true) Messages.Error_Log("Transfer of one or more files failed - for details, please see the log file: ", cLogFileNameAndPath);

                    // The delete comes after Close, so the writer no longer holds the file open.
                    if (bDeleteIfNoErrors == true && ThereWereErrors == false)
                    {
                        File.Delete(cLogFileNameAndPath);
                    }


                    ThereWereErrors = false;
                }


            }
            catch (Exception ex)
            {
                Messages.Error("Couldn't close the file: ", ex.Message);
            }
        }

        private void AppendLogLine(string logentry)
        {
            try
            {
                // A write before OpenLog or after CloseLog throws; the exception is caught here
                // and shown as an error rather than passed on.
                this.swLog.WriteLine(logentry);
            }
            catch (Exception ex)
            {
                Messages.Error("Couldn't add the following text to the file: ", ex.Message + Environment.NewLine + Environment.NewLine + "Text was: " + logentry);
            }
        }

        public void WriteStdError(string logentry)
        {
            ThereWereErrors = true;
            AppendLogLine(DateTime.Now.ToString() + " : Err -> " + logentry);
        }

        public void WriteStdInfo(string logentry)
        {
            AppendLogLine(DateTime.Now.ToString() + " : Inf -> " + logentry);
        }

        public void WriteSingleLineStdInfo(string logentry, bool IncludeDateTimestamp)
        {
            // Opening in append mode keeps earlier content. The close and Dispose after the write
            // release the file, so each call stands alone.
            this.OpenLog(false, true);
            if (IncludeDateTimestamp == true)
            {
                AppendLogLine(DateTime.Now.ToString() + " : Inf -> " + logentry);
            }
            else // DatesStamp is set to False
            {
                AppendLogLine(logentry);
            }
            this.CloseLog(false);
            Dispose();

        }



    }
}
