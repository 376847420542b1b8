namespace ShareWatcher.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// The text for a key used by the legacy-settings screens (OldProps, FormOldProps): a
        /// caption, a message, or a label written in front of an old value. The texts are string
        /// entries of Resources.resx named by the key; an unknown key gives null.
        /// </summary>
        public static string MyGet(string key)
        {
            return Resources.ResourceManager.GetString(key, Resources.Culture);
        }
    }
}
