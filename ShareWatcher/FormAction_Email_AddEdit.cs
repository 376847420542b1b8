/*
 * Edits one e-mail action object in place through a dialog with two tabs, one for message data and
 * one for the SMTP server. Load fills the controls from saved default settings when adding, or
 * from the action when editing, then builds the read-only summary. Each input's Validating handler
 * sets or clears an error on that input's label, and the To, Subject and count Validated handlers
 * rebuild the summary. OK and Test both go through CheckFormControls and then copy every control
 * value onto the action; Test then also calls the action's own Test. A separate button stores the
 * server fields as application defaults, and a licence check gates the batch option both at load
 * and on click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FenriVo.Messaging;
using ShareWatcher.Common;
using ShareWatcher.Common.Properties;

namespace ShareWatcher
{
    /// <summary>
    /// Dialog that edits one SWActionEmail in place. OK and Test both write the control values
    /// straight into the action object passed to the constructor.
    /// </summary>
    public class FormAction_Email_AddEdit : FormBaseDialog
    {
        /// <summary>
        /// Decides in Load whether controls start from Settings.Default or from the action's
        /// fields. A value other than Add or Edit leaves the designer values in place.
        /// </summary>
        private FormOpenType formOpenType;
        private SWActionEmail swActionEmail;
        /// <summary>
        /// Only read by GetRuleFailedAction, so it matters only in Add mode.
        /// </summary>
        private SWModule swModule;
        public SWActionEmail swActionEmailBackup;
        private System.ComponentModel.IContainer components;
        private Label label8;
        private TextBox textBoxTo;
        private TextBox textBoxBcc;
        private Label label9;
        private TextBox textBoxSubject;
        private Label label10;
        private Label lbCountBeforeExecute;
        private TextBox textBoxName;
        private Label label24;
        private TextBox textBoxDescription;
        private Label label25;
        private NumericUpDown numericUpDownCountBeforeExecute;
        private LinkLabel linkLabelSetTitle;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private Label label2;
        private TextBox tbPW;
        private Label lSender;
        private TextBox textBoxFrom;
        private Label label6;
        private TextBox textBoxUsername;
        private Label label1;
        private TextBox tbHost;
        private Label label3;
        private TextBox tbPort;
        private CheckBox checkBoxSSL;
        private TabControl tabControl_TabSettings;
        private TabPage tabPageData;
        private Panel panel_BackgroundData;
        private TabPage tabPageSmtpServer;
        private Panel panel_BackgroundServer;
        private Button buttonCheck;
        private FenriVo.HelpSystems.UCHint uCHint_SmtpServer;
        private ToolTip toolTip1;
        private ErrorProvider errorProvider1;
        private Button btnTest;
        private CheckBox checkBox1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private RadioButton radioButtonNormalExecuteCount;
        private RadioButton radioButtonBatchExecute;
        private Panel panel1;
        private Button btnShowHideHints;

        /// <summary>
        /// Builds the layout only. Load and OK both dereference swActionEmail, which only the
        /// three-argument constructor supplies.
        /// </summary>
        public FormAction_Email_AddEdit()
        {
            this.InitializeComponent();
        }

        public FormAction_Email_AddEdit(FormOpenType fot, SWActionEmail swActionEmail, SWModule swModule)
        {
            // Controls must exist before Load fills them. This constructor only stores references,
            // and no control value is set until Load runs.
            this.InitializeComponent();
            this.formOpenType = fot;
            this.swActionEmail = swActionEmail;
            this.swModule = swModule;
            // Snapshot taken before any control value is written back, so the action's prior state
            // stays available even after Test or OK has changed the live object. Being a shallow
            // copy, it shares any reference-typed members with the live action.
            this.swActionEmailBackup =
                (SWActionEmail) swActionEmail.ShallowCopy();
        }

        /// <summary>
        /// Maps the module to a default subject. Both NewFiles variants get the same text. Every
        /// path that returns an empty string first shows an error message, so calling this has a
        /// visible side effect.
        /// </summary>
        private string GetRuleFailedAction()
        {
            switch (this.swModule)
            {
                case SWModule.MyShares:
                    StaticMessages.ShortMessages.Error(Strings.Error);
                    return "";
                case SWModule.NewFiles_Polled:
                case SWModule.NewFiles_Live:
                    return Strings.EmailSubject_NewFiles;
                case SWModule.DelFiles_Live:
                    return Strings.EmailSubject_DelFiles;
                case SWModule.Error:
                default:
                    StaticMessages.ShortMessages.Error(Strings.Error);
                    return "";
            }
        }

        /// <summary>
        /// Runs once when the form loads, before the user can edit. In Add mode the radio buttons
        /// are not touched, so the designer's default (the normal count option) stays selected.
        /// </summary>
        private void FormActionEmailAddEdit_Load(object sender, EventArgs e)
        {
            switch (this.formOpenType)
            {
                case FormOpenType.Add:
                    this.tbHost.Text = Settings.Default.EmailHost;
                    // The port default is stored as text and copied as is. In Edit mode the
                    // integer Port is converted to text instead.
                    this.tbPort.Text = Settings.Default.EmailPort;
                    this.checkBoxSSL.Checked = Settings.Default.EmailSSL;
                    this.tbPW.Text = Settings.Default.EmailPW;
                    this.textBoxUsername.Text = Settings.Default.EmailUsername;
                    this.textBoxFrom.Text = Settings.Default.EmailFrom;
                    this.textBoxTo.Text = Settings.Default.EmailTo;
                    this.textBoxBcc.Text = Settings.Default.EmailBcc;
                    // In Add mode the subject comes from the module type. MyShares and unknown
                    // modules report an error and leave it empty.
                    this.textBoxSubject.Text = this.GetRuleFailedAction();
                    this.textBoxName.Text = String.Empty;
                    // Even when adding, the count is taken from the passed-in action rather than
                    // from the settings defaults.
                    this.numericUpDownCountBeforeExecute.Value = (decimal)swActionEmail.CountBeforeExecute;
                    this.checkBox1.Checked = true;
                    break;
                case FormOpenType.Edit:
                    this.tbHost.Text = swActionEmail.Host;
                    this.tbPort.Text = swActionEmail.Port.ToString();
                    this.checkBoxSSL.Checked = swActionEmail.SSL;
                    this.tbPW.Text = swActionEmail.PW;
                    this.textBoxUsername.Text = swActionEmail.Username;
                    this.textBoxFrom.Text = swActionEmail.From;
                    this.textBoxTo.Text = swActionEmail.To;
                    this.textBoxBcc.Text = swActionEmail.Bcc;
                    this.textBoxSubject.Text = swActionEmail.Subject;
                    this.textBoxName.Text = swActionEmail.Name;
                    // The designer sets no Minimum or Maximum, so NumericUpDown keeps its default
                    // range of 0 to 100. A stored count outside that range makes this assignment
                    // throw.
                    this.numericUpDownCountBeforeExecute.Value = (decimal)swActionEmail.CountBeforeExecute;

                    // A stored batch setting is honoured only when licensed. Otherwise the notice
                    // is shown and the normal option is forced, so saving from here turns
                    // UseBatchOutput off.
                    if (!MeldaRel.External.CLLicense.GonePro(MeldaRel.Unsafe.eProduct.ShareWatcher) && swActionEmail.UseBatchOutput)
                    {
                        var cl = new MeldaRel.External.CLLicense(MeldaRel.Unsafe.eProduct.ShareWatcher);
                        cl.ShowGoProNoGo(Strings.FeatureIsAvailableInFull_NotPurchased);
                        radioButtonNormalExecuteCount.Checked = true;
                    }
                    else
                        this.radioButtonBatchExecute.Checked = swActionEmail.UseBatchOutput;

                    // Edit keeps the stored Enabled state, whereas Add always starts enabled.
                    this.checkBox1.Checked = swActionEmail.Enabled;
                    break;
            }

            // The SMTP hint stays visible while any of host, port, username or password is empty.
            // From is not part of this check.
            if (this.tbHost.Text == String.Empty || this.tbPort.Text == String.Empty ||
                this.textBoxUsername.Text == String.Empty || this.tbPW.Text == String.Empty)
            {
                this.uCHint_SmtpServer.Visible = true;
            }
            else
            {
                this.uCHint_SmtpServer.Visible = false;
            }

            // Runs after all controls are filled so the summary matches the loaded values rather
            // than the designer defaults.
            this.UpdateDescription();
        }

        /// <summary>
        /// Builds the summary shown in the read-only box: a recipient line, a subject line only
        /// when non-blank, then either the end-of-cycle text or the count text, e.g. count 3 gives
        /// Strings._During_the_same_execution_cycle_ + "3" + Strings._time_.
        /// </summary>
        private void UpdateDescription()
        {
            // Reads the count from the control's Text, not Value, so the summary shows exactly
            // what the box displays.
            var sb = new System.Text.StringBuilder();
            sb.AppendLine(Strings.Recipient + this.textBoxTo.Text);
            if (!String.IsNullOrWhiteSpace(this.textBoxSubject.Text))
                sb.AppendLine(Strings.Subject + this.textBoxSubject.Text);
            if (this.radioButtonBatchExecute.Checked)
                sb.AppendLine(Strings.At_the_end_of_every_execution_cycle_of_that_rule_set);
            else
                sb.AppendLine(Strings._During_the_same_execution_cycle_ + this.numericUpDownCountBeforeExecute.Text + Strings._time_);
            this.textBoxDescription.Text = sb.ToString();
        }

        /// <summary>
        /// Only the labels that handlers mark can block saving: label8 (To), lbCountBeforeExecute,
        /// label1 (host), label6 (username), label2 (password), lSender (From) and label3 (port).
        /// Bcc, Subject and Name never set an error.
        /// </summary>
        private bool CheckFormControls()
        {
            // ValidateChildren raises every Validating handler first, so the error provider
            // reflects current input before it is read. Errors are set on the labels, which are
            // direct children of these panels, so only the panels' own controls need scanning. The
            // data tab is checked first, so its errors win the tab switch.
            this.ValidateChildren();
            // Mono's ErrorProvider adds an icon control beside a control on its first GetError,
            // so the loop runs over a copy of the list.
            foreach (Control c in this.panel_BackgroundData.Controls.Cast<Control>().ToArray())
                if (this.errorProvider1.GetError(c) != String.Empty)
                {
                    this.tabControl_TabSettings.SelectedTab = this.tabPageData;
                    return false;
                }

            foreach (Control c in this.panel_BackgroundServer.Controls.Cast<Control>().ToArray())
                if (this.errorProvider1.GetError(c) != String.Empty)
                {
                    this.tabControl_TabSettings.SelectedTab = this.tabPageSmtpServer;
                    return false;
                }
            return true;
        }

        /// <summary>
        /// Closing is reached only after the action has been fully written, so a caller that sees
        /// DialogResult.OK gets an updated object.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // On failed validation the dialog stays open, with the offending tab already selected
            // by CheckFormControls.
            if (this.SynchronizeDialogControlsToSWAction())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // Test writes the values into the same action object as OK does. Those edits remain in
            // it even if the dialog is later cancelled.
            if (this.SynchronizeDialogControlsToSWAction(isTestExecute: true))
            {
                // This runs right after the flag was set to true, so the action knows it is
                // running as a test.
                this.swActionEmail.Test();
            }
        }

        /// <summary>
        /// Writes nothing at all when validation fails, so a rejected OK or Test leaves the action
        /// exactly as it was before the click.
        /// </summary>
        private bool SynchronizeDialogControlsToSWAction(Boolean isTestExecute = false)
        {
            if (this.CheckFormControls())
            {
                this.swActionEmail.Host = this.tbHost.Text;
                // Validation has already required a non-blank port, and KeyPress lets only digits
                // be typed. Text such as "587" therefore parses to 587.
                this.swActionEmail.Port = Convert.ToInt32(this.tbPort.Text);
                this.swActionEmail.SSL = this.checkBoxSSL.Checked;
                this.swActionEmail.Username = this.textBoxUsername.Text;
                this.swActionEmail.PW = this.tbPW.Text;
                this.swActionEmail.From = this.textBoxFrom.Text;
                this.swActionEmail.To = this.textBoxTo.Text;
                this.swActionEmail.Bcc = this.textBoxBcc.Text;
                this.swActionEmail.Subject = this.textBoxSubject.Text;
                // Validation keeps this value above zero before it gets here.
                this.swActionEmail.CountBeforeExecute = this.numericUpDownCountBeforeExecute.Value;
                this.swActionEmail.UseBatchOutput = this.radioButtonBatchExecute.Checked;
                this.swActionEmail.Name = this.textBoxName.Text == String.Empty
                    ? this.GetDefaultSWActionEmailTitle()
                    : this.textBoxName.Text;
                // The read-only description box is stored as built by UpdateDescription. It
                // reflects the fields as of their last Validated event.
                this.swActionEmail.Description = this.textBoxDescription.Text;
                this.swActionEmail.Enabled = this.checkBox1.Checked;
                // OK always clears this flag, so an action saved after a test run is not left
                // marked as a test.
                this.swActionEmail.IsTestExecute = isTestExecute;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Used for required fields. A blank value sets Required, and a later non-blank value
        /// clears it again on the next validation.
        /// </summary>
        private void TrimTextBox(TextBox textBox, Label label)
        {
            // Whitespace-only input is flagged Required on the label, not the box, because
            // CheckFormControls inspects the panel's children.
            if (String.IsNullOrWhiteSpace(textBox.Text))
            {
                this.errorProvider1.SetError(label, Strings.Required);
            }
            else
            {
                TrimTextBox(textBox);
                this.errorProvider1.SetError(label, "");
            }
        }

        /// <summary>
        /// Only whitespace-only text is replaced with an empty string. Text with content keeps its
        /// leading and trailing spaces.
        /// </summary>
        private void TrimTextBox(TextBox textBox)
        {
            if (String.IsNullOrWhiteSpace(textBox.Text))
                textBox.Text = String.Empty;
        }

        private void textBoxTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // To is required. Its error goes on label8, which sits in panel_BackgroundData, so a
            // blank To makes CheckFormControls select the data tab.
            this.TrimTextBox(this.textBoxTo, this.label8);
        }

        /// <summary>
        /// With the default minimum of 0, the GreaterNull branch is reached only by a value of 0.
        /// For example, 0 shows GreaterNull, while 3 clears the error.
        /// </summary>
        private void numericUpDownCountBeforeExecute_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty text field and a value of zero or less give separate messages. Both block
            // saving through CheckFormControls.
            if (String.IsNullOrWhiteSpace(this.numericUpDownCountBeforeExecute.Text))
            {
                this.errorProvider1.SetError(this.lbCountBeforeExecute, Strings.Required);
            }
            else if (this.numericUpDownCountBeforeExecute.Value <= 0)
            {
                this.errorProvider1.SetError(this.lbCountBeforeExecute, Strings.GreaterNull);
            }
            else
            {
                this.errorProvider1.SetError(this.lbCountBeforeExecute, "");
            }
        }

        /// <summary>
        /// The summary updates only after the field passes validation, i.e. when focus leaves it,
        /// not on every keystroke.
        /// </summary>
        private void textBoxTo_Validated(object sender, EventArgs e)
        {
            this.UpdateDescription();
        }

        private void textBoxSubject_Validated(object sender, EventArgs e)
        {
            this.UpdateDescription();
        }

        private void numericUpDownCountBeforeExecute_Validated(object sender, EventArgs e)
        {
            this.UpdateDescription();
        }

        /// <summary>
        /// Uses the current To text, so the title lags behind if To is changed after the link is
        /// clicked.
        /// </summary>
        private String GetDefaultSWActionEmailTitle()
        {
            return Strings.Recipient + this.textBoxTo.Text;
        }

        private void linkLabelSetTitle_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            // Overwrites any title already typed, without asking.
            this.textBoxName.Text = this.GetDefaultSWActionEmailTitle();
        }

        private void textBoxBcc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Bcc, Subject and Name are optional. They are only normalized from blank to empty and
            // never get an error.
            this.TrimTextBox(this.textBoxBcc);
        }

        private void textBoxSubject_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.TrimTextBox(this.textBoxSubject);
        }

        private void textBoxName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.TrimTextBox(this.textBoxName);
        }

        private void tbHost_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The sender cast is valid because this handler is wired only to tbHost. The same
            // pattern holds for the other required server fields below.
            this.TrimTextBox((TextBox)sender, this.label1);
        }

        private void textBoxUsername_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.TrimTextBox((TextBox)sender, this.label6);
        }

        private void tbPW_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.TrimTextBox((TextBox)sender, this.label2);
        }

        private void textBoxFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.TrimTextBox((TextBox)sender, this.lSender);
        }

        private void tbPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.TrimTextBox((TextBox)sender, this.label3);
        }

        /// <summary>
        /// Filters typed characters only. The Validating handler then still rejects an empty port.
        /// </summary>
        private void tbPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters pass so that Backspace still works; every other non-digit key is
            // swallowed.
            if (!Char.IsControl(e.KeyChar)
                && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Not gated by CheckFormControls, so the current field values are stored even if some are
        /// blank. Add mode later reads these values back in Load.
        /// </summary>
        private void buttonCheck_Click(object sender, EventArgs e)
        {
            // Only the server settings are stored as defaults. EmailTo and EmailBcc, which Add
            // mode reads, are not written here.
            if (StaticMessages.Messages.Info_YesNo(Strings.SaveDefaultSettings) == DialogResult.Yes)
            {
                Settings.Default.EmailHost = this.tbHost.Text;
                Settings.Default.EmailPort = this.tbPort.Text;
                Settings.Default.EmailSSL = this.checkBoxSSL.Checked;
                Settings.Default.EmailUsername = this.textBoxUsername.Text;
                Settings.Default.EmailPW = this.tbPW.Text;
                Settings.Default.EmailFrom = this.textBoxFrom.Text;
                // Persists the changed user settings so later Add dialogs start from them.
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Clicking the batch option without a licence shows the notice and switches straight back
        /// to the normal option.
        /// </summary>
        private void rbBatchExecute_Click(object sender, EventArgs e)
        {
            // The same check runs in Load for stored actions. This handler covers the user
            // choosing batch interactively.
            if (!MeldaRel.External.CLLicense.GonePro(MeldaRel.Unsafe.eProduct.ShareWatcher))
            {
                var cl = new MeldaRel.External.CLLicense(MeldaRel.Unsafe.eProduct.ShareWatcher);
                cl.ShowGoProNoGo(Strings.FeatureIsAvailableInFull_NotPurchased);
                radioButtonNormalExecuteCount.Checked = true;
            }
        }

        private void btnShowHelp_Click(object sender, EventArgs e)
        {
            // The help window is created here and no reference to it is kept.
            new ShareWatcherHelp(this, HelpSection.UsingActionsWhichMustBeConfigured_Email_Configuration);
        }

        private void uCHint_SmtpServer_OnHelpLinkClicked(object sender, EventArgs e)
        {
            new ShareWatcherHelp(this, HelpSection.Available_SMTP_Servers);
        }

        /// <summary>
        /// components owns toolTip1 and errorProvider1, which were created with it, so disposing it
        /// releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btOK, btCancel, panelSpacer and panelButtons are inherited from FormBaseDialog and only
        /// positioned and extended here. The Validating and Validated subscriptions below are what
        /// connect the input checks and summary updates. The designer values, Subject "Subject" and
        /// count 1, apply only when Load does not overwrite them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAction_Email_AddEdit));
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxTo = new System.Windows.Forms.TextBox();
            this.textBoxBcc = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxSubject = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lbCountBeforeExecute = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.numericUpDownCountBeforeExecute = new System.Windows.Forms.NumericUpDown();
            this.linkLabelSetTitle = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.tbPW = new System.Windows.Forms.TextBox();
            this.lSender = new System.Windows.Forms.Label();
            this.textBoxFrom = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbHost = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.checkBoxSSL = new System.Windows.Forms.CheckBox();
            this.tabControl_TabSettings = new System.Windows.Forms.TabControl();
            this.tabPageData = new System.Windows.Forms.TabPage();
            this.panel_BackgroundData = new System.Windows.Forms.Panel();
            this.radioButtonBatchExecute = new System.Windows.Forms.RadioButton();
            this.radioButtonNormalExecuteCount = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tabPageSmtpServer = new System.Windows.Forms.TabPage();
            this.panel_BackgroundServer = new System.Windows.Forms.Panel();
            this.uCHint_SmtpServer = new FenriVo.HelpSystems.UCHint();
            this.buttonCheck = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnTest = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnShowHideHints = new System.Windows.Forms.Button();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCountBeforeExecute)).BeginInit();
            this.tabControl_TabSettings.SuspendLayout();
            this.tabPageData.SuspendLayout();
            this.panel_BackgroundData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPageSmtpServer.SuspendLayout();
            this.panel_BackgroundServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(211, 10);
            this.btOK.TabIndex = 0;
            this.btOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(291, 10);
            this.btCancel.TabIndex = 1;
            // 
            // panelSpacer
            // 
            this.panelSpacer.Location = new System.Drawing.Point(286, 10);
            this.panelSpacer.TabIndex = 1;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnTest);
            this.panelButtons.Controls.Add(this.panel1);
            this.panelButtons.Controls.Add(this.btnShowHideHints);
            this.panelButtons.Location = new System.Drawing.Point(0, 319);
            this.panelButtons.Size = new System.Drawing.Size(371, 38);
            this.panelButtons.Controls.SetChildIndex(this.btCancel, 0);
            this.panelButtons.Controls.SetChildIndex(this.panelSpacer, 0);
            this.panelButtons.Controls.SetChildIndex(this.btOK, 0);
            this.panelButtons.Controls.SetChildIndex(this.btnShowHideHints, 0);
            this.panelButtons.Controls.SetChildIndex(this.panel1, 0);
            this.panelButtons.Controls.SetChildIndex(this.btnTest, 0);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "To:";
            // 
            // textBoxTo
            // 
            this.textBoxTo.BackColor = System.Drawing.Color.White;
            this.textBoxTo.Location = new System.Drawing.Point(8, 25);
            this.textBoxTo.Name = "textBoxTo";
            this.textBoxTo.Size = new System.Drawing.Size(340, 20);
            this.textBoxTo.TabIndex = 0;
            this.textBoxTo.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxTo_Validating);
            this.textBoxTo.Validated += new System.EventHandler(this.textBoxTo_Validated);
            // 
            // textBoxBcc
            // 
            this.textBoxBcc.BackColor = System.Drawing.Color.White;
            this.textBoxBcc.Location = new System.Drawing.Point(8, 64);
            this.textBoxBcc.Name = "textBoxBcc";
            this.textBoxBcc.Size = new System.Drawing.Size(340, 20);
            this.textBoxBcc.TabIndex = 1;
            this.textBoxBcc.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBcc_Validating);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Bcc:";
            // 
            // textBoxSubject
            // 
            this.textBoxSubject.BackColor = System.Drawing.Color.White;
            this.textBoxSubject.Location = new System.Drawing.Point(8, 103);
            this.textBoxSubject.Name = "textBoxSubject";
            this.textBoxSubject.Size = new System.Drawing.Size(340, 20);
            this.textBoxSubject.TabIndex = 2;
            this.textBoxSubject.Text = "Subject";
            this.textBoxSubject.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSubject_Validating);
            this.textBoxSubject.Validated += new System.EventHandler(this.textBoxSubject_Validated);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Subject:";
            // 
            // lbCountBeforeExecute
            // 
            this.lbCountBeforeExecute.AutoSize = true;
            this.lbCountBeforeExecute.Location = new System.Drawing.Point(176, 134);
            this.lbCountBeforeExecute.Name = "lbCountBeforeExecute";
            this.lbCountBeforeExecute.Size = new System.Drawing.Size(50, 13);
            this.lbCountBeforeExecute.TabIndex = 8;
            this.lbCountBeforeExecute.Text = "time(s)";
            // 
            // textBoxName
            // 
            this.textBoxName.BackColor = System.Drawing.Color.White;
            this.textBoxName.Location = new System.Drawing.Point(8, 201);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(340, 20);
            this.textBoxName.TabIndex = 6;
            this.textBoxName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxName_Validating);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 185);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(91, 13);
            this.label24.TabIndex = 9;
            this.label24.Text = "Action title:";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.BackColor = System.Drawing.Color.Gainsboro;
            this.textBoxDescription.Location = new System.Drawing.Point(8, 240);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.ReadOnly = true;
            this.textBoxDescription.Size = new System.Drawing.Size(340, 20);
            this.textBoxDescription.TabIndex = 7;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(5, 224);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(88, 13);
            this.label25.TabIndex = 12;
            this.label25.Text = "Description:";
            // 
            // numericUpDownCountBeforeExecute
            // 
            this.numericUpDownCountBeforeExecute.BackColor = System.Drawing.Color.White;
            this.numericUpDownCountBeforeExecute.Location = new System.Drawing.Point(115, 130);
            this.numericUpDownCountBeforeExecute.Name = "numericUpDownCountBeforeExecute";
            this.numericUpDownCountBeforeExecute.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownCountBeforeExecute.TabIndex = 4;
            this.numericUpDownCountBeforeExecute.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCountBeforeExecute.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownCountBeforeExecute_Validating);
            this.numericUpDownCountBeforeExecute.Validated += new System.EventHandler(this.numericUpDownCountBeforeExecute_Validated);
            // 
            // linkLabelSetTitle
            // 
            this.linkLabelSetTitle.Location = new System.Drawing.Point(299, 185);
            this.linkLabelSetTitle.Name = "linkLabelSetTitle";
            this.linkLabelSetTitle.Size = new System.Drawing.Size(51, 15);
            this.linkLabelSetTitle.TabIndex = 11;
            this.linkLabelSetTitle.TabStop = true;
            this.linkLabelSetTitle.Text = "Set title";
            this.linkLabelSetTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.linkLabelSetTitle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSetTitle_LinkClicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(187, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 76;
            this.label2.Text = "Password:";
            // 
            // tbPW
            // 
            this.tbPW.BackColor = System.Drawing.Color.White;
            this.tbPW.Location = new System.Drawing.Point(181, 64);
            this.tbPW.Name = "tbPW";
            this.tbPW.Size = new System.Drawing.Size(167, 20);
            this.tbPW.TabIndex = 4;
            this.tbPW.UseSystemPasswordChar = true;
            this.tbPW.Validating += new System.ComponentModel.CancelEventHandler(this.tbPW_Validating);
            // 
            // lSender
            // 
            this.lSender.AutoSize = true;
            this.lSender.Location = new System.Drawing.Point(5, 87);
            this.lSender.Name = "lSender";
            this.lSender.Size = new System.Drawing.Size(30, 13);
            this.lSender.TabIndex = 75;
            this.lSender.Text = "From:";
            // 
            // textBoxFrom
            // 
            this.textBoxFrom.BackColor = System.Drawing.Color.White;
            this.textBoxFrom.Location = new System.Drawing.Point(8, 103);
            this.textBoxFrom.Name = "textBoxFrom";
            this.textBoxFrom.Size = new System.Drawing.Size(340, 20);
            this.textBoxFrom.TabIndex = 5;
            this.textBoxFrom.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxFrom_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 74;
            this.label6.Text = "Username:";
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.BackColor = System.Drawing.Color.White;
            this.textBoxUsername.Location = new System.Drawing.Point(8, 64);
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new System.Drawing.Size(167, 20);
            this.textBoxUsername.TabIndex = 3;
            this.textBoxUsername.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxUsername_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 73;
            this.label1.Text = "Host:";
            // 
            // tbHost
            // 
            this.tbHost.BackColor = System.Drawing.Color.White;
            this.tbHost.Location = new System.Drawing.Point(8, 25);
            this.tbHost.Name = "tbHost";
            this.tbHost.Size = new System.Drawing.Size(243, 20);
            this.tbHost.TabIndex = 0;
            this.tbHost.Validating += new System.ComponentModel.CancelEventHandler(this.tbHost_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(254, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 81;
            this.label3.Text = "Port:";
            // 
            // tbPort
            // 
            this.tbPort.BackColor = System.Drawing.Color.White;
            this.tbPort.Location = new System.Drawing.Point(257, 25);
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new System.Drawing.Size(39, 20);
            this.tbPort.TabIndex = 1;
            this.tbPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPort_KeyPress);
            this.tbPort.Validating += new System.ComponentModel.CancelEventHandler(this.tbPort_Validating);
            // 
            // checkBoxSSL
            // 
            this.checkBoxSSL.AutoSize = true;
            this.checkBoxSSL.Location = new System.Drawing.Point(302, 27);
            this.checkBoxSSL.Name = "checkBoxSSL";
            this.checkBoxSSL.Size = new System.Drawing.Size(46, 17);
            this.checkBoxSSL.TabIndex = 2;
            this.checkBoxSSL.Text = "SSL";
            this.checkBoxSSL.UseVisualStyleBackColor = true;
            // 
            // tabControl_TabSettings
            // 
            this.tabControl_TabSettings.Controls.Add(this.tabPageData);
            this.tabControl_TabSettings.Controls.Add(this.tabPageSmtpServer);
            this.tabControl_TabSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_TabSettings.Location = new System.Drawing.Point(0, 0);
            this.tabControl_TabSettings.Name = "tabControl_TabSettings";
            this.tabControl_TabSettings.SelectedIndex = 0;
            this.tabControl_TabSettings.Size = new System.Drawing.Size(371, 319);
            this.tabControl_TabSettings.TabIndex = 1;
            // 
            // tabPageData
            // 
            this.tabPageData.BackColor = System.Drawing.Color.DarkGray;
            this.tabPageData.Controls.Add(this.panel_BackgroundData);
            this.tabPageData.Location = new System.Drawing.Point(4, 22);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageData.Size = new System.Drawing.Size(363, 293);
            this.tabPageData.TabIndex = 0;
            this.tabPageData.Text = "E-mail";
            // 
            // panel_BackgroundData
            // 
            this.panel_BackgroundData.BackColor = System.Drawing.Color.DarkGray;
            this.panel_BackgroundData.Controls.Add(this.radioButtonBatchExecute);
            this.panel_BackgroundData.Controls.Add(this.radioButtonNormalExecuteCount);
            this.panel_BackgroundData.Controls.Add(this.pictureBox1);
            this.panel_BackgroundData.Controls.Add(this.pictureBox2);
            this.panel_BackgroundData.Controls.Add(this.checkBox1);
            this.panel_BackgroundData.Controls.Add(this.label8);
            this.panel_BackgroundData.Controls.Add(this.textBoxTo);
            this.panel_BackgroundData.Controls.Add(this.label9);
            this.panel_BackgroundData.Controls.Add(this.textBoxBcc);
            this.panel_BackgroundData.Controls.Add(this.label10);
            this.panel_BackgroundData.Controls.Add(this.textBoxSubject);
            this.panel_BackgroundData.Controls.Add(this.lbCountBeforeExecute);
            this.panel_BackgroundData.Controls.Add(this.label24);
            this.panel_BackgroundData.Controls.Add(this.textBoxName);
            this.panel_BackgroundData.Controls.Add(this.label25);
            this.panel_BackgroundData.Controls.Add(this.textBoxDescription);
            this.panel_BackgroundData.Controls.Add(this.numericUpDownCountBeforeExecute);
            this.panel_BackgroundData.Controls.Add(this.linkLabelSetTitle);
            this.panel_BackgroundData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_BackgroundData.Location = new System.Drawing.Point(3, 3);
            this.panel_BackgroundData.Name = "panel_BackgroundData";
            this.panel_BackgroundData.Size = new System.Drawing.Size(357, 287);
            this.panel_BackgroundData.TabIndex = 0;
            // 
            // radioButtonBatchExecute
            // 
            this.radioButtonBatchExecute.AutoSize = true;
            this.radioButtonBatchExecute.Location = new System.Drawing.Point(8, 156);
            this.radioButtonBatchExecute.Name = "radioButtonBatchExecute";
            this.radioButtonBatchExecute.Size = new System.Drawing.Size(175, 17);
            this.radioButtonBatchExecute.TabIndex = 5;
            this.radioButtonBatchExecute.Text = "Once at the end of each cycle";
            this.radioButtonBatchExecute.UseVisualStyleBackColor = true;
            this.radioButtonBatchExecute.Click += new System.EventHandler(this.rbBatchExecute_Click);
            // 
            // radioButtonNormalExecuteCount
            // 
            this.radioButtonNormalExecuteCount.AutoSize = true;
            this.radioButtonNormalExecuteCount.Checked = true;
            this.radioButtonNormalExecuteCount.Location = new System.Drawing.Point(8, 132);
            this.radioButtonNormalExecuteCount.Name = "radioButtonNormalExecuteCount";
            this.radioButtonNormalExecuteCount.Size = new System.Drawing.Size(102, 17);
            this.radioButtonNormalExecuteCount.TabIndex = 3;
            this.radioButtonNormalExecuteCount.TabStop = true;
            this.radioButtonNormalExecuteCount.Text = "Execute after";
            this.radioButtonNormalExecuteCount.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Resources.Help_16;
            this.pictureBox1.Location = new System.Drawing.Point(332, 48);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 56;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Separate multiple addresses with a semicolon.");
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Resources.Help_16;
            this.pictureBox2.Location = new System.Drawing.Point(332, 9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 55;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Separate multiple addresses with a semicolon.");
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(8, 266);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(65, 17);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.Text = "Enabled";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // tabPageSmtpServer
            // 
            this.tabPageSmtpServer.BackColor = System.Drawing.Color.DarkGray;
            this.tabPageSmtpServer.Controls.Add(this.panel_BackgroundServer);
            this.tabPageSmtpServer.Location = new System.Drawing.Point(4, 22);
            this.tabPageSmtpServer.Name = "tabPageSmtpServer";
            this.tabPageSmtpServer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSmtpServer.Size = new System.Drawing.Size(363, 298);
            this.tabPageSmtpServer.TabIndex = 1;
            this.tabPageSmtpServer.Text = "SMTP server";
            // 
            // panel_BackgroundServer
            // 
            this.panel_BackgroundServer.BackColor = System.Drawing.Color.DarkGray;
            this.panel_BackgroundServer.Controls.Add(this.uCHint_SmtpServer);
            this.panel_BackgroundServer.Controls.Add(this.buttonCheck);
            this.panel_BackgroundServer.Controls.Add(this.tbHost);
            this.panel_BackgroundServer.Controls.Add(this.label1);
            this.panel_BackgroundServer.Controls.Add(this.textBoxUsername);
            this.panel_BackgroundServer.Controls.Add(this.label6);
            this.panel_BackgroundServer.Controls.Add(this.textBoxFrom);
            this.panel_BackgroundServer.Controls.Add(this.lSender);
            this.panel_BackgroundServer.Controls.Add(this.tbPW);
            this.panel_BackgroundServer.Controls.Add(this.pictureBox4);
            this.panel_BackgroundServer.Controls.Add(this.pictureBox3);
            this.panel_BackgroundServer.Controls.Add(this.label2);
            this.panel_BackgroundServer.Controls.Add(this.tbPort);
            this.panel_BackgroundServer.Controls.Add(this.label3);
            this.panel_BackgroundServer.Controls.Add(this.checkBoxSSL);
            this.panel_BackgroundServer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_BackgroundServer.Location = new System.Drawing.Point(3, 3);
            this.panel_BackgroundServer.Name = "panel_BackgroundServer";
            this.panel_BackgroundServer.Size = new System.Drawing.Size(357, 292);
            this.panel_BackgroundServer.TabIndex = 1;
            // 
            // uCHint_SmtpServer
            // 
            this.uCHint_SmtpServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uCHint_SmtpServer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uCHint_SmtpServer.Hint = "Please enter the settings of your SMTP server.";
            this.uCHint_SmtpServer.HintType = FenriVo.HelpSystems.HintType.Info;
            this.uCHint_SmtpServer.Location = new System.Drawing.Point(0, 219);
            this.uCHint_SmtpServer.Name = "uCHint_SmtpServer";
            this.uCHint_SmtpServer.Size = new System.Drawing.Size(357, 73);
            this.uCHint_SmtpServer.TabIndex = 82;
            this.uCHint_SmtpServer.UniqueHintSerialNo = "EmailSmtpServerHint";
            this.uCHint_SmtpServer.OnHelpLinkClicked += new FenriVo.CommonClasses.dStdSender(this.uCHint_SmtpServer_OnHelpLinkClicked);
            // 
            // buttonCheck
            // 
            this.buttonCheck.Location = new System.Drawing.Point(8, 129);
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.Size = new System.Drawing.Size(340, 23);
            this.buttonCheck.TabIndex = 6;
            this.buttonCheck.Text = "Save as default settings";
            this.buttonCheck.UseVisualStyleBackColor = true;
            this.buttonCheck.Click += new System.EventHandler(this.buttonCheck_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(159, 48);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 78;
            this.pictureBox4.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox4, "Required");
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(332, 48);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 79;
            this.pictureBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox3, "Required");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnTest
            // 
            this.btnTest.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTest.Location = new System.Drawing.Point(85, 10);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 23);
            this.btnTest.TabIndex = 2;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(80, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(5, 23);
            this.panel1.TabIndex = 4;
            // 
            // btnShowHideHints
            // 
            this.btnShowHideHints.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnShowHideHints.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowHideHints.Location = new System.Drawing.Point(5, 10);
            this.btnShowHideHints.Name = "btnShowHideHints";
            this.btnShowHideHints.Size = new System.Drawing.Size(75, 23);
            this.btnShowHideHints.TabIndex = 5;
            this.btnShowHideHints.Text = "Help";
            this.btnShowHideHints.UseVisualStyleBackColor = true;
            this.btnShowHideHints.Click += new System.EventHandler(this.btnShowHelp_Click);
            // 
            // FormAction_Email_AddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(371, 357);
            this.Controls.Add(this.tabControl_TabSettings);
            this.Name = "FormAction_Email_AddEdit";
            this.Text = "E-mail action";
            this.Load += new System.EventHandler(this.FormActionEmailAddEdit_Load);
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.tabControl_TabSettings, 0);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCountBeforeExecute)).EndInit();
            this.tabControl_TabSettings.ResumeLayout(false);
            this.tabPageData.ResumeLayout(false);
            this.panel_BackgroundData.ResumeLayout(false);
            this.panel_BackgroundData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPageSmtpServer.ResumeLayout(false);
            this.panel_BackgroundServer.ResumeLayout(false);
            this.panel_BackgroundServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
