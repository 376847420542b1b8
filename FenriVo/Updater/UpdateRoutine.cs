using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;
using FenriVo.CommonClasses;
using FenriVo.Messaging;

namespace FenriVo.Updater
{
    /// <summary>
    /// Checks the update server for a newer version of the program. The launcher file beside the program
    /// gives the server (UpdateURL); its ProductVersion.xml (a ProductVersionInfo) is compared with the
    /// program file's version. A newer version that the user takes is handed to the launcher
    /// (FileNameToRun, started from the program's folder) and UpdateComplete(true) tells the program to
    /// close. The server is read on a background thread; UpdateComplete is called once, at the end, on the
    /// caller's thread.
    /// </summary>
    public class UpdateRoutine
    {
        public const string VersionFileName = "ProductVersion.xml";

        public event dStdString UpdateProgress;

        string ProgramFile;
        bool Busy;
        LauncherXML Launcher;
        CLFileVersionInfo RunningVersion;
        ProductVersionInfo ServerVersion;

        /// <summary>
        /// ProgramFile is the program whose version is checked, with its launcher data folder beside it;
        /// empty means the running program.
        /// </summary>
        public UpdateRoutine(string ProgramFile)
        {
            this.ProgramFile = ProgramFile;
        }

        public bool UpdateBusy()
        {
            return Busy;
        }

        /// <summary>
        /// A check the user asked for says so when there is no newer version, and shows an error when the
        /// server can't be read; the automatic one is then silent, or tells of the error in a balloon only.
        /// </summary>
        public void CheckForUpdates(dStdBool UpdateComplete, bool UserClicked)
        {
            Busy = true;
            string File = ProgramFile == string.Empty ? Application.ExecutablePath : ProgramFile;
            if (UserClicked)
                Progress("Checking for updates...");

            BackgroundWorker Worker = new BackgroundWorker();
            Worker.DoWork += (sender, e) => ReadVersions(File);
            Worker.RunWorkerCompleted += (sender, e) =>
            {
                bool ShuttingDownForUpdate = Finish(e.Error, File, UserClicked);
                Busy = false;
                UpdateComplete(ShuttingDownForUpdate);
            };
            Worker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the background thread; any failure ends up in Finish.
        /// </summary>
        void ReadVersions(string File)
        {
            UpdaterManager Manager = new UpdaterManager();
            Launcher = Manager.LoadLauncherXMLFile(Path.GetDirectoryName(File));
            if (Manager.Error)
                throw new InvalidOperationException(Manager.ErrorMessage1);

            FileVersionInfo Info = FileVersionInfo.GetVersionInfo(File);
            RunningVersion = new CLFileVersionInfo();
            RunningVersion.FileName = File;
            RunningVersion.Major = Info.FileMajorPart;
            RunningVersion.Minor = Info.FileMinorPart;
            RunningVersion.Build = Info.FileBuildPart;
            RunningVersion.Revision = Info.FilePrivatePart;

            WebRequest Request = WebRequest.Create(Launcher.UpdateURL.TrimEnd('/') + "/" + VersionFileName);
            Request.Timeout = Constants.InternetTimeOutDelay_MilliSec;
            WebProxyDetails Proxy = Manager.GetProxySettings();
            Request.Proxy = (Proxy.Enabled && Proxy.uri != null) ? new WebProxy(Proxy.uri) : null;
            using (WebResponse Response = Request.GetResponse())
            using (Stream stream = Response.GetResponseStream())
            {
                ServerVersion = (ProductVersionInfo)new XmlSerializer(typeof(ProductVersionInfo)).Deserialize(stream);
            }
        }

        /// <summary>
        /// Returns true only when a newer version is there and the launcher was started to install it.
        /// </summary>
        bool Finish(Exception Error, string File, bool UserClicked)
        {
            if (Error != null)
            {
                if (UserClicked)
                    StaticMessages.Messages.Error("Could not check for updates.", Error.Message);
                else
                    Progress("Could not check for updates: " + Error.Message);
                return false;
            }

            string Running = ServerVersion.VersionAsString(RunningVersion);
            string Newer = ServerVersion.VersionAsString(ServerVersion.ProductVersion);

            if (!RunningVersion.NewerVersionInHere(ServerVersion.ProductVersion))
            {
                if (UserClicked)
                    StaticMessages.Messages.Info_OK("There is no newer version of " + Launcher.ProductName + ". You have version " + Running + ".");
                return false;
            }

            Progress("A newer version of " + Launcher.ProductName + " is available: " + Newer + ".");
            if (StaticMessages.Messages.Info_YesNo("A newer version of " + Launcher.ProductName + " is available: " + Newer + " (you have " + Running + ")." +
                    " Would you like to update now? " + Launcher.ProductName + " will close while the launcher installs it.", ServerVersion.ReleaseNotes_Intro) != DialogResult.Yes)
                return false;

            try
            {
                Process.Start(Path.Combine(Path.GetDirectoryName(File), Launcher.FileNameToRun));
                return true;
            }
            catch (Exception ex)
            {
                StaticMessages.Messages.Error("Could not start the launcher to install the update.", ex.Message);
                return false;
            }
        }

        void Progress(string Message)
        {
            if (UpdateProgress != null)
                UpdateProgress(Message);
        }
    }
}
