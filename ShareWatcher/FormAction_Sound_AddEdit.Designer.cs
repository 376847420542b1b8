namespace ShareWatcher
	{
	partial class FormAction_Sound_AddEdit
		{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
			{
			if ( disposing && ( components != null ) )
				{
				components.Dispose();
				}
			base.Dispose(disposing);
			}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAction_Sound_AddEdit));
			this.textBoxSoundFile = new System.Windows.Forms.TextBox();
			this.labelFile = new System.Windows.Forms.Label();
			this.linkLabelSuggestDesc = new System.Windows.Forms.LinkLabel();
			this.numericUpDownRepeat = new System.Windows.Forms.NumericUpDown();
			this.textBoxDesc = new System.Windows.Forms.TextBox();
			this.labelDesc = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelName = new System.Windows.Forms.Label();
			this.labelFrequency = new System.Windows.Forms.Label();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.btTest = new System.Windows.Forms.Button();
			this.panelTestSpacer = new System.Windows.Forms.Panel();
			this.btBrowseFile = new System.Windows.Forms.Button();
			this.linkLabelDefaultSound = new System.Windows.Forms.LinkLabel();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.checkBoxEnabled = new System.Windows.Forms.CheckBox();
			this.radioButtonURL = new System.Windows.Forms.RadioButton();
			this.radioButtonRepeat = new System.Windows.Forms.RadioButton();
			this.btHelp = new System.Windows.Forms.Button();
			this.panelButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepeat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// btOK
			// 
			this.btOK.Location = new System.Drawing.Point(206, 10);
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btCancel
			// 
			this.btCancel.Location = new System.Drawing.Point(286, 10);
			this.btCancel.TabIndex = 2;
			// 
			// panelSpacer
			// 
			this.panelSpacer.Location = new System.Drawing.Point(281, 10);
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.btTest);
			this.panelButtons.Controls.Add(this.panelTestSpacer);
			this.panelButtons.Controls.Add(this.btHelp);
			this.panelButtons.Location = new System.Drawing.Point(0, 212);
			this.panelButtons.Size = new System.Drawing.Size(366, 38);
			this.panelButtons.TabIndex = 1;
			this.panelButtons.Controls.SetChildIndex(this.btCancel, 0);
			this.panelButtons.Controls.SetChildIndex(this.panelSpacer, 0);
			this.panelButtons.Controls.SetChildIndex(this.btOK, 0);
			this.panelButtons.Controls.SetChildIndex(this.btHelp, 0);
			this.panelButtons.Controls.SetChildIndex(this.panelTestSpacer, 0);
			this.panelButtons.Controls.SetChildIndex(this.btTest, 0);
			// 
			// textBoxSoundFile
			// 
			this.textBoxSoundFile.BackColor = System.Drawing.Color.White;
			this.textBoxSoundFile.Location = new System.Drawing.Point(15, 25);
			this.textBoxSoundFile.Name = "textBoxSoundFile";
			this.textBoxSoundFile.Size = new System.Drawing.Size(310, 20);
			this.textBoxSoundFile.TabIndex = 0;
			this.textBoxSoundFile.Text = "";
			this.textBoxSoundFile.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxFile_Validating);
			this.textBoxSoundFile.Validated += new System.EventHandler(this.textBoxName_Validated);
			// 
			// labelFile
			// 
			this.labelFile.AutoSize = true;
			this.labelFile.Location = new System.Drawing.Point(12, 9);
			this.labelFile.Name = "labelFile";
			this.labelFile.Size = new System.Drawing.Size(38, 13);
			this.labelFile.TabIndex = 2;
			this.labelFile.Text = "Sound";
			// 
			// linkLabelSuggestDesc
			// 
			this.linkLabelSuggestDesc.Location = new System.Drawing.Point(302, 108);
			this.linkLabelSuggestDesc.Name = "linkLabelSuggestDesc";
			this.linkLabelSuggestDesc.Size = new System.Drawing.Size(51, 13);
			this.linkLabelSuggestDesc.TabIndex = 6;
			this.linkLabelSuggestDesc.TabStop = true;
			this.linkLabelSuggestDesc.Text = "Suggest";
			this.linkLabelSuggestDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.linkLabelSuggestDesc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.buttonSuggestDesc_Click);
			// 
			// numericUpDownRepeat
			// 
			this.numericUpDownRepeat.Location = new System.Drawing.Point(122, 53);
			this.numericUpDownRepeat.Name = "numericUpDownRepeat";
			this.numericUpDownRepeat.Size = new System.Drawing.Size(55, 20);
			this.numericUpDownRepeat.TabIndex = 3;
			this.numericUpDownRepeat.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownRepeat.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownAttempt_Validating);
			this.numericUpDownRepeat.Validated += new System.EventHandler(this.radioButtonURL_CheckedChanged);
			// 
			// textBoxDesc
			// 
			this.textBoxDesc.BackColor = System.Drawing.Color.Gainsboro;
			this.textBoxDesc.Location = new System.Drawing.Point(15, 163);
			this.textBoxDesc.Name = "textBoxDesc";
			this.textBoxDesc.ReadOnly = true;
			this.textBoxDesc.Size = new System.Drawing.Size(338, 20);
			this.textBoxDesc.TabIndex = 6;
			// 
			// labelDesc
			// 
			this.labelDesc.AutoSize = true;
			this.labelDesc.Location = new System.Drawing.Point(12, 147);
			this.labelDesc.Name = "labelDesc";
			this.labelDesc.Size = new System.Drawing.Size(88, 13);
			this.labelDesc.TabIndex = 20;
			this.labelDesc.Text = "Action summary";
			// 
			// textBoxName
			// 
			this.textBoxName.BackColor = System.Drawing.Color.White;
			this.textBoxName.Location = new System.Drawing.Point(15, 124);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(338, 20);
			this.textBoxName.TabIndex = 5;
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(12, 108);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(91, 13);
			this.labelName.TabIndex = 17;
			this.labelName.Text = "Action name";
			// 
			// labelFrequency
			// 
			this.labelFrequency.AutoSize = true;
			this.labelFrequency.Location = new System.Drawing.Point(183, 57);
			this.labelFrequency.Name = "labelFrequency";
			this.labelFrequency.Size = new System.Drawing.Size(50, 13);
			this.labelFrequency.TabIndex = 16;
			this.labelFrequency.Text = "times";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// btTest
			// 
			this.btTest.Dock = System.Windows.Forms.DockStyle.Left;
			this.btTest.Location = new System.Drawing.Point(85, 10);
			this.btTest.Name = "btTest";
			this.btTest.Size = new System.Drawing.Size(75, 23);
			this.btTest.TabIndex = 0;
			this.btTest.Text = "Test";
			this.btTest.UseVisualStyleBackColor = true;
			this.btTest.Click += new System.EventHandler(this.btTest_Click);
			// 
			// panelTestSpacer
			// 
			this.panelTestSpacer.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelTestSpacer.Location = new System.Drawing.Point(80, 10);
			this.panelTestSpacer.Name = "panelTestSpacer";
			this.panelTestSpacer.Size = new System.Drawing.Size(5, 23);
			this.panelTestSpacer.TabIndex = 5;
			// 
			// btBrowseFile
			// 
			this.btBrowseFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btBrowseFile.Image = ((System.Drawing.Image)(resources.GetObject("btBrowseFile.Image")));
			this.btBrowseFile.Location = new System.Drawing.Point(325, 24);
			this.btBrowseFile.Name = "btBrowseFile";
			this.btBrowseFile.Size = new System.Drawing.Size(28, 22);
			this.btBrowseFile.TabIndex = 1;
			this.btBrowseFile.UseVisualStyleBackColor = true;
			this.btBrowseFile.Click += new System.EventHandler(this.btBrowseFile_Click);
			// 
			// linkLabelDefaultSound
			// 
			this.linkLabelDefaultSound.Location = new System.Drawing.Point(246, 9);
			this.linkLabelDefaultSound.Name = "linkLabelDefaultSound";
			this.linkLabelDefaultSound.Size = new System.Drawing.Size(79, 13);
			this.linkLabelDefaultSound.TabIndex = 1;
			this.linkLabelDefaultSound.TabStop = true;
			this.linkLabelDefaultSound.Text = "Default sound";
			this.linkLabelDefaultSound.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.linkLabelDefaultSound.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.urlToPlayToolStripMenuItem_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "wav";
			this.openFileDialog1.Filter = "Wave files (*.wav)|*.wav";
			this.openFileDialog1.ReadOnlyChecked = true;
			this.openFileDialog1.RestoreDirectory = true;
			// 
			// checkBoxEnabled
			// 
			this.checkBoxEnabled.AutoSize = true;
			this.checkBoxEnabled.Checked = true;
			this.checkBoxEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEnabled.Location = new System.Drawing.Point(15, 189);
			this.checkBoxEnabled.Name = "checkBoxEnabled";
			this.checkBoxEnabled.Size = new System.Drawing.Size(65, 17);
			this.checkBoxEnabled.TabIndex = 7;
			this.checkBoxEnabled.Text = "Enabled";
			this.checkBoxEnabled.UseVisualStyleBackColor = true;
			// 
			// radioButtonURL
			// 
			this.radioButtonURL.AutoSize = true;
			this.radioButtonURL.Location = new System.Drawing.Point(15, 79);
			this.radioButtonURL.Name = "radioButtonURL";
			this.radioButtonURL.Size = new System.Drawing.Size(169, 17);
			this.radioButtonURL.TabIndex = 4;
			this.radioButtonURL.Text = "Play until batch output";
			this.radioButtonURL.UseVisualStyleBackColor = true;
			this.radioButtonURL.Click += new System.EventHandler(this.BatchOutput_Click);
			// 
			// radioButtonRepeat
			// 
			this.radioButtonRepeat.AutoSize = true;
			this.radioButtonRepeat.Checked = true;
			this.radioButtonRepeat.Location = new System.Drawing.Point(15, 55);
			this.radioButtonRepeat.Name = "radioButtonRepeat";
			this.radioButtonRepeat.Size = new System.Drawing.Size(101, 17);
			this.radioButtonRepeat.TabIndex = 2;
			this.radioButtonRepeat.TabStop = true;
			this.radioButtonRepeat.Text = "Repeat";
			this.radioButtonRepeat.UseVisualStyleBackColor = true;
			// 
			// btHelp
			// 
			this.btHelp.Dock = System.Windows.Forms.DockStyle.Left;
			this.btHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btHelp.Location = new System.Drawing.Point(5, 10);
			this.btHelp.Name = "btHelp";
			this.btHelp.Size = new System.Drawing.Size(75, 23);
			this.btHelp.TabIndex = 9;
			this.btHelp.Text = "Help";
			this.btHelp.UseVisualStyleBackColor = true;
			this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
			// 
			// FormAction_Sound_AddEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(366, 250);
			this.Controls.Add(this.radioButtonRepeat);
			this.Controls.Add(this.radioButtonURL);
			this.Controls.Add(this.checkBoxEnabled);
			this.Controls.Add(this.linkLabelDefaultSound);
			this.Controls.Add(this.btBrowseFile);
			this.Controls.Add(this.textBoxSoundFile);
			this.Controls.Add(this.labelFile);
			this.Controls.Add(this.linkLabelSuggestDesc);
			this.Controls.Add(this.numericUpDownRepeat);
			this.Controls.Add(this.textBoxDesc);
			this.Controls.Add(this.labelDesc);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.labelFrequency);
			this.Name = "FormAction_Sound_AddEdit";
			this.Text = "Sound";
			this.Load += new System.EventHandler(this.BindToObjects);
			this.Controls.SetChildIndex(this.panelButtons, 0);
			this.Controls.SetChildIndex(this.labelFrequency, 0);
			this.Controls.SetChildIndex(this.labelName, 0);
			this.Controls.SetChildIndex(this.textBoxName, 0);
			this.Controls.SetChildIndex(this.labelDesc, 0);
			this.Controls.SetChildIndex(this.textBoxDesc, 0);
			this.Controls.SetChildIndex(this.numericUpDownRepeat, 0);
			this.Controls.SetChildIndex(this.linkLabelSuggestDesc, 0);
			this.Controls.SetChildIndex(this.labelFile, 0);
			this.Controls.SetChildIndex(this.textBoxSoundFile, 0);
			this.Controls.SetChildIndex(this.btBrowseFile, 0);
			this.Controls.SetChildIndex(this.linkLabelDefaultSound, 0);
			this.Controls.SetChildIndex(this.checkBoxEnabled, 0);
			this.Controls.SetChildIndex(this.radioButtonURL, 0);
			this.Controls.SetChildIndex(this.radioButtonRepeat, 0);
			this.panelButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepeat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			}

		#endregion

		private System.Windows.Forms.TextBox textBoxSoundFile;
		private System.Windows.Forms.Label labelFile;
		private System.Windows.Forms.LinkLabel linkLabelSuggestDesc;
		private System.Windows.Forms.NumericUpDown numericUpDownRepeat;
		private System.Windows.Forms.TextBox textBoxDesc;
		private System.Windows.Forms.Label labelDesc;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelFrequency;
		private System.Windows.Forms.Button btBrowseFile;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Button btTest;
		private System.Windows.Forms.Panel panelTestSpacer;
		private System.Windows.Forms.LinkLabel linkLabelDefaultSound;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.CheckBox checkBoxEnabled;
		private System.Windows.Forms.RadioButton radioButtonRepeat;
		private System.Windows.Forms.RadioButton radioButtonURL;
		private System.Windows.Forms.Button btHelp;
		}
	}
