/*
 * Uploads one local file to an FTP server with stored credentials, copying it in fixed-size chunks
 * over the request stream. After each chunk, any UploadProgressUpdate subscribers set an
 * instruction, and Skip or Cancel ends the copy early. Failures while writing are returned as a
 * message rather than thrown, and an empty string is returned otherwise.
 */
using System;
using System.Net;
using System.IO;
using System.Windows.Forms;

namespace FenriVo.Updater
{
    public class FTPManagement : IDisposable
    {
        /// <summary>
        /// Replaced on every FTPUpload call.
        /// </summary>
        FtpWebRequest _HTTPRequest;
        string _OutputPath;
        string _FTPURL;
        string _FTPUsername;
        string _FTPPW;

        FileStreamInteruptType _OperationToPerform;

        /// <summary>
        /// Used as the request Timeout; it is independent of the 10000 ms value in Constants.
        /// </summary>
        public int InternetTimeOutDelay_MilliSec = 20000; //20 seconds
        /// <summary>
        /// Chunk size per read and write; the default comes from Constants.UploadBufferSize.
        /// </summary>
        public int buffLength = Constants.UploadBufferSize; //2kb

        /// <summary>
        /// Each handler must assign the out value; with several subscribers, the last handler's
        /// assignment is the one that stands.
        /// </summary>
        public delegate void dUploadProgressUpdate(out FileStreamInteruptType UploadInteruptInstruction);
        /// <summary>
        /// UploadInteruptInstruction = Read only.  Will contain 1 of 4 instructions to take, the user may setup UploadProgressUpdate
        /// to set this to Pause the upload or terminate it
        /// </summary>
        dUploadProgressUpdate _UploadProgressUpdate;
        public event dUploadProgressUpdate UploadProgressUpdate
        {
            add { _UploadProgressUpdate += value; }
            remove { _UploadProgressUpdate -= value; }
        }

        /// <summary>
        /// Only stores the connection details; nothing connects until FTPUpload runs.
        /// </summary>
        public FTPManagement(string pOutputPath,
                           string pFTPURL,
                           string pFTPUsername,
                           string pFTPPW)
        {
            _OutputPath = pOutputPath;
            _FTPURL = pFTPURL;
            _FTPUsername = pFTPUsername;
            _FTPPW = pFTPPW;
        }
        public void Dispose()
        {
        }

        /// <summary>
        /// Upload a file to an ftp server for hosting
        /// </summary>
        /// <param name="filename">Full path and filename to upload </param>
        /// <returns>An empty string on success, otherwise the error message</returns>        
        public string FTPUpload(string filename)
        {
            FileInfo fileInf = new FileInfo(filename);
            // The remote name is the local file name appended to the server URL; this string only
            // feeds the error message.
            string uri = _FTPURL + "/" + fileInf.Name;
            _HTTPRequest = (FtpWebRequest)FtpWebRequest.Create(new Uri(_FTPURL + "/" + fileInf.Name));
            _HTTPRequest.Credentials = new NetworkCredential(_FTPUsername, _FTPPW);
            _HTTPRequest.KeepAlive = false;
            _HTTPRequest.Method = WebRequestMethods.Ftp.UploadFile;
            _HTTPRequest.UseBinary = true;

            // Throws outside the try block if the file is missing, so that case is not turned into
            // a message.
            _HTTPRequest.ContentLength = fileInf.Length;
            _HTTPRequest.Timeout = InternetTimeOutDelay_MilliSec;

            byte[] buff = new byte[buffLength];
            // Reset so a Skip or Cancel left over from an earlier upload cannot stop this one when
            // no handler is attached.
            _OperationToPerform = FileStreamInteruptType.Continue;


            int contentLen;
            using (FileStream fs = fileInf.OpenRead())
            {
                try
                {
                    using (Stream strm = _HTTPRequest.GetRequestStream())
                    {
                        // The first chunk is read before the loop, so an empty file sends no data.
                        contentLen = fs.Read(buff, 0, buffLength);
                        while (contentLen != 0)
                        {
                            strm.Write(buff, 0, contentLen);
                            contentLen = fs.Read(buff, 0, buffLength);
                            // The handler runs after the next chunk is read. For example, a
                            // 5000-byte file is written as 2048, 2048 and 904 bytes, with three
                            // handler calls.
                            if (_UploadProgressUpdate != null)
                            {
                                _UploadProgressUpdate(out _OperationToPerform);
                            }
                            if ((_OperationToPerform == FileStreamInteruptType.Skip) ||
                                (_OperationToPerform == FileStreamInteruptType.Cancel))
                            {
                                // A chunk that was read but not yet written is dropped, and the
                                // method still returns an empty string.
                                break;
                            }
                        }
                    }
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    return "FTP Upload error:" + Environment.NewLine + "Uploading to {" + uri + "} error:" + ex.Message;
                }
            }

        }
    }
}
