using System;
using System.IO;
using System.Xml.Serialization;
using FenriVo.Updater.Properties;

namespace FenriVo.Updater
{
    /// <summary>
    /// Reads the launcher file and keeps the proxy: the app-level proxy in the user's settings, the
    /// machine-level copy for the launcher as proxy.xml in the folder the caller gives. The file methods
    /// report a failure through Error and ErrorMessage1 instead of throwing.
    /// </summary>
    public class UpdaterManager
    {
        public const string LauncherXMLFileName = "launcher.xml";
        public const string ProxyXMLFileName = "proxy.xml";

        public bool Error;
        public string ErrorMessage1 = string.Empty;

        public WebProxyDetails GetProxySettings()
        {
            WebProxyDetails ProxyDetails = new WebProxyDetails();
            ProxyDetails.Enabled = Settings.Default.ProxyEnabled;
            if (!string.IsNullOrEmpty(Settings.Default.ProxyUri))
                ProxyDetails.uri = new Uri(Settings.Default.ProxyUri);
            return ProxyDetails;
        }

        public void SaveProxySettings(WebProxyDetails ProxyDetails)
        {
            Settings.Default.ProxyEnabled = ProxyDetails.Enabled;
            Settings.Default.ProxyUri = ProxyDetails.uri == null ? string.Empty : ProxyDetails.uri.ToString();
            Settings.Default.Save();
        }

        /// <summary>
        /// ProgramPath is the program's folder; the file is launcher.xml in its "*.launcherdata" folder
        /// (see LauncherXML). Returns null on an error.
        /// </summary>
        public LauncherXML LoadLauncherXMLFile(string ProgramPath)
        {
            Error = false;
            ErrorMessage1 = string.Empty;
            try
            {
                string[] Folders = Directory.GetDirectories(ProgramPath, "*.launcherdata");
                if (Folders.Length == 0)
                    throw new FileNotFoundException("There is no launcher data folder (*.launcherdata) in " + ProgramPath + ".");

                using (FileStream fs = new FileStream(Path.Combine(Folders[0], LauncherXMLFileName), FileMode.Open, FileAccess.Read))
                {
                    return (LauncherXML)new XmlSerializer(typeof(LauncherXML)).Deserialize(fs);
                }
            }
            catch (Exception ex)
            {
                Error = true;
                ErrorMessage1 = ex.Message;
                return null;
            }
        }

        public void SaveProxyXMLFile(ProxyXML ProxyXML, string FolderPath)
        {
            Error = false;
            ErrorMessage1 = string.Empty;
            try
            {
                Directory.CreateDirectory(FolderPath);
                using (FileStream fs = new FileStream(Path.Combine(FolderPath, ProxyXMLFileName), FileMode.Create, FileAccess.Write))
                {
                    new XmlSerializer(typeof(ProxyXML)).Serialize(fs, ProxyXML);
                }
            }
            catch (Exception ex)
            {
                Error = true;
                ErrorMessage1 = ex.Message;
            }
        }
    }
}
