/*
 * Copies a fixed set of settings from this project's Properties.Settings store into the Common
 * settings store, saves the Common store, and then records in the old store that this first move
 * stage is done. If a step throws before the flag is set, the flag stays false. The user is then
 * warned and shown a FormOldProps dialog listing the old values, so they can read them or save
 * them to a file.
 */
using FenriVo.Messaging;
using Microsoft.WindowsAPICodePack.Dialogs;
using System;

namespace ShareWatcher.Legacy.OldProperties
{
    /// <summary>
    /// Holds no state; all values are read from and written to the two settings stores.
    /// </summary>
    public class OldProps
    {
        /// <summary>
        /// Each assignment overwrites the Common value with the old one unconditionally, so values
        /// already present in the Common store are replaced.
        /// </summary>
        public void MoveSWtoSWCommon_Stage1()
        {
            try
            {
                Common.Properties.Settings.Default.LastFolderPath_QuickMove = Properties.Settings.Default.LastFolderPath_QuickMove;
                Common.Properties.Settings.Default.EmailHost = Properties.Settings.Default.EmailHost;
                Common.Properties.Settings.Default.EmailUsername = Properties.Settings.Default.EmailUsername;
                Common.Properties.Settings.Default.EmailPW = Properties.Settings.Default.EmailPW;
                Common.Properties.Settings.Default.EmailFrom = Properties.Settings.Default.EmailFrom;
                Common.Properties.Settings.Default.EmailTo = Properties.Settings.Default.EmailTo;
                Common.Properties.Settings.Default.EmailBcc = Properties.Settings.Default.EmailBcc;
                Common.Properties.Settings.Default.EmailPort = Properties.Settings.Default.EmailPort;
                Common.Properties.Settings.Default.EmailSSL = Properties.Settings.Default.EmailSSL;
                Common.Properties.Settings.Default.LastFolderPath_Sound = Properties.Settings.Default.LastFolderPath_Sound;
                Common.Properties.Settings.Default.LastFolderPath_CustomCommand = Properties.Settings.Default.LastFolderPath_CustomCommand;
                Common.Properties.Settings.Default.DoDoubleTakeToCheckThatFileNotStillCopying = Properties.Settings.Default.DoDoubleTakeToCheckThatFileNotStillCopying;
                Common.Properties.Settings.Default.UseIgnoreList_NewFiles = Properties.Settings.Default.UseIgnoreList_NewFiles;
                Common.Properties.Settings.Default.UseIgnoreList_MyShares = Properties.Settings.Default.UseIgnoreList_MyShares;
                Common.Properties.Settings.Default.UseIgnoreList_DelFiles = Properties.Settings.Default.UseIgnoreList_DelFiles;
                Common.Properties.Settings.Default.ShowFoldersComingOnline = Properties.Settings.Default.ShowFoldersComingOnline;
                Common.Properties.Settings.Default.WindowsDirectoryCheckTimeOut = Properties.Settings.Default.WindowsDirectoryCheckTimeOut;
                Common.Properties.Settings.Default.LastFolderPath_FolderToMonitor = Properties.Settings.Default.LastFolderPath_FolderToMonitor;

                // The Common store is saved before the flag is set, so the flag only becomes true
                // after the copied values have been persisted. If this Save throws, the flag is
                // never touched.
                Common.Properties.Settings.Default.Save();

                // The flag lives in the old store, so it needs its own Save.
                Properties.Settings.Default.PROPERTIESMOVESTAGE1_DONE = true;
                Properties.Settings.Default.Save();

            }
            catch (Exception)
            {

                // The message joins three localized strings with two line breaks between each. The
                // Yes/No answer is not read, so the dialog below opens whichever button the user
                // picks.
                StaticMessages.Messages.Info_YesNo_Warn(Properties.Settings.MyGet("OldPropertiesMoveFailed")+ 
                    Globals.MessageParts.NewLine(2) + Properties.Settings.MyGet("OldPropertiesMoveFailedDetail") + Globals.MessageParts.NewLine(2) + Properties.Settings.MyGet("OldValuesFound"));
                // The using block disposes the form once ShowDialog returns.
                using (FormOldProps f = new FormOldProps())
                {
                    // Each line is the localized label followed directly by the value, with no
                    // separator added here, so any spacing has to come from the localized text.
                    // Boolean values appear as "True" or "False".
                    f.LogInfo(Properties.Settings.MyGet("EmailHost") + Properties.Settings.Default.EmailHost);
                    f.LogInfo(Properties.Settings.MyGet("EmailUsername") + Properties.Settings.Default.EmailUsername);
                    f.LogInfo(Properties.Settings.MyGet("EmailFrom") + Properties.Settings.Default.EmailFrom);
                    f.LogInfo(Properties.Settings.MyGet("EmailTo") + Properties.Settings.Default.EmailTo);
                    f.LogInfo(Properties.Settings.MyGet("EmailBCCTo") + Properties.Settings.Default.EmailBcc);
                    f.LogInfo(Properties.Settings.MyGet("EmailPort") + Properties.Settings.Default.EmailPort);
                    f.LogInfo(Properties.Settings.MyGet("EmailSSL") + Properties.Settings.Default.EmailSSL.ToString());
                    f.LogInfo(Properties.Settings.MyGet("DoDoubleTake")  
                        + Properties.Settings.Default.DoDoubleTakeToCheckThatFileNotStillCopying.ToString());
                    f.LogInfo(Properties.Settings.MyGet("UseIgnoreListNewFiles")
                        + Properties.Settings.Default.UseIgnoreList_NewFiles.ToString());
                    f.LogInfo(Properties.Settings.MyGet("UseIgnoreListMyShares")
                        + Properties.Settings.Default.UseIgnoreList_MyShares.ToString());
                    f.LogInfo(Properties.Settings.MyGet("UseIgnoreListDelFiles")
                        + Properties.Settings.Default.UseIgnoreList_DelFiles.ToString());
                    f.LogInfo(Properties.Settings.MyGet("ShowOnlineFoldersInNewFiles") 
                        + Properties.Settings.Default.ShowFoldersComingOnline.ToString());
                    f.LogInfo(Properties.Settings.MyGet("OlWindowsDirectoryCheckTimeOut")  
                        + Properties.Settings.Default.WindowsDirectoryCheckTimeOut.ToString());

                    // Modal: blocks until the user closes the dialog.
                    f.ShowDialog();
                }
            }

        }
    
    
    }
}
