/*
 * Builds a modal message dialog with a label for the main text, a read-only box for extra lines,
 * and a row of buttons chosen by message type. ShowMessage fills all three, sets the title, and
 * blocks until a button closes the form, then returns that button's result. The short variant only
 * changes the size.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FenriVo.Messaging
{
    /// <summary>
    /// The library's message dialog: the message, its lines, and the buttons its message type asks for.
    /// </summary>
    public class FormBaseMessageBox : Form
    {
        protected Label labelMessage = new Label();
        protected TextBox textBoxLines = new TextBox();
        protected FlowLayoutPanel panelButtons = new FlowLayoutPanel();

        public FormBaseMessageBox()
        {
            this.Text = "Information";
            this.Size = new Size(480, 280);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = this.MaximizeBox = false;
            this.TopMost = true;

            labelMessage.Dock = DockStyle.Top;
            labelMessage.Height = 60;
            labelMessage.Padding = new Padding(8);
            textBoxLines.Dock = DockStyle.Fill;
            textBoxLines.Multiline = true;
            textBoxLines.ReadOnly = true;
            textBoxLines.ScrollBars = ScrollBars.Vertical;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 40;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;

            // The Fill box is added first, so it is docked last and takes whatever space the top
            // label and bottom button row leave.
            this.Controls.Add(textBoxLines);
            this.Controls.Add(labelMessage);
            this.Controls.Add(panelButtons);
        }

        public DialogResult ShowMessage(string Message, List<MessageLine> MessageLines, MessageType messageType, string LogFileNameAndPath)
        {
            // Backspace characters are removed from the text, and null becomes empty.
            labelMessage.Text = (Message ?? string.Empty).Replace("\b", string.Empty);
            List<string> p_Lines = new List<string>();
            // A null list counts as empty.
            foreach (MessageLine p_Line in MessageLines ?? new List<MessageLine>())
            {
                // H1 lines are wrapped in brackets, so "Totals" becomes "[Totals]"; other lines
                // pass through unchanged.
                p_Lines.Add(p_Line.LineType == MessageLineType.H1 ? "[" + p_Line.Line + "]" : p_Line.Line);
            }
            if (!string.IsNullOrEmpty(LogFileNameAndPath))
            {
                p_Lines.Add("Log file: " + LogFileNameAndPath);
            }
            textBoxLines.Text = string.Join("\r\n", p_Lines);
            // With no lines and no log path, the box is hidden and only the label shows.
            textBoxLines.Visible = p_Lines.Count > 0;

            switch (messageType)
            {
                case MessageType.Info_YesNo:
                case MessageType.Info_YesNo_Warn:
                    // The row flows right to left, so the first button added sits rightmost and,
                    // through AddButton, becomes the Enter button: No, Cancel or OK.
                    AddButton("No", DialogResult.No);
                    AddButton("Yes", DialogResult.Yes);
                    break;
                case MessageType.Info_OKCancel:
                    AddButton("Cancel", DialogResult.Cancel);
                    AddButton("OK", DialogResult.OK);
                    break;
                default:
                    AddButton("OK", DialogResult.OK);
                    break;
            }
            // Other message types keep the "Information" title set in the constructor.
            if (messageType == MessageType.Error || messageType == MessageType.Error_Log)
            {
                this.Text = "Error";
            }
            else if (messageType == MessageType.Info_OK_Warn || messageType == MessageType.Info_YesNo_Warn)
            {
                this.Text = "Warning";
            }
            return this.ShowDialog();
        }

        /// <summary>
        /// Buttons are only ever appended, so each ShowMessage call on the same instance adds to
        /// the row already there.
        /// </summary>
        private void AddButton(string Text, DialogResult Result)
        {
            Button p_Button = new Button();
            p_Button.Text = Text;
            p_Button.DialogResult = Result;
            panelButtons.Controls.Add(p_Button);
            if (this.AcceptButton == null)
            {
                this.AcceptButton = p_Button;
            }
        }
    }

    public class FormBaseShortMessageBox : FormBaseMessageBox
    {
        public FormBaseShortMessageBox()
        {
            this.Size = new Size(400, 180);
        }
    }
}
