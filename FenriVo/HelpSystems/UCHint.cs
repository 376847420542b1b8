/*
 * A top-docked WinForms banner shows one message with an icon that matches its HintType, a Help
 * link and a close button. Setting HintType runs SetHintType, which picks the icon and, for every
 * type except HidableHint, fixes the height and hides the close button. When the banner is first
 * shown, Load asks CLHint whether UniqueHintSerialNo may be shown and disposes the banner if not.
 * Clicking close records that same serial through CLHint and then disposes the banner, so both
 * steps depend on the serial being stable between runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FenriVo.CommonClasses;

namespace FenriVo.HelpSystems
{
    /// <summary>
    /// Banner that docks at the top of a form or user control and shows one hint, constraint or
    /// error message. Only the hidable kind keeps its close button.
    /// </summary>
    public class UCHint : UserControl
    {
        HintType hintType;
        [Description("Hint Type."), DisplayName("Hint Type"), Category("Custom Settings")]
        public HintType HintType
        {
            // The setter applies the new type at once, so changing it in the designer or at run
            // time swaps the icon immediately.
            set { hintType = value; this.SetHintType(value); }
            get { return hintType; }
        }

        string uniqueHintSerialNo;
        [DisplayName("Unique Hint Serial No"), Description("This is internally used in most cases. Do not change unless you specifically know what you're doing."), Category("Custom Settings")]
        public string UniqueHintSerialNo
        {
            set { uniqueHintSerialNo = value; }
            get { return uniqueHintSerialNo; }
        }

        [Category("Custom Settings"), Description("Hint to Display"), DisplayName("Hint")]
        public string Hint
        {
            // The text lives in a disabled multiline box with scroll bars, so users cannot edit it
            // and long text scrolls inside the banner's height.
            set { this.textBoxInfo.Text = value; }
            get { return this.textBoxInfo.Text; }
        }

        /// <summary>
        /// When Clicking on the Hint Help Link.
        /// Param1: object Sender: the UCHint
        /// Param2: object Arg: LinkLabelLinkClickedEventArgs
        /// </summary>
        [Description("When Clicking on the Hint Help Link."), DisplayName("OnHelpLinkClicked"), Category("Custom Settings")]
        public event dStdSender OnHelpLinkClicked;
        private void linkLabelHelp_LinkClicked(object Sender, LinkLabelLinkClickedEventArgs Arg)
        {
            // With no subscribers the event is null, so this check keeps the click from throwing.
            // Handlers receive the original link-click arguments.
            if (OnHelpLinkClicked != null)
            {
                OnHelpLinkClicked(this, Arg);
            }
        }

        /// <summary>
        /// When Clicking on the Hint Close Button.
        /// Param1: object Sender: the UCHint
        /// Param2: object Arg: EventArgs
        /// </summary>
        [DisplayName("OnCloseHint"), Category("Custom Settings"), Description("When Clicking on the Hint Close Button.")]
        public event dStdSender OnCloseHint;
        private void pictureBoxHide_Click(object Sender, EventArgs Arg)
        {
            if (OnCloseHint != null)
            {
                // Handlers run before the serial is recorded and before the banner is disposed.
                OnCloseHint(this, Arg);
            }
            // The serial number is recorded as hidden, so CanShowHint returns false for it when
            // the banner loads again.
            CLHint hint = new CLHint();
            hint.HideHint(this.UniqueHintSerialNo);
            hint.Dispose();
            // The banner removes itself at once. Handlers of OnCloseHint must not use it after
            // they return.
            base.Dispose();
        }

        //s Constructors
        public UCHint()
        {
            this.InitializeComponent();
            // HidableHint keeps the designer height of 47 and leaves the close button visible.
            this.HintType = HelpSystems.HintType.HidableHint;
            this.SetUniqueID();
            this.SetHintType(this.HintType);
        }

        /// <summary>
        /// This constructor never calls SetUniqueID, so UniqueHintSerialNo stays null unless the
        /// caller sets it.
        /// </summary>
        public UCHint(string pHint, HintType pHintType, Control pFormOrUserControl, string pHelpNamespace, string pKeyWord)
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Top;
            this.Hint = pHint;
            this.HintType = pHintType;
            this.SetHintType(this.HintType);
            // Only a Form grows by the banner's height. A user control keeps its size, and the
            // top-docked banner covers part of its content.
            if (pFormOrUserControl is Form)
            {
                // For example, a Form 300 pixels tall that gets a Constraint banner becomes 350,
                // because SetHintType has already set the height to 50.
                pFormOrUserControl.Height += this.Height;
            }
            // Load does not fire until the banner is first shown, so a caller can still set
            // UniqueHintSerialNo after this constructor returns.
            pFormOrUserControl.Controls.Add(this);
        }

        /// <summary>
        /// Every type except HidableHint forces the height to 50 and hides the close button.
        /// HidableHint leaves the height and the close button as they are.
        /// </summary>
        private void SetHintType(HintType pHintType)
        {
            switch (pHintType)
            {
                // This case never sets pictureBoxHide.Visible, so a banner switched here from
                // another type keeps its close button hidden.
                case HelpSystems.HintType.HidableHint:
                    this.pictureBoxHint.Visible = true;
                    this.pictureBoxError.Visible = false;
                    this.pictureBoxConstraint.Visible = false;
                    break;
                case HelpSystems.HintType.Hint:
                    this.Height = 50;
                    this.pictureBoxHint.Visible = true;
                    this.pictureBoxError.Visible = false;
                    this.pictureBoxConstraint.Visible = false;
                    this.pictureBoxHide.Visible = false;
                    break;
                case HelpSystems.HintType.Constraint:
                    this.Height = 50;
                    this.pictureBoxHint.Visible = false;
                    this.pictureBoxError.Visible = false;
                    this.pictureBoxConstraint.Visible = true;
                    this.pictureBoxHide.Visible = false;
                    break;
                case HelpSystems.HintType.Error:
                    this.Height = 50;
                    this.pictureBoxHint.Visible = false;
                    this.pictureBoxError.Visible = true;
                    this.pictureBoxConstraint.Visible = false;
                    this.pictureBoxHide.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// A new Random is used on each call and the value is in [0, 10000000). Two banners can
        /// therefore get the same serial, and a serial made at run time differs on every start, so
        /// a dismissal only matches later if the property is set to a fixed value.
        /// </summary>
        private void SetUniqueID()
        {
            Random rnd = new Random();
            int uniqueValue = rnd.Next(0, 10000000);
            this.UniqueHintSerialNo = uniqueValue.ToString();
        }

        private void UCHint_Load(object sender, EventArgs e)
        {
            CLHint hint = new CLHint();
            // A hint that was dismissed before is disposed before it is shown. The CLHint helper
            // is disposed either way.
            if (!hint.CanShowHint(this.UniqueHintSerialNo))
            {
                // Disposing the control takes it out of its parent's Controls. A Form that the
                // constructor enlarged keeps its extra height.
                base.Dispose();
            }
            hint.Dispose();
        }

        #region Designer stuff
        /// <summary>
        /// Disposing the components container also disposes the tooltip it holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This panel fills the control. It holds the text box, the top strip with the Help link
        /// and close button, and the three left-docked icons.
        /// </summary>
        public System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBoxHide;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBoxInfo;
        private System.Windows.Forms.LinkLabel linkLabelHelp;
        /// <summary>
        /// Because this field is public, outside code can change the icon's visibility without
        /// going through SetHintType.
        /// </summary>
        public PictureBox pictureBoxError;
        private Panel panel1;
        /// <summary>
        /// Docked controls are laid out from the last one added to the first. The error icon
        /// therefore sits at x=0, the constraint icon at 54, the hint icon at 108, and the text at
        /// 162. Hidden icons take no space, so with one visible icon the text starts at 54.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCHint));
            this.panelInfo = new System.Windows.Forms.Panel();
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxHide = new System.Windows.Forms.PictureBox();
            this.linkLabelHelp = new System.Windows.Forms.LinkLabel();
            this.pictureBoxHint = new System.Windows.Forms.PictureBox();
            this.pictureBoxConstraint = new System.Windows.Forms.PictureBox();
            this.pictureBoxError = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelInfo.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConstraint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxError)).BeginInit();
            this.SuspendLayout();
            // 
            // panelInfo
            // 
            this.panelInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.panelInfo.Controls.Add(this.textBoxInfo);
            this.panelInfo.Controls.Add(this.panel2);
            this.panelInfo.Controls.Add(this.pictureBoxHint);
            this.panelInfo.Controls.Add(this.pictureBoxConstraint);
            this.panelInfo.Controls.Add(this.pictureBoxError);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(367, 47);
            this.panelInfo.TabIndex = 1;
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.textBoxInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxInfo.Enabled = false;
            this.textBoxInfo.Location = new System.Drawing.Point(162, 18);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxInfo.Size = new System.Drawing.Size(205, 29);
            this.textBoxInfo.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.pictureBoxHide);
            this.panel2.Controls.Add(this.linkLabelHelp);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(162, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(205, 18);
            this.panel2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(189, 1);
            this.panel1.TabIndex = 2;
            // 
            // pictureBoxHide
            // 
            this.pictureBoxHide.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxHide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHide.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxHide.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHide.Image")));
            this.pictureBoxHide.Location = new System.Drawing.Point(189, 0);
            this.pictureBoxHide.Name = "pictureBoxHide";
            this.pictureBoxHide.Size = new System.Drawing.Size(16, 18);
            this.pictureBoxHide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxHide.TabIndex = 1;
            this.pictureBoxHide.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxHide, "Don\'t show again this info box");
            this.pictureBoxHide.Click += new System.EventHandler(this.pictureBoxHide_Click);
            // 
            // linkLabelHelp
            // 
            this.linkLabelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelHelp.AutoSize = true;
            this.linkLabelHelp.Location = new System.Drawing.Point(154, 2);
            this.linkLabelHelp.Name = "linkLabelHelp";
            this.linkLabelHelp.Size = new System.Drawing.Size(29, 13);
            this.linkLabelHelp.TabIndex = 0;
            this.linkLabelHelp.TabStop = true;
            this.linkLabelHelp.Text = "Help";
            this.linkLabelHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHelp_LinkClicked);
            // 
            // pictureBoxHint
            // 
            this.pictureBoxHint.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxHint.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHint.Image")));
            this.pictureBoxHint.Location = new System.Drawing.Point(108, 0);
            this.pictureBoxHint.Name = "pictureBoxHint";
            this.pictureBoxHint.Size = new System.Drawing.Size(54, 47);
            this.pictureBoxHint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxHint.TabIndex = 0;
            this.pictureBoxHint.TabStop = false;
            // 
            // pictureBoxConstraint
            // 
            this.pictureBoxConstraint.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxConstraint.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxConstraint.Image")));
            this.pictureBoxConstraint.Location = new System.Drawing.Point(54, 0);
            this.pictureBoxConstraint.Name = "pictureBoxConstraint";
            this.pictureBoxConstraint.Size = new System.Drawing.Size(54, 47);
            this.pictureBoxConstraint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxConstraint.TabIndex = 3;
            this.pictureBoxConstraint.TabStop = false;
            // 
            // pictureBoxError
            // 
            this.pictureBoxError.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxError.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxError.Image")));
            this.pictureBoxError.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxError.Name = "pictureBoxError";
            this.pictureBoxError.Size = new System.Drawing.Size(54, 47);
            this.pictureBoxError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxError.TabIndex = 4;
            this.pictureBoxError.TabStop = false;
            // 
            // UCHint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panelInfo);
            this.Name = "UCHint";
            this.Size = new System.Drawing.Size(367, 47);
            this.Load += new System.EventHandler(this.UCHint_Load);
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConstraint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxError)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Like pictureBoxError, these icons are public, so outside code can change them after
        /// SetHintType has run.
        /// </summary>
        public PictureBox pictureBoxHint;
        public PictureBox pictureBoxConstraint;
    }
}
