namespace ShareWatcher
{
	using System;
	using System.Linq;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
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
	//  CLASS: FormAction_QuickMove_AddEdit
	//  DESC: Dialog for adding or editing a SWActionQuickMove.
	// ***********************************************************************
	public class FormAction_QuickMove_AddEdit : FormBaseDialog
	{
		//------------------------------------------------------------------------------------
		// Private variables.
		private FormOpenType formOpenType;
		private SWActionQuickMove swActionQuickMove		=		null;
		public  SWActionQuickMove swActionQuickMoveBackup =		null;

		//------------------------------------------------------------------------------------
		// Designer variables.
		private IContainer components;
		private ErrorProvider errorProvider;
		private OpenFileDialog openFileDialog;
		private CheckBox checkBoxEnabled;
		private Button buttonBrowse;
		private TextBox textBoxExePath;
		private Label labelCommand;
		private LinkLabel linkLabelResetDefault;
		private TextBox richTextBoxCommand;
		private Label labelDescription;
		private TextBox textBoxName;
		private Label labelName;
		private UCHint ucHint1;
		private Button buttonHelp;
		private Panel panelHelpSpacer;


		//------------------------------------------------------------------------------------
		//  DESC:		Default constructor: load designer.
		public FormAction_QuickMove_AddEdit()
		{
			InitializeComponent();
		}


		//------------------------------------------------------------------------------------
		//  DESC:		User constructor.
		public FormAction_QuickMove_AddEdit(FormOpenType fot, SWActionQuickMove swActionQuickMove) : base()
		{
			InitializeComponent();

			formOpenType = fot;
			this.swActionQuickMove = swActionQuickMove;

			swActionQuickMoveBackup = (SWActionQuickMove)swActionQuickMove.ShallowCopy();
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Select a file via button click for the command.
		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			try
			{
				openFileDialog.InitialDirectory = Settings.Default.LastFolderPath_QuickMove;
			}
			catch
			{
			    openFileDialog.InitialDirectory = Settings.Default.LastFolderPath_QuickMove = String.Empty;
				Settings.Default.Save();
			}

			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					textBoxExePath.Text					=	openFileDialog.FileName;
					textBoxExePath.Focus();
					buttonBrowse.Focus();

					FileInfo fi							=	new FileInfo(openFileDialog.FileName);
					Settings.Default.LastFolderPath_QuickMove	=	fi.DirectoryName;
					Settings.Default.Save();
				}
				catch (Exception ex)
				{
				    Messages.Error(Resources.Text_9338, ex.Message);
				}
			}
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Validation of textBoxExePath control.
		private void WinDiffCmd_Validating(object sender, CancelEventArgs e)
		{
			if (!textBoxExePath.Text.Contains(Resources.Text_9625))
			{
				errorProvider.SetError(labelCommand, Resources.Text_11492);
				return;
			}
			
			errorProvider.SetError(labelCommand, "");
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Handles empty textboxes.
		private void EmptyTextboxHandler(TextBox tb)
		{
			if (String.IsNullOrWhiteSpace(tb.Text))
				tb.Text = String.Empty;
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Handles text errors.
		private void TextErrorHandler(TextBox tb, Label lb)
		{
			if (String.IsNullOrWhiteSpace(tb.Text))
			{
				errorProvider.SetError(lb, Resources.Text_9356);
				return;
			}

			EmptyTextboxHandler(tb);

			errorProvider.SetError(lb, "");
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Load event.
		private void Event_Load(object sender, EventArgs e)
		{
			// Load properties.
			textBoxExePath.Text						=		swActionQuickMove.QuickMoveEXEPath;
			textBoxName.Text						=		swActionQuickMove.Name;
			richTextBoxCommand.Text					=		swActionQuickMove.Description;
			checkBoxEnabled.Checked					=		swActionQuickMove.Enabled;

			// Description.
			BuildDescription();

			// Form height.
			FormHeight();
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Adjust the form height.
		private void FormHeight()
		{
			if (this.ucHint1.Visible)
				this.Height = 275;
			else
				this.Height = 222;
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Form height.
		private void ucHint_OnCloseHint(object sender, EventArgs e) { this.Height = 222; }


		//------------------------------------------------------------------------------------
		//  DESC:		OK/Test button action.
		private bool OKAction(bool testExecute)
		{
			// Validation.
			if (ValidControlsCheck())
			{
				swActionQuickMove.QuickMoveEXEPath	=	textBoxExePath.Text;
				swActionQuickMove.Name				=	textBoxName.Text == String.Empty ? DefaultName() : textBoxName.Text;
				swActionQuickMove.Description		=	richTextBoxCommand.Text;
				swActionQuickMove.Enabled			=	checkBoxEnabled.Checked;
				swActionQuickMove.IsTestExecute		=	testExecute;
				return true;
			}

			return false;
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Build the description as desired.
		private void BuildDescription()
		{
			try
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendLine(Resources.Text_9603);

				richTextBoxCommand.Text = sb.ToString();

			}
			catch (Exception ex)
			{
				Messages.Error(Resources.Text_9000, ex.Message);
			}
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Default name.
		private string DefaultName()
		{
			return Resources.Text_11038;
		}


		//------------------------------------------------------------------------------------
		//  DESC:		Reset the name to default.
		private void linkLabelResetDefault_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			textBoxName.Text = DefaultName();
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
		//  DESC:		Shows help when the question mark button is clicked.
		private void buttonHelp_Click(object sender, EventArgs e)
		{
			new ShareWatcherHelp(this, HelpSection.AddAction_ModifyQuickMove);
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAction_QuickMove_AddEdit));
			this.errorProvider = new ErrorProvider(this.components);
			this.openFileDialog = new OpenFileDialog();
			this.checkBoxEnabled = new CheckBox();
			this.buttonBrowse = new Button();
			this.textBoxExePath = new TextBox();
			this.labelCommand = new Label();
			this.linkLabelResetDefault = new LinkLabel();
			this.richTextBoxCommand = new TextBox();
			this.labelDescription = new Label();
			this.textBoxName = new TextBox();
			this.labelName = new Label();
			this.ucHint1 = new UCHint();
			this.buttonHelp = new Button();
			this.panelHelpSpacer = new Panel();
			this.panelButtons.SuspendLayout();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// btOK
			// 
			this.btOK.Location = new Point(208, 10);
			this.btOK.Click += new EventHandler(this.OK_Click);
			// 
			// btCancel
			// 
			this.btCancel.Location = new Point(288, 10);
			// 
			// panelSpacer
			// 
			this.panelSpacer.Location = new Point(283, 10);
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.panelHelpSpacer);
			this.panelButtons.Controls.Add(this.buttonHelp);
			this.panelButtons.Location = new Point(0, 200);
			this.panelButtons.Size = new Size(368, 38);
			this.panelButtons.Controls.SetChildIndex(this.btCancel, 0);
			this.panelButtons.Controls.SetChildIndex(this.panelSpacer, 0);
			this.panelButtons.Controls.SetChildIndex(this.btOK, 0);
			this.panelButtons.Controls.SetChildIndex(this.buttonHelp, 0);
			this.panelButtons.Controls.SetChildIndex(this.panelHelpSpacer, 0);
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = Resources.Text_11083;
			this.openFileDialog.FileName = Resources.Text_9603;
			this.openFileDialog.Filter = Resources.Text_11079;
			this.openFileDialog.ReadOnlyChecked = true;
			this.openFileDialog.RestoreDirectory = true;
			// 
			// checkBoxEnabled
			// 
			this.checkBoxEnabled.AutoSize = true;
			this.checkBoxEnabled.Checked = true;
			this.checkBoxEnabled.CheckState = CheckState.Checked;
			this.checkBoxEnabled.Location = new Point(15, 129);
			this.checkBoxEnabled.Name = Resources.Text_9116;
			this.checkBoxEnabled.Size = new Size(65, 17);
			this.checkBoxEnabled.TabIndex = 49;
			this.checkBoxEnabled.Text = Resources.Text_9106;
			this.checkBoxEnabled.UseVisualStyleBackColor = true;
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Font = new Font(Resources.Text_9130, 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.buttonBrowse.Image = ((Image)(resources.GetObject(Resources.Text_9141)));
			this.buttonBrowse.Location = new Point(325, 24);
			this.buttonBrowse.Name = Resources.Text_9160;
			this.buttonBrowse.Size = new Size(28, 22);
			this.buttonBrowse.TabIndex = 43;
			this.buttonBrowse.UseVisualStyleBackColor = true;
			this.buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
			// 
			// textBoxExePath
			// 
			this.textBoxExePath.BackColor = Color.Gainsboro;
			this.textBoxExePath.Location = new Point(15, 25);
			this.textBoxExePath.Name = Resources.Text_9153;
			this.textBoxExePath.ReadOnly = true;
			this.textBoxExePath.Size = new Size(311, 20);
			this.textBoxExePath.TabIndex = 41;
			this.textBoxExePath.Validating += new CancelEventHandler(this.WinDiffCmd_Validating);
			// 
			// labelCommand
			// 
			this.labelCommand.AutoSize = true;
			this.labelCommand.Location = new Point(12, 9);
			this.labelCommand.Name = Resources.Text_9175;
			this.labelCommand.Size = new Size(106, 13);
			this.labelCommand.TabIndex = 50;
			this.labelCommand.Text = Resources.Text_11101;
			// 
			// linkLabelResetDefault
			// 
			this.linkLabelResetDefault.Location = new Point(302, 48);
			this.linkLabelResetDefault.Name = Resources.Text_9211;
			this.linkLabelResetDefault.Size = new Size(51, 13);
			this.linkLabelResetDefault.TabIndex = 47;
			this.linkLabelResetDefault.TabStop = true;
			this.linkLabelResetDefault.Text = Resources.Text_8710;
			this.linkLabelResetDefault.TextAlign = ContentAlignment.TopRight;
			this.linkLabelResetDefault.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelResetDefault_LinkClicked);
			// 
			// richTextBoxCommand
			// 
			this.richTextBoxCommand.BackColor = Color.Gainsboro;
			this.richTextBoxCommand.Location = new Point(15, 103);
			this.richTextBoxCommand.Name = Resources.Text_8740;
			this.richTextBoxCommand.ReadOnly = true;
			this.richTextBoxCommand.Size = new Size(338, 20);
			this.richTextBoxCommand.TabIndex = 48;
			// 
			// labelDescription
			// 
			this.labelDescription.AutoSize = true;
			this.labelDescription.Location = new Point(12, 87);
			this.labelDescription.Name = Resources.Text_8759;
			this.labelDescription.Size = new Size(88, 13);
			this.labelDescription.TabIndex = 54;
			this.labelDescription.Text = Resources.Text_8780;
			// 
			// textBoxName
			// 
			this.textBoxName.BackColor = Color.White;
			this.textBoxName.Location = new Point(15, 64);
			this.textBoxName.Name = Resources.Text_8794;
			this.textBoxName.Size = new Size(338, 20);
			this.textBoxName.TabIndex = 46;
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new Point(12, 48);
			this.labelName.Name = Resources.Text_8814;
			this.labelName.Size = new Size(91, 13);
			this.labelName.TabIndex = 53;
			this.labelName.Text = Resources.Text_8804;
			// 
			// ucHint1
			// 
			this.ucHint1.BorderStyle = BorderStyle.FixedSingle;
			this.ucHint1.Dock = DockStyle.Bottom;
			this.ucHint1.Hint = Resources.Text_11114;
			this.ucHint1.HintType = default(HintType);
			this.ucHint1.Location = new Point(0, 148);
			this.ucHint1.Name = Resources.Text_11573;
			this.ucHint1.Size = new Size(368, 52);
			this.ucHint1.TabIndex = 55;
			this.ucHint1.UniqueHintSerialNo = Resources.Text_11217;
			this.ucHint1.OnCloseHint += new dStdSender(this.ucHint_OnCloseHint);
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
			// panelHelpSpacer
			// 
			this.panelHelpSpacer.Dock = DockStyle.Left;
			this.panelHelpSpacer.Location = new Point(80, 10);
			this.panelHelpSpacer.Name = Resources.Text_8627;
			this.panelHelpSpacer.Size = new Size(5, 23);
			this.panelHelpSpacer.TabIndex = 10;
			// 
			// FormAction_QuickMove_AddEdit
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(368, 238);
			this.Controls.Add(this.ucHint1);
			this.Controls.Add(this.checkBoxEnabled);
			this.Controls.Add(this.buttonBrowse);
			this.Controls.Add(this.textBoxExePath);
			this.Controls.Add(this.labelCommand);
			this.Controls.Add(this.linkLabelResetDefault);
			this.Controls.Add(this.richTextBoxCommand);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelName);
			this.Name = Resources.Text_11241;
			this.Text = Resources.Text_9603;
			this.Load += new EventHandler(this.Event_Load);
			this.Controls.SetChildIndex(this.panelButtons, 0);
			this.Controls.SetChildIndex(this.labelName, 0);
			this.Controls.SetChildIndex(this.textBoxName, 0);
			this.Controls.SetChildIndex(this.labelDescription, 0);
			this.Controls.SetChildIndex(this.richTextBoxCommand, 0);
			this.Controls.SetChildIndex(this.linkLabelResetDefault, 0);
			this.Controls.SetChildIndex(this.labelCommand, 0);
			this.Controls.SetChildIndex(this.textBoxExePath, 0);
			this.Controls.SetChildIndex(this.buttonBrowse, 0);
			this.Controls.SetChildIndex(this.checkBoxEnabled, 0);
			this.Controls.SetChildIndex(this.ucHint1, 0);
			this.panelButtons.ResumeLayout(false);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
