namespace FenriVo.Updater.Properties
{
    /// <summary>
    /// The updater's app-level proxy, kept in the user's settings (UpdaterManager.GetProxySettings and
    /// SaveProxySettings).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGenerated()]
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool ProxyEnabled
        {
            get { return (bool)this["ProxyEnabled"]; }
            set { this["ProxyEnabled"] = value; }
        }

        /// <summary>
        /// Empty when no proxy address is stored.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string ProxyUri
        {
            get { return (string)this["ProxyUri"]; }
            set { this["ProxyUri"] = value; }
        }
    }
}
