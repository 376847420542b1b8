/*
 * Fixed English texts for the settings screen: general messages in Strings and input-check
 * messages in Strings1, each property returning a literal, so Culture and the resource file never
 * change them.
 */
namespace ShareWatcher._ShareWatcherRes
{
    /// <summary>
    /// Messages of the settings screen, as a string resource class gives them.
    /// </summary>
    internal static class Strings
    {
        internal static string Cap_ERR_Settings_Save
        {
            get { return "The settings could not be saved."; }
        }

        internal static string Msg_ProxySave_ERROR
        {
            get { return "The proxy settings could not be saved."; }
        }

        /// <summary>
        /// Reports a partial save: this program's proxy settings were written, but the updater's
        /// copy was not.
        /// </summary>
        internal static string Msg_ProxySave_ERROR_LegacyLauncher
        {
            get { return "The proxy settings were saved for this program, but the launcher file could not be read, so the updater's copy was not saved."; }
        }

        /// <summary>
        /// Returns an option caption rather than a sentence; it matches MinimiseOnRun, which
        /// Settings marks as a Pro option.
        /// </summary>
        internal static string Msg_Requires_GoPro
        {
            get { return "Start minimised (Pro)"; }
        }
    }

    /// <summary>
    /// Input checks of the settings screen, as a string resource class gives them.
    /// </summary>
    internal static class Strings1
    {
        internal static string Error_NoNumber
        {
            get { return "Enter a number"; }
        }

        internal static string Val_Proxy_Host_Error
        {
            get { return "Enter the proxy host"; }
        }

        /// <summary>
        /// Its example, 587, is also the default of the legacy EmailPort setting.
        /// </summary>
        internal static string Val_Email_Port_Error
        {
            get { return "Enter the e-mail server's port as a whole number, e.g. 587"; }
        }

        internal static string Val_Proxy_NotFound
        {
            get { return "No proxy is set for this computer."; }
        }

        internal static string Val_Proxy_Port_Error
        {
            // The range 1 to 999999 is only message text; nothing in this class checks a port.
            get { return "Enter a proxy port from 1 to 999999"; }
        }

        internal static string Val_Proxy_Type_Error
        {
            get { return "Enter the proxy type, e.g. http"; }
        }
    }
}
