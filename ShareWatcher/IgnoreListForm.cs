/*
 * Shows the ignore list for one watcher module, with a checkbox that turns that list on or off.
 * The constructor loads the rules into the list control and then reads the module's flag into the
 * checkbox. Closing the form writes the flag back, saves both settings stores and refreshes the
 * application buttons. The module decides both the title and which of three settings flags is
 * used.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ShareWatcher.Common;
using ShareWatcher.DataFiles.CustomSettings;
using FenriVo.DataFiles;

public class IgnoreListForm : DialogBaseForm
{
    private readonly ShareWatcher.Common.SWModule swModule;

    private IContainer components;
    private IgnoreListControl ignoreListCtrl;
    private ToolTip toolTip;
    /// <summary>
    /// Holds the use-ignore-list flag of whichever setting the module maps to; its own text is
    /// empty.
    /// </summary>
    private CheckBox cbDeletesAtShutdown;
    private Label lblCaption;

    /// <summary>
    /// The module has to be set before SetFormDependantFormat runs, because it picks the title and
    /// the setting by module.
    /// </summary>
    public IgnoreListForm(ShareWatcher.Common.SWModule swModule, IgnoreRuleStore filesToIgnore)
    {
        InitializeComponent();
        this.swModule = swModule;

        actionButton.Visible = false;
        // The hidden action button leaves the dismiss button as the only button. The help sentence
        // goes to the caption label and its tooltip.
        dismissButton.Text = "Close";
        // The same sentence is also set as the caption's tooltip.
        lblCaption.Text = "Ignore list is a list of XML filenames that are not to be logged.";
        toolTip.SetToolTip(lblCaption, lblCaption.Text);

        ignoreListCtrl.LoadIgnoreFile(filesToIgnore);
        SetFormDependantFormat();
    }
    /// <summary>
    /// Each module maps to one of three ignore-list settings, and several modules share the
    /// changed-files setting.
    /// </summary>
    private void SetFormDependantFormat()
    {
        // Any module not listed keeps the empty title, and the checkbox stays unchecked.
        switch (swModule)
        {
            case SWModule.NewFilesAndSize:
                Text = "New Files & Size Ignore List";
                cbDeletesAtShutdown.Checked = ShareWatcher.DataFiles.CustomSettings.Settings.Default.UseIgnoreList_NewFiles;
                break;
            case SWModule.DeletedFiles:
                Text = "Deleted Files Ignore List";
                // Settings here is the same class as in the other cases, reached through the using
                // directive.
                cbDeletesAtShutdown.Checked = Settings.Default.UseIgnoreList_DelFiles;
                break;
            // Six modules share the changed-files flag, so toggling it for one changes it for all
            // six.
            case SWModule.SimpleFilenameFilter:
            case SWModule.NeedsChecking:
            case SWModule.ListOfHashed:
            case SWModule.Checksums:
            case SWModule.SingleFile:
            case SWModule.SWUpdates:
                Text = "Changed Files Ignore List";
                cbDeletesAtShutdown.Checked = ShareWatcher.DataFiles.CustomSettings.Settings.Default.UseIgnoreList_ChangedFiles;
                break;
        }
    }
    /// <summary>
    /// Writes the checkbox back to the same setting that SetFormDependantFormat read, saves both
    /// settings stores, and then refreshes the application buttons.
    /// </summary>
    private void IgnoreListFrm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Must list the same cases as SetFormDependantFormat, or a toggle would be read from one
        // setting and saved to another.
        switch (swModule)
        {
            case SWModule.NewFilesAndSize:
                ShareWatcher.DataFiles.CustomSettings.Settings.Default.UseIgnoreList_NewFiles = cbDeletesAtShutdown.Checked;
                break;
            case SWModule.DeletedFiles:
                ShareWatcher.DataFiles.CustomSettings.Settings.Default.UseIgnoreList_DelFiles = cbDeletesAtShutdown.Checked;
                break;
            case SWModule.SimpleFilenameFilter:
            case SWModule.NeedsChecking:
            case SWModule.ListOfHashed:
            case SWModule.Checksums:
            case SWModule.SingleFile:
            case SWModule.SWUpdates:
                ShareWatcher.DataFiles.CustomSettings.Settings.Default.UseIgnoreList_ChangedFiles = cbDeletesAtShutdown.Checked;
                break;
        }
        // Both stores are saved on every close, whether or not the box was changed.
        ShareWatcher.DataFiles.CustomSettings.Settings.Save();
        ShareWatcher.Common.Properties.Settings.Default.Save();
        // Called on every close, after both saves.
        AppCore.SetButtons();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Each SetChildIndex call moves a control to index 0, so the final order is caption, checkbox,
    /// list, then button panel. The button panel, last in that order, is docked first along the
    /// bottom.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.ignoreListCtrl = new IgnoreListControl();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.cbDeletesAtShutdown = new System.Windows.Forms.CheckBox();
        this.lblCaption = new System.Windows.Forms.Label();
        this.buttonPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
        this.SuspendLayout();
        // 
        // actionButton
        // 
        this.actionButton.Location = new System.Drawing.Point(284, 10);
        this.actionButton.Size = new System.Drawing.Size(75, 26);
        // 
        // dismissButton
        // 
        this.dismissButton.Location = new System.Drawing.Point(364, 10);
        this.dismissButton.Size = new System.Drawing.Size(75, 26);
        // 
        // spacerPanel
        // 
        this.spacerPanel.Location = new System.Drawing.Point(359, 10);
        this.spacerPanel.Size = new System.Drawing.Size(5, 26);
        // 
        // buttonPanel
        // 
        this.buttonPanel.Location = new System.Drawing.Point(5, 241);
        this.buttonPanel.Size = new System.Drawing.Size(444, 41);
        // 
        // logoPictureBox
        // 
        this.logoPictureBox.Size = new System.Drawing.Size(34, 26);
        // 
        // ignoreListCtrl
        // 
        this.ignoreListCtrl.BackColor = System.Drawing.Color.Gray;
        this.ignoreListCtrl.Location = new System.Drawing.Point(11, 21);
        this.ignoreListCtrl.Name = "ignoreListCtrl";
        this.ignoreListCtrl.Size = new System.Drawing.Size(433, 193);
        this.ignoreListCtrl.TabIndex = 1;
        // 
        // cbDeletesAtShutdown
        // 
        this.cbDeletesAtShutdown.AutoSize = true;
        this.cbDeletesAtShutdown.Location = new System.Drawing.Point(11, 220);
        this.cbDeletesAtShutdown.Name = "cbDeletesAtShutdown";
        this.cbDeletesAtShutdown.Size = new System.Drawing.Size(65, 17);
        this.cbDeletesAtShutdown.TabIndex = 3;
        this.cbDeletesAtShutdown.Text = "";
        this.cbDeletesAtShutdown.UseVisualStyleBackColor = true;
        // 
        // lblCaption
        // 
        this.lblCaption.AutoSize = true;
        this.lblCaption.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblCaption.Location = new System.Drawing.Point(8, 5);
        this.lblCaption.Name = "lblCaption";
        this.lblCaption.Size = new System.Drawing.Size(158, 13);
        this.lblCaption.TabIndex = 5;
        this.lblCaption.Text = "";
        // 
        // IgnoreListFrm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.ClientSize = new System.Drawing.Size(454, 282);
        this.Controls.Add(this.lblCaption);
        this.Controls.Add(this.cbDeletesAtShutdown);
        this.Controls.Add(this.ignoreListCtrl);
        this.Name = "IgnoreListFrm";
        this.Text = "";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IgnoreListFrm_FormClosing);
        this.Controls.SetChildIndex(this.buttonPanel, 0);
        this.Controls.SetChildIndex(this.ignoreListCtrl, 0);
        this.Controls.SetChildIndex(this.cbDeletesAtShutdown, 0);
        this.Controls.SetChildIndex(this.lblCaption, 0);
        this.buttonPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
