/*
 * Collects one ignore-list entry (a file, a folder or a pattern) and writes the user's choices
 * straight into the IgnoreRow passed to the constructor; the form does not save it. The
 * constructor fills the controls from that row according to the mode, and setting the combo box's
 * SelectedIndex, or the form's Load event, runs SetMode, which shows the controls for the chosen
 * type and sets the row's IgnoreType. The rule radio handlers set FileToIgnoreRule and derive
 * FilePath from the typed text as the full path, the file name only or the extension only. OK
 * validates the inputs, then copies the pattern and path into the row and sets DialogResult.
 */
namespace ShareWatcher
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using FenriVo.CommonClasses;
    using FenriVo.HelpSystems;
    using FenriVo.Messaging;
    using Common;
    using Microsoft.WindowsAPICodePack.Dialogs;

    //-------------------------------------
    public class FormIgnoreList_AddEdit : FormBaseDialog
    {
        /// <summary>
        /// The row being added or edited. SetMode and the radio handlers write IgnoreType and
        /// FileToIgnoreRule into it as the user clicks, so those fields change on the caller's
        /// object even before OK is pressed.
        /// </summary>
        IgnoreRow _Values; 
        /// <summary>
        /// Set once in the constructor. SetMode reads it so that Edit mode keeps the rule radio
        /// loaded from the row instead of resetting it to exact location.
        /// </summary>
        IgnoreListAddEditMode _Mode;
        /// <summary>
        /// Stored into FileOrFolder on OK for file and folder types. It is kept apart from the text
        /// box because the rule radios reduce it, e.g. "c:\temp\a.db" becomes "a.db" for all
        /// locations or ".db" for extension only.
        /// </summary>
        string FilePath;
        IContainer components;
        ToolTip toolTip1;
        UCHint ucAddEditIgnoreListHint1;
        ComboBox cbTypes;
        Label lbComboBox;
        Label lbEdit;
        public TextBox tbFileOrFolder;
        OpenFileDialog openFileDialog1;
        RadioButton rbExactLocation;
        RadioButton rbAllLocations;
        Panel panel3;
        TextBox tbPattern;
        RadioButton rbPatternPlainText;
        ErrorProvider errorProvider1;
        Label lbPattern;
        RadioButton rbPatternRegEx;
        RadioButton rbPatternFileExtension;
        Panel panelPattern;
        Panel panelFolder;
        Label lbError;
        Timer timer1;
        Panel panelFileOrFolder;
        Panel panelLocation;
        Button btnBrowse;

        //-------------------------------------
        /// <summary>
        /// For designer only
        /// </summary>
        public FormIgnoreList_AddEdit()
        {
            InitializeComponent();

            MessageBox.Show("This is only the empty constructor, so only called by the designer surface");
        }

        //-------------------------------------
        public FormIgnoreList_AddEdit(IgnoreListAddEditMode ignoreListAddEditMode, IgnoreRow RowToEdit)
        {
            // Runs first so that every control exists before the mode switch below writes to it.
            InitializeComponent();

            _Mode = ignoreListAddEditMode;
            _Values = RowToEdit;

            switch (ignoreListAddEditMode)
            {
                case IgnoreListAddEditMode.Edit:
                    HideHelp();
                    cbTypes.Enabled = false;
                    // The text box shows OriginalFileOrFolder, while FileOrFolder may be the
                    // reduced file name or extension.
                    tbFileOrFolder.Text = 
                        RowToEdit.OriginalFileOrFolder;

                    FilePath = RowToEdit.FileOrFolder;

                    tbPattern.Text = RowToEdit.Pattern;
                    
                    // Setting SelectedIndex raises SelectedIndexChanged, so SetMode runs here,
                    // before the rule radios below are checked. Because _Mode is already Edit,
                    // SetMode leaves the exact-location radio alone.
                    cbTypes.SelectedIndex = Cast(RowToEdit.IgnoreType);
                    // Checking a radio raises its CheckedChanged handler, which writes the rule
                    // back into _Values and recomputes FilePath from the text box. For
                    // AllLocations, "c:\temp\a.db" turns FilePath from the line above into "a.db".
                    switch (RowToEdit.FileToIgnoreRule) 
                    {
                        case FileToIgnoreRule.ExactLocation:
                            rbExactLocation.Checked = true;
                            break;
                        case FileToIgnoreRule.AllLocations:
                            rbAllLocations.Checked = true;
                            break;
                        case FileToIgnoreRule.ExtensionOnly: 
                            rbPatternFileExtension.Checked = true;
                            break;

                        case FileToIgnoreRule.PlainText:
                            // Switches pattern editing on and defaults the rule to PlainText. For
                            // RegEx the radio checked on the next line then moves the rule to
                            // RegEx through its handler.
                            PutPatternFormIntoEditMode(true);
                            rbPatternPlainText.Checked = true;
                            tbPattern.Text = RowToEdit.Pattern;
                            break;

                        case FileToIgnoreRule.RegEx:
                            PutPatternFormIntoEditMode(true);
                            rbPatternRegEx.Checked = true;
                            tbPattern.Text = RowToEdit.Pattern;
                            break;
                    }
                    break;
                case IgnoreListAddEditMode.Add:
                    // No type is selected in Add mode, so SetMode on Load hides the location panel
                    // until the user picks one.
                    StartTimerToMoveDownTheHelpPanel();
                    break;
                case IgnoreListAddEditMode.QuickAddFile:
                    HideHelp();
                    
                      //Form is for adding a file
                    RowToEdit.IgnoreType = IgnoreType.File;
                    cbTypes.Enabled = false;
                    // The SetMode run triggered here checks the exact-location radio, and its
                    // handler copies the still-empty text box into FilePath.
                    cbTypes.SelectedIndex = Cast(RowToEdit.IgnoreType);
                    tbFileOrFolder.Text = RowToEdit.OriginalFileOrFolder;
                    // Assigned after SelectedIndex so that it replaces the empty FilePath left by
                    // the SetMode run above.
                    FilePath = RowToEdit.FileOrFolder;
                    break;

                case IgnoreListAddEditMode.QuickAddFolder:
                    HideHelp();
                    //Form is for adding a folder
                    RowToEdit.IgnoreType = IgnoreType.Folder;
                    cbTypes.Enabled = false;
                    cbTypes.SelectedIndex = Cast(RowToEdit.IgnoreType);
                    tbFileOrFolder.Text = RowToEdit.OriginalFileOrFolder;
                    FilePath = RowToEdit.FileOrFolder;
                    break;

                case IgnoreListAddEditMode.QuickAddPattern:
                    HideHelp();
                    //Form is for adding a pattern
                    RowToEdit.IgnoreType = IgnoreType.Pattern;
                    cbTypes.Enabled = false;
                    cbTypes.SelectedIndex = Cast(RowToEdit.IgnoreType);
                    // The pattern type reads only tbPattern on OK, so the path box is hidden and
                    // FilePath is cleared.
                    tbFileOrFolder.Visible = false;
                    FilePath = string.Empty;
                    break;
            }

            // Shrinks the dialog by the pattern panel's height in every mode, including pattern
            // mode.
            this.Height -= panelPattern.Height;
        }

        /// <summary>
        /// Maps the type to its combo index, in the item order File, Folder, Pattern added in
        /// InitializeComponent. An unknown type gives -1, which clears the selection so that
        /// SetMode hides the location panel.
        /// </summary>
        private int Cast(IgnoreType ignoreType)
        {
            switch (ignoreType)
            {
                case IgnoreType.File:
                    return 0;
                case IgnoreType.Folder:
                    return 1;
                case IgnoreType.Pattern:
                    return 2;
                default:
                    return -1;
            }
        }

        //-------------------------------------
        private void btOK_Click(object sender, EventArgs e)
        {
            // A blank path is rejected only for file and folder types. The pattern type hides this
            // box, so it may stay blank.
            if (string.IsNullOrWhiteSpace(tbFileOrFolder.Text))
            {
                if (_Values.IgnoreType == IgnoreType.File ||
                    (_Values.IgnoreType == IgnoreType.Folder))
                {
                    StaticMessages.ShortMessages.Error(Strings.FileOrFolderNameCantBeBlank);
                    return;
                }
            }

            if (string.IsNullOrWhiteSpace(tbPattern.Text) &&
                (_Values.IgnoreType == IgnoreType.Pattern))
            {
                StaticMessages.ShortMessages.Error(Strings.PatternCantBeBlank);
                return;
            }

            // ValidatePattern also sets or clears the error icon beside lbError as it checks.
            if (_Values.IgnoreType == IgnoreType.Pattern && !ValidatePattern())
            {
                StaticMessages.ShortMessages.Error(Strings.IsntValidRegEx);
                return;
            }

            // Copied for every type. For file and folder types tbPattern is disabled, but its text
            // is still stored.
            _Values.Pattern = tbPattern.Text;

            switch (_Values.IgnoreType)
            {
                // Both fields get the pattern text. IgnoreRows.AddRow and Edit run their duplicate
                // check on FileOrFolder, so for patterns the pattern text itself is what gets
                // tested.
                case IgnoreType.Pattern:
                    _Values.OriginalFileOrFolder = tbPattern.Text;
                    _Values.FileOrFolder = tbPattern.Text;
                    break;
                default:
                    _Values.OriginalFileOrFolder = tbFileOrFolder.Text;
                    // FilePath is used rather than the text box, so the row keeps the form reduced
                    // by the chosen rule radio.
                    _Values.FileOrFolder = FilePath;
                    break;
            }

            // SetMode has already set the same type from this index, so normally this does not
            // change the value the switch above used.
            _Values.IgnoreType = (IgnoreType)cbTypes.SelectedIndex;

            // Setting DialogResult closes a modal dialog. Each failed check above returns without
            // setting it, so the form stays open.
            DialogResult = DialogResult.OK;
        }

        //-------------------------------------
        private void FormIgnoreList_AddEdit_Load(object sender, EventArgs e)
        {
            // Covers Add mode, where no SelectedIndexChanged has fired yet.
            SetMode();
        }

        /// <summary>
        /// Chooses control visibility from the combo index and records the matching IgnoreType on
        /// the row. Index -1 only hides the location panel.
        /// </summary>
        private void SetMode()
        {
            switch (cbTypes.SelectedIndex)
            {
                case -1: // Nothing selected
                    panelLocation.Visible = false;
                    break;

                case 0: // File Mode
                    panelFolder.Visible = true;
                    panelPattern.Visible = false;
                    lbEdit.Visible = true;
                    tbFileOrFolder.Visible = true;
                    rbExactLocation.Visible = true;
                    btnBrowse.Visible = true;
                    lbEdit.Text = Strings.FileName;
                    panelLocation.Visible = true;
                    rbAllLocations.Visible = true;
                    rbPatternFileExtension.Visible = true;
                    _Values.IgnoreType = IgnoreType.File;
                    panelPattern.Visible = false;
                    // Outside Edit mode exact location becomes the default. Its handler sets the
                    // rule and copies the full text into FilePath.
                    if (_Mode != IgnoreListAddEditMode.Edit)
                    {
                        rbExactLocation.Checked = true;
                    }
                    // Disables the pattern controls and clears any pattern error icon left from
                    // pattern mode.
                    PutPatternFormIntoEditMode(false);

                    break;

                case 1: // Folder Mode
                    panelFolder.Visible = true;
                    panelPattern.Visible = false;
                    lbEdit.Visible = true;
                    tbFileOrFolder.Visible = true;
                    btnBrowse.Visible = true;
                    lbEdit.Text = Strings.FolderName;
                    panelLocation.Visible = true;
                    // All rule radios are hidden for folders, but exact location is still checked
                    // below. A folder entry therefore gets the ExactLocation rule, which
                    // IgnoreRows matches through IsASubFolder.
                    rbExactLocation.Visible = false;
                    rbAllLocations.Visible = false;
                    rbPatternFileExtension.Visible = false;
                    _Values.IgnoreType = IgnoreType.Folder;
                    panelPattern.Visible = false;
                    if (_Mode != IgnoreListAddEditMode.Edit)
                    {
                        rbExactLocation.Checked = true;
                    }
                    PutPatternFormIntoEditMode(false);
                    break;

                case 2: // Pattern Mode
                    panelFolder.Visible = false;
                    panelPattern.Visible = true;
                    lbEdit.Visible = false;
                    tbFileOrFolder.Visible = false;
                    rbExactLocation.Visible = false;
                    btnBrowse.Visible = false;
                    panelLocation.Visible = true;
                    rbAllLocations.Visible = false;
                    rbPatternFileExtension.Visible = false;
                    _Values.IgnoreType = IgnoreType.Pattern;
                    panelPattern.Visible = true;
                    // In Edit mode the constructor enables pattern editing itself after this, so
                    // the row's RegEx rule is not overwritten with PlainText.
                    if (_Mode != IgnoreListAddEditMode.Edit)
                    {
                        PutPatternFormIntoEditMode(true);
                    }

                    break;
            }
        }

        //-------------------------------------
        /// <summary>
        /// Brings up the help form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucAddEditIgnoreListHint1_OnHelpLinkClicked(object sender, EventArgs e)
        {
            new ShareWatcherHelp(this, HelpSection.AddEditIgnoreList);
        }

        //-------------------------------------
        private void cbTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetMode();
        }

        //-------------------------------------
        /// <summary>
        /// Browses for the file or folder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Only file and folder types can browse. Index 2 and -1 do nothing.
            switch (cbTypes.SelectedIndex)
            {
                case 0: // File Mode
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Fills the box and FilePath with the full path. If exact location was
                        // already checked, no CheckedChanged fires, but FilePath is already
                        // correct.
                        tbFileOrFolder.Text = FilePath = openFileDialog1.FileName;
                        rbExactLocation.Checked = true;
                    }
                    break;
                case 1: // Folder Mode
                    try
                    {
                        // A folder picker from the Windows API Code Pack that starts at the last
                        // folder chosen. A new choice is saved back to the application settings.
                        using (CommonOpenFileDialog Dialog = new CommonOpenFileDialog())
                        {
                            Dialog.IsFolderPicker = true;
                            Dialog.InitialDirectory = ShareWatcher.Common.Properties.Settings.Default.LastFolderPath_FolderToMonitor;
                            
                            if (Dialog.ShowDialog() == CommonFileDialogResult.Ok)
                            {
                                tbFileOrFolder.Text = FilePath = Dialog.FileName;
                                ShareWatcher.Common.Properties.Settings.Default.LastFolderPath_FolderToMonitor = Dialog.FileName;
                                ShareWatcher.Common.Properties.Settings.Default.Save();
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        // Any exception from opening or using the picker is shown as an error
                        // message instead of propagating.
                        StaticMessages.ShortMessages.Error(Strings.FailedToOpenFileBrowserFrom, ex.Message);
                    }

                    break;
            }
        }

        ///<summary>
        /// Sets the rule
        /// </summary>
        ///  <param name="sender"></param>
        /// <param name="e"></param>
        private void rbAllLocations_CheckedChanged(object sender, EventArgs e)
        {
            // Leaves FilePath untouched while the box is blank. The handler also fires on
            // unchecking, and only the checked branch acts.
            if (string.IsNullOrWhiteSpace(tbFileOrFolder.Text))
            {
                return;
            }

            if (rbAllLocations.Checked)
            {
                _Values.FileToIgnoreRule = FileToIgnoreRule.AllLocations;
                // E.g. "c:\temp\file.dbs" gives "file.dbs", which IgnoreRows compares with the
                // file name of each watched path.
                FilePath = Alphaleonis.Win32.Filesystem.Path.GetFileName(tbFileOrFolder.Text);
            }
        }

        ///<summary>
        /// Sets the rule
        /// </summary>
        ///  <param name="sender"></param>
        /// <param name="e"></param>
        private void rbExactLocation_CheckedChanged(object sender, EventArgs e)
        {
            // Has no blank guard, so FilePath becomes the whole text, even if it is empty.
            if (rbExactLocation.Checked)
            {
                _Values.FileToIgnoreRule = FileToIgnoreRule.ExactLocation;
                FilePath = tbFileOrFolder.Text;
            }
        }

        ///<summary>
        /// Sets the rule
        /// </summary>
        ///  <param name="sender"></param>
        /// <param name="e"></param>
        private void rbPatternFileExtension_CheckedChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tbFileOrFolder.Text))
            {
                return;
            }

            if (rbPatternFileExtension.Checked)
            {
                _Values.FileToIgnoreRule = FileToIgnoreRule.ExtensionOnly;
                // E.g. "c:\temp\file.db" gives ".db" with its dot, matching IgnoreRows' comparison
                // against Path.GetExtension.
                FilePath = Alphaleonis.Win32.Filesystem.Path.GetExtension(tbFileOrFolder.Text);
            }
        }
 
        //-------------------------------------
        ///<summary>
        /// Selects the exact location rule when a file name is typed
        /// </summary>
        ///  <param name="sender"></param>
        /// <param name="e"></param>
        private void FileEnterUpdate(object sender, KeyEventArgs e)
        {
            // Typing in file mode forces exact location. If that radio was already checked, no
            // event fires, and FilePath is refreshed later by FilePath_Leave.
            if (_Values.IgnoreType == IgnoreType.File)
            {
                rbExactLocation.Checked = true;
            }
        }

        //-------------------------------------
        ///<summary>
        /// Sets the regex kind
        /// </summary>
        ///  <param name="sender"></param>
        /// <param name="e"></param>
        private void rbPatternPlainText_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPatternPlainText.Checked)
            {
                _Values.FileToIgnoreRule = FileToIgnoreRule.PlainText;
            }
        }

        ///<summary>
        /// Sets the regex kind
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbPatternRegEx_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPatternRegEx.Checked)
            {
                _Values.FileToIgnoreRule = FileToIgnoreRule.RegEx;
            }
        }

        //-------------------------------------
        /// <summary>
        /// Switches the pattern controls on or off
        /// </summary>
        /// <param name="editMode"></param>
        private void PutPatternFormIntoEditMode(bool editMode)
        {
            // Sets PlainText directly and also through the radio's handler. If the radio was
            // already checked, only the direct assignment takes effect.
            if (editMode)
            {
                _Values.FileToIgnoreRule = FileToIgnoreRule.PlainText;
                rbPatternPlainText.Checked = true;
                tbPattern.Enabled = true;
                rbPatternRegEx.Enabled = true;
                rbPatternPlainText.Enabled = true;
            }
            else
            {
                // Clears the pattern error before disabling the box. Unchecking plain text raises
                // its handler, which acts only when the radio is checked.
                errorProvider1.SetError(lbError, string.Empty);
                rbPatternPlainText.Checked = false;
                tbPattern.Enabled = false;
                rbPatternRegEx.Enabled = false;
                rbPatternPlainText.Enabled = false;
            }
        }

        //-------------------------------------
        /// <summary>
        /// Validates the pattern
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbPattern_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The result is ignored and e.Cancel is not set, so focus may still leave the box.
            // Only the error icon shows the problem.
            ValidatePattern();
        }

        private bool ValidatePattern()
        {
            // TbNotEmpty returns true when the box is blank, hence the negation. A blank enabled
            // pattern therefore fails before the regex is tried.
            return !TbNotEmpty(tbPattern, lbError) && TbIsValidRegEx(tbFileOrFolder, tbPattern, lbError);
        }

        private bool TbNotEmpty(TextBox tb, Control lb)
        {
            // A disabled box is never flagged, so blank pattern text passes while pattern editing
            // is off.
            if (string.IsNullOrWhiteSpace(tb.Text) && (tb.Enabled))
            {
                errorProvider1.SetError(lb, Strings.CantBeBlank);
                return true;
            }

            // Text that is only whitespace is replaced by an empty string.
            EditEmptyToNull(tb);
            errorProvider1.SetError(lb, string.Empty);
            return false;

        }

        private void EditEmptyToNull(TextBox tb)
        {
            if (string.IsNullOrWhiteSpace(tb.Text))
            {
                tb.Text = string.Empty;
            }
        }

        ///<summary>
        /// Checks that the pattern is a valid regular expression, converting it from wildcards first when plain text is chosen
        ///</summary>
        ///<param name="tb"></param>
        ///<param name="regExAsText"></param>
        ///<param name="lb"></param>
        private bool TbIsValidRegEx(TextBox tb, TextBox regExAsText, Control lb)
        {
            // A disabled pattern box counts as valid and clears the error.
            if (regExAsText.Enabled)
            {
                try
                {
                    // Plain text goes through the same WildcardToRegex conversion that IgnoreRows
                    // uses for PlainText rules, so the check matches how the rule is later
                    // applied.
                    string PreviewRegEx = rbPatternPlainText.Checked
                                 ? RegExAsWildcard.WildcardToRegex(regExAsText.Text)
                                 : regExAsText.Text;
 
                    // The match result is discarded. The call only makes Regex parse the pattern,
                    // which throws on invalid syntax and lands in the catch below.
                    Regex.IsMatch(tb.Text, PreviewRegEx, RegexOptions.IgnoreCase);
                }
                catch
                {
                    errorProvider1.SetError(lb, Strings.IsntValidRegEx);
                    return false;
                }
            }

            errorProvider1.SetError(lb, string.Empty);
            return true;
        }

        //-------------------------------------
        private void HideHelp()
        {
            ucAddEditIgnoreListHint1.Visible = false;
        }

        private void StartTimerToMoveDownTheHelpPanel()
        {
            // timer1_Tick runs once the timer fires and slides the hint panel in.
            timer1.Enabled = true;
        }

        private void FilePath_Leave(object sender, EventArgs e)
        {
            // Leaving the path box sets FilePath to the full text, then to what the checked rule
            // radio takes from it.
            FilePath = tbFileOrFolder.Text;
            // Calls both handlers directly. Each returns early unless its radio is checked, so
            // FilePath ends as the full text, the file name or the extension.
            rbAllLocations_CheckedChanged(sender, e);
            rbPatternFileExtension_CheckedChanged(sender, e);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first, so the tick runs only once.
            timer1.Enabled = false;
            if (ucAddEditIgnoreListHint1.Visible)
            {
                // Grows the hint from 0 to 50 pixels one step at a time, with PauseMillsec(5)
                // between steps, 50 steps in all, on the UI thread.
                ucAddEditIgnoreListHint1.Height = 0;
                ucAddEditIgnoreListHint1.Dock = DockStyle.Top;

                while (ucAddEditIgnoreListHint1.Height < 50)
                {
                    ucAddEditIgnoreListHint1.Height += 1;
                    DateMethods.PauseMillsec(5);
                }
            }
        }

        //-------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the tooltip, error provider and timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires their events, including KeyUp and Leave on
        /// the path box and Validating on the pattern box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ucAddEditIgnoreListHint1 = new FenriVo.HelpSystems.UCHint();
            this.cbTypes = new System.Windows.Forms.ComboBox();
            this.lbComboBox = new System.Windows.Forms.Label();
            this.lbEdit = new System.Windows.Forms.Label();
            this.tbFileOrFolder = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.rbExactLocation = new System.Windows.Forms.RadioButton();
            this.rbAllLocations = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelLocation = new System.Windows.Forms.Panel();
            this.panelPattern = new System.Windows.Forms.Panel();
            this.lbError = new System.Windows.Forms.Label();
            this.lbPattern = new System.Windows.Forms.Label();
            this.tbPattern = new System.Windows.Forms.TextBox();
            this.rbPatternPlainText = new System.Windows.Forms.RadioButton();
            this.rbPatternRegEx = new System.Windows.Forms.RadioButton();
            this.panelFolder = new System.Windows.Forms.Panel();
            this.panelFileOrFolder = new System.Windows.Forms.Panel();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.rbPatternFileExtension = new System.Windows.Forms.RadioButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelButtons.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelLocation.SuspendLayout();
            this.panelPattern.SuspendLayout();
            this.panelFolder.SuspendLayout();
            this.panelFileOrFolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(394, 10);
            this.btOK.TabIndex = 0;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(474, 10);
            this.btCancel.TabIndex = 1;
            // 
            // panelSpacer
            // 
            this.panelSpacer.Location = new System.Drawing.Point(469, 10);
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 237);
            this.panelButtons.Size = new System.Drawing.Size(554, 38);
            this.panelButtons.TabIndex = 2;
            // 
            // ucAddEditIgnoreListHint1
            // 
            this.ucAddEditIgnoreListHint1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucAddEditIgnoreListHint1.Hint = "Choose whether to ignore a file, a folder or a pattern, then enter it below.";
            this.ucAddEditIgnoreListHint1.HintType = FenriVo.HelpSystems.HintType.Information;
            this.ucAddEditIgnoreListHint1.Location = new System.Drawing.Point(496, 3);
            this.ucAddEditIgnoreListHint1.Name = "ucAddEditIgnoreListHint1";
            this.ucAddEditIgnoreListHint1.Size = new System.Drawing.Size(46, 45);
            this.ucAddEditIgnoreListHint1.TabIndex = 57;
            this.ucAddEditIgnoreListHint1.UniqueHintSerialNo = "AddEditIgnoreListHint";
            this.ucAddEditIgnoreListHint1.OnHelpLinkClicked += new FenriVo.CommonClasses.dStdSender(this.ucAddEditIgnoreListHint1_OnHelpLinkClicked);
            // 
            // cbTypes
            // 
            this.cbTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypes.FormattingEnabled = true;
            this.cbTypes.Items.AddRange(new object[] {
            Strings.FileName,
            Strings.FolderName,
            "Pattern"});
            this.cbTypes.Location = new System.Drawing.Point(8, 25);
            this.cbTypes.Name = "cbTypes";
            this.cbTypes.Size = new System.Drawing.Size(121, 21);
            this.cbTypes.TabIndex = 61;
            this.cbTypes.SelectedIndexChanged += new System.EventHandler(this.cbTypes_SelectedIndexChanged);
            // 
            // lbComboBox
            // 
            this.lbComboBox.AutoSize = true;
            this.lbComboBox.Location = new System.Drawing.Point(5, 9);
            this.lbComboBox.Name = "lbComboBox";
            this.lbComboBox.Size = new System.Drawing.Size(64, 13);
            this.lbComboBox.TabIndex = 62;
            this.lbComboBox.Text = "Ignore type:";
            // 
            // lbEdit
            // 
            this.lbEdit.AutoSize = true;
            this.lbEdit.Location = new System.Drawing.Point(5, 3);
            this.lbEdit.Name = "lbEdit";
            this.lbEdit.Size = new System.Drawing.Size(57, 13);
            this.lbEdit.TabIndex = 64;
            this.lbEdit.Text = "File name:";
            // 
            // tbFileOrFolder
            // 
            this.tbFileOrFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFileOrFolder.Location = new System.Drawing.Point(0, 0);
            this.tbFileOrFolder.Name = "tbFileOrFolder";
            this.tbFileOrFolder.Size = new System.Drawing.Size(510, 20);
            this.tbFileOrFolder.TabIndex = 65;
            this.tbFileOrFolder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FileEnterUpdate);
            this.tbFileOrFolder.Leave += new System.EventHandler(this.FilePath_Leave);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = string.Empty;
            // 
            // rbExactLocation
            // 
            this.rbExactLocation.AutoSize = true;
            this.rbExactLocation.Location = new System.Drawing.Point(12, 45);
            this.rbExactLocation.Name = "rbExactLocation";
            this.rbExactLocation.Size = new System.Drawing.Size(189, 17);
            this.rbExactLocation.TabIndex = 69;
            this.rbExactLocation.Text = "Ignore only in this exact location";
            this.rbExactLocation.UseVisualStyleBackColor = true;
            this.rbExactLocation.CheckedChanged += new System.EventHandler(this.rbExactLocation_CheckedChanged);
            // 
            // rbAllLocations
            // 
            this.rbAllLocations.AutoSize = true;
            this.rbAllLocations.Location = new System.Drawing.Point(12, 68);
            this.rbAllLocations.Name = "rbAllLocations";
            this.rbAllLocations.Size = new System.Drawing.Size(159, 17);
            this.rbAllLocations.TabIndex = 68;
            this.rbAllLocations.Text = "Ignore this file name anywhere";
            this.rbAllLocations.UseVisualStyleBackColor = true;
            this.rbAllLocations.CheckedChanged += new System.EventHandler(this.rbAllLocations_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ucAddEditIgnoreListHint1);
            this.panel3.Controls.Add(this.cbTypes);
            this.panel3.Controls.Add(this.lbComboBox);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(554, 51);
            this.panel3.TabIndex = 70;
            // 
            // panelLocation
            // 
            this.panelLocation.Controls.Add(this.panelPattern);
            this.panelLocation.Controls.Add(this.panelFolder);
            this.panelLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLocation.Location = new System.Drawing.Point(0, 51);
            this.panelLocation.Name = "panelLocation";
            this.panelLocation.Size = new System.Drawing.Size(554, 186);
            this.panelLocation.TabIndex = 71;
            // 
            // panelPattern
            // 
            this.panelPattern.Controls.Add(this.lbError);
            this.panelPattern.Controls.Add(this.lbPattern);
            this.panelPattern.Controls.Add(this.tbPattern);
            this.panelPattern.Controls.Add(this.rbPatternPlainText);
            this.panelPattern.Controls.Add(this.rbPatternRegEx);
            this.panelPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPattern.Location = new System.Drawing.Point(0, 114);
            this.panelPattern.Name = "panelPattern";
            this.panelPattern.Size = new System.Drawing.Size(554, 64);
            this.panelPattern.TabIndex = 77;
            // 
            // lbError
            // 
            this.lbError.AutoSize = true;
            this.errorProvider1.SetIconAlignment(this.lbError, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.lbError.Location = new System.Drawing.Point(548, 5);
            this.lbError.Name = "lbError";
            this.lbError.Size = new System.Drawing.Size(0, 13);
            this.lbError.TabIndex = 75;
            // 
            // lbPattern
            // 
            this.lbPattern.AutoSize = true;
            this.lbPattern.Location = new System.Drawing.Point(5, 3);
            this.lbPattern.Name = "lbPattern";
            this.lbPattern.Size = new System.Drawing.Size(46, 13);
            this.lbPattern.TabIndex = 11;
            this.lbPattern.Text = "Pattern:";
            // 
            // tbPattern
            // 
            this.tbPattern.Enabled = false;
            this.tbPattern.Location = new System.Drawing.Point(8, 19);
            this.tbPattern.Name = "tbPattern";
            this.tbPattern.Size = new System.Drawing.Size(539, 20);
            this.tbPattern.TabIndex = 74;
            this.tbPattern.Validating += new System.ComponentModel.CancelEventHandler(this.tbPattern_Validating);
            // 
            // rbPatternPlainText
            // 
            this.rbPatternPlainText.AutoSize = true;
            this.rbPatternPlainText.Enabled = false;
            this.rbPatternPlainText.Location = new System.Drawing.Point(62, 1);
            this.rbPatternPlainText.Name = "rbPatternPlainText";
            this.rbPatternPlainText.Size = new System.Drawing.Size(72, 17);
            this.rbPatternPlainText.TabIndex = 9;
            this.rbPatternPlainText.Text = "Plain text";
            this.rbPatternPlainText.UseVisualStyleBackColor = true;
            this.rbPatternPlainText.CheckedChanged += new System.EventHandler(this.rbPatternPlainText_CheckedChanged);
            // 
            // rbPatternRegEx
            // 
            this.rbPatternRegEx.AutoSize = true;
            this.rbPatternRegEx.Enabled = false;
            this.rbPatternRegEx.Location = new System.Drawing.Point(151, 1);
            this.rbPatternRegEx.Name = "rbPatternRegEx";
            this.rbPatternRegEx.Size = new System.Drawing.Size(116, 17);
            this.rbPatternRegEx.TabIndex = 10;
            this.rbPatternRegEx.Text = "Regular expression";
            this.rbPatternRegEx.UseVisualStyleBackColor = true;
            this.rbPatternRegEx.CheckedChanged += new System.EventHandler(this.rbPatternRegEx_CheckedChanged);
            // 
            // panelFolder
            // 
            this.panelFolder.Controls.Add(this.panelFileOrFolder);
            this.panelFolder.Controls.Add(this.rbPatternFileExtension);
            this.panelFolder.Controls.Add(this.rbAllLocations);
            this.panelFolder.Controls.Add(this.rbExactLocation);
            this.panelFolder.Controls.Add(this.lbEdit);
            this.panelFolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFolder.Location = new System.Drawing.Point(0, 0);
            this.panelFolder.Name = "panelFolder";
            this.panelFolder.Size = new System.Drawing.Size(554, 114);
            this.panelFolder.TabIndex = 78;
            // 
            // panelFileOrFolder
            // 
            this.panelFileOrFolder.BackColor = System.Drawing.Color.DarkGray;
            this.panelFileOrFolder.Controls.Add(this.tbFileOrFolder);
            this.panelFileOrFolder.Controls.Add(this.btnBrowse);
            this.panelFileOrFolder.Location = new System.Drawing.Point(8, 19);
            this.panelFileOrFolder.Name = "panelFileOrFolder";
            this.panelFileOrFolder.Size = new System.Drawing.Size(539, 20);
            this.panelFileOrFolder.TabIndex = 73;
            // 
            // btnBrowse
            // 
            this.btnBrowse.AutoSize = true;
            this.btnBrowse.BackColor = System.Drawing.Color.DarkGray;
            this.btnBrowse.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(510, 0);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(29, 20);
            this.btnBrowse.TabIndex = 5;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // rbPatternFileExtension
            // 
            this.rbPatternFileExtension.AutoSize = true;
            this.rbPatternFileExtension.Location = new System.Drawing.Point(12, 91);
            this.rbPatternFileExtension.Name = "rbPatternFileExtension";
            this.rbPatternFileExtension.Size = new System.Drawing.Size(191, 17);
            this.rbPatternFileExtension.TabIndex = 72;
            this.rbPatternFileExtension.Text = "Ignore all files with this extension";
            this.rbPatternFileExtension.UseVisualStyleBackColor = true;
            this.rbPatternFileExtension.CheckedChanged += new System.EventHandler(this.rbPatternFileExtension_CheckedChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormIgnoreList_AddEdit
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(554, 275);
            this.Controls.Add(this.panelLocation);
            this.Controls.Add(this.panel3);
            this.Name = "FormIgnoreList_AddEdit";
            this.Text = "Ignore List Entry";
            this.Load += new System.EventHandler(this.FormIgnoreList_AddEdit_Load);
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panelLocation, 0);
            this.panelButtons.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelLocation.ResumeLayout(false);
            this.panelPattern.ResumeLayout(false);
            this.panelPattern.PerformLayout();
            this.panelFolder.ResumeLayout(false);
            this.panelFolder.PerformLayout();
            this.panelFileOrFolder.ResumeLayout(false);
            this.panelFileOrFolder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
