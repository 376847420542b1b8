/*
 * Lets the user create, clone or edit one monitored-folder record and the list of actions attached
 * to it, then stores the result in the shared PathWatcher and saves it. The constructor picks a
 * mode, builds a working record and fills the controls from it. Menu and grid handlers add actions
 * to that working record and show each one as a grid row whose Tag holds the action. On OK the
 * path is checked and tested for duplicates, the control values are written back, and the record
 * is added as a new row or copied onto the original before the PathWatcher is saved; the
 * LiveFile_Application value shapes the layout, the folder checks and the Quick Move licence rule.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Microsoft.WindowsAPICodePack.Dialogs;
using MeldaRel.Unsafe;
using MeldaRel.External;
using FenriVo.Messaging;

using ShareWatcher.Common;

namespace ShareWatcher.LiveFileWatch
{
    public partial class FormFolderToMonitor_AddEdit : FormBaseDialog 
    {
        /// <summary>
        /// Watcher shared with the caller: it supplies the duplicate-path check, the data file new
        /// records are added to, the save call and the watcher type that picks texts and help;
        /// Dispose also disposes it.
        /// </summary>
        PathWatcher _pathWatcher;

        /// <summary>
        /// Original record, set only in Edit mode so OK can copy the edited values onto it; it
        /// stays null for Add and Clone.
        /// </summary>
        public PathToWatchRecord_LiveFileWatch pathToWatchRecordToEdit = null;
        FormOpenType _formOpenType = FormOpenType.Add;
        /// <summary>
        /// Working record that every control and action handler reads and writes; in Edit and Clone
        /// it is a clone, so the original is only touched through Copy when OK succeeds.
        /// </summary>
        public PathToWatchRecord_LiveFileWatch pathToWatchRecordToAdd;

        /// <summary>
        /// Decides whether the form uses the compact QuickMove layout, whether picked folders are
        /// screened, and which licence rule applies to Quick Move actions.
        /// </summary>
        LiveFile_Application _LiveFile_Application;

        public FormFolderToMonitor_AddEdit()
        {
            // this is here only in case the InitializeComponent Designer crashes
            // to get past InitializeComponent, not for general use..
            InitializeComponent();
            // The form reports an error and closes itself straight away, so it never shows usable
            // controls.
            StaticMessages.ShortMessages.Error("Sorry something badly went wrong in FormFolderToMonitor_AddEdit, trying to open the form, exiting");
            Close();
        }

        /// <summary>
        /// The three fields are set before SetFormForApplication and LoadValues, because those read
        /// _LiveFile_Application and _pathWatcher, and setting the buffer combo in LoadValues fires
        /// a handler that reads _pathWatcher.
        /// </summary>
        public FormFolderToMonitor_AddEdit(LiveFile_Application liveFile_Application, FormOpenType formOpenType, PathWatcher pathWatcher, PathToWatchRecord_LiveFileWatch pPathToWatchRecord)
        {
            InitializeComponent();
            _formOpenType = formOpenType;
            _pathWatcher = pathWatcher;
            _LiveFile_Application = liveFile_Application;

            SetFormForApplication();

            switch (formOpenType)
            {
                case FormOpenType.Add:
                    Text = "Add Folder to Monitor";
                    pathToWatchRecordToAdd = new PathToWatchRecord_LiveFileWatch();
                    // A new record starts as a Static path, and SetupForPathType then sets the
                    // buffer combo from the record's default InternalBufferSizeOption.
                    SetupForPathType(PathType.Static);
                    break;
                case FormOpenType.Clone:
                    Text = "Add Clone to Monitor";
                    pathToWatchRecordToAdd = pPathToWatchRecord.Clone();
                    LoadValues(pathToWatchRecordToAdd);
                    SetupForPathType(pathToWatchRecordToAdd.PathType);                 
                    break;
                case FormOpenType.Edit:
                    Text = "Monitored Folder Action";
                    pathToWatchRecordToEdit = pPathToWatchRecord;
                    // Edit works on a clone so that Cancel leaves the caller's record as it was;
                    // the values go back only through Copy in btnOk_Click.
                    pathToWatchRecordToAdd = pPathToWatchRecord.Clone();
                    LoadValues(pathToWatchRecordToAdd);
                    SetupForPathType(pathToWatchRecordToAdd.PathType);                  
                    break;
            }  
       }

        protected override void Dispose(bool disposing)
        {
           if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Disposing the form also disposes the PathWatcher handed to the constructor, so its
            // lifetime ends with this dialog.
            _pathWatcher.Dispose();     

            base.Dispose(disposing);
         }
        #region Load

        /// <summary>
        /// Both callers pass pathToWatchRecordToAdd, so the parameter and the field name the same
        /// record even though later lines use the field.
        /// </summary>
        private void LoadValues(PathToWatchRecord_LiveFileWatch pPathToWatchRecordToAdd)
        {
            switch (pPathToWatchRecordToAdd.PathType)
            {
                case PathType.Static:
                    txtToMonitorPath.Text = pPathToWatchRecordToAdd.PathToWatch;
                    break;
                // Dynamic paths put nothing into the path box; only a Static path fills it.
                case PathType.Dynamic:
                    break;
            }

            // The check box is ticked only for AllDirectories; any other SearchOption leaves it
            // clear.
            chkIsIncludeSubFolder.Checked = pPathToWatchRecordToAdd.SearchOption == System.IO.SearchOption.AllDirectories;
            txtFileWildCards.Text = pPathToWatchRecordToAdd.SearchPattern.Trim();
            chkIsIncludeNewFolders.Checked = pPathToWatchRecordToAdd.IncludeNewFolders;
            chkEnabled.Checked = pPathToWatchRecordToAdd.Enabled;

            // Setting SelectedIndex raises SelectedIndexChanged, which fills the buffer
            // description; the stored option must be between -1 and 4 to match the five combo
            // items, or setting it throws.
            cboBuffersize.SelectedIndex = pathToWatchRecordToAdd.InternalBufferSizeOption;

            // Each stored action becomes one grid row, in list order, so grid rows and swActions
            // stay in step when the form opens.
            foreach (SWAction swAction in pathToWatchRecordToAdd.swActions)
            {
                AddActionToGrid(swAction);
            }

            switch (_pathWatcher.pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.FolderWatcher:
                    chkIsIncludeNewFolders.Text = "Include new sub-folders as they are created";
                    break;
                case PathWatcherForLiveType.FileWatcher:
                    chkIsIncludeNewFolders.Text = "Monitor new added sub-folders";
                    // In the file-watcher variant the Quick Move action is disabled, which greys
                    // out every menu item bound to it through actionList.
                    actAddQuickMove.Enabled = false;
                    break; 
            }
        }

        /// <summary>
        /// Cell values go in the column order Type, Name, Description, Enabled; the Type text is
        /// later parsed back by GetActionsGridRowType, so ActionType.ToString must match what
        /// GetActionTypeFromActionTypeName expects.
        /// </summary>
        private void AddActionToGrid(SWAction a)
        {
            DataGridViewRow liveActionRow = new DataGridViewRow();
            liveActionRow.CreateCells(gridActions, a.ActionType.ToString(), a.Name, a.Description, a.Enabled );
            // The row keeps the action object in its Tag, so the grid row and the swActions entry
            // point to the same instance.
            liveActionRow.Tag = a;
            gridActions.Rows.Add(liveActionRow);
        }

        #endregion

        #region Control Update

        private void rbStatic_Click(object sender, EventArgs e)
        {
            SetupForPathType(PathType.Static);
        }

        /// <summary>
        /// Only Static triggers the setup; any other path type leaves the controls as they are.
        /// </summary>
        private void SetupForPathType(PathType pPathType)
        {
            if (pPathType == PathType.Static)
            {
                SetupForPathType();
            }
        }

        private void SetupForPathType()
        {
            lblPathTypeHelp.Text = "Specify a specific location that will be constantly monitored.     ";
            // The info icon's tooltip is cleared and the icon hidden, so its designer tooltip is
            // not shown in this mode.
            ttPathTypeHelp.SetToolTip(pbInfo1, "");           
            pbInfo1.Visible = false;

            txtFileWildCards.ReadOnly = false;

            // The record is forced to Static here, so after this call the Load and OK paths always
            // take their Static branches.
            pathToWatchRecordToAdd.PathType = PathType.Static;

            // Reapplies the stored buffer option, which raises SelectedIndexChanged again and
            // refreshes the description label.
            cboBuffersize.SelectedIndex = pathToWatchRecordToAdd.InternalBufferSizeOption;
            txtToMonitorPath.Focus();
        }
       
        /// <summary>
        /// Runs the Static setup again when the form loads; Dynamic records get no setup.
        /// </summary>
        private void FormToMonitorAddEdit_Load(object sender, EventArgs e)
        {
            switch (pathToWatchRecordToAdd.PathType)
            {
                case PathType.Static:
                    SetupForPathType();
                    break;
                case PathType.Dynamic:
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Returns false after showing a message when the path is missing or already watched; it
        /// changes nothing on the record, so btnOk_Click must call it before writing values back.
        /// </summary>
        private bool UpdateRecord()
        {
            string path = string.Empty;

            if (pathToWatchRecordToAdd.PathType == PathType.Static)
            {
                // Trimming means a path of only spaces counts as empty and is rejected below.
                path = txtToMonitorPath.Text.Trim();
            }

            if (path == string.Empty && pathToWatchRecordToAdd.PathType == PathType.Static)
            {
                StaticMessages.ShortMessages.Error("Please specify a path to watch");
                return false;
            }

            // Allow edit to the same record, or if path does not exits already
            if (!(pathToWatchRecordToAdd.PathToWatch == path) || _formOpenType != FormOpenType.Edit)
            {
                // The check is skipped only in Edit mode when the trimmed box text equals the
                // record's stored path with case-sensitive equality. Example: editing C:\Data and
                // leaving C:\Data skips it, while changing it to C:\Other, or to c:\data, asks
                // PathExits; Add and Clone always ask.
                if (_pathWatcher.PathExits(path))
                {
                    StaticMessages.ShortMessages.Error("This path is already in the locations to watch list");
                    return false;
                }
            }
            return true;
        }

        #region Form button events

        /// <summary>
        /// The order matters: UpdateRecord compares the box against the record's old PathToWatch,
        /// so it must run before that path is overwritten below.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (UpdateRecord())
            {
                pathToWatchRecordToAdd.SearchOption = chkIsIncludeSubFolder.Checked ? System.IO.SearchOption.AllDirectories : System.IO.SearchOption.TopDirectoryOnly;
                pathToWatchRecordToAdd.SearchPattern = txtFileWildCards.Text.Trim();
                pathToWatchRecordToAdd.IncludeNewFolders = chkIsIncludeNewFolders.Checked;
                pathToWatchRecordToAdd.Enabled = chkEnabled.Checked;
                // Stores the combo index 0 to 4, or -1 if nothing is selected, rather than a byte
                // count; SelectedIndexChanged only changes the label text.
                pathToWatchRecordToAdd.InternalBufferSizeOption = cboBuffersize.SelectedIndex;

                switch (pathToWatchRecordToAdd.PathType)
                {
                    case PathType.Static:
                        pathToWatchRecordToAdd.PathToWatch = txtToMonitorPath.Text.Trim();
                        break;
                    case PathType.Dynamic:
                        break;
                }

                // Whatever branch ran above, the saved record is Static.
                pathToWatchRecordToAdd.PathType = PathType.Static;

                switch (_formOpenType)
                {
                    case FormOpenType.Add:
                    case FormOpenType.Clone:
                        // Add and Clone both insert the working record as a new data-file row;
                        // Edit instead copies it onto the original record held by the caller.
                        _pathWatcher.DataFile.AddRow(pathToWatchRecordToAdd, true, false);
                        break;
                    case FormOpenType.Edit:
                        pathToWatchRecordToAdd.Copy(pathToWatchRecordToEdit);                       
                        break;
                }

                // The PathWatcher is saved in every mode before the dialog closes with OK.
                _pathWatcher.SavePathWatcherToFile();
                DialogResult = DialogResult.OK;               
                Close();
            }
        }

        /// <summary>
        /// Closing without setting DialogResult leaves the record data untouched.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
       
        #endregion       
        
        private void txtFileWildCardsSearch_Leave(object sender, EventArgs e)
        {            
            // An empty or blank pattern goes back to "*.*" when focus leaves the box, so OK does
            // not store a blank SearchPattern.
            if (txtFileWildCards.Text.Trim() == string.Empty)
            {
                txtFileWildCards.Text = "*.*";
            }
        }

        private void btnToPathFolderBrowser_Click(object sender, EventArgs e)
        {
            // Selct the path to monitor dialog
            try
            {
                // https://www.nuget.org/packages/Microsoft-WindowsAPICodePack-Shell/
                // https://stackoverflow.com/questions/43897456/using-nuget-microsoft-windowsapicodepack-shell-in-an-net-4-0-project
                using (CommonOpenFileDialog cofd = new CommonOpenFileDialog())
                {
                    cofd.IsFolderPicker = true;
                    // Starts in the last folder chosen, which is stored in user settings below.
                    cofd.InitialDirectory = ShareWatcher.Common.Properties.Settings.Default.LastFolderPath_FolderToMonitor;

                    CommonFileDialogResult Result = cofd.ShowDialog();

                    if (Result == CommonFileDialogResult.Ok)
                    {
                        // In FolderWatcher and ShareWatcher any chosen folder is accepted. In
                        // QuickMove both checks must pass. Because of short-circuiting, the network
                        // prompt only appears after the system-folder check succeeds.
                        if (_LiveFile_Application == LiveFile_Application.FolderWatcher ||
                            _LiveFile_Application == LiveFile_Application.ShareWatcher ||
                            (_LiveFile_Application == LiveFile_Application.QuickMove && IsValidForQuickMove(cofd.FileName) && IsValidForQuickMoveNetwork(cofd.FileName)))
                        {
                            // Only an accepted folder reaches the path box; a QuickMove folder
                            // that fails either check leaves the box unchanged.
                            txtToMonitorPath.Text = cofd.FileName;
                        }

                        // The folder is remembered even when the QuickMove checks reject it,
                        // because this runs outside the acceptance test.
                        ShareWatcher.Common.Properties.Settings.Default.LastFolderPath_FolderToMonitor = cofd.FileName;
                        ShareWatcher.Common.Properties.Settings.Default.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialog or from saving settings is shown as a message and
                // the path box is left as it was.
                StaticMessages.ShortMessages.Error("Oops", ex.Message);
            }
        }

        /// <summary>
        /// Apart from the Windows folder, which is rejected only when it is the whole path, this
        /// matches substrings of the lowercased full path, not known folder locations. For
        /// example, "D:\Data\SystemBackup" contains "system" and is rejected.
        /// </summary>
        private bool IsValidForQuickMove(string windowsFolderPath)
        {
            // The Windows folder test trims trailing backslashes and ignores case, so
            // "c:\windows\" matches "C:\Windows"; the substring tests run on the lowercased path,
            // so "D:\Tools\SystemLogs" fails through "system".
            if (string.Equals(windowsFolderPath.TrimEnd('\\'), Environment.GetFolderPath(Environment.SpecialFolder.Windows).TrimEnd('\\'), StringComparison.OrdinalIgnoreCase) ||
                windowsFolderPath.ToLower().Contains("userprofile") ||
                windowsFolderPath.ToLower().Contains("localapplicationdata") ||
                windowsFolderPath.ToLower().Contains("roamingapplicationdata") ||
                windowsFolderPath.ToLower().Contains("programfiles") ||
                windowsFolderPath.ToLower().Contains("programfilesx86") ||
                windowsFolderPath.ToLower().Contains("system"))
            {
                // The caller leaves the path box unchanged when this returns false.
                StaticMessages.Messages.Error("The Windows OS is running in this folder ! \n\nProgram will not work in this folder !");
                return false;
            }

            return true;
        }

        private bool IsValidForQuickMoveNetwork(string networkPath)
        {
            // Any path holding two backslashes in a row counts as a network path. "\\server\share"
            // prompts the user; "C:\Data" passes at once. ToLower has no effect on backslashes.
            if (networkPath.ToLower().Contains(@"\\"))
            {
                // OK accepts the network path; Cancel rejects it and the path box keeps its old
                // text.
                if (StaticMessages.Messages.Info_OKCancel("Quick Move does recommend wathching a network path.\n\nClick OK if you want to proceed.") == DialogResult.OK)
                {
                    return true;
                }
                 return false;
            }
            return true;
        }

        #region DataGridActionsMouseActions

        /// <summary>
        /// A right click on a cell that is not yet selected makes that row the only selected row,
        /// so Open and Delete in the context menu act on the row under the mouse; clicks on headers
        /// or empty space keep the current selection.
        /// </summary>
        private void GridRightClickRowSelect(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hti = ((DataGridView)sender).HitTest(e.X, e.Y);
                if (hti.Type == DataGridViewHitTestType.Cell && !gridActions.Rows[hti.RowIndex].Selected)
                {
                    gridActions.ClearSelection();
                    gridActions.Rows[hti.RowIndex].Selected = true;
                }
            }
        }

        private ActionType GetActionsGridRowType()
        {
            // Reads the first selected row's Type cell, so at least one row must be selected; with
            // MultiSelect off there is at most one.
            return SWAction.GetActionTypeFromActionTypeName(gridActions.SelectedRows[0].Cells[dgcActionType.Name].Value.ToString());
        }

        private void OpenAction_Click(object sender, EventArgs e)
        {
            // An empty grid returns at once because there is no row to read a type from.
            if (gridActions.Rows.Count == 0)
            {
                return;
            }

            // Picks the handler by the action type parsed from the selected row.
            switch (GetActionsGridRowType())
            {
                case ActionType.Email:
                    AddEmail();
                    break;
                case ActionType.Event:
                    AddEvent();
                    break;
                case ActionType.Sound:
                    AddSound();
                    break;
                case ActionType.QuickMove:
                    AddQuickMove();
                    break;
                case ActionType.CustomCommand:
                    AddCustomCommand();
                    break;
                default:
                    // Any type not listed above shows an error and closes the whole form without
                    // saving.
                    StaticMessages.ShortMessages.Error("Oops, The program should not be here");
                    Close();
                    break;
            }
        }

        private void gridActions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridActions.Rows.Count == 0)
            {
                return;
            }

            // Row index -1 is the column header row, so double-clicking a header does not open an
            // action.
            if (e.RowIndex == -1)
            {
                return;
            }

            OpenAction_Click(sender, e);
        }

        #endregion

        #region Add Actions

        // Email
        private void btnAddEmail_Click(object sender, EventArgs e)
        {
            // Without a Pro licence the licence prompt is shown and nothing is added.
            if (!IsValidForCLLicenseType_Email())
            {
                return;
            }

            SWActionEmail swActionEmail = new SWActionEmail();

            // The email dialog also gets the module mapped from this watcher's type, so it can
            // match the kind of watcher the action belongs to.
            using (FormAction_Email_AddEdit formActionEmail = new FormAction_Email_AddEdit(FormOpenType.Add, swActionEmail, LFDataFiles.GetSWModuleFromPathWatcherForLiveType(_pathWatcher.pathWatcherForLiveType)))
            {
                // The new action joins the record and the grid only when the dialog returns OK;
                // any other result throws it away.
                if (formActionEmail.ShowDialog() == DialogResult.OK)
                {
                    pathToWatchRecordToAdd.swActions.Add(swActionEmail);
                    AddActionToGrid(swActionEmail);                  
                }
            }
        }

        // Sound
        private void btnAddSound_Click(object sender, EventArgs e)
        {
            // The test compares exact runtime types, so only an existing SWActionSound blocks a
            // second sound action; the limit is one per record.
            foreach (SWAction swAction in pathToWatchRecordToAdd.swActions)
            {
                if (swAction.GetType() == typeof(SWActionSound))
                {
                    StaticMessages.ShortMessages.Error("Only one sound action is allowed");
                    return;
                }
            }

            {
                SWActionSound swActionSoundLocal = new SWActionSound();
                // Unlike email, event and custom command, sound actions need no licence check.
                using (FormAction_Sound_AddEdit formActionSound = new FormAction_Sound_AddEdit(FormOpenType.Add, swActionSoundLocal))
                {
                    if (formActionSound.ShowDialog() == DialogResult.OK)
                    {
                        pathToWatchRecordToAdd.swActions.Add(swActionSoundLocal);
                        AddActionToGrid(swActionSoundLocal);                
                    }
                }
            }
        }

        // Custom command
        private void btnAddCustomExe_Click(object sender, EventArgs e)
        {
            // Custom commands need a Pro licence; without one the prompt is shown and nothing is
            // added.
            if (!IsValidForCLLicenseType_CustomCommand())
            {
                return;
            }

            SWActionCustomCommand swActionCustomCommand = new SWActionCustomCommand();
            using (FormAction_CustomCommand_AddEdit formActionCustomExe = new FormAction_CustomCommand_AddEdit(FormOpenType.Add, swActionCustomCommand))
            {
                if (formActionCustomExe.ShowDialog() == DialogResult.OK)
                {
                    pathToWatchRecordToAdd.swActions.Add(swActionCustomCommand);
                    AddActionToGrid(swActionCustomCommand);
                }
            }
        }

        // Event        
        private void btnAddEvent_Click(object sender, EventArgs e)
        {
            // Event actions need a Pro licence; the dialog below opens only when the check passes.
            if (!IsValidForCLLicenseType_Event())
            {
                return;
            }

            SWActionEvent swActionEvent = new SWActionEvent();
            using (FormAction_Event_AddEdit formActionCustomExec = new FormAction_Event_AddEdit(FormOpenType.Add, swActionEvent))
            {
                if (formActionCustomExec.ShowDialog() == DialogResult.OK)
                {
                    pathToWatchRecordToAdd.swActions.Add(swActionEvent);
                    AddActionToGrid(swActionEvent);
                }
            }
        }

        // help
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Other watcher types match no case, so the Help button does nothing for them.
            switch (_pathWatcher.pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.FolderWatcher:
                    new ShareWatcherHelp(this, HelpSection.FolderWatch_FolderToMonitor);
                    break;
                case PathWatcherForLiveType.FileWatcher:
                    new ShareWatcherHelp(this, HelpSection.FileChangeMonitor_ManageFileWatchers);
                    break;
            }
        }

        // Quick move
        private void btnAddQuickMove_Click(object sender, EventArgs e)
        {
            // The licence check runs before the duplicate check, so an unlicensed user sees the
            // licence prompt even if a Quick Move action already exists.
            if (!IsValidForCLLicenseType_QuickMove())
            {
                return;
            }

            foreach (SWAction swAction in pathToWatchRecordToAdd.swActions)
            {
                if (swAction.GetType() == typeof(SWActionQuickMove))
                {
                    StaticMessages.ShortMessages.Error("Only one Quick Move action is allowed");
                    return;
                }
            }

            // True opens the Quick Move dialog so the user fills in the action's details.
            AddQuickMoveAction(true);
        }

        /// <summary>
        /// Public so other code can add a Quick Move action directly; it does not check the licence
        /// or the one-per-record limit itself, since btnAddQuickMove_Click does both before calling
        /// it.
        /// </summary>
        public void AddQuickMoveAction(bool UsePopup)
        {
            SWActionQuickMove swActionQuickMove = new SWActionQuickMove();

            if (UsePopup)
            {
                using (FormAction_QuickMove_AddEdit formActionQuickMove = new FormAction_QuickMove_AddEdit(FormOpenType.Add, swActionQuickMove))
                {
                    // Cancelling the dialog adds nothing to the grid or to the record.
                    if (formActionQuickMove.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            else
            {
                // Without the popup the action gets fixed values: this executable path, name,
                // description, enabled, and IsTestExecute off.
                swActionQuickMove.QuickMoveEXEPath = @"C:\Windows\Quick_Move.exe";
                swActionQuickMove.Name = "Quick Move";
                swActionQuickMove.Description = "Copy or move file";
                swActionQuickMove.Enabled = true;
                swActionQuickMove.IsTestExecute = false;
            }

            // Here the grid row is added before the list entry, the reverse of the other add
            // handlers; both end with the same instance in the grid and in swActions.
            AddActionToGrid(swActionQuickMove);
            pathToWatchRecordToAdd.swActions.Add(swActionQuickMove);
        }

        #endregion

        #region IsValidForCLLicenseType
        bool IsValidForCLLicenseType_Email()
        {
            // GonePro false means the product is not Pro, so the go-Pro prompt is shown and the
            // caller aborts the add.
            if (!CLLicense.GonePro(eProduct.ShareWatcher))
            {
                CLLicense im = new CLLicense(eProduct.ShareWatcher);
                im.ShowGoProNoGo("Email actions ate only available for Pro users.\n\nThis popup will close in 10 seconds OR\nDouble click to continue now");
                return false;
            }
            return true;
        }

        bool IsValidForCLLicenseType_Event()
        {
            // Same gate as the email check, with the event wording in the prompt.
            if (!CLLicense.GonePro(eProduct.ShareWatcher))
            {
                CLLicense im = new CLLicense(eProduct.ShareWatcher);
                im.ShowGoProNoGo("Event actions ate only available for Pro users.\n\nThis popup will close in 10 seconds OR\nDouble click to continue now");
                return false;
            }
            return true;
        }

        bool IsValidForCLLicenseType_CustomCommand()
        {
            // Same gate as the email check, with the custom command wording in the prompt.
            if (!CLLicense.GonePro(eProduct.ShareWatcher))
            {
                CLLicense im = new CLLicense(eProduct.ShareWatcher);
                im.ShowGoProNoGo("Custom command actions are available only for Pro users.\n\nThis popup will close in 10 seconds OR\nDouble click to continue now");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Quick Move is free in the QuickMove application and needs Pro in FolderWatcher and
        /// ShareWatcher. Any other application value is refused.
        /// </summary>
        bool IsValidForCLLicenseType_QuickMove()
        {
            switch (_LiveFile_Application)
            {
                case LiveFile_Application.ShareWatcher:
                case LiveFile_Application.FolderWatcher:
                    if (!CLLicense.GonePro(eProduct.ShareWatcher))
                    {
                        CLLicense im = new CLLicense(eProduct.ShareWatcher);
                        im.ShowGoProNoGo("Quick Move actions are available only for Pro users.\n\nThis popup will close in 10 seconds OR\nDouble click to continue now");
                        return false;
                    }
                    return true;

                case LiveFile_Application.QuickMove:
                    return true;
            }
            // Reached only for application values not listed above, which are refused without any
            // prompt.
            return false;
        }

        #endregion

        #region UI controls
        /// <summary>
        /// Only the QuickMove application changes the layout; every other value keeps the designer
        /// sizes.
        /// </summary>
        void SetFormForApplication()
        {
            switch (_LiveFile_Application)
            {
                case LiveFile_Application.QuickMove:
                    // Shrinks the form and the settings panel and hides the heading, info icon and
                    // Help button, leaving the path settings and the actions area.
                    Height = 185;
                    panelTop.Height = 106;
                    pbInfo1.Visible = false;
                    panelHeading.Visible = false;
                    Icon = ShareWatcher.Common.Properties.Resources.QuickMove;
                    btnHelp.Visible = false;
                    break;
            }
        }

        #endregion

        private void cboBuffersize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The label text depends on both the watcher type and the combo index; other watcher
            // types, or an index of -1, leave the label as it was.
            switch (_pathWatcher.pathWatcherForLiveType)
            {
                case PathWatcherForLiveType.FolderWatcher:
                    switch (cboBuffersize.SelectedIndex)
                    {
                        case 0:
                            lblBufferSize.Text = "Allocate the file system change caching buffer to be 4k (4,096 bytes) in size.\n\nThis is the default queue size.";
                            break;
                        case 1:
                            lblBufferSize.Text = "Allocate the file system change caching buffer to be 10k (10,240 bytes) in size.\n\nThis may help if you are encountering network issues";
                            break;
                        case 2:
                            lblBufferSize.Text = "Allocate the file system change caching buffer to be 64k (65,536 bytes) in size.\n" +
                                "\n64k is the max size for Win32 (not UNC) folder monitoring." + Environment.NewLine + "This may help if you are encountering network issues";
                            break;
                        case 3:
                            // Sizes are in units of 1,024 bytes, so 700k is 700 × 1,024 = 716,800
                            // bytes, as the text says.
                            lblBufferSize.Text = "Allocate the file system change caching buffer to be 700k (716,800 bytes) in size.\n" +
                                "\n700k is the max size for UNC folder monitoring." + Environment.NewLine + "This may help if you are encountering network issues";
                            break;
                        case 4:
                            lblBufferSize.Text = "Allocate the file system change caching buffer to be 600k (614,400 bytes) in size.\n" +
                                "\nThis is allows comparability between Win32 and UNC folder monitoring." + Environment.NewLine + "This may help if you are encountering network issues";
                            break;
                    }
                    break;
                case PathWatcherForLiveType.FileWatcher:

                    // The file-watcher variant describes smaller buffers for the same five combo
                    // items, from 1k for Default up to 16k for Medium and Large.
                    switch (cboBuffersize.SelectedIndex)
                    {
                        case 0:
                            lblBufferSize.Text = "Allocate the file system change caching buffer to be 1k (1,024 bytes) in size.\n\nThis is the default queue size.";
                            break;
                        case 1:
                            lblBufferSize.Text = "Allocate the file system change caching buffer to be 4k (4,096 bytes) in size.\n\nThis may help if you are encountering network issues";
                            break;
                        case 2:
                            lblBufferSize.Text = "Allocate the file system change caching buffer to be 16k (16,384 bytes) in size.\n" +
                                "\n16k is the max size for Win32 (not UNC) folder monitoring." + Environment.NewLine + "This may help if you are encountering network issues";
                            break;
                        case 3:
                            lblBufferSize.Text = "Allocate the file system change caching buffer to be 16k (16,384 bytes) in size.\n" +
                                "\n16k is the max size for UNC folder monitoring." + Environment.NewLine + "This may help if you are encountering network issues";
                            break;
                        case 4:
                            lblBufferSize.Text = "Allocate the file system change caching buffer to be 8k (8,192 bytes) in size.\n" +
                                "\nThis is allows comparability between Win32 and UNC folder monitoring." + Environment.NewLine + "This may help if you are encountering network issues";
                            break;
                    }
                    break;
            }
        }
    }
}
