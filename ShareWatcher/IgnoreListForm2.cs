/*
 * A window that shows the ignore list in an IgnoreListControl loaded from the given
 * IgnoreRuleStore, plus a checkbox for whether the list is used. Only a Close button is offered.
 * When the form closes, the checkbox is written to settings, both settings stores are saved, and
 * AppCore.UpdateSettingsTextPart_OL is called.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ShareWatcher.DataFiles.CustomSettings;

using FenriVo.TextStringResources;
using R = FenriVo.TextStringResources.TextStringLookupKeys;

public class IgnoreListForm2 : DialogBaseForm
{

    IContainer components;

    #region Form controls

    IgnoreListControl listIgnored;
    ToolTip toolTip1;
    CheckBox checkboxUseIgnoreList;
    Label label1;

    #endregion

    #region Constructors

    public IgnoreListForm2(IgnoreRuleStore filesToIgnore)
    {
        this.InitializeComponent();

        // The list applies its own edits, so only a dismiss button labelled Close is left.
        this.actionButton.Visible = false;
        this.dismissButton.Text = LanguageLookup.GetText(R.Close);

        this.listIgnored.LoadIgnoreFile(filesToIgnore);

        this.checkboxUseIgnoreList.Checked
            = ShareWatcher.DataFiles.CustomSettings.Settings.Default.UseIgnoreList_MyShares;


    }
    #endregion Constructors
    /// <summary>
    /// Saving happens on FormClosing, so any way of closing, including the window's close box,
    /// keeps the checkbox state.
    /// </summary>
    private void IgnoreListForm2_FormClosing(object sender, FormClosingEventArgs e)
    {

        ShareWatcher.DataFiles.CustomSettings.Settings.Default.UseIgnoreList_MyShares
                = this.checkboxUseIgnoreList.Checked;

        ShareWatcher.DataFiles.CustomSettings.Settings.Save();

        ShareWatcher.Common.Properties.Settings.Default.Save();

        AppCore.UpdateSettingsTextPart_OL();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        this.listIgnored = new IgnoreListControl();
        this.toolTip1 = new ToolTip(this.components);
        this.checkboxUseIgnoreList = new CheckBox();
        this.label1 = new Label();
        this.buttonPanel.SuspendLayout();
        ((ISupportInitialize)this.logoPictureBox).BeginInit();
        this.SuspendLayout();
        // 
        // actionButton
        // 
        this.actionButton.Location = new Point(284, 10);
        this.actionButton.Size = new Size(75, 26);
        // 
        // dismissButton
        // 
        this.dismissButton.Location = new Point(364, 10);
        this.dismissButton.Size = new Size(75, 26);
        // 
        // spacerPanel
        // 
        this.spacerPanel.Location = new Point(359, 10);
        this.spacerPanel.Size = new Size(5, 26);
        // 
        // buttonPanel
        // 
        this.buttonPanel.Location = new Point(5, 241);
        this.buttonPanel.Size = new Size(444, 41);
        // 
        // logoPictureBox
        // 
        this.logoPictureBox.Size = new Size(34, 26);
        // 
        // listIgnored
        // 
        this.listIgnored.BackColor = Color.Gray;
        this.listIgnored.Location = new Point(11, 21);
        this.listIgnored.Name = LocalizedStrings.GetString(16294);
        this.listIgnored.Size = new Size(433, 193);
        this.listIgnored.TabIndex = 1;
        // 
        // checkboxUseIgnoreList
        // 
        this.checkboxUseIgnoreList.AutoSize = true;
        this.checkboxUseIgnoreList.Location = new Point(11, 220);
        this.checkboxUseIgnoreList.Name = LocalizedStrings.GetString(16259);
        this.checkboxUseIgnoreList.Size = new Size(65, 17);
        this.checkboxUseIgnoreList.TabIndex = 3;
        this.checkboxUseIgnoreList.Text = LocalizedStrings.GetString(16367);
        this.checkboxUseIgnoreList.UseVisualStyleBackColor = true;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new Font(LocalizedStrings.GetString(16330), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.label1.Location = new Point(8, 5);
        this.label1.Name = LocalizedStrings.GetString(15407);
        this.label1.Size = new Size(158, 13);
        this.label1.TabIndex = 6;
        this.label1.Text = LocalizedStrings.GetString(15467);
        // 
        // IgnoreListForm2
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.ClientSize = new Size(454, 282);
        this.Controls.Add(this.checkboxUseIgnoreList);
        this.Controls.Add(this.listIgnored);
        this.Controls.Add(this.label1);
        this.Name = LocalizedStrings.GetString(15447);
        this.Text = LocalizedStrings.GetString(15545);
        this.FormClosing += new FormClosingEventHandler(this.IgnoreListForm2_FormClosing);
        this.Controls.SetChildIndex(this.buttonPanel, 0);
        this.Controls.SetChildIndex(this.label1, 0);
        this.Controls.SetChildIndex(this.listIgnored, 0);
        this.Controls.SetChildIndex(this.checkboxUseIgnoreList, 0);
        this.buttonPanel.ResumeLayout(false);
        ((ISupportInitialize)this.logoPictureBox).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
