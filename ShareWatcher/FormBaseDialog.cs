/*
 * Dialog base that adds a bottom button bar to FormBase, with OK and Cancel right-aligned and
 * Escape mapped to Cancel; ModUIForCloseButtonOnly turns the bar into a single Close button.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ShareWatcher
{
    public class FormBaseDialog : FormBase
    {
        private IContainer _myDisposableComponent;
        public Button btOK;
        public Button btCancel;
        public Panel panelSpacer;
        public Panel panelButtons;
        private Panel panel1;

        public FormBaseDialog()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Escape now triggers the relabelled OK button, since Cancel is hidden.
        /// </summary>
        public void ModUIForCloseButtonOnly()
        {
            this.CancelButton = btOK;
            btCancel.Visible = false;
            panelSpacer.Visible = false;
            btOK.Text = "Close";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _myDisposableComponent != null)
            {
                _myDisposableComponent.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBaseDialog));
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btOK = new System.Windows.Forms.Button();
            this.panelSpacer = new System.Windows.Forms.Panel();
            this.btCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.DarkGray;
            this.panelButtons.Controls.Add(this.btOK);
            this.panelButtons.Controls.Add(this.panelSpacer);
            this.panelButtons.Controls.Add(this.btCancel);
            this.panelButtons.Controls.Add(this.panel1);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 224);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Padding = new System.Windows.Forms.Padding(5);
            this.panelButtons.Size = new System.Drawing.Size(376, 38);
            this.panelButtons.TabIndex = 0;
            // 
            // btOK
            // 
            this.btOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btOK.Location = new System.Drawing.Point(216, 10);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            // 
            // panelSpacer
            // 
            this.panelSpacer.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSpacer.Location = new System.Drawing.Point(291, 10);
            this.panelSpacer.Name = "panelSpacer";
            this.panelSpacer.Size = new System.Drawing.Size(5, 23);
            this.panelSpacer.TabIndex = 2;
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btCancel.Location = new System.Drawing.Point(296, 10);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 0;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(366, 5);
            this.panel1.TabIndex = 46;
            // 
            // FormBaseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.DarkGray;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(376, 262);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBaseDialog";
            this.Text = "FormBaseDialog";
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
