/*
 * Edits one custom-command action in a dialog: the user fills in a command path, parameters with
 * tokens, a repeat count and flags, and the form writes them back into the action it was given.
 * Save and Test both go through CheckforIntegrity. It calls ValidateChildren so the Validating
 * handlers set or clear errors on the labels, then scans the form's controls for any error before
 * copying values. Save closes with DialogResult.OK. Test runs the action right after copying, so
 * the caller's action is already changed even if the dialog is later dismissed.
 */
using System;
using System.Windows.Forms;
using FenriVo.CommonClasses;
using ShareWatcher;
using ShareWatcher.DataFiles.CustomSettings;

public partial class CustomCommandForm : DialogBaseForm
{
    private readonly Mode _mode;
    /// <summary>
    /// The caller's action; CheckforIntegrity writes the form values straight into this object.
    /// </summary>
    private readonly SWActionCustomCommand _originalAction;
    /// <summary>
    /// Shallow copy taken in the constructor, before any field of the action is written.
    /// </summary>
    public SWActionCustomCommand CommandCopy;
    private System.ComponentModel.IContainer components;
    private ErrorProvider errorProvider;
    private OpenFileDialog openFileDialog;
    private CheckBox chkIsEnabled;
    private Button btnBrowse;
    private TextBox txtFilePath;
    private Label lblFileName;
    private LinkLabel lblViewSameValue;
    private NumericUpDown nudBefore;
    private TextBox txtDescription;
    private Label lblDescription;
    private TextBox txtName;
    private Label lblName;
    private Label lblEachTime;
    private Button btnTestMe;
    private TextBox txtParam;
    private Label lblParam;
    private CheckBox chkRunAsAdmin;
    private ToolTip toolTip;
    private RadioButton rbBefore;
    private Panel pnlParameters;
    private Button btnUserName;
    private Button btnComputerName;
    private PictureBox picParamInfo;
    private Button btnDateSegment;
    private CheckBox cbProcessBulk;

    public CustomCommandForm(Mode fot , SWActionCustomCommand swActionCustomCommand)
    {
        InitializeComponent();
        _mode = fot;

        _originalAction = swActionCustomCommand;
        CommandCopy = (SWActionCustomCommand)swActionCustomCommand.ShallowCopy();
    }

    #region ---- Common Integrity Control ---- [btnClose_Click, GenericEventHandler_Validated,CheckIfClear]

    private void GenericEventHandler_Validated(object sender, EventArgs e)
    {
        RefreshCounters();
    }
    
    private void Generic_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        GenericValidating(txtFilePath,lblFileName);
    }

    private void OnnudBeforeValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // The text is checked as well as Value because the user can clear the box while Value
        // still holds the last number.
        if ((string.IsNullOrWhiteSpace(nudBefore.Text)))
        {
            errorProvider.SetError(lblEachTime, UIMessages.SingleValueInputError);
        }
        else
        {
            // Zero is rejected here, so with NumericUpDown's default Minimum of 0 the lowest
            // accepted count is 1.
            if (nudBefore.Value <= 0)
            {
                errorProvider.SetError(lblEachTime, "" + UIMessages.RangeErrorMinimun + "" + "");
            }
            else
            {
                // An empty string clears the error, and ValidateControls reads an empty error as
                // valid.
                errorProvider.SetError(lblEachTime, "");
            }
        }
    }

    private void CheckIfClear(TextBox textBox)
    {
        if ((string.IsNullOrWhiteSpace(textBox.Text)))
        {
            textBox.Text = string.Empty;
        }
    }

    /// <summary>
    /// The error is set on the label rather than the text box because ValidateControls only
    /// inspects controls placed directly on the form, and the labels are.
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

    #endregion ---- Common Integrity Control ----

    #region ---- Specific Integrity Control ---- [btnSaveOnClose_Click, btnTestMe_Click,PopulateSWAction]
    /// <summary>
    /// Copies the form values into _originalAction only when validation passes; when it returns
    /// false nothing has been written. IsTestExecute is stored on the action so a test run can be
    /// told apart from a save.
    /// </summary>
    private bool CheckforIntegrity(bool IsTestExecute)
    {
        if (ValidateControls())
        {
            _originalAction.CommandString = txtFilePath.Text;
            _originalAction.Parameters = txtParam.Text;
            _originalAction.RunAsAdmin = chkRunAsAdmin.Checked;

            // Only an exactly empty name is replaced, so a name made of spaces is kept. With
            // nudBefore showing 3, the generated name is "Run 3 time(s) exe file".
            _originalAction.Name = (txtName.Text == string.Empty) ? GenerateActionName() : txtName.Text;
            _originalAction.Description = txtDescription.Text;

            _originalAction.CountBeforeExecute = nudBefore.Value;
            _originalAction.ProcessEachFileInBatch = cbProcessBulk.Checked;
            _originalAction.Enabled = chkIsEnabled.Checked;
            _originalAction.IsTestExecute = IsTestExecute;
            return true;
        }

        return false;
    }


    private string GenerateActionName()
    {
        return @"Run " + nudBefore.Text + @" time(s) exe file";
    }
    #endregion

    #region ---- Link label description ---- EventsForDescription
    private void lblViewSameValue_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
        txtName.Text = GenerateActionName();
    }
    #endregion

    #region ---- Actions Form's events ---- [ValidateChildren,Apply_Click,Save_Click,TestMe_Click,ClickTrigger,EventSWUserText_Validated,EventSWSetting_Validated,EventSWMode_Validated]

    /// <summary>
    /// ValidateChildren raises Validating on every child first, so the errors are current before
    /// the scan. The first control with a non-empty error ends the loop with false.
    /// </summary>
    private bool ValidateControls()
    {
        ValidateChildren();

        foreach (Control loopControl in Controls)
        {
            if (errorProvider.GetError(loopControl) != string.Empty)
                //Exit on the first error.
                return false;
        }
        return true;
    }

    /// <summary>
    /// Wired to the base dialog's actionButton; when validation fails the form stays open so the
    /// error icons remain visible.
    /// </summary>
    private void btnSaveOnClose_Click(object sender, EventArgs e)
    {
        if (CheckforIntegrity(false))
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    private void btnTestMe_Click(object sender, EventArgs e)
    {
        // Test is called only after the values are copied, so it runs exactly what the form
        // currently shows.
        if (CheckforIntegrity(true))
        {
            _originalAction.Test();
        }
    }

    #region ---- Action Parameters ---- [btnDateSegment_Click,btnComputerName_Click,btnUserName_Click]
    private void btnDateSegment_Click(object sender, EventArgs e)
    {
        // Tokens are always appended at the end of the text, not at the caret; "a" becomes
        // "a%DATE%".
        txtParam.Text = txtParam.Text + @"%" + @"DATE" + @"%";
    }

    private void btnComputerName_Click(object sender, EventArgs e)
    {
        txtParam.Text = txtParam.Text + @"%" + @"COMP" + @"%";
    }
    private void btnUserName_Click(object sender, EventArgs e)
    {
        txtParam.Text = txtParam.Text + @"%" + @"USER" + @"%";
    }

	#endregion ---- Action Parameters ----


	#region ---- Automatic update the Folder Name value ---- AutomaticSettingsAndFolders
	private void nudBefore_Validated(System.Object sender, System.EventArgs e)
	{
		RefreshCounters();
	}

	private void txtParam_Validated(System.Object sender, System.EventArgs e)
	{
		RefreshCounters();
	}

	private void chkRunAsAdmin_Validated(System.Object sender, System.EventArgs e)
	{
		RefreshCounters();
	}

	private void nudBefore_ValueChanged(System.Object sender, System.EventArgs e)
	{
		// Only a value of exactly 1 gives the singular; both 0 and 2 show "times".
		if (nudBefore.Value == 1)
			lblEachTime.Text = "time";
		else
			lblEachTime.Text = "times";
	}

	#endregion ---- Automatic update the Folder Name value ----

	#endregion ---- Actions Form's events ----

    protected override void Dispose(bool disposing)
    {
        // components owns errorProvider and toolTip, so disposing it releases them as well.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and hooks their events; txtFilePath and nudBefore are the only controls
    /// whose Validating handlers feed the error checks. Each SetChildIndex(…, 0) call moves a
    /// control to the front of the z-order, so the last one set ends up on top.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomCommandForm));
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.chkIsEnabled = new System.Windows.Forms.CheckBox();
        this.btnBrowse = new System.Windows.Forms.Button();
        this.txtFilePath = new System.Windows.Forms.TextBox();
        this.lblFileName = new System.Windows.Forms.Label();
        this.lblViewSameValue = new System.Windows.Forms.LinkLabel();
        this.nudBefore = new System.Windows.Forms.NumericUpDown();
        this.txtDescription = new System.Windows.Forms.TextBox();
        this.lblDescription = new System.Windows.Forms.Label();
        this.txtName = new System.Windows.Forms.TextBox();
        this.lblName = new System.Windows.Forms.Label();
        this.lblEachTime = new System.Windows.Forms.Label();
        this.btnTestMe = new System.Windows.Forms.Button();
        this.txtParam = new System.Windows.Forms.TextBox();
        this.lblParam = new System.Windows.Forms.Label();
        this.chkRunAsAdmin = new System.Windows.Forms.CheckBox();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.picParamInfo = new System.Windows.Forms.PictureBox();
        this.rbBefore = new System.Windows.Forms.RadioButton();
        this.pnlParameters = new System.Windows.Forms.Panel();
        this.btnUserName = new System.Windows.Forms.Button();
        this.btnComputerName = new System.Windows.Forms.Button();
        this.btnDateSegment = new System.Windows.Forms.Button();
        this.cbProcessBulk = new System.Windows.Forms.CheckBox();
        this.buttonPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudBefore)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picParamInfo)).BeginInit();
        this.pnlParameters.SuspendLayout();
        this.SuspendLayout();
        // 
        // actionButton
        // 
        this.actionButton.Location = new System.Drawing.Point(368, 10);
        this.actionButton.Click += new System.EventHandler(this.btnSaveOnClose_Click);
        // 
        // dismissButton
        // 
        this.dismissButton.Location = new System.Drawing.Point(448, 10);
        this.dismissButton.TabIndex = 2;
        // 
        // spacerPanel
        // 
        this.spacerPanel.Location = new System.Drawing.Point(443, 10);
        // 
        // buttonPanel
        // 
        this.buttonPanel.Controls.Add(this.btnTestMe);
        this.buttonPanel.Location = new System.Drawing.Point(5, 252);
        this.buttonPanel.Size = new System.Drawing.Size(528, 38);
        this.buttonPanel.TabIndex = 12;
        this.buttonPanel.Controls.SetChildIndex(this.logoPictureBox, 0);
        this.buttonPanel.Controls.SetChildIndex(this.dismissButton, 0);
        this.buttonPanel.Controls.SetChildIndex(this.spacerPanel, 0);
        this.buttonPanel.Controls.SetChildIndex(this.actionButton, 0);
        this.buttonPanel.Controls.SetChildIndex(this.btnTestMe, 0);
        // 
        // logoPictureBox
        // 
        this.logoPictureBox.Visible = true;
        this.logoPictureBox.Click += new System.EventHandler(this.logoPictureBox_Click);
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        // 
        // openFileDialog
        // 
        this.openFileDialog.ReadOnlyChecked = true;
        this.openFileDialog.RestoreDirectory = true;
        // 
        // chkIsEnabled
        // 
        this.chkIsEnabled.AutoSize = true;
        this.chkIsEnabled.Checked = true;
        this.chkIsEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkIsEnabled.Location = new System.Drawing.Point(16, 226);
        this.chkIsEnabled.Name = "chkIsEnabled";
        this.chkIsEnabled.Size = new System.Drawing.Size(65, 17);
        this.chkIsEnabled.TabIndex = 11;
        this.chkIsEnabled.Text = "Enabled";
        this.chkIsEnabled.UseVisualStyleBackColor = true;
        // 
        // btnBrowse
        // 
        this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.Image")));
        this.btnBrowse.Location = new System.Drawing.Point(499, 24);
        this.btnBrowse.Name = "btnBrowse";
        this.btnBrowse.Size = new System.Drawing.Size(28, 22);
        this.btnBrowse.TabIndex = 2;
        this.btnBrowse.UseVisualStyleBackColor = true;
        this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
        // 
        // txtFilePath
        // 
        this.txtFilePath.BackColor = System.Drawing.Color.White;
        this.txtFilePath.Location = new System.Drawing.Point(15, 25);
        this.txtFilePath.Name = "txtFilePath";
        this.txtFilePath.Size = new System.Drawing.Size(485, 20);
        this.txtFilePath.TabIndex = 2;
        this.txtFilePath.Validating += new System.ComponentModel.CancelEventHandler(this.Generic_Validating);
        this.txtFilePath.Validated += new System.EventHandler(this.GenericEventHandler_Validated);
        // 
        // lblFileName
        // 
        this.lblFileName.AutoSize = true;
        this.lblFileName.Location = new System.Drawing.Point(12, 9);
        this.lblFileName.Name = "lblFileName";
        this.lblFileName.Size = new System.Drawing.Size(92, 13);
        this.lblFileName.TabIndex = 24;
        this.lblFileName.Text = "Command to run";
        // 
        // lblViewSameValue
        // 
        this.lblViewSameValue.Location = new System.Drawing.Point(477, 145);
        this.lblViewSameValue.Name = "lblViewSameValue";
        this.lblViewSameValue.Size = new System.Drawing.Size(51, 13);
        this.lblViewSameValue.TabIndex = 10;
        this.lblViewSameValue.TabStop = true;
        this.lblViewSameValue.Text = "Suggest";
        this.lblViewSameValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lblViewSameValue.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblViewSameValue_LinkClicked);
        // 
        // nudBefore
        // 
        this.nudBefore.Location = new System.Drawing.Point(110, 114);
        this.nudBefore.Name = "nudBefore";
        this.nudBefore.Size = new System.Drawing.Size(55, 20);
        this.nudBefore.TabIndex = 4;
        this.nudBefore.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudBefore.ValueChanged += new System.EventHandler(this.nudBefore_ValueChanged);
        this.nudBefore.Validating += new System.ComponentModel.CancelEventHandler(this.OnnudBeforeValidating);
        this.nudBefore.Validated += new System.EventHandler(this.nudBefore_Validated);
        // 
        // txtDescription
        // 
        this.txtDescription.BackColor = System.Drawing.Color.Gainsboro;
        this.txtDescription.Location = new System.Drawing.Point(16, 200);
        this.txtDescription.Name = "txtDescription";
        this.txtDescription.ReadOnly = true;
        this.txtDescription.Size = new System.Drawing.Size(512, 20);
        this.txtDescription.TabIndex = 8;
        // 
        // lblDescription
        // 
        this.lblDescription.AutoSize = true;
        this.lblDescription.Location = new System.Drawing.Point(13, 184);
        this.lblDescription.Name = "lblDescription";
        this.lblDescription.Size = new System.Drawing.Size(88, 13);
        this.lblDescription.TabIndex = 33;
        this.lblDescription.Text = "Action description";
        // 
        // txtName
        // 
        this.txtName.BackColor = System.Drawing.Color.White;
        this.txtName.Location = new System.Drawing.Point(16, 161);
        this.txtName.Name = "txtName";
        this.txtName.Size = new System.Drawing.Size(512, 20);
        this.txtName.TabIndex = 7;
        // 
        // lblName
        // 
        this.lblName.AutoSize = true;
        this.lblName.Location = new System.Drawing.Point(13, 145);
        this.lblName.Name = "lblName";
        this.lblName.Size = new System.Drawing.Size(91, 13);
        this.lblName.TabIndex = 32;
        this.lblName.Text = "Action name";
        // 
        // lblEachTime
        // 
        this.lblEachTime.AutoSize = true;
        this.lblEachTime.Location = new System.Drawing.Point(171, 118);
        this.lblEachTime.Name = "lblEachTime";
        this.lblEachTime.Size = new System.Drawing.Size(50, 13);
        this.lblEachTime.TabIndex = 31;
        this.lblEachTime.Text = "time";
        // 
        // btnTestMe
        // 
        this.btnTestMe.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnTestMe.Location = new System.Drawing.Point(39, 10);
        this.btnTestMe.Name = "btnTestMe";
        this.btnTestMe.Size = new System.Drawing.Size(75, 23);
        this.btnTestMe.TabIndex = 0;
        this.btnTestMe.Text = "Test";
        this.btnTestMe.UseVisualStyleBackColor = true;
        this.btnTestMe.Click += new System.EventHandler(this.btnTestMe_Click);
        // 
        // txtParam
        // 
        this.txtParam.BackColor = System.Drawing.Color.White;
        this.txtParam.Location = new System.Drawing.Point(15, 85);
        this.txtParam.Name = "txtParam";
        this.txtParam.Size = new System.Drawing.Size(512, 20);
        this.txtParam.TabIndex = 3;
        this.txtParam.Validated += new System.EventHandler(this.txtParam_Validated);
        // 
        // lblParam
        // 
        this.lblParam.AutoSize = true;
        this.lblParam.Location = new System.Drawing.Point(12, 48);
        this.lblParam.Name = "lblParam";
        this.lblParam.Size = new System.Drawing.Size(60, 13);
        this.lblParam.TabIndex = 36;
        this.lblParam.Text = "Parameters";
        // 
        // chkRunAsAdmin
        // 
        this.chkRunAsAdmin.AutoSize = true;
        this.chkRunAsAdmin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkRunAsAdmin.Location = new System.Drawing.Point(435, 8);
        this.chkRunAsAdmin.Name = "chkRunAsAdmin";
        this.chkRunAsAdmin.Size = new System.Drawing.Size(92, 17);
        this.chkRunAsAdmin.TabIndex = 1;
        this.chkRunAsAdmin.Text = "Run as admin";
        this.chkRunAsAdmin.UseVisualStyleBackColor = true;
        this.chkRunAsAdmin.Validated += new System.EventHandler(this.chkRunAsAdmin_Validated);
        // 
        // picParamInfo
        // 
        this.picParamInfo.Image = ((System.Drawing.Image)(resources.GetObject("picParamInfo.Image")));
        this.picParamInfo.Location = new System.Drawing.Point(140, 2);
        this.picParamInfo.Name = "picParamInfo";
        this.picParamInfo.Size = new System.Drawing.Size(16, 16);
        this.picParamInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.picParamInfo.TabIndex = 30;
        this.picParamInfo.TabStop = false;
        this.toolTip.SetToolTip(this.picParamInfo, "Click a token to append it to the parameters");
        // 
        // rbBefore
        // 
        this.rbBefore.AutoSize = true;
        this.rbBefore.Checked = true;
        this.rbBefore.Location = new System.Drawing.Point(16, 116);
        this.rbBefore.Name = "rbBefore";
        this.rbBefore.Size = new System.Drawing.Size(88, 17);
        this.rbBefore.TabIndex = 6;
        this.rbBefore.TabStop = true;
        this.rbBefore.Text = "Execute every";
        this.rbBefore.UseVisualStyleBackColor = true;
        // 
        // pnlParameters
        // 
        this.pnlParameters.BackColor = System.Drawing.Color.DarkGray;
        this.pnlParameters.Controls.Add(this.btnUserName);
        this.pnlParameters.Controls.Add(this.btnComputerName);
        this.pnlParameters.Controls.Add(this.picParamInfo);
        this.pnlParameters.Controls.Add(this.btnDateSegment);
        this.pnlParameters.Location = new System.Drawing.Point(15, 64);
        this.pnlParameters.Name = "pnlParameters";
        this.pnlParameters.Size = new System.Drawing.Size(512, 20);
        this.pnlParameters.TabIndex = 39;
        // 
        // btnUserName
        // 
        this.btnUserName.AutoSize = true;
        this.btnUserName.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnUserName.Location = new System.Drawing.Point(72, 0);
        this.btnUserName.Name = "btnUserName";
        this.btnUserName.Size = new System.Drawing.Size(67, 20);
        this.btnUserName.TabIndex = 2;
        this.btnUserName.Text = "User name";
        this.btnUserName.UseVisualStyleBackColor = true;
        this.btnUserName.Click += new System.EventHandler(this.btnUserName_Click);
        // 
        // btnComputerName
        // 
        this.btnComputerName.AutoSize = true;
        this.btnComputerName.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnComputerName.Location = new System.Drawing.Point(39, 0);
        this.btnComputerName.Name = "btnComputerName";
        this.btnComputerName.Size = new System.Drawing.Size(33, 20);
        this.btnComputerName.TabIndex = 1;
        this.btnComputerName.Text = "PC";
        this.btnComputerName.UseVisualStyleBackColor = true;
        this.btnComputerName.Click += new System.EventHandler(this.btnComputerName_Click);
        // 
        // btnDateSegment
        // 
        this.btnDateSegment.AutoSize = true;
        this.btnDateSegment.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnDateSegment.Location = new System.Drawing.Point(0, 0);
        this.btnDateSegment.Name = "btnDateSegment";
        this.btnDateSegment.Size = new System.Drawing.Size(39, 20);
        this.btnDateSegment.TabIndex = 0;
        this.btnDateSegment.Text = "Date";
        this.btnDateSegment.UseVisualStyleBackColor = true;
        this.btnDateSegment.Click += new System.EventHandler(this.btnDateSegment_Click);
        // 
        // cbProcessBulk
        // 
        this.cbProcessBulk.AutoSize = true;
        this.cbProcessBulk.Location = new System.Drawing.Point(236, 117);
        this.cbProcessBulk.Name = "cbProcessBulk";
        this.cbProcessBulk.Size = new System.Drawing.Size(202, 17);
        this.cbProcessBulk.TabIndex = 5;
        this.cbProcessBulk.Text = "Process each file of the batch";
        this.cbProcessBulk.UseVisualStyleBackColor = true;
        // 
        // CustomCommandForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.ClientSize = new System.Drawing.Size(538, 290);
        this.Controls.Add(this.cbProcessBulk);
        this.Controls.Add(this.pnlParameters);
        this.Controls.Add(this.rbBefore);
        this.Controls.Add(this.chkRunAsAdmin);
        this.Controls.Add(this.txtParam);
        this.Controls.Add(this.lblParam);
        this.Controls.Add(this.chkIsEnabled);
        this.Controls.Add(this.btnBrowse);
        this.Controls.Add(this.txtFilePath);
        this.Controls.Add(this.lblFileName);
        this.Controls.Add(this.lblViewSameValue);
        this.Controls.Add(this.nudBefore);
        this.Controls.Add(this.txtDescription);
        this.Controls.Add(this.lblDescription);
        this.Controls.Add(this.txtName);
        this.Controls.Add(this.lblName);
        this.Controls.Add(this.lblEachTime);
        this.Name = "CustomCommandForm";
        this.Text = "Command to run";
        this.Load += new System.EventHandler(this.CustomCommandForm_Load);
        this.Controls.SetChildIndex(this.buttonPanel, 0);
        this.Controls.SetChildIndex(this.lblEachTime, 0);
        this.Controls.SetChildIndex(this.lblName, 0);
        this.Controls.SetChildIndex(this.txtName, 0);
        this.Controls.SetChildIndex(this.lblDescription, 0);
        this.Controls.SetChildIndex(this.txtDescription, 0);
        this.Controls.SetChildIndex(this.nudBefore, 0);
        this.Controls.SetChildIndex(this.lblViewSameValue, 0);
        this.Controls.SetChildIndex(this.lblFileName, 0);
        this.Controls.SetChildIndex(this.txtFilePath, 0);
        this.Controls.SetChildIndex(this.btnBrowse, 0);
        this.Controls.SetChildIndex(this.chkIsEnabled, 0);
        this.Controls.SetChildIndex(this.lblParam, 0);
        this.Controls.SetChildIndex(this.txtParam, 0);
        this.Controls.SetChildIndex(this.chkRunAsAdmin, 0);
        this.Controls.SetChildIndex(this.rbBefore, 0);
        this.Controls.SetChildIndex(this.pnlParameters, 0);
        this.Controls.SetChildIndex(this.cbProcessBulk, 0);
        this.buttonPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudBefore)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picParamInfo)).EndInit();
        this.pnlParameters.ResumeLayout(false);
        this.pnlParameters.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
