/*
 * Provides the dialog that adds or edits a custom command action, working directly on the action
 * object the caller passes in. On load the action's fields fill the controls, and a read-only
 * summary is built from them. The summary is rebuilt whenever the command, parameters, count or
 * run-as-admin control raises Validated. OK and Test both call GetVarsFromUI, which runs
 * ValidateFormForSave and, when no label carries an error, writes every control back into that
 * same object. Test then runs the action, and OK closes the dialog with DialogResult.OK. A license
 * check blocks the batch-output option both when the form loads and when the option is clicked.
 */
using static FenriVo.Messaging.StaticMessages;
using MeldaRel.External;
using MeldaRel.Unsafe;
using ShareWatcher.Common.Properties;
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ShareWatcher
{
    public class FormAction_CustomCommand_AddEdit : FormBaseDialog
    {

        /// <summary>
        /// Public, so code outside the form can read the values the action held before this dialog
        /// changed them.
        /// </summary>
        public SWActionCustomCommand swActionCustomCommandBackup;
        private Common.FormOpenType fot;
        /// <summary>
        /// The caller's instance itself: every save or test writes into it, and btnTest_Click calls
        /// its Test method.
        /// </summary>
        private SWActionCustomCommand swActionCustomCommand;

        private IContainer components;
        /// <summary>
        /// Errors are set on the labels, never on the input boxes; ValidateFormForSave reads them
        /// back from the form's direct children, so this provider's state is what allows or blocks
        /// a save.
        /// </summary>
        private ErrorProvider errCommand;
        private OpenFileDialog openFileDialog;
        private CheckBox chkEnableForUse;
        private Button buttonOpenFile;
        private TextBox txtCommandString;
        private Label lblExecuteCommand;
        private LinkLabel linkSetFriendlyName;
        private NumericUpDown countBeforeExecute;
        private TextBox txtDescription;
        private Label lblDescription;
        private TextBox txtName;
        private Label lblName;
        private Label lblCountBeforeExecute;
        private Button btnTest;
        private TextBox txtParameters;
        private Label lblParameters;
        private CheckBox chkRunAsAdmin;
        private PictureBox pictureBox2;
        private ToolTip toolTip1;
        private Button butCurrentShareRootPath;
        private Button buttonInsertCurrentShareName;
        private RadioButton optExecuteBatchFileHidden;
        private RadioButton optExecuteBatchFile;
        private Panel panelHelpSpacer;
        private Button buttonHelp;

        public FormAction_CustomCommand_AddEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls ShallowCopy on the action at once, so a null action throws here.
        /// </summary>
        public FormAction_CustomCommand_AddEdit(Common.FormOpenType fot, SWActionCustomCommand swActionCustomCommand)
        {
            InitializeComponent();
            this.fot = fot;
            this.swActionCustomCommand = swActionCustomCommand;
            // Keeps a shallow copy taken before any edit; GetVarsFromUI writes straight into
            // swActionCustomCommand, so this copy is the only record of the values as they were on
            // entry.
            swActionCustomCommandBackup = (SWActionCustomCommand)swActionCustomCommand.ShallowCopy();
        }

        /// <summary>
        /// Picks the command file, starting in the last folder used and remembering the chosen
        /// file's folder in the user settings.
        /// </summary>
        private void OpenFile_Click(object sender, EventArgs e)
        {
            errCommand.SetError(lblExecuteCommand, string.Empty);
            try
            {
                // Assigning a stored folder can throw, for example on a malformed path; the stored
                // value is then cleared and saved so the next open starts clean.
                openFileDialog.InitialDirectory = Settings.Default.LastFolderPath_CustomCommand;
            }
            catch
            {
                openFileDialog.InitialDirectory = Settings.Default.LastFolderPath_CustomCommand = string.Empty;
                Settings.Default.Save();
            }

            try
            {
                // On Cancel the command box and the stored folder stay as they were.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtCommandString.Text = openFileDialog.FileName;
                    // Focus passes through the command box and back to the button so the command
                    // box fires Validating and Validated, which checks the new path and rebuilds
                    // the summary.
                    txtCommandString.Focus();
                    buttonOpenFile.Focus();

                    // FileInfo is used only to get the folder of the chosen path.
                    var file = new FileInfo(openFileDialog.FileName);
                    Settings.Default.LastFolderPath_CustomCommand = file.DirectoryName;
                    Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                // Failures are reported and not rethrown; by this point the command box may
                // already hold the new path.
                Messages.Error(a.gw(9338), ex.Message);
            }
        }

        private void txtCommandString_Validated(object sender, EventArgs e)
        {
            GenerateActionTextFromVars();
        }

        /// <summary>
        /// e.Cancel is never set, so focus can always leave the box; an error only shows the icon
        /// and later blocks saving in ValidateFormForSave.
        /// </summary>
        private void txtCommandString_Validating(object sender, CancelEventArgs e)
        {
            SetControlToHaveError(txtCommandString, lblExecuteCommand);
        }

        private void countBeforeExecute_Validating(object sender, CancelEventArgs e)
        {
            // An empty text counts as missing even though Value still holds a number; a value of
            // zero or less gets its own message.
            if (string.IsNullOrWhiteSpace(countBeforeExecute.Text))
            {
                errCommand.SetError(lblCountBeforeExecute, a.gw(9356));
            }
            else if (countBeforeExecute.Value <= 0)
            {
                // Minimum keeps its default of 0 in InitializeComponent, so this branch is reached
                // only when the value is 0; for example 0 gives this message, while 3 clears the
                // error.
                errCommand.SetError(lblCountBeforeExecute, a.gw(9372));
            }
            else
            {
                errCommand.SetError(lblCountBeforeExecute, string.Empty);
            }
        }

        /// <summary>
        /// Whitespace-only text becomes empty; text with real content is left as typed, including
        /// leading or trailing spaces.
        /// </summary>
        private void TrimTextBox(TextBox textBox)
        {
            if (string.IsNullOrWhiteSpace(textBox.Text))
            {
                textBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// An empty or whitespace-only box gets the required-field error on its label; otherwise
        /// the error is cleared.
        /// </summary>
        private void SetControlToHaveError(TextBox textBox, Label labelName)
        {
            if (string.IsNullOrWhiteSpace(textBox.Text))
            {
                errCommand.SetError(labelName, a.gw(9356));
            }
            else
            {
                TrimTextBox(textBox);
                errCommand.SetError(labelName, string.Empty);
            }
        }

        /// <summary>
        /// Fills the controls from the action, then builds the summary last so it reflects every
        /// loaded value.
        /// </summary>
        private void FormAction_CustomCommand_AddEdit_Load(object sender, EventArgs e)
        {
            txtCommandString.Text = swActionCustomCommand.CommandString;
            txtParameters.Text = swActionCustomCommand.Parameters;
            chkRunAsAdmin.Checked = swActionCustomCommand.RunAsAdmin;
            txtName.Text = swActionCustomCommand.Name;
            // A stored count outside the control's Minimum to Maximum range makes this assignment
            // throw ArgumentOutOfRangeException.
            countBeforeExecute.Value = swActionCustomCommand.CountBeforeExecute;
            // A saved action may already have batch output on while the license is not pro; the
            // upsell is shown and the dialog falls back to the hidden-run option, so a later save
            // stores UseBatchOutput as false.
            if (!CLLicense.GonePro(eProduct.ShareWatcher) && swActionCustomCommand.UseBatchOutput)
            {
                var cl = new CLLicense(eProduct.ShareWatcher);
                cl.ShowGoProNoGo(a.gw(9386));
                optExecuteBatchFileHidden.Checked = true;
            }
            else
            {
                optExecuteBatchFile.Checked = swActionCustomCommand.UseBatchOutput;
            }
            txtDescription.Text = swActionCustomCommand.Description;
            chkEnableForUse.Checked = swActionCustomCommand.Enabled;
            // No Validating has run yet, so the command label has no error here and only an empty
            // command skips the summary.
            GenerateActionTextFromVars();
            // Replaces the designer tooltip set in InitializeComponent; the two inserted tokens
            // are the same ones the share-name and root-path buttons append to the parameters.
            toolTip1.SetToolTip(pictureBox2, a.gw(9643) + a.gw(9419) + a.gw(9639) + a.gw(9439));
        }

        /// <summary>
        /// Writes nothing and returns false when any label has an error; otherwise it copies all
        /// the controls into the action and returns true.
        /// </summary>
        private bool GetVarsFromUI(bool isTesting)
        {
            if (ValidateFormForSave())
            {
                swActionCustomCommand.CommandString = txtCommandString.Text;
                swActionCustomCommand.Parameters = txtParameters.Text;
                swActionCustomCommand.RunAsAdmin = chkRunAsAdmin.Checked;
                // An empty name gets the generated name, which depends on the batch option and the
                // current count text.
                swActionCustomCommand.Name = (txtName.Text == string.Empty) ? GetDefaultName() : txtName.Text;
                swActionCustomCommand.Description = txtDescription.Text;
                swActionCustomCommand.CountBeforeExecute = countBeforeExecute.Value;
                // Because of the license checks, this is true only when batch output was
                // selectable, that is, on a pro license.
                swActionCustomCommand.UseBatchOutput = optExecuteBatchFile.Checked;
                swActionCustomCommand.Enabled = chkEnableForUse.Checked;
                // Test and OK share this path; the flag tells the action whether this run is a
                // test.
                swActionCustomCommand.IsTestExecute = isTesting;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Example: command C:\tools\run.bat, parameters x, hidden run, count 3, admin unchecked
        /// gives four lines: a prefix plus run.bat, a prefix plus x, the count 3 between two fixed
        /// texts, and False between two fixed texts.
        /// </summary>
        private void GenerateActionTextFromVars()
        {
            try
            {
                // No summary while the command box carries an error or is empty, so an invalid
                // path is never passed to FileInfo here.
                if (errCommand.GetError(lblExecuteCommand) != string.Empty || txtCommandString.Text == string.Empty)
                {
                    return;
                }
                StringBuilder str = new StringBuilder();
                // FileInfo only splits the text to get the bare file name for the summary; a
                // malformed path throws and is reported through the catch below.
                FileInfo file = new FileInfo(txtCommandString.Text);
                str.AppendLine(a.gw(9433) + file.Name);
                str.AppendLine(a.gw(9424) + txtParameters.Text);
                // With batch output the count line is left out, so the count appears in the
                // summary only for a hidden run.
                if (optExecuteBatchFile.Checked == true)
                {
                    str.AppendLine(a.gw(9442));
                }
                else
                {
                    str.AppendLine(a.gw(8970) + countBeforeExecute.Text + a.gw(8962));
                }
                // The bool is concatenated as its ToString text, True or False.
                str.AppendLine(a.gw(8982) + chkRunAsAdmin.Checked + a.gw(9002));
                // The description box is read-only and is rebuilt from the controls, so anything
                // stored in Description is overwritten as soon as the form loads.
                txtDescription.Text = str.ToString();
            }
            catch (Exception e)
            {
                Messages.Error(a.gw(9000), e.Message);
            }
        }

        /// <summary>
        /// Uses the count's Text, not Value, so the name shows the count as it is currently typed.
        /// </summary>
        private string GetDefaultName()
        {
            if (optExecuteBatchFile.Checked == true)
            {
                return a.gw(9038);
            }
            return a.gw(9059) + countBeforeExecute.Text + a.gw(9097);
        }

        private void LinkSetFriendlyName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Overwrites whatever name the user typed.
            txtName.Text = GetDefaultName();
        }

        /// <summary>
        /// Only the command box and the count control have Validating handlers, so only an empty
        /// command or a missing or zero count can fail the save.
        /// </summary>
        private bool ValidateFormForSave()
        {
            // ValidateChildren raises Validating on every child, so the error provider is
            // refreshed before it is read below.
            ValidateChildren();
            // Only direct children of the form are checked; errors are always set on the labels,
            // which sit directly on the form.
            // Mono's ErrorProvider adds an icon control beside a control on its first GetError,
            // so the loop runs over a copy of the list.
            foreach (Control ctl in Controls.Cast<Control>().ToArray())
            {
                // Returns at the first control that carries an error.
                if (errCommand.GetError(ctl) != String.Empty)
                {
                    return false;
                }
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only when every validation passed; otherwise it stays open
            // with the errors shown.
            if (GetVarsFromUI(false) == true)
            {
                // DialogResult is set before Close so the caller's ShowDialog returns OK; on this
                // path the action was already updated by GetVarsFromUI.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // A test run also writes the edited values into the action before running it.
            if (GetVarsFromUI(true) == true)
            {
                // Because of that write, cancelling the dialog after a test does not undo the
                // edits in the action, and IsTestExecute stays true until OK writes it again as
                // false.
                swActionCustomCommand.Test();
            }
        }

        private void buttonInsertCurrentShareName_Click(object sender, EventArgs e)
        {
            // The token is appended at the end with no separator, and each click appends it again.
            // Setting Text from code does not raise Validated, so the summary is not rebuilt until
            // a later Validated handler runs.
            txtParameters.Text = txtParameters.Text + a.gw(9643);
        }

        private void butCurrentShareRootPath_Click(object sender, EventArgs e)
        {
            txtParameters.Text = txtParameters.Text + a.gw(9639);
        }

        private void countBeforeExecute_Validated(object sender, EventArgs e)
        {
            GenerateActionTextFromVars();
        }

        private void txtParameters_Validated(object sender, EventArgs e)
        {
            GenerateActionTextFromVars();
        }

        /// <summary>
        /// Validated fires when focus leaves the check box, not when it is ticked, so the summary
        /// changes only after focus moves away.
        /// </summary>
        private void chkRunAsAdmin_Validated(object sender, EventArgs e)
        {
            GenerateActionTextFromVars();
        }

        /// <summary>
        /// Handles Click rather than CheckedChanged, so it reacts only to the user and not to Load
        /// setting the option.
        /// </summary>
        private void optExecuteBatchFile_Click(object sender, EventArgs e)
        {
            // Clicking batch output without a pro license shows the upsell and switches back to
            // the hidden-run option, so the two radio buttons never leave batch output selected.
            if (!CLLicense.GonePro(eProduct.ShareWatcher))
            {
                var cl = new CLLicense(eProduct.ShareWatcher);
                cl.ShowGoProNoGo(a.gw(9386));
                optExecuteBatchFileHidden.Checked = true;
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // The help object is created with this form passed in, and no reference to it is kept.
            new ShareWatcherHelp(this, HelpSection.Command);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the error provider and the tooltip, so both are disposed with the
            // form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and adds the test and help buttons to the base dialog's button
        /// panel. The start-up defaults are enabled checked, hidden run selected and a count of 1,
        /// before Load replaces them with the action's values.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAction_CustomCommand_AddEdit));
            errCommand = new ErrorProvider(components);
            openFileDialog = new OpenFileDialog();
            chkEnableForUse = new CheckBox();
            buttonOpenFile = new Button();
            txtCommandString = new TextBox();
            lblExecuteCommand = new Label();
            linkSetFriendlyName = new LinkLabel();
            countBeforeExecute = new NumericUpDown();
            txtDescription = new TextBox();
            lblDescription = new Label();
            txtName = new TextBox();
            lblName = new Label();
            lblCountBeforeExecute = new Label();
            btnTest = new Button();
            txtParameters = new TextBox();
            lblParameters = new Label();
            chkRunAsAdmin = new CheckBox();
            pictureBox2 = new PictureBox();
            toolTip1 = new ToolTip(components);
            buttonInsertCurrentShareName = new Button();
            butCurrentShareRootPath = new Button();
            optExecuteBatchFile = new RadioButton();
            optExecuteBatchFileHidden = new RadioButton();
            buttonHelp = new Button();
            panelHelpSpacer = new Panel();
            panelButtons.SuspendLayout();
            ((ISupportInitialize)errCommand).BeginInit();
            ((ISupportInitialize)countBeforeExecute).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            SuspendLayout();
            // 
            // btOK
            // 
            btOK.Location = new Point(206, 10);
            btOK.Click += new EventHandler(btnOK_Click);
            // 
            // btCancel
            // 
            btCancel.Location = new Point(286, 10);
            btCancel.TabIndex = 2;
            // 
            // panelSpacer
            // 
            panelSpacer.Location = new Point(281, 10);
            // 
            // panelButtons
            // 
            panelButtons.Controls.Add(btnTest);
            panelButtons.Controls.Add(panelHelpSpacer);
            panelButtons.Controls.Add(buttonHelp);
            panelButtons.Location = new Point(0, 250);
            panelButtons.Size = new Size(366, 38);
            panelButtons.TabIndex = 12;
            panelButtons.Controls.SetChildIndex(btCancel, 0);
            panelButtons.Controls.SetChildIndex(panelSpacer, 0);
            panelButtons.Controls.SetChildIndex(btOK, 0);
            panelButtons.Controls.SetChildIndex(buttonHelp, 0);
            panelButtons.Controls.SetChildIndex(panelHelpSpacer, 0);
            panelButtons.Controls.SetChildIndex(btnTest, 0);
            // 
            // errCommand
            // 
            errCommand.ContainerControl = this;
            // 
            // openFileDialog
            // 
            openFileDialog.ReadOnlyChecked = true;
            openFileDialog.RestoreDirectory = true;
            // 
            // chkEnableForUse
            // 
            chkEnableForUse.AutoSize = true;
            chkEnableForUse.Checked = true;
            chkEnableForUse.CheckState = CheckState.Checked;
            chkEnableForUse.Location = new Point(15, 227);
            chkEnableForUse.Name = a.gw(9116);
            chkEnableForUse.Size = new Size(65, 17);
            chkEnableForUse.TabIndex = 11;
            chkEnableForUse.Text = a.gw(9106);
            chkEnableForUse.UseVisualStyleBackColor = true;
            // 
            // buttonOpenFile
            // 
            buttonOpenFile.Font = new Font(a.gw(9130), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            buttonOpenFile.Image = ((Image)(resources.GetObject(a.gw(9141))));
            buttonOpenFile.Location = new Point(325, 24);
            buttonOpenFile.Name = a.gw(9160);
            buttonOpenFile.Size = new Size(28, 22);
            buttonOpenFile.TabIndex = 2;
            buttonOpenFile.UseVisualStyleBackColor = true;
            buttonOpenFile.Click += new EventHandler(OpenFile_Click);
            // 
            // txtCommandString
            // 
            txtCommandString.BackColor = Color.White;
            txtCommandString.Location = new Point(15, 25);
            txtCommandString.Name = a.gw(9153);
            txtCommandString.Size = new Size(310, 20);
            txtCommandString.TabIndex = 0;
            txtCommandString.Validating += new CancelEventHandler(txtCommandString_Validating);
            txtCommandString.Validated += new EventHandler(txtCommandString_Validated);
            // 
            // lblExecuteCommand
            // 
            lblExecuteCommand.AutoSize = true;
            lblExecuteCommand.Location = new Point(12, 9);
            lblExecuteCommand.Name = a.gw(9175);
            lblExecuteCommand.Size = new Size(92, 13);
            lblExecuteCommand.TabIndex = 24;
            lblExecuteCommand.Text = a.gw(9194);
            // 
            // linkSetFriendlyName
            // 
            linkSetFriendlyName.Location = new Point(300, 146);
            linkSetFriendlyName.Name = a.gw(9211);
            linkSetFriendlyName.Size = new Size(51, 13);
            linkSetFriendlyName.TabIndex = 10;
            linkSetFriendlyName.TabStop = true;
            linkSetFriendlyName.Text = a.gw(8710);
            linkSetFriendlyName.TextAlign = ContentAlignment.TopRight;
            linkSetFriendlyName.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkSetFriendlyName_LinkClicked);
            // 
            // countBeforeExecute
            // 
            countBeforeExecute.Location = new Point(110, 93);
            countBeforeExecute.Name = a.gw(8734);
            countBeforeExecute.Size = new Size(55, 20);
            countBeforeExecute.TabIndex = 7;
            countBeforeExecute.Value = new decimal(new int[] { 1, 0, 0, 0 });
            countBeforeExecute.Validating += new CancelEventHandler(countBeforeExecute_Validating);
            countBeforeExecute.Validated += new EventHandler(countBeforeExecute_Validated);
            // 
            // txtDescription
            // 
            txtDescription.BackColor = Color.Gainsboro;
            txtDescription.Location = new Point(15, 201);
            txtDescription.Name = a.gw(8740);
            txtDescription.ReadOnly = true;
            txtDescription.Size = new Size(336, 20);
            txtDescription.TabIndex = 7;
            // 
            // lblDescription
            // 
            lblDescription.AutoSize = true;
            lblDescription.Location = new Point(12, 185);
            lblDescription.Name = a.gw(8759);
            lblDescription.Size = new Size(88, 13);
            lblDescription.TabIndex = 33;
            lblDescription.Text = a.gw(8780);
            // 
            // txtName
            // 
            txtName.BackColor = Color.White;
            txtName.Location = new Point(15, 162);
            txtName.Name = a.gw(8794);
            txtName.Size = new Size(336, 20);
            txtName.TabIndex = 9;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new Point(12, 146);
            lblName.Name = a.gw(8814);
            lblName.Size = new Size(91, 13);
            lblName.TabIndex = 32;
            lblName.Text = a.gw(8804);
            // 
            // lblCountBeforeExecute
            // 
            lblCountBeforeExecute.AutoSize = true;
            lblCountBeforeExecute.Location = new Point(171, 97);
            lblCountBeforeExecute.Name = a.gw(8819);
            lblCountBeforeExecute.Size = new Size(50, 13);
            lblCountBeforeExecute.TabIndex = 31;
            lblCountBeforeExecute.Text = a.gw(8859);
            // 
            // btnTest
            // 
            btnTest.Dock = DockStyle.Left;
            btnTest.Location = new Point(85, 10);
            btnTest.Name = a.gw(8848);
            btnTest.Size = new Size(75, 23);
            btnTest.TabIndex = 0;
            btnTest.Text = a.gw(8873);
            btnTest.UseVisualStyleBackColor = true;
            btnTest.Click += new EventHandler(btnTest_Click);
            // 
            // txtParameters
            // 
            txtParameters.BackColor = Color.White;
            txtParameters.Location = new Point(15, 64);
            txtParameters.Name = a.gw(8868);
            txtParameters.Size = new Size(283, 20);
            txtParameters.TabIndex = 3;
            txtParameters.Validated += new EventHandler(txtParameters_Validated);
            // 
            // lblParameters
            // 
            lblParameters.AutoSize = true;
            lblParameters.Location = new Point(12, 48);
            lblParameters.Name = a.gw(8891);
            lblParameters.Size = new Size(60, 13);
            lblParameters.TabIndex = 36;
            lblParameters.Text = a.gw(8884);
            // 
            // chkRunAsAdmin
            // 
            chkRunAsAdmin.AutoSize = true;
            chkRunAsAdmin.CheckAlign = ContentAlignment.MiddleRight;
            chkRunAsAdmin.Location = new Point(234, 8);
            chkRunAsAdmin.Name = a.gw(8905);
            chkRunAsAdmin.Size = new Size(92, 17);
            chkRunAsAdmin.TabIndex = 1;
            chkRunAsAdmin.Text = a.gw(8924);
            chkRunAsAdmin.UseVisualStyleBackColor = true;
            chkRunAsAdmin.Validated += new EventHandler(chkRunAsAdmin_Validated);
            // 
            // pictureBox2
            // 
            pictureBox2.Image = Resources.Help_16;
            pictureBox2.Location = new Point(78, 48);
            pictureBox2.Name = a.gw(8943);
            pictureBox2.Size = new Size(16, 16);
            pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox2.TabIndex = 38;
            pictureBox2.TabStop = false;
            toolTip1.SetToolTip(pictureBox2, a.gw(8958));
            // 
            // buttonInsertCurrentShareName
            // 
            buttonInsertCurrentShareName.Font = new Font(a.gw(9130), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            buttonInsertCurrentShareName.Location = new Point(298, 63);
            buttonInsertCurrentShareName.Name = a.gw(8462);
            buttonInsertCurrentShareName.Size = new Size(28, 22);
            buttonInsertCurrentShareName.TabIndex = 4;
            buttonInsertCurrentShareName.Text = a.gw(8476);
            toolTip1.SetToolTip(buttonInsertCurrentShareName, a.gw(8474));
            buttonInsertCurrentShareName.UseVisualStyleBackColor = true;
            buttonInsertCurrentShareName.Click += new EventHandler(buttonInsertCurrentShareName_Click);
            // 
            // butCurrentShareRootPath
            // 
            butCurrentShareRootPath.Font = new Font(a.gw(9130), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            butCurrentShareRootPath.Location = new Point(325, 63);
            butCurrentShareRootPath.Name = a.gw(8480);
            butCurrentShareRootPath.Size = new Size(28, 22);
            butCurrentShareRootPath.TabIndex = 5;
            butCurrentShareRootPath.Text = a.gw(8520);
            toolTip1.SetToolTip(butCurrentShareRootPath, a.gw(8518));
            butCurrentShareRootPath.UseVisualStyleBackColor = true;
            butCurrentShareRootPath.Click += new EventHandler(butCurrentShareRootPath_Click);
            // 
            // optExecuteBatchFile
            // 
            optExecuteBatchFile.AutoSize = true;
            optExecuteBatchFile.Location = new Point(16, 118);
            optExecuteBatchFile.Name = a.gw(8549);
            optExecuteBatchFile.Size = new Size(154, 17);
            optExecuteBatchFile.TabIndex = 8;
            optExecuteBatchFile.Text = a.gw(8567);
            optExecuteBatchFile.UseVisualStyleBackColor = true;
            optExecuteBatchFile.Click += new EventHandler(optExecuteBatchFile_Click);
            // 
            // optExecuteBatchFileHidden
            // 
            optExecuteBatchFileHidden.AutoSize = true;
            optExecuteBatchFileHidden.Checked = true;
            optExecuteBatchFileHidden.Location = new Point(16, 95);
            optExecuteBatchFileHidden.Name = a.gw(8602);
            optExecuteBatchFileHidden.Size = new Size(88, 17);
            optExecuteBatchFileHidden.TabIndex = 6;
            optExecuteBatchFileHidden.TabStop = true;
            optExecuteBatchFileHidden.Text = a.gw(8621);
            optExecuteBatchFileHidden.UseVisualStyleBackColor = true;
            // 
            // buttonHelp
            // 
            buttonHelp.Dock = DockStyle.Left;
            buttonHelp.ImageAlign = ContentAlignment.MiddleLeft;
            buttonHelp.Location = new Point(5, 10);
            buttonHelp.Name = a.gw(8639);
            buttonHelp.Size = new Size(75, 23);
            buttonHelp.TabIndex = 8;
            buttonHelp.Text = a.gw(8632);
            buttonHelp.UseVisualStyleBackColor = true;
            buttonHelp.Click += new EventHandler(buttonHelp_Click);
            // 
            // panelHelpSpacer
            // 
            panelHelpSpacer.Dock = DockStyle.Left;
            panelHelpSpacer.Location = new Point(80, 10);
            panelHelpSpacer.Name = a.gw(8627);
            panelHelpSpacer.Size = new Size(5, 23);
            panelHelpSpacer.TabIndex = 9;
            // 
            // FormAction_CustomCommand_AddEdit
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(366, 288);
            Controls.Add(optExecuteBatchFileHidden);
            Controls.Add(optExecuteBatchFile);
            Controls.Add(butCurrentShareRootPath);
            Controls.Add(buttonInsertCurrentShareName);
            Controls.Add(pictureBox2);
            Controls.Add(chkRunAsAdmin);
            Controls.Add(txtParameters);
            Controls.Add(lblParameters);
            Controls.Add(chkEnableForUse);
            Controls.Add(buttonOpenFile);
            Controls.Add(txtCommandString);
            Controls.Add(lblExecuteCommand);
            Controls.Add(linkSetFriendlyName);
            Controls.Add(countBeforeExecute);
            Controls.Add(txtDescription);
            Controls.Add(lblDescription);
            Controls.Add(txtName);
            Controls.Add(lblName);
            Controls.Add(lblCountBeforeExecute);
            Name = a.gw(8652);
            Text = a.gw(9194);
            Load += new EventHandler(FormAction_CustomCommand_AddEdit_Load);
            Controls.SetChildIndex(panelButtons, 0);
            Controls.SetChildIndex(lblCountBeforeExecute, 0);
            Controls.SetChildIndex(lblName, 0);
            Controls.SetChildIndex(txtName, 0);
            Controls.SetChildIndex(lblDescription, 0);
            Controls.SetChildIndex(txtDescription, 0);
            Controls.SetChildIndex(countBeforeExecute, 0);
            Controls.SetChildIndex(linkSetFriendlyName, 0);
            Controls.SetChildIndex(lblExecuteCommand, 0);
            Controls.SetChildIndex(txtCommandString, 0);
            Controls.SetChildIndex(buttonOpenFile, 0);
            Controls.SetChildIndex(chkEnableForUse, 0);
            Controls.SetChildIndex(lblParameters, 0);
            Controls.SetChildIndex(txtParameters, 0);
            Controls.SetChildIndex(chkRunAsAdmin, 0);
            Controls.SetChildIndex(pictureBox2, 0);
            Controls.SetChildIndex(buttonInsertCurrentShareName, 0);
            Controls.SetChildIndex(butCurrentShareRootPath, 0);
            Controls.SetChildIndex(optExecuteBatchFile, 0);
            Controls.SetChildIndex(optExecuteBatchFileHidden, 0);
            panelButtons.ResumeLayout(false);
            ((ISupportInitialize)errCommand).EndInit();
            ((ISupportInitialize)countBeforeExecute).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
