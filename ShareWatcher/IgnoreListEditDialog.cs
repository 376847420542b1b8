/*
 * A dialog for adding or editing one ignore-list rule, which writes its choices straight into the
 * IgnoreRow it is given. The constructor sets the mode and preselects the ignore-type combo. That
 * selection fires CheckSelectedFileOrFolderToIgnoreType, which shows the file, folder or pattern
 * panel and records the type on the row. Radio-button CheckedChanged handlers route to
 * UpdateOptions_* methods, which set row.FileToIgnoreRule and derive FileOrFolderSelection from
 * the path box. The pattern box is checked on Validating by compiling it as a regular expression,
 * with any error shown through the ErrorProvider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using ShareWatcher.Common;

using Alphaleonis.Win32.Filesystem;
using Filesystem = Alphaleonis.Win32.Filesystem;



using FenriVo.TextStringResources;
using R= FenriVo.TextStringResources.TextStringLookupKeys;

public partial class IgnoreListEditDialog : DialogBaseForm
{
    /// <summary>
    /// The row being edited, shared by reference: the constructor and handlers change its
    /// IgnoreType and FileToIgnoreRule in place.
    /// </summary>
    readonly IgnoreRow row;
    /// <summary>
    /// Low restores every control from the row; every other mode forces or keeps defaults, and the
    /// handlers test for Low to avoid overwriting restored radio choices.
    /// </summary>
    readonly Level ignoreListAddEditMode;
    /// <summary>
    /// Holds the path text as chosen by the radios: the full path, the file name alone, the
    /// extension alone, or empty for patterns.
    /// </summary>
    string FileOrFolderSelection;
    #region ClassCode

    /// <summary>
    /// Leaves row and mode unset, so only the two-argument constructor gives the handlers a row to
    /// write to.
    /// </summary>
    public IgnoreListEditDialog()
    {

        InitializeComponent();

        MessageBox.Show("Should never be used.");

    }

    /// <summary>
    /// Owns toolTip1 and ErrorProvider, and is disposed in Dispose.
    /// </summary>
    IContainer components;
    ToolTip toolTip1;
    ComboBox cbIgnoreType;
    Label labBehavior;
    Label labFileOrFolderToIgnore;
    public TextBox pathTextBox;
    OpenFileDialog openFileDialog1;
    RadioButton radIgnoreLocation;
    RadioButton radIgnoreAll;
    Panel pnlFileOrFolderToIgnore;
    Panel pnlSelectIgnoreType;
    TextBox txtIgnorePattern;
    RadioButton radMatchFilesWithSameExt;
    ErrorProvider ErrorProvider;
    Label labIgnorePatternTip;
    RadioButton radMatchUsingWildCards;
    RadioButton radMatchUsingRegEx;
    Panel pnlIgnorePattern;
    Panel pnlIgnoreFile;
    Label labIgnorePatternError;
    Panel Panel1;
    Button btnIgnoreFileSelect;

    #endregion
    #region Constructors

    public IgnoreListEditDialog(Level ignoreListAddEditMode, IgnoreRow RowToEdit)
    {
        InitializeComponent();

        this.ignoreListAddEditMode = ignoreListAddEditMode;
        row = RowToEdit;

        switch (ignoreListAddEditMode)
        {

            // Path text is filled in before any radio is checked, so the UpdateOptions_* methods
            // fired by those radios do not return early on a blank path.
            case Level.Low:
                cbIgnoreType.Enabled = false;

                pathTextBox.Text = RowToEdit.OriginalFileOrFolder;
                FileOrFolderSelection = RowToEdit.FileOrFolder;
                txtIgnorePattern.Text = RowToEdit.Pattern;

                // Changing SelectedIndex raises SelectedIndexChanged at once, so the panel layout
                // and row.IgnoreType are applied here, before Load.
                cbIgnoreType.SelectedIndex = this.CheckIgnoreType(RowToEdit.IgnoreType);

                // Checking a radio fires its CheckedChanged handler, which writes the rule back to
                // the row and recomputes FileOrFolderSelection.
                switch ((RowToEdit.FileToIgnoreRule))
                {
                    case FileToIgnoreRule.ExactLocation:
                        radIgnoreLocation.Checked = true;
                        break;
                    case FileToIgnoreRule.AllLocations:
                        radIgnoreAll.Checked = true;
                        break;
                    case FileToIgnoreRule.ExtensionOnly:
                        radMatchFilesWithSameExt.Checked = true;
                        break;

                    case FileToIgnoreRule.PlainText:
                        // Enables the pattern controls and defaults to wildcards/PlainText; the
                        // checked radio that follows then fixes the final rule.
                        this.IgnorePatternCheck(true);
                        radMatchUsingWildCards.Checked = true;
                        txtIgnorePattern.Text = RowToEdit.Pattern;

                        break;
                    case FileToIgnoreRule.RegEx:
                        // Checking the regex radio after the wildcard default unchecks wildcards,
                        // because both share a parent panel, and UpdateOptions_6 sets the rule to
                        // RegEx.
                        this.IgnorePatternCheck(true);
                        radMatchUsingRegEx.Checked = true;
                        txtIgnorePattern.Text = RowToEdit.Pattern;
                        break;
                    default:

                        break;
                }
                break;

            case Level.Medium:
                // The type is forced on the row before the combo is selected, so the file layout
                // appears and the combo is locked to it.
                RowToEdit.IgnoreType = IgnoreType.File;

                cbIgnoreType.Enabled = false;
                cbIgnoreType.SelectedIndex = this.CheckIgnoreType(RowToEdit.IgnoreType);

                pathTextBox.Text = RowToEdit.OriginalFileOrFolder; 
                FileOrFolderSelection = RowToEdit.FileOrFolder;
                break;

            case Level.High:
                RowToEdit.IgnoreType = IgnoreType.Folder;

                cbIgnoreType.Enabled = false;
                cbIgnoreType.SelectedIndex = this.CheckIgnoreType(RowToEdit.IgnoreType);

                pathTextBox.Text = RowToEdit.OriginalFileOrFolder;
                FileOrFolderSelection = RowToEdit.FileOrFolder;
                break;

            // Pattern rules have no path, so the path box is hidden and the selection emptied.
            case Level.Highest:
                RowToEdit.IgnoreType = IgnoreType.Pattern;

                cbIgnoreType.Enabled = false;
                cbIgnoreType.SelectedIndex = this.CheckIgnoreType(RowToEdit.IgnoreType);

                pathTextBox.Visible = false;
                FileOrFolderSelection = string.Empty;

                break;

            // The combo stays at -1, so the type panel is hidden on Load.
            case Level.Lowest:
                break;
            default:
                break;
        }


        // The form starts shorter by the pattern panel's height, 98 pixels as laid out in
        // InitializeComponent.
        this.Height -= pnlIgnorePattern.Height;

    }

    /// <summary>
    /// Converts the type to its combo position (File 0, Folder 1, Pattern 2). Any other value gives
    /// -1, which leaves the combo unselected and hides the type panel.
    /// </summary>
    private int CheckIgnoreType(IgnoreType FileOrFolderToIgnoreType)
    {
        switch (FileOrFolderToIgnoreType)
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

    #endregion Constructors
    /// <summary>
    /// Runs the layout again for the preset combo index once the form loads, which reapplies the
    /// default radio in modes other than Low.
    /// </summary>
    private void IgnoreListEditDialog_Load(object sender, EventArgs e)
    {

        this.CheckSelectedFileOrFolderToIgnoreType();

    }

    private void cbIgnoreType_SelectedIndexChanged(object sender, EventArgs e)
    {

        this.CheckSelectedFileOrFolderToIgnoreType();

    }

    private void CheckSelectedFileOrFolderToIgnoreType()
    {

        // These cases compare the combo index with the enum's integer values, so the item order
        // must match CheckIgnoreType's mapping for the right panel to appear.
        switch (cbIgnoreType.SelectedIndex)
        {

            case -1:

                pnlSelectIgnoreType.Visible = false;

                break;

            case (int)(IgnoreType.File):

                pnlIgnoreFile.Visible = true;
                pnlIgnorePattern.Visible = false;

                labFileOrFolderToIgnore.Visible = true;
                pathTextBox.Visible = true;
                radIgnoreLocation.Visible = true;
                labFileOrFolderToIgnore.Text = LanguageLookup.GetText(R.AddOrEditItemsIgnoreFile);
                pnlSelectIgnoreType.Visible = true;

                radIgnoreAll.Visible = true;
                radMatchFilesWithSameExt.Visible = true;
                btnIgnoreFileSelect.Visible = true;

                // Recorded on the row so that txtFileOrFolderToIgnore_KeyUp can tell a file rule
                // from a folder rule.
                this.row.IgnoreType = IgnoreType.File;
                pnlIgnorePattern.Visible = false;

                if (ignoreListAddEditMode != Level.Low)
                {
                    // As File type will be default option there needs to 
                    // be a default selection
                    radIgnoreLocation.Checked = true;
                }


                // Disables the pattern box and clears any stale pattern error left from an earlier
                // Pattern selection.
                this.IgnorePatternCheck(false);
                break;

            case (int)(IgnoreType.Folder):

                pnlIgnoreFile.Visible = true;
                pnlIgnorePattern.Visible = false;
                labFileOrFolderToIgnore.Visible = true;
                pathTextBox.Visible = true;
                radIgnoreLocation.Visible = false;
                labFileOrFolderToIgnore.Text = LanguageLookup.GetText(R.AddOrEditItemsIgnoreFolder);
                pnlSelectIgnoreType.Visible = true;

                radIgnoreAll.Visible = false;
                radMatchFilesWithSameExt.Visible = false;
                btnIgnoreFileSelect.Visible = true;

                this.row.IgnoreType = IgnoreType.Folder;
                pnlIgnorePattern.Visible = false;

                if (ignoreListAddEditMode != Level.Low)
                {
                    // Changing to folder option _must_ reset the radio button selection
                    radIgnoreLocation.Checked = true;
                }

                this.IgnorePatternCheck(false);
                break;

            case (int)(IgnoreType.Pattern):

                pnlIgnoreFile.Visible = false;
                pnlIgnorePattern.Visible = true;

                labFileOrFolderToIgnore.Visible = false;
                pathTextBox.Visible = false;
                radIgnoreLocation.Visible = false;
                pnlSelectIgnoreType.Visible = true;

                radIgnoreAll.Visible = false;
                radMatchFilesWithSameExt.Visible = false;
                btnIgnoreFileSelect.Visible = false;

                this.row.IgnoreType = IgnoreType.Pattern;
                pnlIgnorePattern.Visible = true;

                // In Low mode the constructor's rule switch has already enabled the pattern
                // controls and chosen wildcards or regex, so this default is skipped.
                if (ignoreListAddEditMode != Level.Low)
                {
                    this.IgnorePatternCheck(true);
                }

                break;
            default:
                break;
        }
    }



    private void radIgnoreAll_CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateOptions_1();
    }

    private void radIgnoreLocation_CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateOptions_2();
    }

    private void radMatchFilesWithSameExt_CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateOptions_4();
    }
    private void radMatchUsingWildCards_CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateOptions_5();
    }
    private void radMatchUsingRegEx_CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateOptions_6();
    }
    /// <summary>
    /// Any key typed in the path box of a file rule switches back to exact location, so a name-only
    /// or extension choice must be made again after editing. Re-checking an already checked radio
    /// raises no event.
    /// </summary>
    private void txtFileOrFolderToIgnore_KeyUp(object sender, KeyEventArgs e)
    {

        if (this.row.IgnoreType == IgnoreType.File)
        {
            radIgnoreLocation.Checked = true;

        }
    }



    /// <summary>
    /// Turning matching on always resets to wildcards with rule PlainText. Turning it off unchecks
    /// only the wildcard radio, leaving the regex radio's checked state as it was.
    /// </summary>
    private void IgnorePatternCheck(bool UsePatternMatching)
    {

        if (UsePatternMatching)
        {
            row.FileToIgnoreRule = FileToIgnoreRule.PlainText;
            radMatchUsingWildCards.Checked = true;

            txtIgnorePattern.Enabled = true;
            radMatchUsingRegEx.Enabled = true;
            radMatchUsingWildCards.Enabled = true;
        }
        else
        {

            // Clear any error message if this check is turned off
            ErrorProvider.SetError(labIgnorePatternError, "");

            radMatchUsingWildCards.Checked = false;

            txtIgnorePattern.Enabled = false;
            radMatchUsingRegEx.Enabled = false;
            radMatchUsingWildCards.Enabled = false;
        }
    }


    /// <summary>
    /// Keeps only the name: a path of C:\data\report.txt gives report.txt, with rule AllLocations.
    /// </summary>
    private void UpdateOptions_1()
    {
        // Ignore regardless location

        if (string.IsNullOrWhiteSpace(this.pathTextBox.Text))
        {
            return;
        }

        if (this.radIgnoreAll.Checked)
        {
            row.FileToIgnoreRule = FileToIgnoreRule.AllLocations;
            
            this.FileOrFolderSelection = Path.GetFileName(this.pathTextBox.Text);
        }
    }

    /// <summary>
    /// Keeps the full path text unchanged, with rule ExactLocation.
    /// </summary>
    private void UpdateOptions_2()
    {
        // Ignore exact matching location (drive letter, path + name)

        if (string.IsNullOrWhiteSpace(this.pathTextBox.Text))
        {
            return;
        }

        if (this.radIgnoreLocation.Checked)
        {
            row.FileToIgnoreRule = FileToIgnoreRule.ExactLocation;
            this.FileOrFolderSelection = this.pathTextBox.Text;
        }
    }

    /// <summary>
    /// Keeps only the extension: C:\data\report.txt gives .txt, with rule ExtensionOnly.
    /// </summary>
    private void UpdateOptions_4()
    {
        // Ignore files with matching extension

        if (string.IsNullOrWhiteSpace(this.pathTextBox.Text))
        {
            return;
        }

        if (this.radMatchFilesWithSameExt.Checked)
        {
            this.row.FileToIgnoreRule = FileToIgnoreRule.ExtensionOnly;
            this.FileOrFolderSelection = Path.GetExtension(this.pathTextBox.Text);
        }
    }
    /// <summary>
    /// Only the rule changes here; the pattern text is left untouched.
    /// </summary>
    private void UpdateOptions_5()
    {
        // Match rule (text)

        if (this.radMatchUsingWildCards.Checked)
        {
            this.row.FileToIgnoreRule = FileToIgnoreRule.PlainText;
        }
    }
    private void UpdateOptions_6()
    {
        // Match rule (regex)

        if (this.radMatchUsingRegEx.Checked)
        {
            this.row.FileToIgnoreRule = FileToIgnoreRule.RegEx;
        }
    }
    /// <summary>
    /// The regex check runs only when the emptiness check has not already set an error. e.Cancel is
    /// never set, so focus still moves on and the error icon only informs the user.
    /// </summary>
    private void IgnorePattern_Validating(object sender, CancelEventArgs e)
    {

        if (!this.PantternToUseEmptyCheck(this.txtIgnorePattern, this.labIgnorePatternError))
        {
            this.CheckPatternValidity(this.pathTextBox, this.txtIgnorePattern, this.labIgnorePatternError);
        }
    }

    /// <summary>
    /// Returns true, with an error set, only for a blank box that is enabled. Otherwise it clears
    /// the error and returns false.
    /// </summary>
    private bool PantternToUseEmptyCheck(TextBox textBox, Control errorProviderControl)
    {

        if (String.IsNullOrWhiteSpace(textBox.Text)
            && textBox.Enabled)
        {

                ErrorProvider.SetError(errorProviderControl, LanguageLookup.GetText(R.AddOrEditItemsNoPattern));
                return true;
        }

        this.ClearTextBoxValueIfOnlyBackSlashes(textBox);
        ErrorProvider.SetError(errorProviderControl, string.Empty);

        return false;

    }

    /// <summary>
    /// When called after the emptiness check, the text is blank here only if the box is disabled,
    /// so only whitespace in a disabled box is cleared.
    /// </summary>
    private void ClearTextBoxValueIfOnlyBackSlashes(TextBox textBox)
    {
        if (String.IsNullOrWhiteSpace(textBox.Text))
        {
            textBox.Text = string.Empty;
        }


    }

    /// <summary>
    /// A wildcard pattern is first passed through RegexHelper.GetCleanPlainTextPattern. The Regex
    /// constructor and one IsMatch against the path text then surface any exception, and the match
    /// result itself is discarded. A disabled box skips the test and clears the error.
    /// </summary>
    private void CheckPatternValidity(TextBox tbInput,
        TextBox tbRegEx, Control labelToUpdate)
    {

        if (tbRegEx.Enabled)
        {
            try
            {

                var Value = this.radMatchUsingWildCards.Checked
                    ? RegexHelper.GetCleanPlainTextPattern(tbRegEx.Text)
                    : tbRegEx.Text;

                var regEx = new Regex(Value, RegexOptions.IgnoreCase);

                var dummyvar = regEx.IsMatch(tbInput.Text);
            }
            catch
            {
                ErrorProvider.SetError(labelToUpdate, LanguageLookup.GetText(R.AddOrEditItemsInvalidRegEx));
                return;
            }
        }

        ErrorProvider.SetError(labelToUpdate, string.Empty);
    }

    private void FileOrFolderToIgnore_Leave(object sender, EventArgs e)
    {
        // Leaving the box stores the raw text, then derives the name or extension again when the
        // checked radio asks for one.
        this.FileOrFolderSelection = this.pathTextBox.Text;
        // Exact location needs no further step, because the raw text stored above is already its
        // selection.
        if (this.radIgnoreAll.Checked)
        {
            this.UpdateOptions_1();
        }
        else if (this.radMatchFilesWithSameExt.Checked)
        {
            this.UpdateOptions_4();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Nests the combo in a top-docked panel. Below it, a fill panel holds the file panel (175
    /// pixels) and the pattern panel (98 pixels), both docked to the top. The pattern box and its
    /// radios start disabled until IgnorePatternCheck(true) runs.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.toolTip1 = new ToolTip(this.components);
        this.cbIgnoreType = new ComboBox();
        this.labBehavior = new Label();
        this.labFileOrFolderToIgnore = new Label();
        this.pathTextBox = new TextBox();
        this.openFileDialog1 = new OpenFileDialog();
        this.radIgnoreLocation = new RadioButton();
        this.radIgnoreAll = new RadioButton();
        this.pnlFileOrFolderToIgnore = new Panel();
        this.pnlSelectIgnoreType = new Panel();
        this.pnlIgnorePattern = new Panel();
        this.labIgnorePatternError = new Label();
        this.labIgnorePatternTip = new Label();
        this.txtIgnorePattern = new TextBox();
        this.radMatchUsingWildCards = new RadioButton();
        this.radMatchUsingRegEx = new RadioButton();
        this.pnlIgnoreFile = new Panel();
        this.Panel1 = new Panel();
        this.btnIgnoreFileSelect = new Button();
        this.radMatchFilesWithSameExt = new RadioButton();
        this.ErrorProvider = new ErrorProvider(this.components);
        this.buttonPanel.SuspendLayout();
        ((ISupportInitialize)this.logoPictureBox).BeginInit();
        this.pnlFileOrFolderToIgnore.SuspendLayout();
        this.pnlSelectIgnoreType.SuspendLayout();
        this.pnlIgnorePattern.SuspendLayout();
        this.pnlIgnoreFile.SuspendLayout();
        this.Panel1.SuspendLayout();
        ((ISupportInitialize)this.ErrorProvider).BeginInit();
        this.SuspendLayout();
        // 
        // actionButton
        // 
        this.actionButton.Location = new Point(585, 16);
        this.actionButton.Margin = new Padding(6, 8, 6, 8);
        this.actionButton.Size = new Size(112, 34);
        this.actionButton.TabIndex = 0;
        this.actionButton.Click += new EventHandler(this.actionButton_Click);
        // 
        // dismissButton
        // 
        this.dismissButton.Location = new Point(705, 16);
        this.dismissButton.Margin = new Padding(6, 8, 6, 8);
        this.dismissButton.TabIndex = 1;
        // 
        // spacerPanel
        // 
        this.spacerPanel.Location = new Point(697, 16);
        this.spacerPanel.Margin = new Padding(6, 8, 6, 8);
        // 
        // buttonPanel
        // 
        this.buttonPanel.Location = new Point(12, 365);
        this.buttonPanel.Margin = new Padding(6, 8, 6, 8);
        this.buttonPanel.Size = new Size(825, 58);
        this.buttonPanel.TabIndex = 2;
        // 
        // logoPictureBox
        // 
        this.logoPictureBox.Location = new Point(8, 16);
        this.logoPictureBox.Size = new Size(51, 34);
        // 
        // cbIgnoreType
        // 
        this.cbIgnoreType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbIgnoreType.FormattingEnabled = true;
        this.cbIgnoreType.Items.AddRange(new object[] {
            LocalizedStrings.GetString(10085),
            LocalizedStrings.GetString(10072),
            LocalizedStrings.GetString(10065)});
        this.cbIgnoreType.Location = new Point(12, 38);
        this.cbIgnoreType.Margin = new Padding(4, 5, 4, 5);
        this.cbIgnoreType.Name = LocalizedStrings.GetString(10054);
        this.cbIgnoreType.Size = new Size(180, 28);
        this.cbIgnoreType.TabIndex = 61;
        this.cbIgnoreType.SelectedIndexChanged += new EventHandler(this.cbIgnoreType_SelectedIndexChanged);
        // 
        // labBehavior
        // 
        this.labBehavior.AutoSize = true;
        this.labBehavior.Location = new Point(8, 14);
        this.labBehavior.Margin = new Padding(4, 0, 4, 0);
        this.labBehavior.Name = LocalizedStrings.GetString(10161);
        this.labBehavior.Size = new Size(93, 20);
        this.labBehavior.TabIndex = 62;
        this.labBehavior.Text = LocalizedStrings.GetString(10154);
        // 
        // labFileOrFolderToIgnore
        // 
        this.labFileOrFolderToIgnore.AutoSize = true;
        this.labFileOrFolderToIgnore.Location = new Point(8, 5);
        this.labFileOrFolderToIgnore.Margin = new Padding(4, 0, 4, 0);
        this.labFileOrFolderToIgnore.Name = LocalizedStrings.GetString(10150);
        this.labFileOrFolderToIgnore.Size = new Size(83, 20);
        this.labFileOrFolderToIgnore.TabIndex = 64;
        this.labFileOrFolderToIgnore.Text = LocalizedStrings.GetString(10132);
        // 
        // pathTextBox
        // 
        this.pathTextBox.Dock = DockStyle.Fill;
        this.pathTextBox.Location = new Point(0, 0);
        this.pathTextBox.Margin = new Padding(4, 5, 4, 5);
        this.pathTextBox.Name = LocalizedStrings.GetString(10112);
        this.pathTextBox.Size = new Size(757, 26);
        this.pathTextBox.TabIndex = 65;
        this.pathTextBox.KeyUp += new KeyEventHandler(this.txtFileOrFolderToIgnore_KeyUp);
        this.pathTextBox.Leave += new EventHandler(this.FileOrFolderToIgnore_Leave);
        // 
        // openFileDialog1
        // 
        this.openFileDialog1.FileName = LocalizedStrings.GetString(10225);
        // 
        // radIgnoreLocation
        // 
        this.radIgnoreLocation.AutoSize = true;
        this.radIgnoreLocation.Location = new Point(18, 69);
        this.radIgnoreLocation.Margin = new Padding(4, 5, 4, 5);
        this.radIgnoreLocation.Name = LocalizedStrings.GetString(10209);
        this.radIgnoreLocation.Size = new Size(279, 24);
        this.radIgnoreLocation.TabIndex = 69;
        this.radIgnoreLocation.Text = LocalizedStrings.GetString(10193);
        this.radIgnoreLocation.UseVisualStyleBackColor = true;
        this.radIgnoreLocation.CheckedChanged += new EventHandler(this.radIgnoreLocation_CheckedChanged);
        // 
        // radIgnoreAll
        // 
        this.radIgnoreAll.AutoSize = true;
        this.radIgnoreAll.Location = new Point(18, 105);
        this.radIgnoreAll.Margin = new Padding(4, 5, 4, 5);
        this.radIgnoreAll.Name = LocalizedStrings.GetString(9257);
        this.radIgnoreAll.Size = new Size(235, 24);
        this.radIgnoreAll.TabIndex = 68;
        this.radIgnoreAll.Text = LocalizedStrings.GetString(9242);
        this.radIgnoreAll.UseVisualStyleBackColor = true;
        this.radIgnoreAll.CheckedChanged += new EventHandler(this.radIgnoreAll_CheckedChanged);
        // 
        // pnlFileOrFolderToIgnore
        // 
        this.pnlFileOrFolderToIgnore.Controls.Add(this.cbIgnoreType);
        this.pnlFileOrFolderToIgnore.Controls.Add(this.labBehavior);
        this.pnlFileOrFolderToIgnore.Dock = DockStyle.Top;
        this.pnlFileOrFolderToIgnore.Location = new Point(12, 12);
        this.pnlFileOrFolderToIgnore.Margin = new Padding(4, 5, 4, 5);
        this.pnlFileOrFolderToIgnore.Name = LocalizedStrings.GetString(9336);
        this.pnlFileOrFolderToIgnore.Size = new Size(825, 78);
        this.pnlFileOrFolderToIgnore.TabIndex = 70;
        // 
        // pnlSelectIgnoreType
        // 
        this.pnlSelectIgnoreType.Controls.Add(this.pnlIgnorePattern);
        this.pnlSelectIgnoreType.Controls.Add(this.pnlIgnoreFile);
        this.pnlSelectIgnoreType.Dock = DockStyle.Fill;
        this.pnlSelectIgnoreType.Location = new Point(12, 90);
        this.pnlSelectIgnoreType.Margin = new Padding(4, 5, 4, 5);
        this.pnlSelectIgnoreType.Name = LocalizedStrings.GetString(9320);
        this.pnlSelectIgnoreType.Size = new Size(825, 275);
        this.pnlSelectIgnoreType.TabIndex = 71;
        // 
        // pnlIgnorePattern
        // 
        this.pnlIgnorePattern.Controls.Add(this.labIgnorePatternError);
        this.pnlIgnorePattern.Controls.Add(this.labIgnorePatternTip);
        this.pnlIgnorePattern.Controls.Add(this.txtIgnorePattern);
        this.pnlIgnorePattern.Controls.Add(this.radMatchUsingWildCards);
        this.pnlIgnorePattern.Controls.Add(this.radMatchUsingRegEx);
        this.pnlIgnorePattern.Dock = DockStyle.Top;
        this.pnlIgnorePattern.Location = new Point(0, 175);
        this.pnlIgnorePattern.Margin = new Padding(4, 5, 4, 5);
        this.pnlIgnorePattern.Name = LocalizedStrings.GetString(9306);
        this.pnlIgnorePattern.Size = new Size(825, 98);
        this.pnlIgnorePattern.TabIndex = 77;
        // 
        // labIgnorePatternError
        // 
        this.labIgnorePatternError.AutoSize = true;
        this.ErrorProvider.SetIconAlignment(this.labIgnorePatternError, ErrorIconAlignment.MiddleLeft);
        this.labIgnorePatternError.Location = new Point(822, 8);
        this.labIgnorePatternError.Margin = new Padding(4, 0, 4, 0);
        this.labIgnorePatternError.Name = LocalizedStrings.GetString(9288);
        this.labIgnorePatternError.Size = new Size(0, 20);
        this.labIgnorePatternError.TabIndex = 75;
        // 
        // labIgnorePatternTip
        // 
        this.labIgnorePatternTip.AutoSize = true;
        this.labIgnorePatternTip.Location = new Point(8, 5);
        this.labIgnorePatternTip.Margin = new Padding(4, 0, 4, 0);
        this.labIgnorePatternTip.Name = LocalizedStrings.GetString(9285);
        this.labIgnorePatternTip.Size = new Size(69, 20);
        this.labIgnorePatternTip.TabIndex = 11;
        this.labIgnorePatternTip.Text = LocalizedStrings.GetString(9406);
        // 
        // txtIgnorePattern
        // 
        this.txtIgnorePattern.Enabled = false;
        this.txtIgnorePattern.Location = new Point(12, 29);
        this.txtIgnorePattern.Margin = new Padding(4, 5, 4, 5);
        this.txtIgnorePattern.Name = LocalizedStrings.GetString(9397);
        this.txtIgnorePattern.Size = new Size(806, 26);
        this.txtIgnorePattern.TabIndex = 74;
        this.txtIgnorePattern.Validating += new CancelEventHandler(this.IgnorePattern_Validating);
        // 
        // radMatchUsingWildCards
        // 
        this.radMatchUsingWildCards.AutoSize = true;
        this.radMatchUsingWildCards.Enabled = false;
        this.radMatchUsingWildCards.Location = new Point(93, 2);
        this.radMatchUsingWildCards.Margin = new Padding(4, 5, 4, 5);
        this.radMatchUsingWildCards.Name = LocalizedStrings.GetString(9389);
        this.radMatchUsingWildCards.Size = new Size(102, 24);
        this.radMatchUsingWildCards.TabIndex = 9;
        this.radMatchUsingWildCards.Text = LocalizedStrings.GetString(9361);
        this.radMatchUsingWildCards.UseVisualStyleBackColor = true;
        this.radMatchUsingWildCards.CheckedChanged += new EventHandler(this.radMatchUsingWildCards_CheckedChanged);
        // 
        // radMatchUsingRegEx
        // 
        this.radMatchUsingRegEx.AutoSize = true;
        this.radMatchUsingRegEx.Enabled = false;
        this.radMatchUsingRegEx.Location = new Point(226, 2);
        this.radMatchUsingRegEx.Margin = new Padding(4, 5, 4, 5);
        this.radMatchUsingRegEx.Name = LocalizedStrings.GetString(9358);
        this.radMatchUsingRegEx.Size = new Size(172, 24);
        this.radMatchUsingRegEx.TabIndex = 10;
        this.radMatchUsingRegEx.Text = LocalizedStrings.GetString(9470);
        this.radMatchUsingRegEx.UseVisualStyleBackColor = true;
        this.radMatchUsingRegEx.CheckedChanged += new EventHandler(this.radMatchUsingRegEx_CheckedChanged);
        // 
        // pnlIgnoreFile
        // 
        this.pnlIgnoreFile.Controls.Add(this.Panel1);
        this.pnlIgnoreFile.Controls.Add(this.radMatchFilesWithSameExt);
        this.pnlIgnoreFile.Controls.Add(this.radIgnoreAll);
        this.pnlIgnoreFile.Controls.Add(this.radIgnoreLocation);
        this.pnlIgnoreFile.Controls.Add(this.labFileOrFolderToIgnore);
        this.pnlIgnoreFile.Dock = DockStyle.Top;
        this.pnlIgnoreFile.Location = new Point(0, 0);
        this.pnlIgnoreFile.Margin = new Padding(4, 5, 4, 5);
        this.pnlIgnoreFile.Name = LocalizedStrings.GetString(9443);
        this.pnlIgnoreFile.Size = new Size(825, 175);
        this.pnlIgnoreFile.TabIndex = 78;
        // 
        // Panel1
        // 
        this.Panel1.BackColor = Color.DarkGray;
        this.Panel1.Controls.Add(this.pathTextBox);
        this.Panel1.Controls.Add(this.btnIgnoreFileSelect);
        this.Panel1.Location = new Point(12, 29);
        this.Panel1.Margin = new Padding(4, 5, 4, 5);
        this.Panel1.Name = LocalizedStrings.GetString(9431);
        this.Panel1.Size = new Size(808, 31);
        this.Panel1.TabIndex = 73;
        // 
        // btnIgnoreFileSelect
        // 
        this.btnIgnoreFileSelect.AutoSize = true;
        this.btnIgnoreFileSelect.BackColor = Color.DarkGray;
        this.btnIgnoreFileSelect.Dock = DockStyle.Right;
        this.btnIgnoreFileSelect.Font = new Font(LocalizedStrings.GetString(9416), 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.btnIgnoreFileSelect.Location = new Point(757, 0);
        this.btnIgnoreFileSelect.Margin = new Padding(4, 5, 4, 5);
        this.btnIgnoreFileSelect.Name = LocalizedStrings.GetString(9523);
        this.btnIgnoreFileSelect.Size = new Size(51, 31);
        this.btnIgnoreFileSelect.TabIndex = 5;
        this.btnIgnoreFileSelect.Text = LocalizedStrings.GetString(9524);
        this.btnIgnoreFileSelect.UseVisualStyleBackColor = true;
        this.btnIgnoreFileSelect.Click += new EventHandler(this.btnIgnoreFileSelect_Click);
        // 
        // radMatchFilesWithSameExt
        // 
        this.radMatchFilesWithSameExt.AutoSize = true;
        this.radMatchFilesWithSameExt.Location = new Point(18, 140);
        this.radMatchFilesWithSameExt.Margin = new Padding(4, 5, 4, 5);
        this.radMatchFilesWithSameExt.Name = LocalizedStrings.GetString(9512);
        this.radMatchFilesWithSameExt.Size = new Size(283, 24);
        this.radMatchFilesWithSameExt.TabIndex = 72;
        this.radMatchFilesWithSameExt.Text = LocalizedStrings.GetString(9508);
        this.radMatchFilesWithSameExt.UseVisualStyleBackColor = true;
        this.radMatchFilesWithSameExt.CheckedChanged += new EventHandler(this.radMatchFilesWithSameExt_CheckedChanged);
        // 
        // ErrorProvider
        // 
        this.ErrorProvider.ContainerControl = this;
        // 
        // IgnoreListEditDialog
        // 
        this.AcceptButton = this.actionButton;
        this.AutoScaleDimensions = new SizeF(9F, 20F);
        this.ClientSize = new Size(849, 423);
        this.Controls.Add(this.pnlSelectIgnoreType);
        this.Controls.Add(this.pnlFileOrFolderToIgnore);
        this.Margin = new Padding(9, 12, 9, 12);
        this.Name = LocalizedStrings.GetString(9597);
        this.Padding = new Padding(12, 12, 12, 0);
        this.Text = LocalizedStrings.GetString(9570);
        this.Load += new EventHandler(this.IgnoreListEditDialog_Load);
        this.Controls.SetChildIndex(this.buttonPanel, 0);
        this.Controls.SetChildIndex(this.pnlFileOrFolderToIgnore, 0);
        this.Controls.SetChildIndex(this.pnlSelectIgnoreType, 0);
        this.buttonPanel.ResumeLayout(false);
        ((ISupportInitialize)this.logoPictureBox).EndInit();
        this.pnlFileOrFolderToIgnore.ResumeLayout(false);
        this.pnlFileOrFolderToIgnore.PerformLayout();
        this.pnlSelectIgnoreType.ResumeLayout(false);
        this.pnlIgnorePattern.ResumeLayout(false);
        this.pnlIgnorePattern.PerformLayout();
        this.pnlIgnoreFile.ResumeLayout(false);
        this.pnlIgnoreFile.PerformLayout();
        this.Panel1.ResumeLayout(false);
        this.Panel1.PerformLayout();
        ((ISupportInitialize)this.ErrorProvider).EndInit();
        this.ResumeLayout(false);
    }
}
