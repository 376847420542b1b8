namespace FenriVo.Updater
{
    /// <summary>
    /// This xml file resides in \\product\Product.launcherdata\launcher.xml
    /// 
    /// This file is downloaded and saved as Product.update\Product.launcherdata\launcher.xml
    /// </summary>
    public class LauncherXML
    {
        /// <summary>
        /// This is a plain data holder with public fields and no validation, so any field may be
        /// null.
        /// </summary>
        public string ProductName;
        public string FileNameToRun;
        public string UpdateURL;
    }
}
