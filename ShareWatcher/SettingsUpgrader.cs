/// <summary>
/// Manages the application settings upgrade process.
/// </summary>
public class SettingsUpgrader
{
    public void UpgradeSettings()
    {
        try
        {
            // Copies values saved by the previous version and then reloads them.
            ShareWatcher.Common.Properties.Settings.Default.Upgrade();
            ShareWatcher.Common.Properties.Settings.Default.Reload();
        }
        catch
        {
            // If the upgrade fails, every setting goes back to its default so startup can go on.
            ShareWatcher.Common.Properties.Settings.Default.Reset();
        }
    }
}
