/*
 * Edits one watched-path record, either a local folder or an FTP folder, together with the list of
 * actions to run when a change is found. The constructor picks a working record (a new one, or a
 * clone of the caller's) and loads the controls from it. SetFolderMode and SetFtpMode then lay out
 * the options panel and keep the record's PathType in step with the visible mode. The action grid
 * mirrors the record's swActions list, and each row's Tag holds the same object that sits in the
 * list, which is how the add, edit and delete handlers keep both sides in step. On OK,
 * IsInputValid runs first; then the controls are written into the working record, which is either
 * appended to pathWatcher's data file or copied onto the original, and the whole watch list is
 * saved.
 */
namespace ShareWatcher
{
	using Dalvador.Controls;
	using FenriVo.Messaging;
	using MeldaRel.External;
	using MeldaRel.Unsafe;
	using Extensions;
	using Microsoft.WindowsAPICodePack.Dialogs;
	using ShareWatcher;
	using ShareWatcher.Common;
	using ShareWatcher.NewFiles;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

	/// <summary>
	/// The OK and Cancel buttons, panelButtons and panelSpacer used in InitializeComponent are not
	/// declared in this class, so they come from FormBaseDialog.
	/// </summary>
	public class FormFolderToMonitor_AddEdit : FormBaseDialog
	{
		private const string SubFoldersFtpWarning = "Including Sub-Folders: Avoid very deep folder structures as this could load the FTP Server. It's better to watch the folder you're interested in directly";

		/// <summary>
		/// Provides the duplicate-path check used by IsInputValid, and the data file and save call
		/// used by btOK_Click.
		/// </summary>
		private PathWatcher pathWatcher;

		/// <summary>
		/// Set only in Edit mode and null otherwise. The caller's record is changed only when OK
		/// copies the working clone onto it.
		/// </summary>
		public PathToWatchRecord_New pathToWatchRecordToEdit;

		/// <summary>
		/// Sets the caption, decides whether the duplicate check can be skipped for an unchanged
		/// path, and chooses between appending and copying on OK.
		/// </summary>
		private ShareWatcher.Common.FormOpenType formOpenType;

		/// <summary>
		/// This is the working record that almost every method reads or writes. Because it is
		/// public, it can still be read once the dialog has closed.
		/// </summary>
		public PathToWatchRecord_New pathToWatchRecordToAdd;

		/// <summary>
		/// Owns the context menus, the tooltip, the timer and the action provider created with it
		/// in InitializeComponent, and Dispose releases them.
		/// </summary>
		private IContainer components = null;

		private System.Windows.Forms.Panel pBase;

		private System.Windows.Forms.Label labelPassword;

		private System.Windows.Forms.Label labelUsername;

		private System.Windows.Forms.Label labelHost;

		private System.Windows.Forms.Label labelFilter;

		private System.Windows.Forms.Label labelPathToWatch;

		private System.Windows.Forms.TextBox tbFilter;

		private System.Windows.Forms.CheckBox cbIncludeSubFolders;

		private System.Windows.Forms.TextBox tbSecurityPassword;

		private System.Windows.Forms.TextBox tbSecurityUsername;

		private System.Windows.Forms.TextBox tbFTPHost;

		private System.Windows.Forms.Panel pPaths;

		private System.Windows.Forms.RadioButton rbFTPFolderDisc;

		private System.Windows.Forms.RadioButton rbHardDisc;

		private System.Windows.Forms.Panel gbNote;

		private System.Windows.Forms.TextBox tbNote;

		private System.Windows.Forms.CheckBox cbShowPassword;

		private System.Windows.Forms.CheckBox cbIncludeNewFolders;

		private System.Windows.Forms.ToolTip toolTip;

		private System.Windows.Forms.PictureBox pToolTip;

		private System.Windows.Forms.Button btnHelp;

		private ActionListProviderBasic actionListProvider;

		private Dalvador.Controls.Action actionDelete;

		private Dalvador.Controls.Action actionEmail;

		private Dalvador.Controls.Action actionEdit;

		private System.Windows.Forms.ContextMenuStrip contextMenuGrid;

		private ToolStripMenuItem tsmiEditMenu2;

		private ToolStripMenuItem tsmiAdd2;

		private ToolStripMenuItem tsmiDelete2;

		private ContextMenuStrip contextMenuEdit1;

		private ToolStripMenuItem tsmiEmail1;

		private ToolStripMenuItem tsmiEvent1;

		private System.Windows.Forms.Panel pActions;

		private Dalvador.Controls.Action actionSound;

		private Dalvador.Controls.Action actionEvent;

		private Dalvador.Controls.Action actionQuickMove;

		private ToolStripMenuItem tsmiSound1;

		private ToolStripMenuItem tsmiQuickMove1;

		private ToolStripMenuItem tsmiQuickMove3;

		private ToolStripMenuItem tsmiSound3;

		private ToolStripMenuItem tsmiEvent3;

		private ToolStripMenuItem tsmiEmail3;

		private ContextMenuStrip contextMenuEdit2;

		private ToolStripMenuItem tsmiEmail2;

		private ToolStripMenuItem tsmiEvent2;

		private ToolStripMenuItem tsmiSound2;

		private ToolStripMenuItem tsmiQuickMove2;

		/// <summary>
		/// Has four read-only columns: type name, name, description and enabled. Rows are only ever
		/// added through AddActionRow.
		/// </summary>
		public System.Windows.Forms.DataGridView gridActions;

		private Dalvador.Controls.Action actionCustomCommand;

		private ToolStripMenuItem tsmiCustomCommand2;

		private ToolStripMenuItem tsmiCustomCommand1;

		private System.Windows.Forms.Panel pBackground1;

		private System.Windows.Forms.Panel paEnabled;

		private System.Windows.Forms.CheckBox cbEnabled;

		private System.Windows.Forms.Panel paOptions;

		private System.Windows.Forms.Label labelOptions;

		private System.Windows.Forms.Panel pMain;

		private System.Windows.Forms.Panel paPerformWhenChange;

		private System.Windows.Forms.Label labelPerformWhenChange;

		private DataGridViewTextBoxColumn cActions;

		private DataGridViewTextBoxColumn cName;

		private DataGridViewTextBoxColumn cDescription;

		private DataGridViewCheckBoxColumn cEnabled;

		private System.Windows.Forms.Label lNote;

		private MenuStrip menuStripActions;

		private ToolStripMenuItem tsmiEditMenu1;

		private ToolStripMenuItem tsmiAdd1;

		private ToolStripMenuItem tsmiDelete1;

		private System.Windows.Forms.Panel pTextBoxWithButton;

		private System.Windows.Forms.TextBox tbPathToWatch;

		private System.Windows.Forms.Button bBrowse;

		/// <summary>
		/// Only a refused FTP click turns this timer on, and its Tick handler turns it straight
		/// back off.
		/// </summary>
		private System.Windows.Forms.Timer timerResetPathType;

		private System.Windows.Forms.Panel paActions;

		private System.Windows.Forms.Label lPathFolder;

		/// <summary>
		/// pBackground1 is 212 high at design time. Folder mode cuts it to this height, and FTP
		/// mode uses ftpOptionsHeight.
		/// </summary>
		private int folderOptionsHeight = 127;

		/// <summary>
		/// Used by SetFtpMode so that the host, user name and password rows fit inside
		/// pBackground1.
		/// </summary>
		private int ftpOptionsHeight = 210;

		/// <summary>
		/// Designer-only constructor. It reports an invalid call and closes, because no record or
		/// watcher is supplied.
		/// </summary>
		public FormFolderToMonitor_AddEdit()
		{
			InitializeComponent();

			// The message is the invalid-parameter text followed by the form's class name.
			StaticMessages.Messages.Error(StaticMessages.InternalErrors.errorInvalidParameterPassed + "FormFolderToMonitor_AddEdit");

			Close();
		}

		/// <summary>
		/// Only usable constructor. AddNew starts from a fresh Folder record; AddExisting and Edit
		/// work on a clone of the passed record, so cancelling leaves the caller's record
		/// untouched. The path type is fixed once a record exists.
		/// </summary>
		public FormFolderToMonitor_AddEdit(ShareWatcher.Common.FormOpenType formOpenType, PathWatcher pathWatcher, PathToWatchRecord_New pPathToWatchRecord)
		{
			// Must run before the switch, because every case sets control properties and reads
			// controls.
			InitializeComponent();

			// Both values are stored before the switch, since the mode setters it calls read and
			// write the working record, and later handlers branch on the open type.
			this.formOpenType = formOpenType;
			this.pathWatcher = pathWatcher;
			switch (formOpenType)
			{
				case ShareWatcher.Common.FormOpenType.AddNew:
					base.Text = "Folder/FTP Folder to monitor - Add New";
					// The record has to exist before ApplyPathType, because SetFolderMode reads
					// its SearchPattern and writes its PathType. The radio buttons stay enabled
					// here, so the user can still pick FTP.
					this.pathToWatchRecordToAdd = new PathToWatchRecord_New();
					this.ApplyPathType(ShareWatcher.Common.PathType.Folder);

					break;

				case ShareWatcher.Common.FormOpenType.AddExisting:
					base.Text = "Folder/FTP Folder to monitor - Edit - Copy";
					this.rbFTPFolderDisc.Enabled = false;
					this.rbHardDisc.Enabled = false;

					// AddExisting saves the clone as a new record, so the path must differ from
					// every watched path (see IsInputValid).
					this.pathToWatchRecordToAdd = pPathToWatchRecord.Clone();

					// LoadRecord sets the radio buttons before the mode is applied. The sub-folder
					// note that the mode setters re-evaluate depends on which of them is checked.
					this.LoadRecord(this.pathToWatchRecordToAdd);

					this.ApplyPathType(this.pathToWatchRecordToAdd.PathType);
					this.ShowFixedPathType(this.pathToWatchRecordToAdd.PathType);

					break;

				case ShareWatcher.Common.FormOpenType.Edit:
					base.Text = "Folder/FTP Folder to monitor - Edit";
					this.rbFTPFolderDisc.Enabled = false;
					this.rbHardDisc.Enabled = false;
					// Keeps the original so btOK_Click can copy the edited clone back into it only
					// on OK.
					this.pathToWatchRecordToEdit = pPathToWatchRecord;
					this.pathToWatchRecordToAdd = pPathToWatchRecord.Clone();

					this.LoadRecord(this.pathToWatchRecordToAdd);

					this.ApplyPathType(this.pathToWatchRecordToAdd.PathType);
					this.ShowFixedPathType(this.pathToWatchRecordToAdd.PathType);

					break;

				default:

					break;
			}
		}

		/// <summary>
		/// Fills the controls from the record. The path box shows PathToWatch for folders and
		/// FTP_Folder for FTP, because for FTP PathToWatch holds the built display form instead.
		/// </summary>
		private void LoadRecord(PathToWatchRecord_New record)
		{
			// Both buttons are set explicitly, so a path type other than Folder or FtpFolder
			// leaves neither of them checked.
			this.rbHardDisc.Checked = (record.PathType == PathType.Folder);
			this.rbFTPFolderDisc.Checked = (record.PathType == PathType.FtpFolder);
			switch (record.PathType)
			{
				case PathType.Folder:
					this.tbPathToWatch.Text = record.PathToWatch;
					break;

				case PathType.FtpFolder:
					this.tbPathToWatch.Text = record.FTP_Folder;
					break;

				default:

					break;
			}
			// Setting Checked raises CheckedChanged, so the sub-folder note is updated here as
			// well, after the radio buttons above are already set.
			this.cbIncludeSubFolders.Checked = (record.SearchOption == SearchOption.AllDirectories);
			// These Trim calls need the record's pattern and FTP strings to be non-null.
			this.tbFilter.Text = record.SearchPattern.Trim();
			this.cbIncludeNewFolders.Checked = record.IncludeNewFolders;
			this.tbFTPHost.Text = record.FTP_Host.Trim();
			this.tbSecurityUsername.Text = record.FTP_Username.Trim();
			this.tbSecurityPassword.Text = record.FTP_Password.Trim();
			this.cbEnabled.Checked = record.Enabled;
			// Each row keeps its SWAction in Tag. Edit and delete find the object through that
			// Tag, not through the list index.
			foreach (SWAction current in this.pathToWatchRecordToAdd.swActions)
			{
				this.AddActionRow(current);
			}
		}

		/// <summary>
		/// CreateCells against gridActions makes one cell per column, in column order, so the
		/// values array must match the order type, name, description, enabled.
		/// </summary>
		private void AddActionRow(SWAction action)
		{
			DataGridViewRow dataGridViewRow = new DataGridViewRow();
			DataGridView dataGridView = this.gridActions;
			// The first cell holds ActionType.ToString(); GetSelectedActionType parses it back, so
			// both sides must use the same names.
			object[] values = new object[] { action.ActionType.ToString(), action.Name, action.Description, action.Enabled };
			dataGridViewRow.CreateCells(dataGridView, values);
			// Holding the list's own object here lets IndexOf and Remove on swActions find it
			// later.
			dataGridViewRow.Tag = action;
			this.gridActions.Rows.Add(dataGridViewRow);
		}

		/// <summary>
		/// Refreshes only the text and enabled cells. The type cell cannot change when an existing
		/// action is edited.
		/// </summary>
		private void UpdateFocusedActionRow(SWAction action)
		{
			this.gridActions.FocusedRow().Cells[this.cName.Name].Value = action.Name;
			this.gridActions.FocusedRow().Cells[this.cDescription.Name].Value = action.Description;
			this.gridActions.FocusedRow().Cells[this.cEnabled.Name].Value = action.Enabled;
		}

		/// <summary>
		/// Without a Pro licence the radio button has already become checked by the time Click
		/// runs. The timer moves the check back to Local Path after the click has finished, since
		/// resetting it inside the handler may not stick.
		/// </summary>
		private void rbFTPFolderDisc_Click(object sender, EventArgs e)
		{
			// A Pro licence lets the click switch the form to FTP mode straight away. Without one,
			// the form stays in folder mode.
			if (!CLLicense.GonePro(eProduct.ShareWatcher))
			{
				var objCL = new CLLicense(eProduct.ShareWatcher);

				objCL.ShowGoProNoGo(StaticMessages.Interface.ftpEditLicense);

				// SetFtpMode is not reached, so the record's PathType and the layout stay as
				// Folder. Only the radio check needs to be put back.
				this.timerResetPathType.Enabled = true;
				return;
			}

			this.SetFtpMode();
		}

		/// <summary>
		/// Turn the timer off first so it fires only once per refused click. Its 10 ms interval
		/// only defers the reset past the current event.
		/// </summary>
		private void timerResetPathType_Tick(object sender, EventArgs e)
		{
			this.timerResetPathType.Enabled = false;
			// Setting Checked from code does not raise Click, so SetFolderMode does not run again.
			// It is not needed, because the refused click never changed the mode.
			this.rbHardDisc.Checked = true;
		}

		/// <summary>
		/// Runs on every click, even when folder mode is already shown. SetFolderMode reloads the
		/// filter from the record, so any filter text typed but not yet saved is dropped.
		/// </summary>
		private void rbHardDisc_Click(object sender, EventArgs e)
		{
			this.SetFolderMode();
		}

		/// <summary>
		/// Any path type other than Folder or FtpFolder leaves the layout as it is.
		/// </summary>
		private void ApplyPathType(PathType pathType)
		{
			if (pathType == PathType.Folder)
			{
				this.SetFolderMode();
				return;
			}
			if (pathType != PathType.FtpFolder)
			{
				return;
			}
			this.SetFtpMode();
		}

		/// <summary>
		/// Used once the type is fixed: the two radio buttons are replaced by a read-only label
		/// that names the type.
		/// </summary>
		private void ShowFixedPathType(ShareWatcher.Common.PathType pathType)
		{
			if (pathType != PathType.Folder)
			{
				if (pathType != PathType.FtpFolder)
				{
					return;
				}
				this.lPathFolder.Text = "FTP Path";
				this.lPathFolder.Visible = true;
				this.rbFTPFolderDisc.Visible = false;
				this.rbHardDisc.Visible = false;
				return;
			}
			else
			{
				this.lPathFolder.Text = "Local Path";
				this.lPathFolder.Visible = true;
				this.rbFTPFolderDisc.Visible = false;
				this.rbHardDisc.Visible = false;
				return;
			}
		}

		/// <summary>
		/// Grows the options panel to 210 to show host, user and password. The filter is disabled
		/// and its text replaced, because FTP watching has no filter.
		/// </summary>
		private void SetFtpMode()
		{
			this.labelPathToWatch.Text = "Including the Path to watch, in order, these fields must be filled in:";
			this.toolTip.SetToolTip(this.pToolTip, "Public Key Cryptography is not yet supported in this version. Here we kindly recommend using either: WinP.exe: or: Bitvise SSH Client");
			this.pToolTip.Visible = true;
			this.pBackground1.Height = this.ftpOptionsHeight;
			this.tbFilter.Enabled = false;
			// btOK_Click reads tbFilter in every mode, so for an FTP record this sentence is what
			// ends up stored as SearchPattern.
			this.tbFilter.Text = "No filtering option available yet for this type of watcher";
			// Re-evaluates the sub-folder note, since it depends on both the FTP radio button and
			// the sub-folder box.
			this.cbIncludeSubFolders_CheckedChanged(null, null);
			// IsInputValid and btOK_Click branch on this value, so it must follow the visible
			// mode.
			this.pathToWatchRecordToAdd.PathType = ShareWatcher.Common.PathType.FtpFolder;
			this.tbPathToWatch.Focus();
			this.SetFtpTabStops(true);
			// The folder picker only applies to local paths, so it is hidden for FTP.
			this.bBrowse.Visible = false;
		}

		/// <summary>
		/// Shrinks the options panel to 127, which hides the FTP fields, and shows the record's own
		/// filter ("*.*" for a new record).
		/// </summary>
		private void SetFolderMode()
		{
			this.labelPathToWatch.Text = "Including the Path to watch, in order, these fields are required:";
			this.toolTip.SetToolTip(this.pToolTip, "");
			this.pToolTip.Visible = false;
			this.pBackground1.Height = this.folderOptionsHeight;
			this.tbFilter.Enabled = true;
			// This reads the record's saved pattern, not the box, so switching FTP and then back
			// to Local Path brings back the last saved filter.
			this.tbFilter.Text = this.pathToWatchRecordToAdd.SearchPattern.Trim();
			this.cbIncludeSubFolders_CheckedChanged(null, null);
			this.pathToWatchRecordToAdd.PathType = ShareWatcher.Common.PathType.Folder;
			this.tbPathToWatch.Focus();
			// Takes the hidden FTP fields out of the tab order so Tab does not land on invisible
			// controls.
			this.SetFtpTabStops(false);
			this.bBrowse.Visible = true;
		}

		private void SetFtpTabStops(bool tabStop)
		{
			this.tbFTPHost.TabStop = tabStop;
			this.tbSecurityUsername.TabStop = tabStop;
			this.tbSecurityPassword.TabStop = tabStop;
			this.cbShowPassword.TabStop = tabStop;
		}

		/// <summary>
		/// Reapplies the mode from the record on load.
		/// </summary>
		private void FormFolderToMonitor_AddEdit_Load(object sender, EventArgs e)
		{
			// Runs after the constructor. For Edit and AddExisting the mode was already applied
			// there, and this applies it again from the record's PathType. In AddNew the record is
			// already Folder.
			switch (this.pathToWatchRecordToAdd.PathType)
			{
				case PathType.Folder:
					this.SetFolderMode();
					break;

				case PathType.FtpFolder:
					this.SetFtpMode();
					break;

				default:

					break;
			}
		}

		/// <summary>
		/// Checks run in order: folder path present, FTP host present, then no duplicate path. For
		/// FTP the compared path is the display form built from folder, user and host, the same
		/// form stored in PathToWatch.
		/// </summary>
		private bool IsInputValid()
		{
			// For a path type other than Folder or FtpFolder this stays empty, and only the
			// duplicate check can reject it.
			string pathToWatch = string.Empty;
			if (this.pathToWatchRecordToAdd.PathType == PathType.Folder)
			{
				pathToWatch = this.tbPathToWatch.Text.Trim();
			}
			if (this.pathToWatchRecordToAdd.PathType == PathType.FtpFolder)
			{
				// The user name and host are included, so the same folder on two hosts, or under
				// two users, gives two different paths.
				pathToWatch = this.pathToWatchRecordToAdd.BuildFTPPathforDisplay(this.tbPathToWatch.Text.Trim(), this.tbSecurityUsername.Text.Trim(), this.tbFTPHost.Text.Trim());
			}
			// An empty folder is rejected only for Folder. For FTP an empty folder box still
			// builds a display path, so only the host is required.
			bool flag = pathToWatch == string.Empty && this.pathToWatchRecordToAdd.PathType == PathType.Folder;
			if (flag)
			{
				StaticMessages.Messages.Error(StaticMessages.Interface.errorNoWatchFolderEntered);
				return false;
			}
			// The host is checked only after the folder test, so for FTP this is the first check
			// that can fail.
			flag = (this.tbFTPHost.Text.Trim() == string.Empty && this.pathToWatchRecordToAdd.PathType == PathType.FtpFolder);
			if (flag)
			{
				StaticMessages.Messages.Error(StaticMessages.Interface.errorNoHostEntered);
				return false;
			}
			// The duplicate check is skipped only when editing and the path is unchanged.
			// Otherwise the record would clash with itself.
			flag = (this.pathToWatchRecordToAdd.PathToWatch != pathToWatch || this.formOpenType != ShareWatcher.Common.FormOpenType.Edit);
			if (flag)
			{
				// Example: in Edit, a record loaded as "C:\Data" and left unchanged skips this
				// call. If it is changed to "C:\Other", it is rejected when any watched record
				// already has that path. AddNew and AddExisting always reach this call.
				flag = this.pathWatcher.PathExits(pathToWatch);
				if (flag)
				{
					StaticMessages.Messages.Error(StaticMessages.Interface.pathWasPreviouslyAdded);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Writes the controls into the working clone, then either appends it to the data file
		/// (both add modes) or copies it onto the original (Edit), and saves the whole watch list.
		/// </summary>
		private void btOK_Click(object sender, EventArgs e)
		{
			if (this.IsInputValid())
			{
				// These shared settings are written for both path types before the type-specific
				// fields.
				this.pathToWatchRecordToAdd.SearchOption = (this.cbIncludeSubFolders.Checked ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
				this.pathToWatchRecordToAdd.SearchPattern = this.tbFilter.Text.Trim();
				this.pathToWatchRecordToAdd.IncludeNewFolders = this.cbIncludeNewFolders.Checked;
				this.pathToWatchRecordToAdd.Enabled = this.cbEnabled.Checked;
				switch (this.pathToWatchRecordToAdd.PathType)
				{
					case PathType.Folder:
						this.pathToWatchRecordToAdd.PathToWatch = this.tbPathToWatch.Text.Trim();
						break;

					case PathType.FtpFolder:
						this.pathToWatchRecordToAdd.FTP_Host = this.tbFTPHost.Text.Trim();
						this.pathToWatchRecordToAdd.FTP_Username = this.tbSecurityUsername.Text.Trim();
						// The password is trimmed like the other fields, so leading or trailing
						// spaces in it are not kept.
						this.pathToWatchRecordToAdd.FTP_Password = this.tbSecurityPassword.Text.Trim();
						this.pathToWatchRecordToAdd.FTP_Folder = this.tbPathToWatch.Text.Trim();
						// PathToWatch is rebuilt from the trimmed values just stored, matching the
						// string IsInputValid tested for duplicates.
						this.pathToWatchRecordToAdd.PathToWatch = this.pathToWatchRecordToAdd.BuildFTPPathforDisplay(this.tbPathToWatch.Text.Trim(), this.pathToWatchRecordToAdd.FTP_Username, this.pathToWatchRecordToAdd.FTP_Host);
						break;

					default:

						break;
				}
				// The type is taken again from the radio button. In Edit and AddExisting the
				// buttons are disabled, so it stays as loaded.
				this.pathToWatchRecordToAdd.PathType = (this.rbHardDisc.Checked ? ShareWatcher.Common.PathType.Folder : ShareWatcher.Common.PathType.FtpFolder);
				switch (this.formOpenType)
				{
					case ShareWatcher.Common.FormOpenType.AddNew:
					case ShareWatcher.Common.FormOpenType.AddExisting:
						// Both add modes append the working record as a new row. In AddExisting
						// that row is the edited clone, and the source record stays as it was.
						this.pathWatcher.DataFile.AddRow(this.pathToWatchRecordToAdd, true, false);
						break;

					case ShareWatcher.Common.FormOpenType.Edit:
						// The caller's record receives the edited values. Code that holds a
						// reference to it sees them without any new row being added.
						this.pathToWatchRecordToAdd.Copy(this.pathToWatchRecordToEdit);
						break;

					default:

						break;
				}
				// Runs after either branch, so the file already holds the new or changed record by
				// the time the dialog returns OK.
				this.pathWatcher.SavePathWatcherToFile();

				// DialogResult is set only on this path. Invalid input shows its message and
				// leaves the dialog open for correction.
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
				base.Close();
			}
		}

		/// <summary>
		/// Nothing is written to the data file or copied onto the caller's record, and the dialog
		/// result is not set to OK.
		/// </summary>
		private void btCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// An empty filter falls back to "*.*" so a pattern is never saved blank in folder mode.
		/// </summary>
		private void tbFilter_Leave(object sender, EventArgs e)
		{
			if (this.tbFilter.Text.Trim() == string.Empty)
			{
				this.tbFilter.Text = "*.*";
			}
		}

		/// <summary>
		/// The warning applies only to FTP with sub-folders. Every other combination clears the
		/// note.
		/// </summary>
		private void cbIncludeSubFolders_CheckedChanged(object sender, EventArgs e)
		{
			// The pairing is checked every time, because the mode setters also call this handler
			// directly with null arguments to refresh the note.
			if (this.cbIncludeSubFolders.Checked && this.rbFTPFolderDisc.Checked)
			{
				this.tbNote.Text = "Including Sub-Folders: Avoid very deep folder structures as this could load the FTP Server. It's better to watch the folder you're interested in directly";
				return;
			}
			this.tbNote.Text = string.Empty;
		}

		private void cbShowPassword_CheckedChanged(object sender, EventArgs e)
		{
			// '\0' turns masking off and shows the password as plain text.
			this.tbSecurityPassword.PasswordChar = ((this.cbShowPassword.Checked) ? '\0' : '*');
		}

		/// <summary>
		/// Opens at the last chosen folder and remembers the new choice in user settings. Any
		/// failure, including while saving settings, is shown rather than thrown.
		/// </summary>
		private void bBrowse_Click(object sender, EventArgs e)
		{
			try
			{
				using (CommonOpenFileDialog commonOpenFileDialog = new CommonOpenFileDialog())
				{
					commonOpenFileDialog.IsFolderPicker = true;
					commonOpenFileDialog.InitialDirectory = Properties.Settings.Default.LastFolderPath_FolderToMonitor;

					if (commonOpenFileDialog.ShowDialog() == CommonFileDialogResult.Ok)
					{
						// For a folder picker, FileName is the chosen folder's full path.
						this.tbPathToWatch.Text = commonOpenFileDialog.FileName;
						Properties.Settings.Default.LastFolderPath_FolderToMonitor = commonOpenFileDialog.FileName;
						// Save persists the setting, so the next browse opens at this folder,
						// including in later sessions.
						Properties.Settings.Default.Save();
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception from the dialog or from saving is reported with its message next
				// to the saving error text, and the path box keeps whatever it held.
				StaticMessages.ShortMessages.Error(StaticMessages.InternalErrors.errorSaving, ex.Message);
			}
		}

		/// <summary>
		/// Right-click selects the row under the cursor so the context menu's Edit and Delete act
		/// on it. Clicks on headers or empty space leave the selection alone.
		/// </summary>
		private void gridActions_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				DataGridView.HitTestInfo hitTestInfo = ((DataGridView)sender).HitTest(e.X, e.Y);
				// A right-click on a row that is already selected keeps the current selection.
				if (hitTestInfo.Type == DataGridViewHitTestType.Cell && !this.gridActions.Rows[hitTestInfo.RowIndex].Selected)
				{
					this.gridActions.ClearSelection();
					this.gridActions.Rows[hitTestInfo.RowIndex].Selected = true;
				}
			}
		}

		/// <summary>
		/// Relies on a selected row. With MultiSelect off and full-row selection there is at most
		/// one.
		/// </summary>
		private ActionType GetSelectedActionType()
		{
			return SWAction.GetActionTypeFromActionTypeName(this.gridActions.SelectedRows[0].Cells[this.cActions.Name].Value.ToString());
		}

		/// <summary>
		/// Dispatches on the stored type name. An unknown type is treated as an internal error and
		/// closes the dialog.
		/// </summary>
		private void EditSelectedAction(object sender, EventArgs e)
		{
			// With no rows there is nothing to select, so the type lookup below is not reached.
			if (this.gridActions.Rows.Count == 0)
			{
				return;
			}
			switch (this.GetSelectedActionType())
			{
				case ActionType.Email:
					this.EditEmailAction();
					break;

				case ActionType.Event:
					this.EditEventAction();
					break;

				case ActionType.Sound:
					this.EditSoundAction();
					break;

				case ActionType.QuickMove:
					this.EditQuickMoveAction();
					break;

				case ActionType.CustomCommand:
					this.EditCustomCommandAction();
					break;

				default:
					StaticMessages.ShortMessages.Error(StaticMessages.InternalErrors.errorInvalidActionType);
					Close();
					break;
			}
		}

		/// <summary>
		/// The sub-dialog edits the tagged object in place. On OK the grid row is refreshed; on
		/// cancel the dialog's backup copy replaces it in the record's list and in the Tag, so
		/// that both keep one object and a later edit or delete reaches the record.
		/// </summary>
		private void EditEmailAction()
		{
			if (!this.CheckProLicense())
			{
				return;
			}
			// The email dialog also takes SWModule.Watcher, which the other four action dialogs
			// are not given.
			using (FormAction_Email_AddEdit formAction_Email_AddEdit = new FormAction_Email_AddEdit(ShareWatcher.Common.FormOpenType.Edit, (SWActionEmail)this.gridActions.FocusedRow().Tag, SWModule.Watcher))
			{
				if (formAction_Email_AddEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.UpdateFocusedActionRow((SWActionEmail)this.gridActions.FocusedRow().Tag);
				}
				else
				{
					// Example: swActions holds [A, B] and the focused row's Tag is B. Cancel puts
					// the dialog's backup of B at index 1 and also in the Tag, so the list and the
					// grid share that new object.
					this.pathToWatchRecordToAdd.swActions[this.pathToWatchRecordToAdd.swActions.IndexOf((SWAction)this.gridActions.FocusedRow().Tag)] = formAction_Email_AddEdit.swActionEmailBackup;
					this.gridActions.FocusedRow().Tag = formAction_Email_AddEdit.swActionEmailBackup;
				}
			}
		}

		/// <summary>
		/// Follows the same flow as EditEmailAction, using the event dialog and its
		/// swActionEventBackup.
		/// </summary>
		private void EditEventAction()
		{
			if (!this.CheckProLicense())
			{
				return;
			}
			using (FormAction_Event_AddEdit formAction_Event_AddEdit = new FormAction_Event_AddEdit(ShareWatcher.Common.FormOpenType.Edit, (SWActionEvent)this.gridActions.FocusedRow().Tag))
			{
				if (formAction_Event_AddEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.UpdateFocusedActionRow((SWActionEvent)this.gridActions.FocusedRow().Tag);
				}
				else
				{
					this.pathToWatchRecordToAdd.swActions[this.pathToWatchRecordToAdd.swActions.IndexOf((SWAction)this.gridActions.FocusedRow().Tag)] = formAction_Event_AddEdit.swActionEventBackup;
					this.gridActions.FocusedRow().Tag = formAction_Event_AddEdit.swActionEventBackup;
				}
			}
		}

		/// <summary>
		/// Follows the same flow as EditEmailAction, using the sound dialog and its
		/// swActionSoundBackup.
		/// </summary>
		private void EditSoundAction()
		{
			if (!this.CheckProLicense())
			{
				return;
			}
			using (FormAction_Sound_AddEdit formAction_Sound_AddEdit = new FormAction_Sound_AddEdit(ShareWatcher.Common.FormOpenType.Edit, (SWActionSound)this.gridActions.FocusedRow().Tag))
			{
				if (formAction_Sound_AddEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.UpdateFocusedActionRow((SWActionSound)this.gridActions.FocusedRow().Tag);
				}
				else
				{
					this.pathToWatchRecordToAdd.swActions[this.pathToWatchRecordToAdd.swActions.IndexOf((SWAction)this.gridActions.FocusedRow().Tag)] = formAction_Sound_AddEdit.swActionSoundBackup;
					this.gridActions.FocusedRow().Tag = formAction_Sound_AddEdit.swActionSoundBackup;
				}
			}
		}

		/// <summary>
		/// Follows the same flow as EditEmailAction, using the QuickMove dialog and its
		/// swActionQuickMoveBackup.
		/// </summary>
		private void EditQuickMoveAction()
		{
			if (!this.CheckProLicense())
			{
				return;
			}
			using (FormAction_QuickMove_AddEdit formAction_QuickMove_AddEdit = new FormAction_QuickMove_AddEdit(ShareWatcher.Common.FormOpenType.Edit, (SWActionQuickMove)this.gridActions.FocusedRow().Tag))
			{
				if (formAction_QuickMove_AddEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.UpdateFocusedActionRow((SWActionQuickMove)this.gridActions.FocusedRow().Tag);
				}
				else
				{
					this.pathToWatchRecordToAdd.swActions[this.pathToWatchRecordToAdd.swActions.IndexOf((SWAction)this.gridActions.FocusedRow().Tag)] = formAction_QuickMove_AddEdit.swActionQuickMoveBackup;
					this.gridActions.FocusedRow().Tag = formAction_QuickMove_AddEdit.swActionQuickMoveBackup;
				}
			}
		}

		/// <summary>
		/// Follows the same flow as EditEmailAction, using the custom command dialog and its
		/// swActionCustomCommandBackup.
		/// </summary>
		private void EditCustomCommandAction()
		{
			if (!this.CheckProLicense())
			{
				return;
			}
			using (FormAction_CustomCommand_AddEdit formAction_CustomCommand_AddEdit = new FormAction_CustomCommand_AddEdit(ShareWatcher.Common.FormOpenType.Edit, (SWActionCustomCommand)this.gridActions.FocusedRow().Tag))
			{
				if (formAction_CustomCommand_AddEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.UpdateFocusedActionRow((SWActionCustomCommand)this.gridActions.FocusedRow().Tag);
				}
				else
				{
					this.pathToWatchRecordToAdd.swActions[this.pathToWatchRecordToAdd.swActions.IndexOf((SWAction)this.gridActions.FocusedRow().Tag)] = formAction_CustomCommand_AddEdit.swActionCustomCommandBackup;
					this.gridActions.FocusedRow().Tag = formAction_CustomCommand_AddEdit.swActionCustomCommandBackup;
				}
			}
		}

		/// <summary>
		/// RowIndex -1 is the column header, which has no action to edit.
		/// </summary>
		private void gridActions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (this.gridActions.Rows.Count == 0 || e.RowIndex == -1)
			{
				return;
			}
			this.EditSelectedAction(sender, e);
		}

		/// <summary>
		/// The new action is added to the record and the grid only after the sub-dialog returns OK.
		/// A cancelled add leaves no trace.
		/// </summary>
		private void AddEmailAction(object sender, EventArgs e)
		{
			if (!this.CheckProLicense())
			{
				return;
			}

			// The sub-dialog fills in this new object. On cancel it is simply dropped, because
			// nothing refers to it.
			SWActionEmail swActionEmail = new SWActionEmail();

			using (FormAction_Email_AddEdit formAction_Email_AddEdit = new FormAction_Email_AddEdit(ShareWatcher.Common.FormOpenType.AddNew, swActionEmail, SWModule.Watcher))
			{
				if (formAction_Email_AddEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					// It is added to the list first and then to the grid, with the same object in
					// both, so later edits and deletes find it in each.
					this.pathToWatchRecordToAdd.swActions.Add(swActionEmail);
					this.AddActionRow(swActionEmail);
				}
			}
		}

		/// <summary>
		/// Only one sound action is allowed per watched folder, so an existing one blocks the add
		/// before any dialog opens.
		/// </summary>
		private void AddSoundAction(object sender, EventArgs e)
		{
			if (!this.CheckProLicense())
			{
				return;
			}
			// Matches the exact type only. Example: with [Email, Sound] the loop skips Email,
			// stops at Sound, shows the error and returns before any dialog opens.
			foreach (SWAction sWAction in this.pathToWatchRecordToAdd.swActions)
			{
				if (sWAction.GetType() != typeof(SWActionSound))
				{
					continue;
				}
				StaticMessages.Messages.Error(StaticMessages.Interface.errorOnlyOneSoundActionPerWatchedFolder);
				return;
			}
			SWActionSound swActionSound = new SWActionSound();
			using (FormAction_Sound_AddEdit formAction_Sound_AddEdit = new FormAction_Sound_AddEdit(ShareWatcher.Common.FormOpenType.AddNew, swActionSound))
			{
				if (formAction_Sound_AddEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.pathToWatchRecordToAdd.swActions.Add(swActionSound);
					this.AddActionRow(swActionSound);
				}
			}
		}

		/// <summary>
		/// Unlike sound and QuickMove, any number of custom command actions may be added.
		/// </summary>
		private void AddCustomCommandAction(object sender, EventArgs e)
		{
			if (!this.CheckProLicense())
			{
				return;
			}
			SWActionCustomCommand sWActionCustomCommand = new SWActionCustomCommand();
			using (FormAction_CustomCommand_AddEdit formAction_CustomCommand_AddEdit = new FormAction_CustomCommand_AddEdit(ShareWatcher.Common.FormOpenType.AddNew, sWActionCustomCommand))
			{
				if (formAction_CustomCommand_AddEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.pathToWatchRecordToAdd.swActions.Add(sWActionCustomCommand);
					this.AddActionRow(sWActionCustomCommand);
				}
			}
		}

		/// <summary>
		/// Any number of event actions may be added. There is no existing-type scan like the one
		/// for sound.
		/// </summary>
		private void AddEventAction(object sender, EventArgs e)
		{
			if (!this.CheckProLicense())
			{
				return;
			}
			SWActionEvent swActionEvent = new SWActionEvent();

			using (FormAction_Event_AddEdit formAction_Event_AddEdit = new FormAction_Event_AddEdit(ShareWatcher.Common.FormOpenType.AddNew, swActionEvent))
			{
				if (formAction_Event_AddEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.pathToWatchRecordToAdd.swActions.Add(swActionEvent);
					this.AddActionRow(swActionEvent);
				}
			}
		}

		/// <summary>
		/// Only one QuickMove action is allowed per watched folder, checked the same way as for
		/// sound.
		/// </summary>
		private void AddQuickMoveAction(object sender, EventArgs e)
		{
			if (!this.CheckProLicense())
			{
				return;
			}
			foreach (SWAction sWAction in this.pathToWatchRecordToAdd.swActions)
			{
				if (sWAction.GetType() != typeof(SWActionQuickMove))
				{
					continue;
				}
				StaticMessages.Messages.Error(StaticMessages.Interface.errorOnlyOneQuickMoveActionPerWatchedFolder);
				return;
			}
			SWActionQuickMove swActionQuickMove = new SWActionQuickMove();
			using (FormAction_QuickMove_AddEdit formAction_QuickMove_AddEdit = new FormAction_QuickMove_AddEdit(ShareWatcher.Common.FormOpenType.AddNew, swActionQuickMove))
			{
				if (formAction_QuickMove_AddEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.pathToWatchRecordToAdd.swActions.Add(swActionQuickMove);
					this.AddActionRow(swActionQuickMove);
				}
			}
		}

		/// <summary>
		/// After a confirmation, removes the focused action from the record's list and from the
		/// grid. Both use the same Tag object, so they stay in step.
		/// </summary>
		private void DeleteSelectedAction(object sender, EventArgs e)
		{
			if (this.gridActions.Rows.Count == 0)
			{
				return;
			}

			string question = StaticMessages.Interface.questionDeleteSelectedAction;

			// Anything other than Yes leaves both the list and the grid unchanged.
			if (StaticMessages.ShortMessages.Info_YesNo(question) == System.Windows.Forms.DialogResult.Yes)
			{
				// The Tag is read and removed from the list while its row is still in the grid,
				// and only then is the row itself removed.
				this.pathToWatchRecordToAdd.swActions.Remove((SWAction)this.gridActions.FocusedRow().Tag);
				this.gridActions.Rows.Remove(this.gridActions.FocusedRow());
			}
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			// The help object is created with this form and the add-folder section. Nothing keeps
			// a reference to it.
			new ShareWatcherHelp(this, HelpSection.AddNewFolderToWatch);
		}

		/// <summary>
		/// Shows the upgrade prompt and returns false when Pro is missing. Every add and edit of an
		/// action goes through this check.
		/// </summary>
		private bool CheckProLicense()
		{
			bool result;
			if (!CLLicense.GonePro(eProduct.ShareWatcher))
			{
				var objCL = new CLLicense(eProduct.ShareWatcher);

				// This check uses the folder-to-watch licence message, while the refused FTP click
				// uses the FTP edit message.
				objCL.ShowGoProNoGo(StaticMessages.Interface.folderToWatchLicense);

				result = false;
				return result;
			}
			return true;
		}

		/// <summary>
		/// Disposing components releases the menus, tooltip, timer and action provider, and the
		/// base call disposes the controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. AcceptButton makes Enter run btOK_Click, rbHardDisc starts checked,
		/// and tbFilter starts as "*.*". The action provider ties the Edit sub-items in both the
		/// menu strip and the grid context menu to the same five Action objects, whose Execute
		/// events run the add handlers. Load is wired to reapply the mode.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormFolderToMonitor_AddEdit));
			this.pBase = new System.Windows.Forms.Panel();
			this.pMain = new System.Windows.Forms.Panel();
			this.pActions = new System.Windows.Forms.Panel();
			this.gridActions = new System.Windows.Forms.DataGridView();
			this.cActions = new DataGridViewTextBoxColumn();
			this.cName = new DataGridViewTextBoxColumn();
			this.cDescription = new DataGridViewTextBoxColumn();
			this.cEnabled = new DataGridViewCheckBoxColumn();
			this.contextMenuGrid = new ContextMenuStrip(this.components);
			this.tsmiEditMenu2 = new ToolStripMenuItem();
			this.contextMenuEdit2 = new ContextMenuStrip(this.components);
			this.tsmiEmail2 = new ToolStripMenuItem();
			this.tsmiEvent2 = new ToolStripMenuItem();
			this.tsmiSound2 = new ToolStripMenuItem();
			this.tsmiQuickMove2 = new ToolStripMenuItem();
			this.tsmiCustomCommand2 = new ToolStripMenuItem();
			this.tsmiAdd2 = new ToolStripMenuItem();
			this.tsmiDelete2 = new ToolStripMenuItem();
			this.paActions = new System.Windows.Forms.Panel();
			this.menuStripActions = new MenuStrip();
			this.tsmiEditMenu1 = new ToolStripMenuItem();
			this.contextMenuEdit1 = new ContextMenuStrip(this.components);
			this.tsmiEmail1 = new ToolStripMenuItem();
			this.tsmiEvent1 = new ToolStripMenuItem();
			this.tsmiSound1 = new ToolStripMenuItem();
			this.tsmiQuickMove1 = new ToolStripMenuItem();
			this.tsmiCustomCommand1 = new ToolStripMenuItem();
			this.tsmiAdd1 = new ToolStripMenuItem();
			this.tsmiDelete1 = new ToolStripMenuItem();
			this.lNote = new System.Windows.Forms.Label();
			this.paPerformWhenChange = new System.Windows.Forms.Panel();
			this.labelPerformWhenChange = new System.Windows.Forms.Label();
			this.pBackground1 = new System.Windows.Forms.Panel();
			this.pTextBoxWithButton = new System.Windows.Forms.Panel();
			this.tbPathToWatch = new System.Windows.Forms.TextBox();
			this.bBrowse = new System.Windows.Forms.Button();
			this.paEnabled = new System.Windows.Forms.Panel();
			this.cbEnabled = new System.Windows.Forms.CheckBox();
			this.labelPathToWatch = new System.Windows.Forms.Label();
			this.labelFilter = new System.Windows.Forms.Label();
			this.pToolTip = new System.Windows.Forms.PictureBox();
			this.cbIncludeSubFolders = new System.Windows.Forms.CheckBox();
			this.tbFilter = new System.Windows.Forms.TextBox();
			this.tbFTPHost = new System.Windows.Forms.TextBox();
			this.labelHost = new System.Windows.Forms.Label();
			this.tbSecurityUsername = new System.Windows.Forms.TextBox();
			this.labelUsername = new System.Windows.Forms.Label();
			this.tbSecurityPassword = new System.Windows.Forms.TextBox();
			this.labelPassword = new System.Windows.Forms.Label();
			this.cbShowPassword = new System.Windows.Forms.CheckBox();
			this.cbIncludeNewFolders = new System.Windows.Forms.CheckBox();
			this.paOptions = new System.Windows.Forms.Panel();
			this.labelOptions = new System.Windows.Forms.Label();
			this.pPaths = new System.Windows.Forms.Panel();
			this.lPathFolder = new System.Windows.Forms.Label();
			this.rbFTPFolderDisc = new System.Windows.Forms.RadioButton();
			this.rbHardDisc = new System.Windows.Forms.RadioButton();
			this.gbNote = new System.Windows.Forms.Panel();
			this.tbNote = new System.Windows.Forms.TextBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnHelp = new System.Windows.Forms.Button();
			this.actionListProvider = new ActionListProviderBasic(this.components);
			this.actionEmail = new Dalvador.Controls.Action();
			this.actionEvent = new Dalvador.Controls.Action();
			this.actionSound = new Dalvador.Controls.Action();
			this.actionQuickMove = new Dalvador.Controls.Action();
			this.actionCustomCommand = new Dalvador.Controls.Action();
			this.actionEdit = new Dalvador.Controls.Action();
			this.actionDelete = new Dalvador.Controls.Action();
			this.tsmiQuickMove3 = new ToolStripMenuItem();
			this.tsmiSound3 = new ToolStripMenuItem();
			this.tsmiEvent3 = new ToolStripMenuItem();
			this.tsmiEmail3 = new ToolStripMenuItem();
			this.timerResetPathType = new System.Windows.Forms.Timer(this.components);
			this.panelButtons.SuspendLayout();
			this.pBase.SuspendLayout();
			this.pMain.SuspendLayout();
			this.pActions.SuspendLayout();
			((ISupportInitialize)(this.gridActions)).BeginInit();
			this.contextMenuGrid.SuspendLayout();
			this.contextMenuEdit2.SuspendLayout();
			this.paActions.SuspendLayout();
			this.menuStripActions.SuspendLayout();
			this.contextMenuEdit1.SuspendLayout();
			this.paPerformWhenChange.SuspendLayout();
			this.pBackground1.SuspendLayout();
			this.pTextBoxWithButton.SuspendLayout();
			this.paEnabled.SuspendLayout();
			((ISupportInitialize)(this.pToolTip)).BeginInit();
			this.paOptions.SuspendLayout();
			this.pPaths.SuspendLayout();
			this.gbNote.SuspendLayout();
			((ISupportInitialize)(this.actionListProvider)).BeginInit();
			this.SuspendLayout();
			this.actionListProvider.SetAction(this.btOK, null);
			this.btOK.Location = new System.Drawing.Point(631, 10);
			this.btOK.Size = new System.Drawing.Size(75, 21);
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			this.actionListProvider.SetAction(this.btCancel, null);
			this.btCancel.Location = new System.Drawing.Point(711, 10);
			this.btCancel.Size = new System.Drawing.Size(75, 21);
			this.btCancel.TabIndex = 3;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			this.panelSpacer.Location = new System.Drawing.Point(706, 10);
			this.panelSpacer.Size = new System.Drawing.Size(5, 21);
			this.panelButtons.Controls.Add(this.btnHelp);
			this.panelButtons.Location = new System.Drawing.Point(0, 425);
			this.panelButtons.Size = new System.Drawing.Size(791, 36);
			this.panelButtons.Controls.SetChildIndex(this.btCancel, 0);
			this.panelButtons.Controls.SetChildIndex(this.panelSpacer, 0);
			this.panelButtons.Controls.SetChildIndex(this.btOK, 0);
			this.panelButtons.Controls.SetChildIndex(this.btnHelp, 0);
			this.pBase.BackColor = System.Drawing.Color.DarkGray;
			this.pBase.Controls.Add(this.pMain);
			this.pBase.Controls.Add(this.pPaths);
			this.pBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pBase.Location = new System.Drawing.Point(0, 0);
			this.pBase.Name = "pBase";
			this.pBase.Size = new System.Drawing.Size(791, 425);
			this.pBase.TabIndex = 0;
			this.pMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pMain.Controls.Add(this.pActions);
			this.pMain.Controls.Add(this.paPerformWhenChange);
			this.pMain.Controls.Add(this.pBackground1);
			this.pMain.Controls.Add(this.paOptions);
			this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pMain.Location = new System.Drawing.Point(142, 0);
			this.pMain.Name = "p1";
			this.pMain.Size = new System.Drawing.Size(649, 425);
			this.pMain.TabIndex = 32;
			this.pActions.BackColor = System.Drawing.Color.Black;
			this.pActions.Controls.Add(this.gridActions);
			this.pActions.Controls.Add(this.paActions);
			this.pActions.Controls.Add(this.lNote);
			this.pActions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pActions.Location = new System.Drawing.Point(0, 256);
			this.pActions.Name = "p3";
			this.pActions.Size = new System.Drawing.Size(647, 167);
			this.pActions.TabIndex = 25;
			this.gridActions.AllowUserToAddRows = false;
			this.gridActions.AllowUserToDeleteRows = false;
			this.gridActions.AllowUserToResizeColumns = false;
			this.gridActions.AllowUserToResizeRows = false;
			this.gridActions.BackgroundColor = System.Drawing.Color.FromArgb(171, 171, 171);
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(171, 171, 171);
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.gridActions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.gridActions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridActions.Columns.AddRange(new DataGridViewColumn[] { this.cActions, this.cName, this.cDescription, this.cEnabled });

			this.gridActions.ContextMenuStrip = this.contextMenuGrid;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(153, 180, 209);
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
			this.gridActions.DefaultCellStyle = dataGridViewCellStyle1;
			this.gridActions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridActions.Location = new System.Drawing.Point(0, 24);
			this.gridActions.MultiSelect = false;
			this.gridActions.Name = "dg2";
			this.gridActions.ReadOnly = true;
			this.gridActions.RowHeadersVisible = false;
			this.gridActions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridActions.Size = new System.Drawing.Size(647, 143);
			this.gridActions.TabIndex = 25;
			this.gridActions.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridActions_CellDoubleClick);
			this.gridActions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridActions_MouseDown);
			this.cActions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.cActions.FillWeight = 15F;
			this.cActions.HeaderText = "Actions";
			this.cActions.Name = "cActions";
			this.cActions.ReadOnly = true;
			this.cName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.cName.FillWeight = 25F;
			this.cName.HeaderText = "Name";
			this.cName.Name = "cName";
			this.cName.ReadOnly = true;
			this.cDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.cDescription.FillWeight = 60F;
			this.cDescription.HeaderText = "Description";
			this.cDescription.Name = "cDescription";
			this.cDescription.ReadOnly = true;
			this.cEnabled.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.cEnabled.FillWeight = 10F;
			this.cEnabled.HeaderText = "Enabled";
			this.cEnabled.Name = "cEnabled";
			this.cEnabled.ReadOnly = true;
			this.cEnabled.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.contextMenuGrid.BackColor = System.Drawing.Color.Gray;
			this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiEditMenu2, this.tsmiAdd2, this.tsmiDelete2 });
			this.contextMenuGrid.Name = "cms3";
			this.contextMenuGrid.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.contextMenuGrid.ShowImageMargin = false;
			this.contextMenuGrid.Size = new System.Drawing.Size(83, 70);
			this.actionListProvider.SetAction(this.tsmiEditMenu2, null);
			this.tsmiEditMenu2.DropDown = this.contextMenuEdit2;
			this.tsmiEditMenu2.ForeColor = System.Drawing.Color.Gainsboro;
			this.tsmiEditMenu2.Name = "tsmiEditMenu2";
			this.tsmiEditMenu2.Size = new System.Drawing.Size(82, 22);
			this.tsmiEditMenu2.Text = "&Edit";
			this.contextMenuEdit2.BackColor = System.Drawing.Color.Gray;
			this.contextMenuEdit2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.contextMenuEdit2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiEmail2, this.tsmiEvent2, this.tsmiSound2, this.tsmiQuickMove2, this.tsmiCustomCommand2 });
			this.contextMenuEdit2.Name = "cms2";
			this.contextMenuEdit2.OwnerItem = this.tsmiEditMenu2;
			this.contextMenuEdit2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.contextMenuEdit2.ShowImageMargin = false;
			this.contextMenuEdit2.Size = new System.Drawing.Size(152, 114);
			this.actionListProvider.SetAction(this.tsmiEmail2, this.actionEmail);
			this.tsmiEmail2.ForeColor = System.Drawing.Color.Gainsboro;
			this.tsmiEmail2.Name = "tsmiEmail2";
			this.tsmiEmail2.Size = new System.Drawing.Size(151, 22);
			this.tsmiEmail2.Text = "&Email Action";
			this.actionListProvider.SetAction(this.tsmiEvent2, this.actionEvent);
			this.tsmiEvent2.ForeColor = System.Drawing.Color.Gainsboro;
			this.tsmiEvent2.Name = "tsmiEvent2";
			this.tsmiEvent2.Size = new System.Drawing.Size(151, 22);
			this.tsmiEvent2.Text = "&Event Action";
			this.actionListProvider.SetAction(this.tsmiSound2, this.actionSound);
			this.tsmiSound2.ForeColor = System.Drawing.Color.Gainsboro;
			this.tsmiSound2.Name = "tsmiSound2";
			this.tsmiSound2.Size = new System.Drawing.Size(151, 22);
			this.tsmiSound2.Text = "S&ound Action";
			this.actionListProvider.SetAction(this.tsmiQuickMove2, this.actionQuickMove);
			this.tsmiQuickMove2.ForeColor = System.Drawing.Color.Gainsboro;
			this.tsmiQuickMove2.Name = "tsmiQuickMove2";
			this.tsmiQuickMove2.Size = new System.Drawing.Size(151, 22);
			this.tsmiQuickMove2.Text = "&QuickMove Action";
			this.actionListProvider.SetAction(this.tsmiCustomCommand2, this.actionCustomCommand);
			this.tsmiCustomCommand2.ForeColor = System.Drawing.Color.Gainsboro;
			this.tsmiCustomCommand2.Name = "tsmiCustomCommand2";
			this.tsmiCustomCommand2.Size = new System.Drawing.Size(151, 22);
			this.tsmiCustomCommand2.Text = "&Custom Command Action";
			this.actionListProvider.SetAction(this.tsmiAdd2, this.actionEdit);
			this.tsmiAdd2.ForeColor = System.Drawing.Color.Gainsboro;
			this.tsmiAdd2.Name = "tsmiAdd2";
			this.tsmiAdd2.Size = new System.Drawing.Size(82, 22);
			this.tsmiAdd2.Text = "&Add";
			this.actionListProvider.SetAction(this.tsmiDelete2, this.actionDelete);
			this.tsmiDelete2.ForeColor = System.Drawing.Color.Gainsboro;
			this.tsmiDelete2.Name = "tsmiDelete2";
			this.tsmiDelete2.Size = new System.Drawing.Size(82, 22);
			this.tsmiDelete2.Text = "&Delete";
			this.paActions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.paActions.Controls.Add(this.menuStripActions);
			this.paActions.Dock = System.Windows.Forms.DockStyle.Top;
			this.paActions.Location = new System.Drawing.Point(0, 0);
			this.paActions.Name = "paActions";
			this.paActions.Size = new System.Drawing.Size(647, 24);
			this.paActions.TabIndex = 27;
			this.menuStripActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiEditMenu1, this.tsmiAdd1, this.tsmiDelete1 });
			this.menuStripActions.Location = new System.Drawing.Point(0, 0);
			this.menuStripActions.Name = "ms1";
			this.menuStripActions.Size = new System.Drawing.Size(645, 24);
			this.menuStripActions.TabIndex = 5;
			this.menuStripActions.Text = "menuStrip1";
			this.actionListProvider.SetAction(this.tsmiEditMenu1, null);
			this.tsmiEditMenu1.DropDown = this.contextMenuEdit1;
			this.tsmiEditMenu1.Name = "tsmiEditMenu1";
			this.tsmiEditMenu1.Size = new System.Drawing.Size(41, 20);
			this.tsmiEditMenu1.Text = "&Edit";
			this.contextMenuEdit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.contextMenuEdit1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiEmail1, this.tsmiEvent1, this.tsmiSound1, this.tsmiQuickMove1, this.tsmiCustomCommand1 });
			this.contextMenuEdit1.Name = "cms2";
			this.contextMenuEdit1.OwnerItem = this.tsmiEditMenu1;
			this.contextMenuEdit1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.contextMenuEdit1.ShowImageMargin = false;
			this.contextMenuEdit1.Size = new System.Drawing.Size(152, 114);
			this.actionListProvider.SetAction(this.tsmiEmail1, this.actionEmail);
			this.tsmiEmail1.Name = "tsmiEmail1";
			this.tsmiEmail1.Size = new System.Drawing.Size(151, 22);
			this.tsmiEmail1.Text = "&Email Action";
			this.actionListProvider.SetAction(this.tsmiEvent1, this.actionEvent);
			this.tsmiEvent1.Name = "tsmiEvent1";
			this.tsmiEvent1.Size = new System.Drawing.Size(151, 22);
			this.tsmiEvent1.Text = "&Event Action";
			this.actionListProvider.SetAction(this.tsmiSound1, this.actionSound);
			this.tsmiSound1.Name = "tsmiSound1";
			this.tsmiSound1.Size = new System.Drawing.Size(151, 22);
			this.tsmiSound1.Text = "S&ound Action";
			this.actionListProvider.SetAction(this.tsmiQuickMove1, this.actionQuickMove);
			this.tsmiQuickMove1.Name = "tsmiQuickMove1";
			this.tsmiQuickMove1.Size = new System.Drawing.Size(151, 22);
			this.tsmiQuickMove1.Text = "&QuickMove Action";
			this.actionListProvider.SetAction(this.tsmiCustomCommand1, this.actionCustomCommand);
			this.tsmiCustomCommand1.Name = "tsmiCustomCommand1";
			this.tsmiCustomCommand1.Size = new System.Drawing.Size(151, 22);
			this.tsmiCustomCommand1.Text = "&Custom Command Action";
			this.actionListProvider.SetAction(this.tsmiAdd1, this.actionEdit);
			this.tsmiAdd1.Name = "tsmiAdd1";
			this.tsmiAdd1.Size = new System.Drawing.Size(39, 20);
			this.tsmiAdd1.Text = "&Add";
			this.actionListProvider.SetAction(this.tsmiDelete1, this.actionDelete);
			this.tsmiDelete1.Name = "tsmiDelete1";
			this.tsmiDelete1.Size = new System.Drawing.Size(52, 20);
			this.tsmiDelete1.Text = "&Delete";
			this.lNote.AutoSize = true;
			this.lNote.BackColor = System.Drawing.Color.DarkGray;
			this.lNote.ForeColor = System.Drawing.Color.DarkRed;
			this.lNote.Location = new System.Drawing.Point(51, 89);
			this.lNote.Name = "lNote";
			this.lNote.Size = new System.Drawing.Size(567, 13);
			this.lNote.TabIndex = 26;
			this.lNote.Text = "No Actions available, please use the '+' buttons to add new Sound, Email, QuickMoveShare, or CustomCommand Actions, ";
			this.lNote.Visible = false;
			this.paPerformWhenChange.BackColor = System.Drawing.Color.Gray;
			this.paPerformWhenChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.paPerformWhenChange.Controls.Add(this.labelPerformWhenChange);
			this.paPerformWhenChange.Dock = System.Windows.Forms.DockStyle.Top;
			this.paPerformWhenChange.Location = new System.Drawing.Point(0, 234);
			this.paPerformWhenChange.Name = "paPerformWhenChange";
			this.paPerformWhenChange.Size = new System.Drawing.Size(647, 22);
			this.paPerformWhenChange.TabIndex = 31;
			this.labelPerformWhenChange.BackColor = System.Drawing.Color.Transparent;
			this.labelPerformWhenChange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelPerformWhenChange.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPerformWhenChange.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelPerformWhenChange.ForeColor = System.Drawing.Color.Black;
			this.labelPerformWhenChange.Location = new System.Drawing.Point(0, 0);
			this.labelPerformWhenChange.Name = "l14";
			this.labelPerformWhenChange.Size = new System.Drawing.Size(647, 22);
			this.labelPerformWhenChange.TabIndex = 0;
			this.labelPerformWhenChange.Text = "Once a change is detected, do the following actions (Optional):";
			this.labelPerformWhenChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pBackground1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pBackground1.Controls.Add(this.pTextBoxWithButton);
			this.pBackground1.Controls.Add(this.paEnabled);
			this.pBackground1.Controls.Add(this.labelPathToWatch);
			this.pBackground1.Controls.Add(this.labelFilter);
			this.pBackground1.Controls.Add(this.pToolTip);
			this.pBackground1.Controls.Add(this.cbIncludeSubFolders);
			this.pBackground1.Controls.Add(this.tbFilter);
			this.pBackground1.Controls.Add(this.tbFTPHost);
			this.pBackground1.Controls.Add(this.labelHost);
			this.pBackground1.Controls.Add(this.tbSecurityUsername);
			this.pBackground1.Controls.Add(this.labelUsername);
			this.pBackground1.Controls.Add(this.tbSecurityPassword);
			this.pBackground1.Controls.Add(this.labelPassword);
			this.pBackground1.Controls.Add(this.cbShowPassword);
			this.pBackground1.Controls.Add(this.cbIncludeNewFolders);
			this.pBackground1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pBackground1.Location = new System.Drawing.Point(0, 22);
			this.pBackground1.Name = "pBackground1";
			this.pBackground1.Size = new System.Drawing.Size(647, 212);
			this.pBackground1.TabIndex = 30;
			this.pTextBoxWithButton.BackColor = System.Drawing.Color.DarkGray;
			this.pTextBoxWithButton.Controls.Add(this.tbPathToWatch);
			this.pTextBoxWithButton.Controls.Add(this.bBrowse);
			this.pTextBoxWithButton.Location = new System.Drawing.Point(9, 26);
			this.pTextBoxWithButton.Name = "pTextBoxWithButton";
			this.pTextBoxWithButton.Size = new System.Drawing.Size(504, 20);
			this.pTextBoxWithButton.TabIndex = 33;
			this.tbPathToWatch.BackColor = System.Drawing.Color.White;
			this.tbPathToWatch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbPathToWatch.Location = new System.Drawing.Point(0, 0);
			this.tbPathToWatch.Name = "tb1";
			this.tbPathToWatch.Size = new System.Drawing.Size(475, 20);
			this.tbPathToWatch.TabIndex = 3;
			this.actionListProvider.SetAction(this.bBrowse, null);
			this.bBrowse.AutoSize = true;
			this.bBrowse.BackColor = System.Drawing.Color.DarkGray;
			this.bBrowse.Dock = System.Windows.Forms.DockStyle.Right;
			this.bBrowse.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bBrowse.Location = new System.Drawing.Point(475, 0);
			this.bBrowse.Name = "bBrowse";
			this.bBrowse.Size = new System.Drawing.Size(29, 20);
			this.bBrowse.TabIndex = 5;
			this.bBrowse.Text = "...";
			this.bBrowse.UseVisualStyleBackColor = true;
			this.bBrowse.Click += new System.EventHandler(this.bBrowse_Click);
			this.paEnabled.Controls.Add(this.cbEnabled);
			this.paEnabled.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.paEnabled.Location = new System.Drawing.Point(0, 179);
			this.paEnabled.Name = "paEnabled";
			this.paEnabled.Size = new System.Drawing.Size(645, 31);
			this.paEnabled.TabIndex = 31;
			this.actionListProvider.SetAction(this.cbEnabled, null);
			this.cbEnabled.AutoSize = true;
			this.cbEnabled.Checked = true;
			this.cbEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbEnabled.Location = new System.Drawing.Point(9, 5);
			this.cbEnabled.Name = "cbEnabled";
			this.cbEnabled.Size = new System.Drawing.Size(65, 17);
			this.cbEnabled.TabIndex = 0;
			this.cbEnabled.Text = "Enabled";
			this.cbEnabled.UseVisualStyleBackColor = true;
			this.labelPathToWatch.AutoSize = true;
			this.labelPathToWatch.Location = new System.Drawing.Point(6, 10);
			this.labelPathToWatch.Name = "l7";
			this.labelPathToWatch.Size = new System.Drawing.Size(36, 13);
			this.labelPathToWatch.TabIndex = 0;
			this.labelPathToWatch.Text = "Including the Path to watch, in order, these fields are required:";
			this.labelFilter.AutoSize = true;
			this.labelFilter.Location = new System.Drawing.Point(6, 54);
			this.labelFilter.Name = "l6";
			this.labelFilter.Size = new System.Drawing.Size(29, 13);
			this.labelFilter.TabIndex = 21;
			this.labelFilter.Text = "Filter";
			this.pToolTip.Image = ShareWatcher.Properties.Resources.r;
			this.pToolTip.Location = new System.Drawing.Point(497, 8);
			this.pToolTip.Name = "pToolTip";
			this.pToolTip.Size = new System.Drawing.Size(16, 16);
			this.pToolTip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pToolTip.TabIndex = 28;
			this.pToolTip.TabStop = false;
			this.toolTip.SetToolTip(this.pToolTip, "Public Key Cryptography is not yet supported in this version. Here we kindly recommend using either: WinP.exe: or: Bitvise SSH Client");
			this.actionListProvider.SetAction(this.cbIncludeSubFolders, null);
			this.cbIncludeSubFolders.AutoSize = true;
			this.cbIncludeSubFolders.Location = new System.Drawing.Point(519, 28);
			this.cbIncludeSubFolders.Name = "cbIncludeSubFolders";
			this.cbIncludeSubFolders.Size = new System.Drawing.Size(120, 17);
			this.cbIncludeSubFolders.TabIndex = 3;
			this.cbIncludeSubFolders.Text = "Including Sub Folders";
			this.cbIncludeSubFolders.UseVisualStyleBackColor = true;
			this.cbIncludeSubFolders.CheckedChanged += new System.EventHandler(this.cbIncludeSubFolders_CheckedChanged);
			this.tbFilter.BackColor = System.Drawing.Color.White;
			this.tbFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbFilter.Location = new System.Drawing.Point(9, 70);
			this.tbFilter.Name = "tbFilter";
			this.tbFilter.Size = new System.Drawing.Size(207, 22);
			this.tbFilter.TabIndex = 4;
			this.tbFilter.Text = "*.*";
			this.toolTip.SetToolTip(this.tbFilter, "A single file extension can monitored at once, or asterisk and * ? will also work");
			this.tbFilter.Leave += new System.EventHandler(this.tbFilter_Leave);
			this.tbFTPHost.BackColor = System.Drawing.Color.White;
			this.tbFTPHost.Location = new System.Drawing.Point(9, 113);
			this.tbFTPHost.Name = "tbFTPHost";
			this.tbFTPHost.Size = new System.Drawing.Size(316, 20);
			this.tbFTPHost.TabIndex = 6;
			this.labelHost.AutoSize = true;
			this.labelHost.Location = new System.Drawing.Point(6, 97);
			this.labelHost.Name = "l11";
			this.labelHost.Size = new System.Drawing.Size(148, 13);
			this.labelHost.TabIndex = 23;
			this.labelHost.Text = "Host (For FTP) :";
			this.tbSecurityUsername.BackColor = System.Drawing.Color.White;
			this.tbSecurityUsername.Location = new System.Drawing.Point(9, 152);
			this.tbSecurityUsername.Name = "tbSecurityUsername";
			this.tbSecurityUsername.Size = new System.Drawing.Size(155, 20);
			this.tbSecurityUsername.TabIndex = 7;
			this.labelUsername.AutoSize = true;
			this.labelUsername.Location = new System.Drawing.Point(6, 136);
			this.labelUsername.Name = "l9";
			this.labelUsername.Size = new System.Drawing.Size(60, 13);
			this.labelUsername.TabIndex = 25;
			this.labelUsername.Text = "Username";
			this.tbSecurityPassword.BackColor = System.Drawing.Color.White;
			this.tbSecurityPassword.Location = new System.Drawing.Point(171, 152);
			this.tbSecurityPassword.Name = "tbSecurityPassword";
			this.tbSecurityPassword.PasswordChar = '*';
			this.tbSecurityPassword.Size = new System.Drawing.Size(154, 20);
			this.tbSecurityPassword.TabIndex = 8;
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new System.Drawing.Point(168, 136);
			this.labelPassword.Name = "l10";
			this.labelPassword.Size = new System.Drawing.Size(53, 13);
			this.labelPassword.TabIndex = 27;
			this.labelPassword.Text = "Password";
			this.actionListProvider.SetAction(this.cbShowPassword, null);
			this.cbShowPassword.AutoSize = true;
			this.cbShowPassword.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbShowPassword.Location = new System.Drawing.Point(272, 135);
			this.cbShowPassword.Name = "cbShowPassword";
			this.cbShowPassword.Size = new System.Drawing.Size(53, 17);
			this.cbShowPassword.TabIndex = 9;
			this.cbShowPassword.Text = "Show";
			this.cbShowPassword.UseVisualStyleBackColor = true;
			this.cbShowPassword.CheckedChanged += new System.EventHandler(this.cbShowPassword_CheckedChanged);
			this.actionListProvider.SetAction(this.cbIncludeNewFolders, null);
			this.cbIncludeNewFolders.AutoSize = true;
			this.cbIncludeNewFolders.Checked = true;
			this.cbIncludeNewFolders.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbIncludeNewFolders.Location = new System.Drawing.Point(222, 73);
			this.cbIncludeNewFolders.Name = "cbIncludeNewFolders";
			this.cbIncludeNewFolders.Size = new System.Drawing.Size(123, 17);
			this.cbIncludeNewFolders.TabIndex = 5;
			this.cbIncludeNewFolders.Text = "Include / Copy Files";
			this.toolTip.SetToolTip(this.cbIncludeNewFolders, "Will autoadd new folders when found");
			this.cbIncludeNewFolders.UseVisualStyleBackColor = true;
			this.paOptions.BackColor = System.Drawing.Color.Gray;
			this.paOptions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.paOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.paOptions.Controls.Add(this.labelOptions);
			this.paOptions.Dock = System.Windows.Forms.DockStyle.Top;
			this.paOptions.Location = new System.Drawing.Point(0, 0);
			this.paOptions.Name = "paOptions";
			this.paOptions.Size = new System.Drawing.Size(647, 22);
			this.paOptions.TabIndex = 30;
			this.labelOptions.BackColor = System.Drawing.Color.Transparent;
			this.labelOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelOptions.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelOptions.ForeColor = System.Drawing.Color.Black;
			this.labelOptions.Location = new System.Drawing.Point(0, 0);
			this.labelOptions.Name = "l13";
			this.labelOptions.Size = new System.Drawing.Size(645, 20);
			this.labelOptions.TabIndex = 0;
			this.labelOptions.Text = "Folder/FTP Folder Settings and Options";
			this.labelOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pPaths.BackColor = System.Drawing.Color.Black;
			this.pPaths.Controls.Add(this.lPathFolder);
			this.pPaths.Controls.Add(this.rbFTPFolderDisc);
			this.pPaths.Controls.Add(this.rbHardDisc);
			this.pPaths.Controls.Add(this.gbNote);
			this.pPaths.Dock = System.Windows.Forms.DockStyle.Left;
			this.pPaths.Location = new System.Drawing.Point(0, 0);
			this.pPaths.Name = "pPaths";
			this.pPaths.Padding = new System.Windows.Forms.Padding(10);
			this.pPaths.Size = new System.Drawing.Size(142, 425);
			this.pPaths.TabIndex = 0;
			this.lPathFolder.AutoSize = true;
			this.lPathFolder.Dock = System.Windows.Forms.DockStyle.Top;
			this.lPathFolder.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lPathFolder.ForeColor = System.Drawing.Color.White;
			this.lPathFolder.Location = new System.Drawing.Point(10, 54);
			this.lPathFolder.Name = "lPathFolder";
			this.lPathFolder.Size = new System.Drawing.Size(122, 18);
			this.lPathFolder.TabIndex = 33;
			this.lPathFolder.Text = "c:\\folder\\subfolder";
			this.lPathFolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lPathFolder.Visible = false;
			this.actionListProvider.SetAction(this.rbFTPFolderDisc, null);
			this.rbFTPFolderDisc.AutoSize = true;
			this.rbFTPFolderDisc.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbFTPFolderDisc.Dock = System.Windows.Forms.DockStyle.Top;
			this.rbFTPFolderDisc.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbFTPFolderDisc.ForeColor = System.Drawing.Color.White;
			this.rbFTPFolderDisc.Location = new System.Drawing.Point(10, 32);
			this.rbFTPFolderDisc.Name = "rbFTPFolderDisc";
			this.rbFTPFolderDisc.Size = new System.Drawing.Size(122, 22);
			this.rbFTPFolderDisc.TabIndex = 1;
			this.rbFTPFolderDisc.Text = "FTP Path";
			this.rbFTPFolderDisc.UseVisualStyleBackColor = true;
			this.rbFTPFolderDisc.Click += new System.EventHandler(this.rbFTPFolderDisc_Click);
			this.actionListProvider.SetAction(this.rbHardDisc, null);
			this.rbHardDisc.AutoSize = true;
			this.rbHardDisc.Checked = true;
			this.rbHardDisc.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbHardDisc.Dock = System.Windows.Forms.DockStyle.Top;
			this.rbHardDisc.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbHardDisc.ForeColor = System.Drawing.Color.White;
			this.rbHardDisc.Location = new System.Drawing.Point(10, 10);
			this.rbHardDisc.Name = "rbHardDisc";
			this.rbHardDisc.Size = new System.Drawing.Size(122, 22);
			this.rbHardDisc.TabIndex = 0;
			this.rbHardDisc.TabStop = true;
			this.rbHardDisc.Text = "Local Path";
			this.rbHardDisc.UseVisualStyleBackColor = true;
			this.rbHardDisc.Click += new System.EventHandler(this.rbHardDisc_Click);
			this.gbNote.Controls.Add(this.tbNote);
			this.gbNote.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gbNote.Location = new System.Drawing.Point(10, 301);
			this.gbNote.Name = "gbNote";
			this.gbNote.Padding = new System.Windows.Forms.Padding(4);
			this.gbNote.Size = new System.Drawing.Size(122, 114);
			this.gbNote.TabIndex = 32;
			this.tbNote.BackColor = System.Drawing.Color.Black;
			this.tbNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbNote.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbNote.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbNote.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.tbNote.Location = new System.Drawing.Point(4, 4);
			this.tbNote.Multiline = true;
			this.tbNote.Name = "tbPath";
			this.tbNote.ReadOnly = true;
			this.tbNote.Size = new System.Drawing.Size(114, 106);
			this.tbNote.TabIndex = 31;
			this.tbNote.TabStop = false;
			this.actionListProvider.SetAction(this.btnHelp, null);
			this.btnHelp.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnHelp.Location = new System.Drawing.Point(5, 10);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 21);
			this.btnHelp.TabIndex = 0;
			this.btnHelp.Text = "&Help";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			this.actionListProvider.Actions.Add(this.actionEmail);
			this.actionListProvider.Actions.Add(this.actionSound);
			this.actionListProvider.Actions.Add(this.actionEvent);
			this.actionListProvider.Actions.Add(this.actionQuickMove);
			this.actionListProvider.Actions.Add(this.actionCustomCommand);
			this.actionListProvider.Actions.Add(this.actionDelete);
			this.actionListProvider.Actions.Add(this.actionEdit);
			this.actionEmail.Text = "&Email Action";
			this.actionEmail.Execute += new System.EventHandler(this.AddEmailAction);
			this.actionEvent.Text = "&Event Action";
			this.actionEvent.Execute += new System.EventHandler(this.AddEventAction);
			this.actionSound.Text = "S&ound Action";
			this.actionSound.Execute += new System.EventHandler(this.AddSoundAction);
			this.actionQuickMove.Text = "&QuickMove Action";
			this.actionQuickMove.Execute += new System.EventHandler(this.AddQuickMoveAction);
			this.actionCustomCommand.Text = "&Custom Command Action";
			this.actionCustomCommand.Execute += new System.EventHandler(this.AddCustomCommandAction);
			this.actionEdit.Text = "&Add";
			this.actionEdit.Execute += new System.EventHandler(this.EditSelectedAction);
			this.actionDelete.Text = "&Delete";
			this.actionDelete.Execute += new System.EventHandler(this.DeleteSelectedAction);
			this.actionListProvider.SetAction(this.tsmiQuickMove3, actionQuickMove);
			this.tsmiQuickMove3.BackColor = System.Drawing.Color.Gray;
			this.tsmiQuickMove3.ForeColor = System.Drawing.Color.Gainsboro;
			this.tsmiQuickMove3.Name = "tsmiQuickMove3";
			this.tsmiQuickMove3.Size = new System.Drawing.Size(135, 22);
			this.tsmiQuickMove3.Text = "&QuickMove Action";
			this.actionListProvider.SetAction(this.tsmiSound3, actionSound);
			this.tsmiSound3.BackColor = System.Drawing.Color.Gray;
			this.tsmiSound3.ForeColor = System.Drawing.Color.Gainsboro;
			this.tsmiSound3.Name = "tsmiSound3";
			this.tsmiSound3.Size = new System.Drawing.Size(135, 22);
			this.tsmiSound3.Text = "S&ound Action";
			this.actionListProvider.SetAction(this.tsmiEvent3, actionEvent);
			this.tsmiEvent3.BackColor = System.Drawing.Color.Gray;
			this.tsmiEvent3.ForeColor = System.Drawing.Color.Gainsboro;
			this.tsmiEvent3.Name = "tsmiEvent3";
			this.tsmiEvent3.Size = new System.Drawing.Size(135, 22);
			this.tsmiEvent3.Text = "&Event Action";
			this.actionListProvider.SetAction(this.tsmiEmail3, actionEmail);
			this.tsmiEmail3.BackColor = System.Drawing.Color.Gray;
			this.tsmiEmail3.ForeColor = System.Drawing.Color.Gainsboro;
			this.tsmiEmail3.Name = "tsmiEmail3";
			this.tsmiEmail3.Size = new System.Drawing.Size(135, 22);
			this.tsmiEmail3.Text = "&Email Action";
			this.timerResetPathType.Interval = 10;
			this.timerResetPathType.Tick += new System.EventHandler(this.timerResetPathType_Tick);
			this.AcceptButton = this.btOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.DarkGray;
			this.ClientSize = new System.Drawing.Size(791, 461);
			this.Controls.Add(this.pBase);
			this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
			this.Name = "AddWatchFolderDialog";
			this.Text = "Add Watch Folder";
			this.Load += new System.EventHandler(this.FormFolderToMonitor_AddEdit_Load);
			this.Controls.SetChildIndex(this.panelButtons, 0);
			this.Controls.SetChildIndex(this.pBase, 0);
			this.panelButtons.ResumeLayout(false);
			this.pBase.ResumeLayout(false);
			this.pMain.ResumeLayout(false);
			this.pActions.ResumeLayout(false);
			this.pActions.PerformLayout();
			((ISupportInitialize)(this.gridActions)).EndInit();
			this.contextMenuGrid.ResumeLayout(false);
			this.contextMenuEdit2.ResumeLayout(false);
			this.paActions.ResumeLayout(false);
			this.paActions.PerformLayout();
			this.menuStripActions.ResumeLayout(false);
			this.menuStripActions.PerformLayout();
			this.contextMenuEdit1.ResumeLayout(false);
			this.paPerformWhenChange.ResumeLayout(false);
			this.pBackground1.ResumeLayout(false);
			this.pBackground1.PerformLayout();
			this.pTextBoxWithButton.ResumeLayout(false);
			this.pTextBoxWithButton.PerformLayout();
			this.paEnabled.ResumeLayout(false);
			this.paEnabled.PerformLayout();
			((ISupportInitialize)(this.pToolTip)).EndInit();
			this.paOptions.ResumeLayout(false);
			this.pPaths.ResumeLayout(false);
			this.pPaths.PerformLayout();
			this.gbNote.ResumeLayout(false);
			this.gbNote.PerformLayout();
			((ISupportInitialize)(this.actionListProvider)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
