using System;
using System.Drawing;
using System.Windows.Forms;
using ShareWatcher.Common;

namespace ShareWatcher;

/// <summary>
/// The skip list editor that the settings page and FormIgnoreList embed: the rules of one
/// IgnoreRows list, added, edited and removed through FormIgnoreList_AddEdit. Zoom lets the small
/// list fill its host for a while.
/// </summary>
public partial class UCFilesToIgnore
{
    private ToolStripButton ZoomTool = new ToolStripButton("Zoom");
    private Rectangle UnzoomedBounds;
    private bool Zoomed;

    public void Prep(IgnoreRows filesToIgnore)
    {
        if (!toolStrip1.Items.Contains(ZoomTool))
        {
            ZoomTool.Click += (s, e) => { if (Zoomed) Unzoom(); else Zoom(); };
            toolStrip1.Items.Add(ZoomTool);
            actionAddFile.Execute += new EventHandler(ActionAddFile);
        }
        LoadIgnoreFile(filesToIgnore);
    }

    public void ShowZoom(bool Show)
    {
        ZoomTool.Visible = Show;
    }

    private void Zoom()
    {
        UnzoomedBounds = Bounds;
        Dock = DockStyle.Fill;
        BringToFront();
        Zoomed = true;
    }

    public void Unzoom()
    {
        if (!Zoomed) return;
        Dock = DockStyle.None;
        Bounds = UnzoomedBounds;
        Zoomed = false;
    }

    /// <summary>
    /// The one add the toolbar and menu show (Add File is hidden): the dialog's own type choice
    /// lets it add a file, a folder or a pattern.
    /// </summary>
    private void ActionAddFolder(object sender, EventArgs e)
    {
        AddRule(IgnoreListAddEditMode.Add);
    }

    private void ActionAddFile(object sender, EventArgs e)
    {
        AddRule(IgnoreListAddEditMode.QuickAddFile);
    }

    private void AddRule(IgnoreListAddEditMode Mode)
    {
        IgnoreRow row = new IgnoreRow();
        row.PK = DateTime.Now;
        using (FormIgnoreList_AddEdit F = new FormIgnoreList_AddEdit(Mode, row))
        {
            if (F.ShowDialog() == DialogResult.OK)
                ShowResult(FilesToIgnore.AddRow(row, true, false));
        }
    }

    private void ActionEdit(object sender, EventArgs e)
    {
        if (RulesGrid.SelectedRows.Count == 0) return;
        IgnoreRow row = GetIgnoreRow(RulesGrid.SelectedRows[0].Index);
        using (FormIgnoreList_AddEdit F = new FormIgnoreList_AddEdit(IgnoreListAddEditMode.Edit, row))
        {
            if (F.ShowDialog() == DialogResult.OK)
                ShowResult(FilesToIgnore.Edit(row));
        }
    }

    private void ActionRemove(object sender, EventArgs e)
    {
        if (RulesGrid.SelectedRows.Count == 0) return;
        FilesToIgnore.Delete(GetIgnoreRow(RulesGrid.SelectedRows[0].Index), true, false);
        PopulateRows();
        AppAction.Notify_SettingsChange();
    }

    /// <summary>
    /// A rule already covered by another one is refused with the rule that covers it.
    /// </summary>
    private void ShowResult(RowResult Result)
    {
        if (Result.Success)
        {
            PopulateRows();
            AppAction.Notify_SettingsChange();
        }
        else
        {
            FenriVo.Messaging.StaticMessages.Messages.Info_OK("This is already covered by the skip list", Result.Response);
        }
    }
}
