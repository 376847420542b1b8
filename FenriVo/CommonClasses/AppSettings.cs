using System;
using System.Windows.Forms;
using FenriVo.CommonClasses.Properties;
using FenriVo.CommonClasses;

namespace FenriVo.CommonClasses
{
    public class AppSettings
    {
        public void MigrateSettingsToNewVersion()
        {
            // upgrade settings from previos version of app
            try
            {

                // Upgrade copies values saved by the previous version, and Reload re-reads them so
                // the in-memory settings match. If either throws, settings go back to defaults.
                Settings.Default.Upgrade();
                Settings.Default.Reload();

            }
            catch (Exception)
            {
                // if the user settings cannot be upgraded, reset them
                Settings.Default.Reset();
            }


        }
    }
}
