/*
 * Starts a Windows Forms app through the Visual Basic application framework with the given main
 * form, allowing only one running instance unless told otherwise.
 */
using System.Windows.Forms;
using FenriVo.CommonClasses;

namespace FenriVo.CommonClasses
{
    // This module controls the app's startup state.

    public class AppStartup : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        public AppStartup(Form pMainForm, bool pSingleInstance = true)
        {

            this.IsSingleInstance = pSingleInstance;
            this.MainForm = pMainForm;
        }
    }
}
