/*
 * Opens QuickMove help by picking a page name for the given section, joining it to the base
 * address and handing the full address and the control to CLHelp, which is built and disposed
 * straight away.
 */
using System.Windows.Forms;
using FenriVo.HelpSystems;

namespace QuickMove.Help
{
    public class QuickMoveHelp
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so the constructor always uses
        /// this value; setting the field later can't affect the page already opened.
        /// </summary>
        public string HelpURL = "http://www.helpdocs.example/help/qm/";

        public QuickMoveHelp(Control Control, HelpSection HelpSection)
        {


            // A section with no case keeps the empty page name, so CLHelp gets only the base
            // address.
            string helpPage = string.Empty;
            switch (HelpSection)
            {
                case (QuickMove.Help.HelpSection.Default):
                    helpPage = "index.html";
                    break;
                
                #region Log
                // Log sections: each log and its viewer have their own page.
                case (HelpSection.FileMoveLog):
                    helpPage = "filemovelog.html";
                    break;

                case (HelpSection.FileMoveLogViewer):
                    helpPage = "filemovelog_viewer.html";
                    break;

                case (HelpSection.AppLog):
                    helpPage = "applog.html";
                    break;

                case (HelpSection.AppLogViewer):
                    helpPage = "applogviewer.html";
                    break;
                #endregion

                #region Rules
                // Rule sections; EditingRules and Settings below both map to rule_settings.html,
                // so they open the same page.
                case (HelpSection.Rules):
                    helpPage = "rules.html";
                    break;

                case (HelpSection.EditingRules):
                    helpPage = "rule_settings.html";
                    break;

                case (HelpSection.AddingRules):
                    helpPage = "rule_adding.html";
                    break;
                
                case (HelpSection.SubFolderRules):
                    helpPage = "rule_subfolder.html";
                    break;

                case (HelpSection.Settings):
                    helpPage = "rule_settings.html";
                    break;
                #endregion

                #region Automation

                // Automation sections, again split into overview, log and log viewer pages.
                case (HelpSection.Automation):
                    helpPage = "automation.html";
                    break;

                case (HelpSection.Automation_Log):
                    helpPage = "automationlog.html";
                    break;

                case (HelpSection.Automation_LogViewer):
                    helpPage = "automationlogviewer.html";
                    break;
                #endregion

            }

            // The using block ends at once, so whatever CLHelp does must happen in its constructor
            // or its Dispose.
            using (new CLHelp(Control, HelpURL + helpPage))
            {

            }


        }
    }


}
