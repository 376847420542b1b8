/*
 * Carries the stored application settings over from an earlier version with Upgrade, then Reload;
 * if either call throws, all settings are reset.
 */
using MeldaRel.External;
using ShareWatcher;
using ShareWatcher.Common;
using System.Security.Principal;
using ShareWatcher.Common.Properties;

namespace ShareWatcher.Common
{
    public class SettingsHandlers
    {
        public SettingsHandlers()
        {
            
        }

        public void MigrateSettingsToNewVersion()
        {
            try
            {
                Settings.Default.Upgrade();
                Settings.Default.Reload();
            }
            catch
            {
                // The bare catch takes any exception, so a failed migration falls back to default
                // settings instead of propagating.
                Settings.Default.Reset();
            }
        }

    }
}
