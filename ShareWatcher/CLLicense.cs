/*
 * Checks a license key and shows the key-entry dialog. CLLicense is a lazily built singleton: on
 * first access it loads the saved key file, checks it and announces the result, which reaches the
 * static GonePro flag only through its GoProChanged handler. FormGoPro lets the user type a name
 * and key, validates them through the same singleton's Check, and on OK saves them through
 * KeyDetail and announces the Pro state as on. A key passes when decrypting it yields exactly the
 * user name.
 */
using System;
using FenriVo.Security; using FenriVo.CommonClasses;

namespace ShareWatcher
{
    public sealed class CLLicense
    {
        /// <summary>
        /// Assigned only in GoProHasChanged, so it holds the last announced Pro state.
        /// </summary>
        public static bool GonePro;
        KeyDetail KeyDetail = new KeyDetail();
        static CLLicense CLLic;

        /// <summary>
        /// Assigned only inside Instance; Check depends on it, so a CLLicense made with the public
        /// constructor fails every Check with the exception message.
        /// </summary>
        private Encryption Enc;

        /// <summary>
        /// Built once on first use. The handler is subscribed before AnnounceGoProChange so that
        /// any GoProChanged raised by that first announcement already reaches GonePro, and Enc is
        /// set before Check runs.
        /// </summary>
        public static CLLicense Instance
        {
            get
            {
                if (CLLic == null)
                {
                    CLLic = new CLLicense();
                    AppAction.GoProChanged += CLLic.GoProHasChanged;

                    CLLic.Enc = new Encryption("LICENSE_ENCRYPTION_KEY_PLACEHOLDER");
                    CLLic.KeyDetail.Load();

                    var OK = CLLic.Check(CLLic.KeyDetail.KeySent(), CLLic.KeyDetail.LicUserName());

                    if (OK.IsLicOK)
                        AppAction.AnnounceGoProChange(true);
                    else
                        AppAction.AnnounceGoProChange(false);
                }

                return CLLic;
            }
        }

        public CLLicense()
        { }

        private void GoProHasChanged(bool state)
        {
            GonePro = state;
        }

        /// <summary>
        /// KeySent is the entered key that was sent to you; you then decrypt it and it should match the username that you have sent.
        /// </summary>
        public LicenseResult Check(string KeySent, string LicUserName)
        {
            LicenseResult Result = new LicenseResult();

            try
            {
                // Passes only when the decrypted key equals the name under case-sensitive ordinal
                // comparison, and rejects the pair when both are empty. Example: name "Ann" with a
                // key that decrypts to "Ann" passes; name "ann" fails.
                if (Enc.Decrypt(KeySent) == LicUserName && ((KeySent != string.Empty) || (LicUserName != string.Empty)))
                {
                    Result.IsLicOK = true;
                }
                else
                {
                    Result.IsLicOK = false;
                    Result.Msg = "Key does not match user name.";
                }
            }
            catch (Exception E)
            {
                // A key that cannot be decrypted, or any other exception in the check, becomes a
                // failed result carrying the exception text instead of propagating.
                Result.IsLicOK = false;
                Result.Msg = E.Message;
            }
            return Result;
        }

        /// <summary>
        /// An empty message falls back to a default text, shown without the "You tried to" wording.
        /// </summary>
        public static void ShowFriendlyGoPro(string Message)
        {
            if (Message == string.Empty)
                InnerGoPro(false, "You have to have the PRO Key to use this feature.");
            else
                InnerGoPro(false, Message);
        }

        /// <summary>
        /// FunctionTried is inserted into the dialog's "You tried to {0}..." sentence.
        /// </summary>
        public static void ShowGoProNoGo(string FunctionTried)
        {
            InnerGoPro(true, FunctionTried);
        }

        private static void InnerGoPro(bool TryingLuck, string Msg)
        {
            using (FormGoPro FGoPro = new FormGoPro(TryingLuck, Msg))
            {
                FGoPro.ShowDialog();
            }
        }
    }

    public class FormGoPro : FormBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label6;
        KeyDetail KeyDetail = new KeyDetail();
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        bool TryingLuck = false;
        string ReasonMessage;
        /// <summary>
        /// Set by CheckDetails; when true, OK saves without checking the key again.
        /// </summary>
        bool GoProRegValid = false;

        public FormGoPro()
        {
            InitializeComponent();
        }

        public FormGoPro(bool TryingLuck, string Msg): this()
        {
            this.TryingLuck = TryingLuck;
            this.ReasonMessage = Msg;
        }

        #region Private Event Handler Methods

        /// <summary>
        /// Fills the explanation label, then prefills name and key from the saved file, which come
        /// back as empty strings when it has no row.
        /// </summary>
        private void FormGoPro_Load(object sender, EventArgs e)
        {
            if (TryingLuck == true)
                label1.Text = string.Format("You tried to {0}; but need to purchase the Pro Key first. Please enter the name on the Pro Key, its registration code and click check to make sure it is valid. You can then use this feature.",
                    ReasonMessage);
            else
                label1.Text = ReasonMessage; 

            KeyDetail.Load();

            textBox1.Text = KeyDetail.LicUserName();
            textBox2.Text = KeyDetail.KeySent();
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.prokey-vendor.example/cl.htm");
        }

        #endregion

        #region Private Methods

        private bool FieldsAreOK()
        {
            // Both fields must contain something other than whitespace before any check or save
            // runs.
            return !string.IsNullOrWhiteSpace(textBox1.Text) && !string.IsNullOrWhiteSpace(textBox2.Text);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (FieldsAreOK() == false)
            {
                FenriVo.Messaging.StaticMessages.Messages.Error(FenriVo.Messaging.FenriVo.Messaging.Globals.MessageParts.BackSpace(3) + "Please enter your user name and a license key.");
                return;
            }

            CheckDetails();
        }

        /// <summary>
        /// Builds the singleton on first use and passes textBox2 as the key and textBox1 as the
        /// user name. The outcome is both stored in GoProRegValid and returned.
        /// </summary>
        private bool CheckDetails()
        {
            LicenseResult R;
            CLLicense Lic = CLLicense.Instance;

            R = Lic.Check(textBox2.Text, textBox1.Text);

            if (R.IsLicOK)
            {
                btCancel.Text = "Close";

                FenriVo.Messaging.StaticMessages.Messages.Info_OK("This key appears to be valid." + FenriVo.Messaging.FenriVo.Messaging.Globals.MessageParts.NewLine(1) + "You can now save the values.");
                GoProRegValid = true;

                return true;
            }
            else
            {
                FenriVo.Messaging.StaticMessages.Messages.Error(FenriVo.Messaging.FenriVo.Messaging.Globals.MessageParts.BackSpace(3) + "Key is Invalid for user name: " + textBox1.Text + ", and Key: " + textBox2.Text + ", because of the following: " + R.Msg + ".");
                GoProRegValid = false;

                return false;
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            if (FieldsAreOK() == false)
            {
                FenriVo.Messaging.StaticMessages.Messages.Error(FenriVo.Messaging.FenriVo.Messaging.Globals.MessageParts.BackSpace(3) + "Please enter your user name and a license key.");
                return;
            }

            // A key already validated with Check Details is not checked again; otherwise it is
            // checked now, and nothing is saved if that check fails.
            if (GoProRegValid || CheckDetails())
            {
                if (FenriVo.Messaging.StaticMessages.Messages.Info_YesNo("Would you like to save the values? You can change them later if need be.") == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        KeyDetailRow R = new KeyDetailRow();
                        R.KeySent = textBox2.Text;
                        R.LicUserName = textBox1.Text;

                        // Writes the pair to the key file, then announces Pro as on and sets
                        // DialogResult, which closes the modal dialog; if anything here throws,
                        // the error is shown and the dialog stays open.
                        KeyDetail.AddRow(R);
                        AppAction.AnnounceGoProChange(true);

                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    catch (Exception ERR)
                    {
                        FenriVo.Messaging.StaticMessages.Messages.Error("Could not save the file, because: ", ERR.Message);
                    }
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// btOK, btCancel, panelSpacer and panelButtons are inherited from the base dialog and only
        /// positioned here. Load replaces label1's text, and pictureBox3 and pictureBox4 share one
        /// click handler.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormGoPro));
            this.label1 = new global::System.Windows.Forms.Label();
            this.label2 = new global::System.Windows.Forms.Label();
            this.label3 = new global::System.Windows.Forms.Label();
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.label7 = new global::System.Windows.Forms.Label();
            this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.button1 = new global::System.Windows.Forms.Button();
            this.textBox2 = new global::System.Windows.Forms.TextBox();
            this.textBox1 = new global::System.Windows.Forms.TextBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.label8 = new global::System.Windows.Forms.Label();
            this.label5 = new global::System.Windows.Forms.Label();
            this.pictureBox4 = new global::System.Windows.Forms.PictureBox();
            this.pictureBox3 = new global::System.Windows.Forms.PictureBox();
            this.panelButtons.SuspendLayout();
            this.panel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.Location = new global::System.Drawing.Point(326, 5);
            this.btOK.Click += new global::System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new global::System.Drawing.Point(414, 5);
            this.btCancel.Size = new global::System.Drawing.Size(222, 26);
            this.btCancel.Text = "Cancel";
            // 
            // panelSpacer
            // 
            this.panelSpacer.Location = new global::System.Drawing.Point(401, 5);
            this.panelSpacer.Margin = new global::System.Windows.Forms.Padding(4);
            this.panelSpacer.Size = new global::System.Drawing.Size(13, 26);
            // 
            // panelButtons
            // 
            this.panelButtons.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelButtons.Location = new global::System.Drawing.Point(0, 368);
            this.panelButtons.Size = new global::System.Drawing.Size(641, 36);
            // 
            // label1
            // 
            this.label1.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new global::System.Drawing.Point(12, 84);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(597, 44);
            this.label1.TabIndex = 1;
            this.label1.Text = "You tried to select a folder to watch for changes. To be able to do this you must have the Very Low Cost enterprise key.";
            this.label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(51, 222);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(216, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "If you do not have the Pro Key you need:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(51, 253);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(515, 32);
            this.label3.TabIndex = 4;
            this.label3.Text = "Once you have entered the key and tested it, this dialog will not re-appear ever a" +
    "gain.\r\nThis allows you to support Beldebex and in some small way ensure its con" +
    "tinuing support.";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new global::System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(641, 70);
            this.panel1.TabIndex = 24;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox2.BackColor = global::System.Drawing.Color.Gray;
            this.pictureBox2.Image = ((global::System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new global::System.Drawing.Point(214, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new global::System.Drawing.Size(65, 50);
            this.pictureBox2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 23;
            this.pictureBox2.TabStop = false;
            // 
            // label4
            // 
            this.label4.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.BackColor = global::System.Drawing.Color.Gray;
            this.label4.Font = new global::System.Drawing.Font("Segoe UI", 15.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new global::System.Drawing.Point(285, 25);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(155, 24);
            this.label4.TabIndex = 24;
            this.label4.Text = "FenriVo Pro Key";
            // 
            // label7
            // 
            this.label7.BackColor = global::System.Drawing.Color.Gray;
            this.label7.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new global::System.Drawing.Point(202, 0);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(439, 70);
            this.label7.TabIndex = 2;
            this.label7.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = global::System.Drawing.Color.Gray;
            this.pictureBox1.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ((global::System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new global::System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new global::System.Drawing.Size(202, 70);
            this.pictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new global::System.Drawing.Point(415, 326);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(132, 23);
            this.button1.TabIndex = 29;
            this.button1.Text = "Check Details";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new global::System.EventHandler(this.button1_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new global::System.Drawing.Point(127, 326);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new global::System.Drawing.Size(283, 22);
            this.textBox2.TabIndex = 28;
            // 
            // textBox1
            // 
            this.textBox1.Location = new global::System.Drawing.Point(127, 298);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new global::System.Drawing.Size(283, 22);
            this.textBox1.TabIndex = 26;
            // 
            // label6
            // 
            this.label6.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new global::System.Drawing.Point(12, 139);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(624, 47);
            this.label6.TabIndex = 30;
            this.label6.Text = "If you have the Pro key you can enter it here and click OK.\r\nThis dialog will clos" +
    "e and you will be able to start using the Pro functions.\r\n";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new global::System.Drawing.Point(76, 301);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(42, 16);
            this.label8.TabIndex = 31;
            this.label8.Text = "Name:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(76, 329);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(31, 16);
            this.label5.TabIndex = 32;
            this.label5.Text = "Key:";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = global::System.Drawing.Color.Gray;
            this.pictureBox4.Image = ((global::System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new global::System.Drawing.Point(54, 189);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new global::System.Drawing.Size(230, 21);
            this.pictureBox4.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 25;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new global::System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((global::System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new global::System.Drawing.Point(273, 220);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new global::System.Drawing.Size(86, 21);
            this.pictureBox3.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 25;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new global::System.EventHandler(this.pictureBox3_Click);
            // 
            // FormGoPro
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new global::System.Drawing.Size(641, 404);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormGoPro";
            this.Text = "Key Test Window";
            this.Load += new global::System.EventHandler(this.FormGoPro_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pictureBox3, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.textBox2, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.pictureBox4, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.panelButtons.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
