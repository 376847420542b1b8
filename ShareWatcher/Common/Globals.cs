/*
 * Holds app-wide helpers: two shared counters for new and deleted files, a shell launcher that
 * shows failures as error messages instead of throwing, the executable's folder, and a read of a
 * saved setting.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.IO.Compression;
using FenriVo.Messaging;
using FenriVo.CommonClasses;
using System.Diagnostics;


namespace ShareWatcher.Common
{
    public static class Globals
    {

        /// <summary>
        /// Static and shared by every caller for the process lifetime; nothing here resets them.
        /// </summary>
        public static int CountOfNewFilesFound = 0;
        public static int CountOfDelFilesFound = 0;


        public static void OpenFileLocation ( string PathToOpen )
        {
            try
            {
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                // Shell execute opens the path with its associated handler, such as a window for a
                // folder; any failure is caught below.
                processStartInfo.UseShellExecute = true;
                processStartInfo.FileName = PathToOpen;

                Process.Start( processStartInfo );
            }
            catch ( Exception e )
            {
                StaticMessages.Messages.Error(e.Message);
            }
        }

        /// <summary>
        /// Returns the directory the exe is located in without trailing \.
        /// </summary>
        public static string AppPath_Relative()
        {
            return Path.GetDirectoryName( Application.ExecutablePath );
        }


        public static bool DoDoubleTakeToCheckThatFileNotStillCopying ()
        {
            return Properties.Settings.Default.DoDoubleTakeToCheckThatFileNotStillCopying;
        }
    }
}
