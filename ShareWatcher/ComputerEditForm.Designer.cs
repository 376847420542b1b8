using System;
using System.Windows.Forms;
using ShareWatcher.Common;
using ShareWatcher.Common.Properties;

public partial class ComputerEditForm : DialogBaseForm
{
	private readonly ComputerRow computerRow;
	private readonly Mode openMode;
	private readonly Alignment module;

	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.ToolTip toolTip;
	private System.Windows.Forms.OpenFileDialog fileOpenDialog1;
	private System.Windows.Forms.Panel mainPanel;
	private System.Windows.Forms.ErrorProvider computerErrorProvider;
	private System.Windows.Forms.TextBox textBoxComputerName;
	private System.Windows.Forms.Label ComputerNameLabel;
	private System.Windows.Forms.TextBox textBoxDomain;
	private System.Windows.Forms.Label domainLabel;
	private System.Windows.Forms.TextBox textBoxPassword;
	private System.Windows.Forms.Label labelPassword;
	private System.Windows.Forms.TextBox textBoxUserName;
	private System.Windows.Forms.Label UserNameLabel;
	private System.Windows.Forms.PictureBox showPasswordPictureBox;
	private System.Windows.Forms.CheckBox checkBoxEnabled;
	private System.Windows.Forms.ComboBox comboBoxUseType;
	private System.Windows.Forms.Label ComputerUseTypeLabel;
	private System.Windows.Forms.Button passwordButton;
	private System.Windows.Forms.Panel credentialsPanel;
	private System.Windows.Forms.Panel passwordPanel;

	public ComputerEditForm()
	{
		this.InitializeComponent();
		MessageBox.Show(LocalizedStrings.Translate(14067));
	}

	public ComputerEditForm(Mode formOpenMode, ComputerRow RowToEdit, Alignment SWModule)
	{
		this.InitializeComponent();
		this.openMode = formOpenMode;
		this.computerRow = RowToEdit;
		this.module = SWModule;
		if (formOpenMode == Mode.None)
		{
			this.checkBoxEnabled.Checked = true;
			switch (SWModule)
			{
				case Alignment.Start:
					this.comboBoxUseType.SelectedIndex = 0;
					this.SetCredentialsEnabled(true);
					break;
				case Alignment.Center:
					this.comboBoxUseType.SelectedIndex = 1;
					this.SetCredentialsEnabled(false);
					break;
				case Alignment.End:
					this.comboBoxUseType.SelectedIndex = 2;
					this.SetCredentialsEnabled(true);
					break;
			}
		}
		else if (formOpenMode == Mode.Primary)
		{
			this.comboBoxUseType.SelectedIndex = this.GetUseTypeIndex(RowToEdit.ComputerUseType);
			this.checkBoxEnabled.Checked = RowToEdit.Enabled;
			this.textBoxComputerName.Text = RowToEdit.ComputerName;
			this.textBoxDomain.Text = RowToEdit.Domain;
			this.textBoxUserName.Text = RowToEdit.UserName;
			this.textBoxPassword.Text = RowToEdit.Password;
		}
	}

	private void SetCredentialsEnabled(bool yes)
	{
		this.passwordButton.Enabled = this.showPasswordPictureBox.Enabled = yes;
		this.textBoxPassword.Enabled = yes;
		this.textBoxDomain.Enabled = yes;
		this.textBoxUserName.Enabled = yes;
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private int GetUseTypeIndex(eComputerUseType computerUseType)
	{
		int index = (int)computerUseType;
		return index >= 0 && index <= 2 ? index : -1;
	}

	private void onOkClick(object sender, EventArgs e)
	{
		if (this.ValidateInput())
		{
			this.computerRow.ComputerName = this.textBoxComputerName.Text.Trim();
			this.computerRow.Domain = this.textBoxDomain.Text.Trim();
			this.computerRow.UserName = this.textBoxUserName.Text.Trim();
			this.computerRow.Password = this.textBoxPassword.Text.Trim();
			this.computerRow.ComputerUseType = (eComputerUseType)this.comboBoxUseType.SelectedIndex;
			this.computerRow.Enabled = this.checkBoxEnabled.Checked;
			this.DialogResult = DialogResult.OK;
		}
	}

	private bool ValidateInput()
	{
		this.ValidateTextBox(this.textBoxComputerName, this.textBoxComputerName);
		this.ValidateTextBox(this.textBoxUserName, this.textBoxUserName);
		this.ValidateTextBox(this.textBoxPassword, this.passwordPanel);
		this.ValidateChildren();
		foreach (Control control in this.mainPanel.Controls)
		{
			if (this.computerErrorProvider.GetError(control) != string.Empty)
			{
				return false;
			}
		}
		foreach (Control control in this.credentialsPanel.Controls)
		{
			if (this.computerErrorProvider.GetError(control) != string.Empty)
			{
				return false;
			}
		}
		return true;
	}

	private void ValidateTextBox(TextBox textBox, Control errorControl)
	{
		if (string.IsNullOrWhiteSpace(textBox.Text) && textBox.Enabled)
		{
			this.computerErrorProvider.SetError(errorControl, LocalizedStrings.Translate(16359));
			return;
		}
		this.computerErrorProvider.SetError(errorControl, string.Empty);
	}

	private void onShowPasswordClick(object sender, EventArgs e)
	{
		this.textBoxPassword.UseSystemPasswordChar = !this.textBoxPassword.UseSystemPasswordChar;
	}

	private void comboBoxUseType_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.UpdateCredentialsState();
	}

	private void UpdateCredentialsState()
	{
		switch (this.comboBoxUseType.SelectedIndex)
		{
			case 0:
				this.SetCredentialsEnabled(true);
				break;
			case 1:
				this.SetCredentialsEnabled(false);
				break;
			case 2:
				this.SetCredentialsEnabled(true);
				break;
		}
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.showPasswordPictureBox = new System.Windows.Forms.PictureBox();
		this.fileOpenDialog1 = new System.Windows.Forms.OpenFileDialog();
		this.mainPanel = new System.Windows.Forms.Panel();
		this.credentialsPanel = new System.Windows.Forms.Panel();
		this.passwordPanel = new System.Windows.Forms.Panel();
		this.textBoxPassword = new System.Windows.Forms.TextBox();
		this.passwordButton = new System.Windows.Forms.Button();
		this.UserNameLabel = new System.Windows.Forms.Label();
		this.textBoxUserName = new System.Windows.Forms.TextBox();
		this.labelPassword = new System.Windows.Forms.Label();
		this.domainLabel = new System.Windows.Forms.Label();
		this.textBoxDomain = new System.Windows.Forms.TextBox();
		this.comboBoxUseType = new System.Windows.Forms.ComboBox();
		this.ComputerUseTypeLabel = new System.Windows.Forms.Label();
		this.checkBoxEnabled = new System.Windows.Forms.CheckBox();
		this.textBoxComputerName = new System.Windows.Forms.TextBox();
		this.ComputerNameLabel = new System.Windows.Forms.Label();
		this.computerErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
		this.buttonPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.showPasswordPictureBox)).BeginInit();
		this.mainPanel.SuspendLayout();
		this.credentialsPanel.SuspendLayout();
		this.passwordPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.computerErrorProvider)).BeginInit();
		this.SuspendLayout();
		// 
		// actionButton
		// 
		this.actionButton.Location = new System.Drawing.Point(190, 10);
		this.actionButton.TabIndex = 0;
		this.actionButton.Click += new System.EventHandler(this.onOkClick);
		// 
		// dismissButton
		// 
		this.dismissButton.Location = new System.Drawing.Point(270, 10);
		this.dismissButton.TabIndex = 1;
		// 
		// spacerPanel
		// 
		this.spacerPanel.Location = new System.Drawing.Point(265, 10);
		// 
		// buttonPanel
		// 
		this.buttonPanel.Location = new System.Drawing.Point(5, 170);
		this.buttonPanel.Size = new System.Drawing.Size(350, 38);
		this.buttonPanel.TabIndex = 2;
		// 
		// logoPictureBox
		// 
		this.logoPictureBox.Visible = true;
		this.logoPictureBox.Click += new System.EventHandler(this.onLogoClick);
		// 
		// showPasswordPictureBox
		// 
		this.showPasswordPictureBox.Dock = System.Windows.Forms.DockStyle.Right;
		this.showPasswordPictureBox.Image = Resources.ResourceImageZ;
		this.showPasswordPictureBox.Location = new System.Drawing.Point(237, 0);
		this.showPasswordPictureBox.Name = LocalizedStrings.Translate(15513);
		this.showPasswordPictureBox.Size = new System.Drawing.Size(18, 20);
		this.showPasswordPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		this.showPasswordPictureBox.TabIndex = 67;
		this.showPasswordPictureBox.TabStop = false;
		this.toolTip.SetToolTip(this.showPasswordPictureBox, LocalizedStrings.Translate(15492));
		this.showPasswordPictureBox.Click += new System.EventHandler(this.onShowPasswordClick);
		// 
		// fileOpenDialog1
		// 
		this.fileOpenDialog1.FileName = LocalizedStrings.Translate(15731);
		// 
		// mainPanel
		// 
		this.mainPanel.Controls.Add(this.credentialsPanel);
		this.mainPanel.Controls.Add(this.comboBoxUseType);
		this.mainPanel.Controls.Add(this.ComputerUseTypeLabel);
		this.mainPanel.Controls.Add(this.checkBoxEnabled);
		this.mainPanel.Controls.Add(this.textBoxComputerName);
		this.mainPanel.Controls.Add(this.ComputerNameLabel);
		this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.mainPanel.Location = new System.Drawing.Point(5, 5);
		this.mainPanel.Name = LocalizedStrings.Translate(14910);
		this.mainPanel.Size = new System.Drawing.Size(350, 165);
		this.mainPanel.TabIndex = 71;
		// 
		// credentialsPanel
		// 
		this.credentialsPanel.Controls.Add(this.passwordPanel);
		this.credentialsPanel.Controls.Add(this.UserNameLabel);
		this.credentialsPanel.Controls.Add(this.textBoxUserName);
		this.credentialsPanel.Controls.Add(this.labelPassword);
		this.credentialsPanel.Controls.Add(this.domainLabel);
		this.credentialsPanel.Controls.Add(this.textBoxDomain);
		this.credentialsPanel.Location = new System.Drawing.Point(0, 60);
		this.credentialsPanel.Name = LocalizedStrings.Translate(14900);
		this.credentialsPanel.Size = new System.Drawing.Size(361, 79);
		this.credentialsPanel.TabIndex = 70;
		// 
		// passwordPanel
		// 
		this.passwordPanel.Controls.Add(this.textBoxPassword);
		this.passwordPanel.Controls.Add(this.passwordButton);
		this.passwordPanel.Controls.Add(this.showPasswordPictureBox);
		this.passwordPanel.Location = new System.Drawing.Point(77, 55);
		this.passwordPanel.Name = LocalizedStrings.Translate(14856);
		this.passwordPanel.Size = new System.Drawing.Size(255, 20);
		this.passwordPanel.TabIndex = 68;
		// 
		// textBoxPassword
		// 
		this.textBoxPassword.Dock = System.Windows.Forms.DockStyle.Fill;
		this.textBoxPassword.Location = new System.Drawing.Point(0, 0);
		this.textBoxPassword.Name = LocalizedStrings.Translate(14970);
		this.textBoxPassword.Size = new System.Drawing.Size(199, 20);
		this.textBoxPassword.TabIndex = 2;
		this.textBoxPassword.UseSystemPasswordChar = true;
		// 
		// passwordButton
		// 
		this.passwordButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.passwordButton.Location = new System.Drawing.Point(199, 0);
		this.passwordButton.Name = LocalizedStrings.Translate(14967);
		this.passwordButton.Size = new System.Drawing.Size(38, 20);
		this.passwordButton.TabIndex = 3;
		this.passwordButton.Text = LocalizedStrings.Translate(14938);
		this.passwordButton.UseVisualStyleBackColor = true;
		this.passwordButton.Click += new System.EventHandler(this.onPasswordButtonClick);
		// 
		// UserNameLabel
		// 
		this.UserNameLabel.AutoSize = true;
		this.UserNameLabel.Location = new System.Drawing.Point(12, 6);
		this.UserNameLabel.Name = LocalizedStrings.Translate(14941);
		this.UserNameLabel.Size = new System.Drawing.Size(60, 13);
		this.UserNameLabel.TabIndex = 4;
		this.UserNameLabel.Text = LocalizedStrings.Translate(14925);
		// 
		// textBoxUserName
		// 
		this.textBoxUserName.Location = new System.Drawing.Point(77, 3);
		this.textBoxUserName.Name = LocalizedStrings.Translate(15009);
		this.textBoxUserName.Size = new System.Drawing.Size(255, 20);
		this.textBoxUserName.TabIndex = 0;
		// 
		// labelPassword
		// 
		this.labelPassword.AutoSize = true;
		this.labelPassword.Location = new System.Drawing.Point(12, 59);
		this.labelPassword.Name = LocalizedStrings.Translate(14419);
		this.labelPassword.Size = new System.Drawing.Size(53, 13);
		this.labelPassword.TabIndex = 6;
		this.labelPassword.Text = LocalizedStrings.Translate(14499);
		// 
		// domainLabel
		// 
		this.domainLabel.AutoSize = true;
		this.domainLabel.Location = new System.Drawing.Point(12, 32);
		this.domainLabel.Name = LocalizedStrings.Translate(14480);
		this.domainLabel.Size = new System.Drawing.Size(43, 13);
		this.domainLabel.TabIndex = 2;
		this.domainLabel.Text = LocalizedStrings.Translate(14567);
		// 
		// textBoxDomain
		// 
		this.textBoxDomain.Location = new System.Drawing.Point(77, 29);
		this.textBoxDomain.Name = LocalizedStrings.Translate(14552);
		this.textBoxDomain.Size = new System.Drawing.Size(255, 20);
		this.textBoxDomain.TabIndex = 1;
		// 
		// comboBoxUseType
		// 
		this.comboBoxUseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxUseType.FormattingEnabled = true;
		this.comboBoxUseType.Items.AddRange(new object[] {
            LocalizedStrings.Translate(14551),
            LocalizedStrings.Translate(14649),
            LocalizedStrings.Translate(14697)});
		this.comboBoxUseType.Location = new System.Drawing.Point(77, 9);
		this.comboBoxUseType.Name = LocalizedStrings.Translate(7738);
		this.comboBoxUseType.Size = new System.Drawing.Size(255, 21);
		this.comboBoxUseType.TabIndex = 0;
		this.comboBoxUseType.SelectedIndexChanged += new System.EventHandler(this.comboBoxUseType_SelectedIndexChanged);
		// 
		// ComputerUseTypeLabel
		// 
		this.ComputerUseTypeLabel.AutoSize = true;
		this.ComputerUseTypeLabel.Location = new System.Drawing.Point(12, 12);
		this.ComputerUseTypeLabel.Name = LocalizedStrings.Translate(7722);
		this.ComputerUseTypeLabel.Size = new System.Drawing.Size(46, 13);
		this.ComputerUseTypeLabel.TabIndex = 69;
		this.ComputerUseTypeLabel.Text = LocalizedStrings.Translate(7715);
		// 
		// checkBoxEnabled
		// 
		this.checkBoxEnabled.AutoSize = true;
		this.checkBoxEnabled.Location = new System.Drawing.Point(77, 141);
		this.checkBoxEnabled.Name = LocalizedStrings.Translate(7707);
		this.checkBoxEnabled.Size = new System.Drawing.Size(65, 17);
		this.checkBoxEnabled.TabIndex = 2;
		this.checkBoxEnabled.Text = LocalizedStrings.Translate(7697);
		this.checkBoxEnabled.UseVisualStyleBackColor = true;
		// 
		// textBoxComputerName
		// 
		this.textBoxComputerName.CausesValidation = false;
		this.textBoxComputerName.Location = new System.Drawing.Point(77, 36);
		this.textBoxComputerName.Name = LocalizedStrings.Translate(7689);
		this.textBoxComputerName.Size = new System.Drawing.Size(255, 20);
		this.textBoxComputerName.TabIndex = 1;
		// 
		// ComputerNameLabel
		// 
		this.ComputerNameLabel.AutoSize = true;
		this.ComputerNameLabel.Location = new System.Drawing.Point(12, 39);
		this.ComputerNameLabel.Name = LocalizedStrings.Translate(7802);
		this.ComputerNameLabel.Size = new System.Drawing.Size(52, 13);
		this.ComputerNameLabel.TabIndex = 0;
		this.ComputerNameLabel.Text = LocalizedStrings.Translate(7790);
		// 
		// computerErrorProvider
		// 
		this.computerErrorProvider.ContainerControl = this;
		// 
		// ComputerEditForm
		// 
		this.AcceptButton = this.actionButton;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.ClientSize = new System.Drawing.Size(360, 208);
		this.Controls.Add(this.mainPanel);
		this.Name = LocalizedStrings.Translate(7781);
		this.Text = LocalizedStrings.Translate(7759);
		this.Controls.SetChildIndex(this.buttonPanel, 0);
		this.Controls.SetChildIndex(this.mainPanel, 0);
		this.buttonPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.showPasswordPictureBox)).EndInit();
		this.mainPanel.ResumeLayout(false);
		this.mainPanel.PerformLayout();
		this.credentialsPanel.ResumeLayout(false);
		this.credentialsPanel.PerformLayout();
		this.passwordPanel.ResumeLayout(false);
		this.passwordPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.computerErrorProvider)).EndInit();
		this.ResumeLayout(false);
	}
}
