/*
 * Hosts the new-files log control in dialog mode and loads the current log during construction,
 * before the form is shown.
 */
using System.Windows.Forms;

using ShareWatcher.Common;

namespace ShareWatcher.PollingNewFiles
{
    public partial class FormLogViewer : FormBase
    {
        public FormLogViewer()
        {
            InitializeComponent();
            ucNewFiles_Log1.Prep(eUCLogMode.Dialog);
            ucNewFiles_Log1.LoadCurrentLog();
        }
    }
}
