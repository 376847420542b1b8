/*
 * Holds the file watcher and event log reader attached to one watched folder and releases both on
 * Dispose, the event log first.
 */
using System;
using System.IO;
using System.Threading;


namespace ShareWatcher.Common
{
    public class FolderTagClass : IDisposable
    {
        public FileSystemWatcher FileSystemWatcher;
        public L_EventLog WindowsEventLog;
        

        public void Dispose()
        {
            if (this.WindowsEventLog != null)
            {
                this.WindowsEventLog.Dispose();
                this.WindowsEventLog = null;
            }
            
            if (FileSystemWatcher != null)
            {
                // The watcher is stopped and disposed on its own thread, with events switched off
                // before disposal; Join caps the caller's wait at 2000 ms, after which the thread
                // is aborted.
                Thread DisposeThread = new Thread(() =>
                                                  {
                                                      FileSystemWatcher
                                                         .EnableRaisingEvents = false;
                                                      FileSystemWatcher.Dispose();
                                                      FileSystemWatcher = null;
                                                  });

                DisposeThread.Start();
                if (!DisposeThread.Join(2000))
                    DisposeThread.Abort();
            }
        }
    }
}
