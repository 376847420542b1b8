/*
 * Displays a single audit duration in a dialog with only a close button.
 */
using System.Windows.Forms;

namespace ShareWatcher.LiveFileWatch
{
    /// <summary>
    /// Shows how long the last audit of who changed a file took.
    /// </summary>
    public class FormAuditInfo : FormBaseDialog
    {
        private Label lblTimeTaken;

        public FormAuditInfo(int TimeTaken_ms)
        {
            InitializeComponent();
            // For example, 1500 becomes "Time taken by the last audit: 1500 ms", with no unit
            // conversion.
            lblTimeTaken.Text = "Time taken by the last audit: " + TimeTaken_ms + " ms";
            ModUIForCloseButtonOnly();
        }

        private void InitializeComponent()
        {
            this.lblTimeTaken = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.lblTimeTaken.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTimeTaken.Name = "lblTimeTaken";
            this.lblTimeTaken.Padding = new System.Windows.Forms.Padding(10);
            this.lblTimeTaken.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ClientSize = new System.Drawing.Size(376, 120);
            this.Controls.Add(this.lblTimeTaken);
            this.lblTimeTaken.BringToFront();
            this.Name = "FormAuditInfo";
            this.Text = "Audit Info";
            this.ResumeLayout(false);
        }
    }
}
