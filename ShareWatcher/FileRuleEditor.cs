/*
 * Edits a list of file rules shown in an embedded rule grid, with toolbar and context menu
 * actions. The constructor hooks grid double-clicks to editing and attaches the context menu.
 * ReloadRules loads the rule data into the grid, then turns editing, clearing and the menu on only
 * when rows exist.
 */
using QuickMove;
using QuickMove.Common;
using System;
using System.Windows.Forms;

internal partial class FileRuleEditor : UCBase
{
    #region Member

    FileRule _Rule = new FileRule();
    #endregion
    #region Constructor

    internal FileRuleEditor()
    {
        InitializeComponent();

        this.ucRuleGrid.grid.CellDoubleClick += this.CmeEditMovementRuleClick;
        this.ucRuleGrid.grid.ContextMenuStrip = this.contextMenu;
    }
    #endregion
    #region Methods

    internal void ReloadRules()
    {
        this._Rule.Load();
        this.ucRuleGrid.SetData(this._Rule);
        // With zero rows, edit and clear are disabled and the grid loses its context menu.
        this.SetCommonPanelAccessStates(this._Rule.DataTable.Rows.Count > 0);
    }

    private void SetCommonPanelAccessStates(bool IsEnabled)
    {
        this.aEditRule.Enabled = this.aRemoveRule.Enabled = IsEnabled;
        this.ucRuleGrid.grid.ContextMenuStrip = IsEnabled ? this.contextMenu : null;
    }
    #endregion
    #region Event Methods

    private void CmeEditMovementRuleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Row index -1 is the column header row, so double-clicking a header does not start an
        // edit.
        if (e.RowIndex == -1)
        {
            return;
        }
        AEditRuleExecute(sender, e);
    }

    private void CopyWithoutHeaderExecute(object sender, EventArgs e)
    {
        GridClipboardHelper.SetDataGridViewClipboardCopyMode(this.ucRuleGrid.grid, DataGridViewClipboardCopyMode.EnableWithoutHeaderText);
    }

    private void IncludeHeaderExecute(object sender, EventArgs e)
    {
        GridClipboardHelper.SetDataGridViewClipboardCopyMode(this.ucRuleGrid.grid, DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText);
    }

    private void ShowStatisticsExecute(object sender, EventArgs e)
    {
        PerformShowStatistics();
    }

    #endregion
}
