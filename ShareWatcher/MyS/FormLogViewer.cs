/*
 * Hosts the My Shares log control in dialog mode and loads the current log during construction.
 */
using System.Windows.Forms;

using ShareWatcher.Common;

namespace ShareWatcher.MyS
{
    public partial class FormLogViewer : FormBase
    {
        public FormLogViewer()
        {
            InitializeComponent();
            ucMyShares_Log1.Prep(eUCLogMode.Dialog);
            ucMyShares_Log1.LoadCurrentLog();
        }
    }
}
