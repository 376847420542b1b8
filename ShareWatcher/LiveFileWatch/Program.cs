/*
 * Moves user settings forward from a previous application version, falling back to defaults on
 * failure.
 */
namespace ShareWatcher.LiveFileWatch
{
    public class SettingsHandlers
    {
        public void MigrateSettingsToNewVersion()
        {
            try
            {
                ShareWatcher.LiveFileWatch.Properties.Settings.Default.Upgrade();
                ShareWatcher.LiveFileWatch.Properties.Settings.Default.Reload();
            }
            catch
            {
                // Any exception from Upgrade or Reload discards the stored values and restores the
                // defaults.
                ShareWatcher.LiveFileWatch.Properties.Settings.Default.Reset();
            }
        }
    }
}
