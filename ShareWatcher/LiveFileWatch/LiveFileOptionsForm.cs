/*
 * Dialog for one saved setting, ProcessFoldersOnStartup, shown as a checkbox and written to the
 * application settings only when OK is pressed.
 */
using System;
using System.Windows.Forms;
using ShareWatcher.Common;

namespace ShareWatcher.LiveFileWatch
{
    /// <summary>
    /// The option of live watching that has no place on the settings page: check the files already
    /// in the watched folders when the program starts. Saved on OK.
    /// </summary>
    public class LiveFileOptionsForm : FormBaseDialog
    {
        private CheckBox cbProcessFoldersOnStartup;

        public LiveFileOptionsForm(LiveFile_Application liveFile_Application, PathWatcher pathWatcher)
        {
            InitializeComponent();
            // The checkbox starts from the saved value, so closing without OK leaves the setting
            // as it was.
            cbProcessFoldersOnStartup.Checked = Properties.Settings.Default.ProcessFoldersOnStartup;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.ProcessFoldersOnStartup = cbProcessFoldersOnStartup.Checked;
            // Save writes the settings out so the choice holds after a restart. Without it, the
            // change would last only for this session.
            Properties.Settings.Default.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.cbProcessFoldersOnStartup = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            this.cbProcessFoldersOnStartup.AutoSize = true;
            this.cbProcessFoldersOnStartup.Location = new System.Drawing.Point(20, 20);
            this.cbProcessFoldersOnStartup.Name = "cbProcessFoldersOnStartup";
            this.cbProcessFoldersOnStartup.Text = "Check the files already in the watched folders when the program starts";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            this.ClientSize = new System.Drawing.Size(440, 100);
            this.Controls.Add(this.cbProcessFoldersOnStartup);
            this.Name = "LiveFileOptionsForm";
            this.Text = "Live Files Options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
