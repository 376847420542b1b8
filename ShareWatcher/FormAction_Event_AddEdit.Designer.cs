namespace ShareWatcher
{
	using System;
	using System.Linq;
	using System.ComponentModel;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;
	using FenriVo;
	using FenriVo.CommonClasses;
	using FenriVo.HelpSystems;
	using FenriVo.Messaging;
	using static FenriVo.Messaging.StaticMessages;
	using MeldaRel.External;
	using MeldaRel.Unsafe;
	using ShareWatcher.Common;
	using ShareWatcher.Common.Properties;

	// ***********************************************************************
	//  CLASS: FormAction_Event_AddEdit
	//  DESC: Dialog for adding or editing a SWActionEvent.
	// ***********************************************************************
	public class FormAction_Event_AddEdit : FormBaseDialog
	{
		//------------------------------------------------------------------------------------
		// Private variables.
		private FormOpenType formOpenType;
		private SWActionEvent swActionEvent		=		null;
		public SWActionEvent swActionEventBackup =		null;

		//------------------------------------------------------------------------------------
		// Designer variables.
		private IContainer components;
		private LinkLabel linkLabelResetDefault;
		private NumericUpDown trackBarCount;
		private TextBox richTextBoxCommand;
		private Label labelDescription;
		private TextBox textBoxName;
		private Label labelName;
		private Label labelCountEquals;
		private TextBox labelWhen;
		private Label labelEvent;
		private ErrorProvider errorProvider;
		private CheckBox checkBoxEnabled;
		private Button buttonTest;
		private Panel panelTestSpacer;
		private RadioButton radioButtonWHILE;
		private RadioButton radioButtonBatch;
		private Button buttonHelp;


		//------------------------------------------------------------------------------------
		//  DESC:		Default constructor: load designer.
		public FormAction_Event_AddEdit() { InitializeComponent(); }


		//------------------------------------------------------------------------------------
		//  DESC:		User constructor.
		public FormAction_Event_AddEdit(FormOpenType fot, SWActionEvent swActionEvent) : base()
		{
			InitializeComponent();

			formOpenType = fot;
			this.swActionEvent = swActionEvent;

			swActionEventBackup = (SWActionEvent)swActionEvent.ShallowCopy();
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Load event.
		private void Event_Load(object sender, EventArgs e)
		{
			// Load properties.
			trackBarCount.Value	= swActionEvent.CountBeforeExecute;

			// Output method.  (GONE PRO: Provide Pro functionality as appropriate, and here's an example.)
			if (!CLLicense.GonePro(eProduct.ShareWatcher) && swActionEvent.UseBatchOutput)
			{
				CLLicense cll = new CLLicense(eProduct.ShareWatcher);
				cll.ShowGoProNoGo(Resources.Text_9386);
				radioButtonWHILE.Checked = true;
			}
			else
				radioButtonBatch.Checked					=	swActionEvent.UseBatchOutput;

			// Name.
			textBoxName.Text				=	swActionEvent.Name;

			checkBoxEnabled.Checked			=	swActionEvent.Enabled;

			// Get the description.
			this.BuildDescription();
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Build the description.
		private void BuildDescription()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(Resources.Text_11731 + labelWhen.Text);

			if (radioButtonBatch.Checked)
				sb.AppendLine(Resources.Text_9442);
			else
				sb.AppendLine(Resources.Text_8970 + trackBarCount.Text + Resources.Text_8962);

			richTextBoxCommand.Text = sb.ToString();
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Ensure all controls have been validated, checking the 
		//				ErrorProvider for any error text.
		private bool ValidControlsCheck()
		{
			// Explicit validation call for the screen.
			ValidateChildren();

			bool isValid = true;
			// Mono's ErrorProvider adds an icon control beside a control on its first GetError,
			// so the loop runs over a copy of the list.
			foreach (Control control in this.Controls.Cast<Control>().ToArray())
			{
				if (this.errorProvider.GetError(control) != String.Empty)
				{
					isValid = false;
					break;
				}
			}  // foreach Controls

			return isValid;
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Click event for the OK button.
		private void OK_Click(object sender, EventArgs e)
		{
			if (OKAction(false))
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Click event for the Test button.
		private void Test_Click(object sender, EventArgs e)
		{
			if (OKAction(true))
			{
				swActionEvent.Test();
				Messages.Info_OK(Resources.Text_11775);
			}
		}


		//------------------------------------------------------------------------------------
		//  DESC:		OK/Test button action.
		private bool OKAction(bool testExecute)
		{
			// Validation.
			if (ValidControlsCheck())
			{
				swActionEvent.Name					=	textBoxName.Text == String.Empty ? DefaultName() : textBoxName.Text;
				swActionEvent.Description			=	richTextBoxCommand.Text;
				swActionEvent.CountBeforeExecute	=	trackBarCount.Value;
				swActionEvent.UseBatchOutput		=	radioButtonBatch.Checked;
				swActionEvent.Enabled				=	checkBoxEnabled.Checked;
				swActionEvent.IsTestExecute			=	testExecute;
				return true;
			}

			return false;
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Handles empty textboxes.
		private void EmptyTextboxHandler(TextBox tb)
		{
			if (String.IsNullOrWhiteSpace(tb.Text))
				tb.Text = String.Empty;
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Validation of trackBarCount control.
		private void CountBeforeExecute_Validating(object sender, CancelEventArgs e)
		{
			if (String.IsNullOrWhiteSpace(trackBarCount.Text))
			{
				errorProvider.SetError(labelCountEquals, Resources.Text_9356);
				return;
			}

			if (trackBarCount.Value <= 0)
			{
				errorProvider.SetError(labelCountEquals, Resources.Text_9372);
				return;
			}
			
			errorProvider.SetError(labelCountEquals, "");
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Build the description as desired.
		private void trackBarCount_ValueChanged(object sender, EventArgs e) { BuildDescription(); }


		//------------------------------------------------------------------------------------
		//  DESC:		Default name.
		private string DefaultName()
		{
			return radioButtonBatch.Checked ? Resources.Text_11286 : Resources.Text_11314 + trackBarCount.Text + Resources.Text_9097;
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Reset the name to default.
		private void linkLabelResetDefault_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			textBoxName.Text = DefaultName();
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Check for GONE PRO.  (GONE PRO: Provide Pro functionality as appropriate, and here's an example.)
		private void radioButtonBatch_Click(object sender, EventArgs e)
		{
			if (!CLLicense.GonePro(eProduct.ShareWatcher))
			{
				CLLicense cll = new CLLicense(eProduct.ShareWatcher);
				cll.ShowGoProNoGo(Resources.Text_9386);
				radioButtonWHILE.Checked = true;
				return;
			}
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Shows help when the question mark button is clicked.
		private void buttonHelp_Click(object sender, EventArgs e)
		{
			new ShareWatcherHelp(this, HelpSection.AddAction_ModifyEvent);
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Designer layout.
		private void InitializeComponent()
		{
			this.components = new Container();
			this.linkLabelResetDefault = new LinkLabel();
			this.trackBarCount = new NumericUpDown();
			this.richTextBoxCommand = new TextBox();
			this.labelDescription = new Label();
			this.textBoxName = new TextBox();
			this.labelName = new Label();
			this.labelCountEquals = new Label();
			this.labelWhen = new TextBox();
			this.labelEvent = new Label();
			this.errorProvider = new ErrorProvider(this.components);
			this.checkBoxEnabled = new CheckBox();
			this.buttonTest = new Button();
			this.panelTestSpacer = new Panel();
			this.radioButtonBatch = new RadioButton();
			this.radioButtonWHILE = new RadioButton();
			this.buttonHelp = new Button();
			this.panelButtons.SuspendLayout();
			((ISupportInitialize)(this.trackBarCount)).BeginInit();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// btOK
			// 
			this.btOK.Location = new Point(206, 10);
			this.btOK.TabIndex = 0;
			this.btOK.Click += new EventHandler(this.OK_Click);
			// 
			// btCancel
			// 
			this.btCancel.Location = new Point(286, 10);
			this.btCancel.TabIndex = 2;
			// 
			// panelSpacer
			// 
			this.panelSpacer.Location = new Point(281, 10);
			this.panelSpacer.TabIndex = 1;
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.buttonTest);
			this.panelButtons.Controls.Add(this.panelTestSpacer);
			this.panelButtons.Controls.Add(this.buttonHelp);
			this.panelButtons.Location = new Point(0, 228);
			this.panelButtons.Size = new Size(366, 38);
			this.panelButtons.TabIndex = 12;
			this.panelButtons.Controls.SetChildIndex(this.btCancel, 0);
			this.panelButtons.Controls.SetChildIndex(this.panelSpacer, 0);
			this.panelButtons.Controls.SetChildIndex(this.btOK, 0);
			this.panelButtons.Controls.SetChildIndex(this.buttonHelp, 0);
			this.panelButtons.Controls.SetChildIndex(this.panelTestSpacer, 0);
			this.panelButtons.Controls.SetChildIndex(this.buttonTest, 0);
			// 
			// linkLabelResetDefault
			// 
			this.linkLabelResetDefault.Location = new Point(302, 111);
			this.linkLabelResetDefault.Name = Resources.Text_9211;
			this.linkLabelResetDefault.Size = new Size(51, 13);
			this.linkLabelResetDefault.TabIndex = 9;
			this.linkLabelResetDefault.TabStop = true;
			this.linkLabelResetDefault.Text = Resources.Text_8710;
			this.linkLabelResetDefault.TextAlign = ContentAlignment.TopRight;
			this.linkLabelResetDefault.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelResetDefault_LinkClicked);
			// 
			// trackBarCount
			// 
			this.trackBarCount.Location = new Point(126, 56);
			this.trackBarCount.Name = Resources.Text_8734;
			this.trackBarCount.Size = new Size(55, 20);
			this.trackBarCount.TabIndex = 5;
			this.trackBarCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.trackBarCount.Validating += new CancelEventHandler(this.CountBeforeExecute_Validating);
			this.trackBarCount.Validated += new EventHandler(this.trackBarCount_ValueChanged);
			// 
			// richTextBoxCommand
			// 
			this.richTextBoxCommand.BackColor = Color.Gainsboro;
			this.richTextBoxCommand.Location = new Point(15, 166);
			this.richTextBoxCommand.Name = Resources.Text_8740;
			this.richTextBoxCommand.ReadOnly = true;
			this.richTextBoxCommand.Size = new Size(338, 20);
			this.richTextBoxCommand.TabIndex = 11;
			// 
			// labelDescription
			// 
			this.labelDescription.AutoSize = true;
			this.labelDescription.Location = new Point(12, 150);
			this.labelDescription.Name = Resources.Text_8759;
			this.labelDescription.Size = new Size(88, 13);
			this.labelDescription.TabIndex = 10;
			this.labelDescription.Text = Resources.Text_8780;
			// 
			// textBoxName
			// 
			this.textBoxName.BackColor = Color.White;
			this.textBoxName.Location = new Point(15, 127);
			this.textBoxName.Name = Resources.Text_8794;
			this.textBoxName.Size = new Size(338, 20);
			this.textBoxName.TabIndex = 8;
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new Point(12, 111);
			this.labelName.Name = Resources.Text_8814;
			this.labelName.Size = new Size(91, 13);
			this.labelName.TabIndex = 7;
			this.labelName.Text = Resources.Text_8804;
			// 
			// labelCountEquals
			// 
			this.labelCountEquals.AutoSize = true;
			this.labelCountEquals.Location = new Point(187, 60);
			this.labelCountEquals.Name = Resources.Text_8819;
			this.labelCountEquals.Size = new Size(50, 13);
			this.labelCountEquals.TabIndex = 6;
			this.labelCountEquals.Text = Resources.Text_8859;
			// 
			// labelWhen
			// 
			this.labelWhen.BackColor = Color.Gainsboro;
			this.labelWhen.Location = new Point(15, 25);
			this.labelWhen.Name = Resources.Text_11329;
			this.labelWhen.ReadOnly = true;
			this.labelWhen.Size = new Size(338, 20);
			this.labelWhen.TabIndex = 1;
			this.labelWhen.Text = Resources.Text_9479;
			// 
			// labelEvent
			// 
			this.labelEvent.AutoSize = true;
			this.labelEvent.Location = new Point(12, 9);
			this.labelEvent.Name = Resources.Text_8891;
			this.labelEvent.Size = new Size(207, 13);
			this.labelEvent.TabIndex = 0;
			this.labelEvent.Text = Resources.Text_11346;
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// checkBoxEnabled
			// 
			this.checkBoxEnabled.AutoSize = true;
			this.checkBoxEnabled.Checked = true;
			this.checkBoxEnabled.CheckState = CheckState.Checked;
			this.checkBoxEnabled.Location = new Point(15, 192);
			this.checkBoxEnabled.Name = Resources.Text_9116;
			this.checkBoxEnabled.Size = new Size(65, 17);
			this.checkBoxEnabled.TabIndex = 13;
			this.checkBoxEnabled.Text = Resources.Text_9106;
			this.checkBoxEnabled.UseVisualStyleBackColor = true;
			// 
			// buttonTest
			// 
			this.buttonTest.Dock = DockStyle.Left;
			this.buttonTest.Location = new Point(85, 10);
			this.buttonTest.Name = Resources.Text_8848;
			this.buttonTest.Size = new Size(75, 23);
			this.buttonTest.TabIndex = 6;
			this.buttonTest.Text = Resources.Text_8873;
			this.buttonTest.UseVisualStyleBackColor = true;
			this.buttonTest.Click += new EventHandler(this.Test_Click);
			// 
			// panelTestSpacer
			// 
			this.panelTestSpacer.Dock = DockStyle.Left;
			this.panelTestSpacer.Location = new Point(80, 10);
			this.panelTestSpacer.Name = Resources.Text_11403;
			this.panelTestSpacer.Size = new Size(5, 23);
			this.panelTestSpacer.TabIndex = 7;
			// 
			// radioButtonBatch
			// 
			this.radioButtonBatch.AutoSize = true;
			this.radioButtonBatch.Location = new Point(15, 82);
			this.radioButtonBatch.Name = Resources.Text_8549;
			this.radioButtonBatch.Size = new Size(171, 17);
			this.radioButtonBatch.TabIndex = 7;
			this.radioButtonBatch.Text = Resources.Text_11396;
			this.radioButtonBatch.UseVisualStyleBackColor = true;
			this.radioButtonBatch.Click += new EventHandler(this.radioButtonBatch_Click);
			// 
			// radioButtonWHILE
			// 
			this.radioButtonWHILE.AutoSize = true;
			this.radioButtonWHILE.Checked = true;
			this.radioButtonWHILE.Location = new Point(15, 58);
			this.radioButtonWHILE.Name = Resources.Text_11427;
			this.radioButtonWHILE.Size = new Size(105, 17);
			this.radioButtonWHILE.TabIndex = 15;
			this.radioButtonWHILE.TabStop = true;
			this.radioButtonWHILE.Text = Resources.Text_11445;
			this.radioButtonWHILE.UseVisualStyleBackColor = true;
			// 
			// buttonHelp
			// 
			this.buttonHelp.Dock = DockStyle.Left;
			this.buttonHelp.ImageAlign = ContentAlignment.MiddleLeft;
			this.buttonHelp.Location = new Point(5, 10);
			this.buttonHelp.Name = Resources.Text_8639;
			this.buttonHelp.Size = new Size(75, 23);
			this.buttonHelp.TabIndex = 9;
			this.buttonHelp.Text = Resources.Text_8632;
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
			// 
			// FormAction_Event_AddEdit
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.ClientSize = new Size(366, 266);
			this.Controls.Add(this.radioButtonWHILE);
			this.Controls.Add(this.radioButtonBatch);
			this.Controls.Add(this.checkBoxEnabled);
			this.Controls.Add(this.labelWhen);
			this.Controls.Add(this.labelEvent);
			this.Controls.Add(this.linkLabelResetDefault);
			this.Controls.Add(this.trackBarCount);
			this.Controls.Add(this.richTextBoxCommand);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.labelCountEquals);
			this.Name = Resources.Text_11459;
			this.Text = Resources.Text_11498;
			this.Load += new EventHandler(this.Event_Load);
			this.Controls.SetChildIndex(this.panelButtons, 0);
			this.Controls.SetChildIndex(this.labelCountEquals, 0);
			this.Controls.SetChildIndex(this.labelName, 0);
			this.Controls.SetChildIndex(this.textBoxName, 0);
			this.Controls.SetChildIndex(this.labelDescription, 0);
			this.Controls.SetChildIndex(this.richTextBoxCommand, 0);
			this.Controls.SetChildIndex(this.trackBarCount, 0);
			this.Controls.SetChildIndex(this.linkLabelResetDefault, 0);
			this.Controls.SetChildIndex(this.labelEvent, 0);
			this.Controls.SetChildIndex(this.labelWhen, 0);
			this.Controls.SetChildIndex(this.checkBoxEnabled, 0);
			this.Controls.SetChildIndex(this.radioButtonBatch, 0);
			this.Controls.SetChildIndex(this.radioButtonWHILE, 0);
			this.panelButtons.ResumeLayout(false);
			((ISupportInitialize)(this.trackBarCount)).EndInit();
			((ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
