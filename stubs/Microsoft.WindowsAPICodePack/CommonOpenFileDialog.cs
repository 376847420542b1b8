// Stand-in for the Windows API Code Pack folder picker (Microsoft.WindowsAPICodePack.Dialogs) on the
// Windows Forms dialogs: FolderBrowserDialog when IsFolderPicker, else OpenFileDialog.
// Only the members ShareWatcher calls.
using System;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2
    }

    public class CommonOpenFileDialog : IDisposable
    {
        private CommonDialog dialog;

        public bool IsFolderPicker { get; set; }
        public string InitialDirectory { get; set; }
        /// <summary>
        /// In this stub a cancelled ShowDialog leaves the earlier FileName in place, and it is null
        /// before any pick. The Code Pack dialog instead throws InvalidOperationException when
        /// FileName is read after a cancel.
        /// </summary>
        public string FileName { get; private set; }

        public CommonFileDialogResult ShowDialog()
        {
            if (dialog != null)
            {
                dialog.Dispose();
            }

            DialogResult result;
            if (IsFolderPicker)
            {
                FolderBrowserDialog folderDialog = new FolderBrowserDialog();
                dialog = folderDialog;
                if (!string.IsNullOrEmpty(InitialDirectory))
                {
                    folderDialog.SelectedPath = InitialDirectory;
                }
                result = folderDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    FileName = folderDialog.SelectedPath;
                }
            }
            else
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                dialog = fileDialog;
                fileDialog.InitialDirectory = InitialDirectory;
                result = fileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    FileName = fileDialog.FileName;
                }
            }

            return result == DialogResult.OK ? CommonFileDialogResult.Ok : CommonFileDialogResult.Cancel;
        }

        public void Dispose()
        {
            if (dialog != null)
            {
                dialog.Dispose();
                dialog = null;
            }
        }
    }
}
