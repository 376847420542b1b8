/*
 * Shows a small always-on-top window with three lines of text, either centred over a host control
 * or anchored at the bottom right of the primary screen's working area. Both show methods set the
 * labels first and then place the window. Only the bottom-right method can start the auto-close
 * timer. When that timer fires it hides the window and resets the text and location, so the same
 * instance can be shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenriVo.Messaging
{
    /// <summary>
    /// The library's busy indicator: a small borderless window with a title, a header and a
    /// message, shown over a control or in the screen's bottom right corner.
    /// </summary>
    public class FormBaseBusy : Form
    {
        /// <summary>
        /// Public, so callers can stop it; ShowBottomRight sets its interval and the tick handler
        /// turns it off.
        /// </summary>
        public Timer timerAutoClose = new Timer();
        private Label labelTitle = new Label();
        private Label labelHeader = new Label();
        private Label labelMessage = new Label();

        public FormBaseBusy()
        {
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
            this.Size = new Size(300, 100);
            // Each label docks to the top, and the last one added docks first, so the title ends
            // up on top, then the header, then the message.
            foreach (Label p_Label in new Label[] { labelMessage, labelHeader, labelTitle })
            {
                p_Label.Dock = DockStyle.Top;
                p_Label.AutoSize = false;
                p_Label.Height = 24;
                this.Controls.Add(p_Label);
            }
            labelTitle.Font = new Font(this.Font, FontStyle.Bold);
            timerAutoClose.Tick += new EventHandler(timerAutoClose_Tick);
        }

        public void Show(string TitleLabel, string HeaderLabel, string Message, Control HostControl)
        {
            SetLabels(TitleLabel, HeaderLabel, Message);
            if (HostControl != null)
            {
                Rectangle p_Host = HostControl.RectangleToScreen(HostControl.ClientRectangle);
                // Centres the window on the host's client area in screen coordinates: a 400 by 300
                // host at (100, 50) and the 300 by 100 window give (150, 150). With no host, the
                // window keeps its last location.
                this.Location = new Point(p_Host.Left + (p_Host.Width - this.Width) / 2, p_Host.Top + (p_Host.Height - this.Height) / 2);
            }
            this.Show();
        }

        /// <summary>
        /// With AutoClose the window hides itself after ShowTime seconds.
        /// </summary>
        public void ShowBottomRight(string TitleLabel, string HeaderLabel, string Message, bool AutoClose, int ShowTime)
        {
            SetLabels(TitleLabel, HeaderLabel, Message);
            Rectangle p_Area = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(p_Area.Right - this.Width, p_Area.Bottom - this.Height);
            // Disabled first so a timer left running by an earlier call stops; only a new
            // AutoClose request starts it again.
            timerAutoClose.Enabled = false;
            if (AutoClose)
            {
                // Converts seconds to milliseconds, treating zero or negative as one second: 5
                // gives 5000 and 0 gives 1000.
                timerAutoClose.Interval = Math.Max(1, ShowTime) * 1000;
                timerAutoClose.Enabled = true;
            }
            this.Show();
        }

        public void RestoreFormToStartingPoint()
        {
            SetLabels(null, null, null);
            // After a reset, a Show call with no host places the window at the screen origin.
            this.Location = Point.Empty;
        }

        private void SetLabels(string TitleLabel, string HeaderLabel, string Message)
        {
            labelTitle.Text = TitleLabel ?? string.Empty;
            labelHeader.Text = HeaderLabel ?? string.Empty;
            labelMessage.Text = Message ?? string.Empty;
        }

        private void timerAutoClose_Tick(object sender, EventArgs e)
        {
            // Stops the timer first, so the window is hidden only once per auto-close run.
            timerAutoClose.Enabled = false;
            this.Hide();
            RestoreFormToStartingPoint();
        }
    }
}
