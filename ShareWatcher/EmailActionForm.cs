/*
 * Edits an email action. It validates the fields, copies them onto the action object passed to the
 * constructor, and then either closes with OK or runs a test. The Validating handlers set or clear
 * errors on the field labels through one error provider. ValidateControls triggers all of them and
 * then scans both tab panels for any error, switching to the tab that holds it. The Validated and
 * value-changed handlers rebuild the description text from the To, Subject and count fields.
 * LoadSettings fills the server and address fields from the application settings, decrypting the
 * username and password.
 */
using FenriVo.CommonClasses;
using ShareWatcher;
using ShareWatcher.Common;
using ShareWatcher.DataFiles.CustomSettings;
using System;
using System.Text;
using System.Windows.Forms;

public partial class EmailActionForm : DialogBaseForm
{
    private readonly Mode _mode;
    /// <summary>
    /// Stays null with the parameterless constructor, and CheckforIntegrity writes to it, so
    /// editing needs the three-argument constructor.
    /// </summary>
    private readonly SWActionEmail _originalAction;
    private readonly SWModule _swModule;
    /// <summary>
    /// Holds the result of ShallowCopy on the passed action, taken before any field is written
    /// back; the save path writes to the passed action, not to this one.
    /// </summary>
    public SWActionEmail ActionCopy;
    private System.ComponentModel.IContainer components;
    private Label lblTo;
    private TextBox txtTo;
    private TextBox txtBcc;
    private Label lblBcc;
    private TextBox txtSubject;
    private Label lblSubject;
    private Label lblEachTime;
    private TextBox txtName;
    private Label lblName;
    private TextBox txtDescription;
    private Label lblDescription;
    private NumericUpDown nudBefore;
    private LinkLabel lblViewSameValue;
    private PictureBox picInfo1;
    private Label lblPassword;
    private TextBox txtPassword;
    private Label lblFrom;
    private TextBox txtSettingFrom;
    private Label lblUsername;
    private TextBox txtUsername;
    private Label lblHost;
    private TextBox txtHost;
    private Label lblPort;
    private TextBox txtPort;
    private CheckBox chkSSL;
    private TabControl tabControl1;
    private TabPage SettingsPage;
    private Panel EmailGroup;
    private TabPage OptionPage;
    private Panel EmailSetting;
    private Button btnShowPassword;
    private ToolTip toolTip;
    private ErrorProvider errorProvider;
    private Button btnTestMe;
    private CheckBox chkIsEnabled;
    private PictureBox picInfo2;
    private PictureBox picInfo3;
    private RadioButton rbBefore;
    private PictureBox picInfo4;
    private Button btnOptions;
    /// <summary>
    /// Used only by LoadSettings, to decrypt the stored username and password.
    /// </summary>
    private readonly SecretDecryptor Crypt = new SecretDecryptor();

    public EmailActionForm()
    {
        InitializeComponent();
    }
    public EmailActionForm(Mode fot, SWActionEmail swActionEmail, SWModule swModule)
    {
        InitializeComponent();

        _mode = fot;
        _originalAction = swActionEmail;
        _swModule = swModule;

        // The result is cast back to SWActionEmail, so ShallowCopy must return that type or the
        // constructor throws.
        ActionCopy = (SWActionEmail)swActionEmail.ShallowCopy();
    }

    #region ---- Common Integrity Control ---- [btnClose_Click, GenericEventHandler_Validated,CheckIfClear]
    private void LoadSettings()
    {
        txtHost.Text = ShareWatcher.DataFiles.CustomSettings.Settings.Default.EmailHost;
        txtPort.Text = ShareWatcher.DataFiles.CustomSettings.Settings.Default.EmailPort;
        chkSSL.Checked = ShareWatcher.DataFiles.CustomSettings.Settings.Default.EmailSSL;
        // Username and password are stored encrypted, while the other settings are assigned
        // directly.
        txtUsername.Text = ((ISecretDecryptor)Crypt).Decrypt(ShareWatcher.DataFiles.CustomSettings.Settings.Default.EmailUsername);
        txtPassword.Text = ((ISecretDecryptor)Crypt).Decrypt(ShareWatcher.DataFiles.CustomSettings.Settings.Default.EmailPW);
        txtSettingFrom.Text = ShareWatcher.DataFiles.CustomSettings.Settings.Default.EmailFrom;
        txtTo.Text = ShareWatcher.DataFiles.CustomSettings.Settings.Default.EmailTo;
        txtBcc.Text = ShareWatcher.DataFiles.CustomSettings.Settings.Default.EmailBcc;
    }

    /// <summary>
    /// Rebuilds the description from scratch on each call: a To line, a Subject line only when a
    /// subject is typed, and a count line. For example, count 3 and no subject give two lines, the
    /// second being "every 3 times".
    /// </summary>
    private void LinkHandshakeVariables()
    {
        StringBuilder DescrinputString = new StringBuilder();

        DescrinputString.AppendLine("Email To:%DATE%" + txtTo.Text);
        if (!(string.IsNullOrWhiteSpace(txtSubject.Text)))
        {
            DescrinputString.AppendLine("Subject:%COMP%" + txtSubject.Text);
        }

        // Reads the spinner's Text rather than Value, so the description shows what is typed
        // before the value is committed.
        DescrinputString.AppendLine(@"every " + nudBefore.Text + @" times");
        txtDescription.Text = DescrinputString.ToString();
    }

    private bool ValidateControls()
    {
        // Raises Validating on every child, so each handler below refreshes its error before the
        // scan.
        ValidateChildren();

        // Errors are attached to labels, so the scan finds one only when its label is a direct
        // child of EmailGroup or EmailSetting. The first error found selects its tab and fails the
        // check.
        foreach (Control tabEmail in EmailGroup.Controls)
        {
            if (errorProvider.GetError(tabEmail) != string.Empty)
            {
                tabControl1.SelectedTab = SettingsPage;
                return false;
            }
        }
        foreach (Control tabSettings in EmailSetting.Controls)
        {
            if (errorProvider.GetError(tabSettings) != string.Empty)
            {
                tabControl1.SelectedTab = OptionPage;
                return false;
            }
        }
        return true;
    }
    #endregion ---- Common Integrity Control ----


    #region ---- Specific Integrity Control ---- [btnSaveOnClose_Click, btnTestMe_Click,ValidateByOne,PopulateSWAction,GenericEventHandler_TextBox_Validating]
    /// <summary>
    /// Closes with OK only after the fields pass and are written to the action; on failure the form
    /// stays open with the error icons showing.
    /// </summary>
    private void btnSaveOnClose_Click(object sender, EventArgs e)
    {
        if (CheckforIntegrity(false))
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>
    /// Runs Test on the same action the form edits, after its fields have been written with
    /// IsTestExecute set to true.
    /// </summary>
    private void btnTestMe_Click(object sender, EventArgs e)
    {
        if (CheckforIntegrity(true))
        {
            _originalAction.Test();
        }
    }

    /// <summary>
    /// Returns false if a validating handler left an error or if the port is not a whole number.
    /// Every field is copied only after both checks pass, so a failed check leaves the action
    /// unchanged.
    /// </summary>
    private bool CheckforIntegrity(bool IsTestExecute)
    {
        if (ValidateControls())
        {
            int port;
            // TryParse rejects empty and non-numeric text: "587" gives 587, while "" or "58.7"
            // fails and marks the port label.
            if (!int.TryParse(txtPort.Text, out port))
            {
                errorProvider.SetError(lblPort, UIMessages.SingleValueInputError);
                return false;
            }
            // Clears any earlier port error, so a corrected value does not keep the icon.
            errorProvider.SetError(lblPort, "");
            _originalAction.Host = txtHost.Text;
            _originalAction.Port = port;
            _originalAction.SSL = chkSSL.Checked;
            _originalAction.Username = txtUsername.Text;
            _originalAction.PW = txtPassword.Text;
            _originalAction.From = txtSettingFrom.Text;
            _originalAction.To = txtTo.Text;
            _originalAction.Bcc = txtBcc.Text;
            _originalAction.Subject = txtSubject.Text;
            _originalAction.CountBeforeExecute = nudBefore.Value;
            // An empty name is replaced by GenerateActionName. A name of only spaces is emptied by
            // CheckIfClear when Name_Validating runs, and then it also gets the generated name.
            _originalAction.Name = (txtName.Text == string.Empty) ? GenerateActionName() : txtName.Text;
            _originalAction.Description = txtDescription.Text;
            _originalAction.Enabled = chkIsEnabled.Checked;
            // Tells the action whether this write comes from the test button or from saving.
            _originalAction.IsTestExecute = IsTestExecute;
            return true;
        }

        return false;
    }

    private string GenerateActionName()
    {
        return @"Email to: " + txtTo.Text;
    }

    #endregion ---- Specific Integrity Control ----

    #region ---- Link label description ---- EventsForDescription
    /// <summary>
    /// Fills in the same name the save path generates for an empty name; for example, To "a@b"
    /// gives "Email to: a@b".
    /// </summary>
    private void lblViewSameValue_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
        txtName.Text = GenerateActionName();

    }

    /// <summary>
    /// Subject, Bcc and Name are optional: their handlers set no error and only turn
    /// whitespace-only text into an empty string.
    /// </summary>
    private void txtBcc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        CheckIfClear((TextBox)txtBcc);
    }

    private void Subject_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        CheckIfClear((TextBox)txtSubject);
    }

    private void Name_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        CheckIfClear((TextBox)txtName);
    }
    /// <summary>
    /// Required fields share GenericValidating, which puts the error on the field's label rather
    /// than on the text box.
    /// </summary>
    private void txtTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        GenericValidating(txtTo, lblTo);

    }

    private void txtHost_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        GenericValidating((TextBox)sender, lblHost);
    }

    private void txtUsername_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        GenericValidating((TextBox)sender, lblUsername);
    }

    private void txtPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        GenericValidating((TextBox)sender, lblPassword);
    }

    private void txtFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        GenericValidating((TextBox)sender, lblFrom);
    }

    /// <summary>
    /// Empty text gives the missing-value error, and a value of zero or less gives the minimum
    /// error; a value of 1 or more clears the error.
    /// </summary>
    private void nudBefore_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (string.IsNullOrWhiteSpace(nudBefore.Text))
        {
            errorProvider.SetError(lblEachTime, UIMessages.SingleValueInputError);
        }
        else if (nudBefore.Value <= 0)
        {
            errorProvider.SetError(lblEachTime, UIMessages.RangeErrorMinimun);
        }
        else
        {
            errorProvider.SetError(lblEachTime, "");
        }
    }

    /// <summary>
    /// Cancels any key that is not a control key, a digit or '.', so Backspace still works but
    /// letters never reach the box.
    /// </summary>
    private void HandshakeProperty_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (!(char.IsControl(e.KeyChar)) && !(char.IsDigit(e.KeyChar)) && e.KeyChar != '.')
        {
            e.Handled = true;
        }
    }
    /// <summary>
    /// Sets the missing-value error on the label when the text is empty or whitespace, and clears
    /// it otherwise.
    /// </summary>
    private void GenericValidating(TextBox textBox, Label label)
    {
        if ((string.IsNullOrWhiteSpace(textBox.Text)))
        {
            errorProvider.SetError(label, UIMessages.SingleValueInputError);
        }
        else
        {
            CheckIfClear(textBox);
            errorProvider.SetError(label, "");
        }
    }

    /// <summary>
    /// Changes only whitespace-only text; any text with a visible character is left as typed,
    /// spaces included.
    /// </summary>
    private void CheckIfClear(TextBox textBox)
    {
        if ((string.IsNullOrWhiteSpace(textBox.Text)))
        {
            textBox.Text = string.Empty;
        }
    }
    /// <summary>
    /// Each click switches between masked and plain text.
    /// </summary>
    private void OnShowPassword_Click(System.Object sender, System.EventArgs e)
    {
        txtPassword.UseSystemPasswordChar = !txtPassword.UseSystemPasswordChar;

    }

    #endregion
    #region ---- Automatic update the Test Settings TextBox  value ---- AutomaticSettingsAndFolders

    /// <summary>
    /// These handlers keep the description in step with the To, Subject and count fields.
    /// </summary>
    private void OntxtPath_Validated(System.Object sender, System.EventArgs e)
    {
        LinkHandshakeVariables();

    }
    private void OntxtEmailSubject_Validated(System.Object sender, System.EventArgs e)
    {
        LinkHandshakeVariables();
    }

    private void nudBefore_ValueChanged(System.Object sender, System.EventArgs e)
    {
        LinkHandshakeVariables();
    }

    /// <summary>
    /// Second ValueChanged handler: it switches the label between singular and plural, so 1 gives
    /// "time" and 2 gives "times". The same label carries the count's error icon.
    /// </summary>
    private void nudBefore_ValueChanged_1(System.Object sender, System.EventArgs e)
    {
        if (nudBefore.Value == 1)
            lblEachTime.Text = "time";
        else
            lblEachTime.Text = "times";
    }

    #endregion ---- Automatic update the Test Settings TextBox  value ----

    /// <summary>
    /// Disposes the components container, then the base class disposes its own.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
