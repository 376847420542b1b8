/*
 * Maps a help section to a page name, appends that name to the base help address, and passes the
 * full address and the control to CLHelp, whose instance is created and disposed at once.
 */
using System.Windows.Forms;
using FenriVo.HelpSystems;

namespace FTF
{
    public class FTFHelp
    {
        public string HelpURL = "http://www.helpdocs.example/help/ftf/";

        public FTFHelp(Control Control, HelpSection HelpSection)
        {


            string helpPage = string.Empty;
            switch (HelpSection)
            {
                case (FTF.HelpSection.Default):
                    helpPage = "index.html";
                    break;
                case (FTF.HelpSection.Folderising):
                    helpPage = "folderising.html";
                    break;
                case (FTF.HelpSection.Unfolderising):
                    helpPage = "unfolderising.html";
                    break;
            }

            using (new CLHelp(Control, HelpURL + helpPage))
            { 
            
            }


        }
    }
}
