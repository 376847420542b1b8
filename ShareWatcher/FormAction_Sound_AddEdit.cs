/*
 * Edits one sound action in a dialog. The constructor keeps the action and a shallow copy of it,
 * and the Load handler BindToObjects copies the action's fields into the controls. Validation
 * handlers set or clear ErrorProvider messages on the labels beside the inputs. BindDisplayMessage
 * rebuilds the read-only summary after load, after the file or count box validates, and after the
 * default-sound link is clicked. OK and Test both go through SetChanges, which validates every
 * child and writes the controls back into the same action object only when no error is set. Test
 * then plays the action without closing the dialog.
 */
using System;
using System.Linq;
using System.IO;
using System.Runtime.Remoting.Contexts;
using System.Security.Policy;
using System.Windows.Forms;
using FenriVo.CommonClasses;
using static FenriVo.Messaging.StaticMessages;
using MeldaRel.External;
using ShareWatcher.Common;
using ShareWatcher.Common.Properties;

namespace ShareWatcher
	{
	/// <summary>
	/// Sound action add/edit dialog
	/// </summary>
	public partial class FormAction_Sound_AddEdit : FormBaseDialog
		{
		#region Fields (3) 
		private FormOpenType m_FormOpenType;
		private SWActionSound m_SWActionSound;
		public SWActionSound swActionSoundBackup;
		#endregion Fields 

		#region Constructors (2) 

		/// <summary>
		/// Sound action add/edit dialog
		/// </summary>
		public FormAction_Sound_AddEdit()
			{
			InitializeComponent();
			}

		/// <summary>
		/// Sound action add/edit dialog
		/// </summary>
		public FormAction_Sound_AddEdit(FormOpenType fot, SWActionSound swActionSound)
			{
			InitializeComponent();

			m_FormOpenType = fot;
			m_SWActionSound = swActionSound;

			// Taken before anything is edited, because SetChanges writes straight into the object
			// held in m_SWActionSound.
			swActionSoundBackup = (SWActionSound) swActionSound.ShallowCopy(); ;
			}

		#endregion Constructors 

		#region Methods (18) 

		// Private Methods (18) 
		/// <summary>
		/// Populate form
		/// </summary>
		private void BindToObjects(object sender, EventArgs e)
			{
			textBoxSoundFile.Text = m_SWActionSound.SoundToPlay;

			numericUpDownRepeat.Value = m_SWActionSound.CountBeforeExecute;

			// When batch output is stored but the product is not licensed, the prompt is shown and
			// Repeat is forced, so a later save writes UseBatchOutput as false.
			if ( (!CLLicense.GonePro(MeldaRel.Unsafe.eProduct.ShareWatcherCmdLine)) && (m_SWActionSound.UseBatchOutput) )
				{
				CLLicense l = new CLLicense(MeldaRel.Unsafe.eProduct.ShareWatcherCmdLine);
				l.ShowGoProNoGo(ServiceJobsAddEdit.PromptFor_BatchUse);
				radioButtonRepeat.Checked = true;
				}
			else
				{
				// Setting this to false leaves radioButtonRepeat at its designer default of
				// checked.
				radioButtonURL.Checked = m_SWActionSound.UseBatchOutput;
				}

			textBoxName.Text = m_SWActionSound.Name;

			checkBoxEnabled.Checked = m_SWActionSound.Enabled;

			BindDisplayMessage();
			}

		private void BindDisplayMessage()
			{
			try
				{
				//check for proper filename and time before executing text
				if ( (errorProvider1.GetError(labelFile) != string.Empty) ||
					 (textBoxSoundFile.Text == string.Empty))
					{
					return;
					}

				System.Text.StringBuilder sb = new System.Text.StringBuilder();

				// FileInfo is used only to take the file name part; a path it rejects throws, and
				// the catch below reports it.
				FileInfo fi = new FileInfo(textBoxSoundFile.Text);
				sb.AppendLine(ServiceJobsAddEdit.PromptFor_URLtoPlay + fi.Name);

				if ( (radioButtonURL.Checked) )
					{
					sb.AppendLine(ServiceJobsAddEdit.PromptFor_ForResponse);
					}
				else
					{
					// Uses the typed Text rather than Value, so a count of 3 gives
					// PromptFor_NewConInterval_10 + "3" + PromptFor_NewConInterval_20.
					sb.AppendLine(ServiceJobsAddEdit.PromptFor_NewConInterval_10 + numericUpDownRepeat.Text + ServiceJobsAddEdit.PromptFor_NewConInterval_20);
					}

				textBoxDesc.Text = sb.ToString();
				}
			catch (Exception ex)
				{
				FenriVo.Messaging.StaticMessages.Messages.Error(ServiceJobsAddEdit.PromptFor_Description, ex.Message);
				}
			}

		private string SuggestDescription()
			{
			if ( (radioButtonURL.Checked) )
				{
				return (ServiceJobsAddEdit.PromptFor_PlayBURLWaitForStatus);
				}
			else
				{
				// Built the same way as the summary line; SetChanges also uses it as the name when
				// the name box is empty.
				return (ServiceJobsAddEdit.PromptFor_RepeatPlayBURL + numericUpDownRepeat.Text + ServiceJobsAddEdit.PromptFor_TimesWithInterval);
				}
			}

		private void buttonSuggestDesc_Click(object sender, LinkLabelLinkClickedEventArgs e)
			{
			textBoxName.Text = SuggestDescription();
			}

		private void urlToPlayToolStripMenuItem_Click(object sender, LinkLabelLinkClickedEventArgs e)
			{
			// The file error sits on labelFile, not on the text box, and BindDisplayMessage
			// returns early while it is set, so it is cleared before the new path goes in.
			errorProvider1.SetError(labelFile, "");

			textBoxSoundFile.Text = RelativeSoundPathToPlay();

			BindDisplayMessage();
			}

		private bool CheckForErrors()
			{
			//Force validation for all controls
			ValidateChildren();

			//Look for errors on any controls...If errors exist on controls
			//then prompt and exit
			// Mono's ErrorProvider adds an icon control beside a control on its first GetError,
			// so the loop runs over a copy of the list.
			foreach ( Control control in Controls.Cast<Control>().ToArray() )
				{
				// Errors are attached to labels such as labelFile and labelFrequency, which are
				// direct children of the form, so scanning the form's own Controls finds them.
				if ( errorProvider1.GetError(control) != string.Empty )
					{
					return (false);
					}
				}

			return (true);
			}

		private void btOK_Click(object sender, EventArgs e)
			{
			if ( SetChanges(false) )
				{
				DialogResult = DialogResult.OK;
				Close();
				}
			}

		private void btTest_Click(object sender, EventArgs e)
			{
			if ( SetChanges(true) )
				{
				m_SWActionSound.Test();
				}
			}

		private bool SetChanges(bool test)
			{
			//Check for errors before closing
			if ( CheckForErrors() )
				{
				m_SWActionSound.SoundToPlay = textBoxSoundFile.Text;
				// An empty name falls back to the suggested text for the current option and count.
				m_SWActionSound.Name = ( textBoxName.Text == string.Empty ? SuggestDescription() : textBoxName.Text );
				m_SWActionSound.Description = textBoxDesc.Text;
				m_SWActionSound.CountBeforeExecute = numericUpDownRepeat.Value;

				m_SWActionSound.UseBatchOutput = radioButtonURL.Checked;

				m_SWActionSound.Enabled = checkBoxEnabled.Checked;
				// Records whether these settings were written for a Test run or for OK.
				m_SWActionSound.IsTestExecute = test;
				return (true);
				}

			//there was an error, so indicate as much
			return (false);
			}

		private void textBoxName_Validated(object sender, EventArgs e)
			{
			BindDisplayMessage();
			}

		private void textBoxFile_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
			CheckNotEmpty(textBoxSoundFile, labelFile); 
			}

		private void numericUpDownAttempt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
			if ( string.IsNullOrWhiteSpace(numericUpDownRepeat.Text) )
				{
				errorProvider1.SetError(labelFrequency, ServiceJobsAddEdit.PromptFor_MustCorrectCustomStatus);
				}
			else if ( numericUpDownRepeat.Value <= 0 )
				{
				// NumericUpDown's default Minimum is 0, so 0 can be entered and is rejected here.
				errorProvider1.SetError(labelFrequency, ServiceJobsAddEdit.PromptFor_MustBeGreaterthan0);
				}
			else
				{
				errorProvider1.SetError(labelFrequency, "");
				}
			}

		private void TrimText(TextBox textBox)
			{
			// Removes nothing around real text; only a value made entirely of whitespace becomes
			// empty.
			if ( string.IsNullOrWhiteSpace(textBox.Text) )
				{
				textBox.Text = string.Empty;
				}
			}

		private void CheckNotEmpty(TextBox textBox, Label label)
			{
			if ( string.IsNullOrWhiteSpace(textBox.Text) )
				{
				errorProvider1.SetError(label, ServiceJobsAddEdit.PromptFor_MustCorrectCustomStatus);
				return;
				}

			TrimText(textBox);

			errorProvider1.SetError(label, "");
			}

		private void btBrowseFile_Click(object sender, EventArgs e)
			{
			errorProvider1.SetError(labelFile, "");

			//magically pull last used path, or default
			try
				{
				// If reading the saved folder throws, the setting is reset to empty and saved, so
				// later opens start from the dialog's default folder.
				openFileDialog1.InitialDirectory = Settings.Default.LastFolderPath_Sound;
				}
			catch
				{
				openFileDialog1.InitialDirectory = Settings.Default.LastFolderPath_Sound = string.Empty;
				Settings.Default.Save();
				}

			if ( openFileDialog1.ShowDialog() == DialogResult.OK )
				{
				try
					{
					textBoxSoundFile.Text = openFileDialog1.FileName;
					// Focusing the box and then the button moves focus off the box, which raises
					// its Validating and Validated handlers, clearing the error and rebuilding the
					// summary.
					textBoxSoundFile.Focus();
					btBrowseFile.Focus();

					//since an item was selected, save it for future public use
					FileInfo fi = new FileInfo(openFileDialog1.FileName);
					// Stores the chosen file's folder so the next browse opens there.
					Settings.Default.LastFolderPath_Sound = fi.DirectoryName;
					Settings.Default.Save();
					}
				catch ( Exception ex )
					{
					FenriVo.Messaging.StaticMessages.Messages.Error(ServiceJobsAddEdit.PromptFor_BrowseFile, ex.Message);
					}
				}
			}

		private string RelativeSoundPathToPlay()
			{
			// A fixed file under the application's relative path; no check is made that it exists.
			return (Globals.AppPath_Relative() + @"\Sounds\Horn.wav");
			}

		private void radioButtonURL_CheckedChanged(object sender, EventArgs e)
			{
			BindDisplayMessage();
			}

		private void BatchOutput_Click(object sender, EventArgs e)
			{
			// Without a license, clicking the batch option shows the prompt and switches back to
			// Repeat; the summary is not rebuilt here.
			if ( (!CLLicense.GonePro(MeldaRel.Unsafe.eProduct.ShareWatcherCmdLine)) )
				{
				CLLicense l = new CLLicense(MeldaRel.Unsafe.eProduct.ShareWatcherCmdLine);
				l.ShowGoProNoGo(ServiceJobsAddEdit.PromptFor_BatchUse);
				radioButtonRepeat.Checked = true;
				}
			}

		private void btHelp_Click(object sender, EventArgs e)
			{
			new ShareWatcherHelp(this, HelpSection.PlayEmailAction);
			}

		#endregion Methods
		} //Class
	} //Namespace
