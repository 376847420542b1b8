/*
 * Opens ShareWatcher help for a given section: the constructor picks a page name in one switch,
 * appends it to the base address and passes the full address and the control to CLHelp, which is
 * created and disposed at once. Sections are grouped into the home and dashboard pages, share
 * monitoring, new-file detection by polling or live watching, deleted-file detection, settings and
 * actions, and general topics, each feature usually having its own page plus log and log-viewer
 * pages.
 */
using System.Windows.Forms;
using FenriVo.HelpSystems;

namespace ShareWatcher
{
    /// <summary>
    /// Sealed, so the section-to-page table can't be extended by a subclass; all the work happens
    /// in the constructor.
    /// </summary>
    public sealed class ShareWatcherHelp
    {
        /// <summary>
        /// Set before the constructor body runs, so every page opened by the constructor uses this
        /// base; changing it afterwards has no effect on that page.
        /// </summary>
        public string HelpURL = "http://www.helpdocs.example/help/sw/";

        public ShareWatcherHelp(Control Control, HelpSection HelpSection)
        {
             string helpPage = string.Empty;
             switch (HelpSection)
                {

                    // Both the home page and an unmatched section end up on the site's index: one
                    // names index.html, the other relies on the server's default page.
                    case (ShareWatcher.HelpSection.HomePage):
                        helpPage = "index.html";
                        break;

                    case HelpSection.Dashboard:
                        helpPage = "common_dashboard.html";
                        break;
                    
                    // MyShares has three pages: the feature itself, its log and the log viewer.
                    case (HelpSection.MyShares):
                        helpPage = "myshares.html";
                        break;
                    
                    case (HelpSection.MyShares_Log):
                        helpPage = "myshareslog.html";

                        break;
                    
                    case (HelpSection.MyShares_LogViewer):
                        helpPage = "myshareslogviewer.html";
                        break;

                    #region NewFiles
                    // New-file detection by polling; the three cases cover the feature, its log
                    // and its log viewer.
                    case (HelpSection.NewFiles_Polling):
                        helpPage = "newfiles_polling.html";
                        break;

                    case (HelpSection.NewFiles_Polling_Log):
                        helpPage = "newfiles_polling_log.html";

                        break;

                    case (HelpSection.NewFiles_Polling_Log_Viewer):
                        helpPage = "newfiles_polling_logviewer.html";

                        break;
                    
                    // The live-watching counterpart of the polling cases above, with the same
                    // three-page pattern.
                    case (HelpSection.NewFiles_Live):
                        helpPage = "newfiles_live.html";

                        break;

                    case (HelpSection.NewFiles_Live_Log):
                        helpPage = "newfiles_live_log.html";

                        break;

                    case (HelpSection.NewFiles_Live_Log_Viewer):
                        helpPage = "newfiles_live_logview.html";
                        break;
                    #endregion 

                    #region DelFiles

                    // Deleted-file detection exists only in live form here, so it has no polling
                    // pages.
                    case (HelpSection.DelFiles_Live):
                        helpPage = "delfiles_live.html";

                        break;

                    case (HelpSection.DelFiles_Live_Log):
                        helpPage = "delfiles_live_log.html";

                        break;

                    case (HelpSection.DelFiles_Live_Log_Viewer):
                        helpPage = "delfiles_live_logviewer.html";
                        break;

                    #endregion 

                    #region Settings

                    // Each settings section maps to its own settings_ page.
                    case (HelpSection.Settings_MyShares):
                        helpPage = "settings_myshares.html";
                        break;

                    case (HelpSection.Settings_NewFiles):
                        helpPage = "settings_newfiles.html";
                        break;

                    // Settings_NewFiles_Common shares settings_newfiles.html with
                    // Settings_NewFiles, so both open the same page.
                    case (HelpSection.Settings_NewFiles_Common):
                        helpPage = "settings_newfiles.html";
                        break;

                    case (HelpSection.Settings_DelFiles):
                        helpPage = "settings_delfiles.html";
                        break;
                    
                    case (HelpSection.Settings_CommonFileChangeSettings):
                        helpPage = "settings_common_file_change.html";
                        break;

                    case (HelpSection.Settings_Application):
                        helpPage = "settings_application.html";
                        break;

                    case (HelpSection.Settings_Connectivity):
                        helpPage = "settings_connectivity.html";
                        break;

                    // Action sections sit inside the Settings region but use their own actions_
                    // pages.
                    case (HelpSection.Actions_CustomComm):
                        helpPage = "actions_customcomm.html";
                        break;

                    case (HelpSection.Actions_Email):
                        helpPage = "actions_email.html";
                        break;

                    case (HelpSection.Actions_EventLog):
                        helpPage = "actions_eventlog.html";
                        break;

                    case (HelpSection.Actions_QuickMove):
                        helpPage = "actions_quickmove.html";
                        break;

                    case (HelpSection.Actions_Sound):
                        helpPage = "actions_sound.html";
                        break;

                    #endregion

                    #region General

                    // Pages that aren't tied to a single feature.
                    case (HelpSection.PollingVsLive):
                        helpPage = "polling_vs_live.html";
                        break;


                    case (HelpSection.IgnoreFromRightClick):
                        helpPage = "ignore_from_rcms.html";
                        break;

                    #endregion
    
    
                    
                }
             // The using block is empty, so CLHelp's constructor or Dispose must do all the
             // opening.
             using (new CLHelp(Control, HelpURL + helpPage))
             { }
        }
    }


}
