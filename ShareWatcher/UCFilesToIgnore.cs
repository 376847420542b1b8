using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ShareWatcher.Common;

namespace ShareWatcher;

/// <summary>
/// Custom UserControl for showing the contents of a Files To Ignore dataset.
/// </summary>
public partial class UCFilesToIgnore : BaseControl
{
    private IgnoreRows FilesToIgnore;

    public UCFilesToIgnore()
    {
        InitializeComponent();
        // BaseControl's constructor sets Dock to Fill; this undoes it so the control keeps the
        // size its host gives it.
        this.Dock = DockStyle.None;
    }

    public void LoadIgnoreFile(IgnoreRows filesToIgnore)
    {
        FilesToIgnore = filesToIgnore;
        PopulateRows();
    }

    public void PopulateRows()
    {
        //Load or reload data into the grid from the FilesToIgnore object which holds the data
        RulesGrid.Rows.Clear();
        // Only a null Rows collection counts as no data; a null FilesToIgnore or IgnoreTable
        // throws here.
        if (FilesToIgnore.DataTable.Rows == null) return;      //no data

        foreach (IgnoreRow row in FilesToIgnore.DataTable.Rows)
        {
            // Values must stay in the grid's column order: FileOrFolder, PK, OriginalName,
            // IgnoreType, Rule, Pattern. The enums go in as ints so GetIgnoreRow can cast them
            // back.
            RulesGrid.Rows.Add(
                new object[] {
                row.FileOrFolder, row.PK, row.OriginalFileOrFolder,
                (int)row.IgnoreType,
                (int)row.FileToIgnoreRule,
                row.Pattern 
            });
        }
    }

    /// <summary>
    /// Builds a new IgnoreRow from the grid cells, not from the stored table, so it reflects what
    /// is shown. Any null cell throws on ToString.
    /// </summary>
    public IgnoreRow GetIgnoreRow(int rowindex)
    {
        //DataGridView grid row is the source (not XMLDataTable row)
        IgnoreRow row = new IgnoreRow()
        {
            OriginalFileOrFolder = RulesGrid.Rows[rowindex].Cells[OriginalNameColumn.Name].Value.ToString(),
            FileOrFolder = RulesGrid.Rows[rowindex].Cells[FileOrFolderColumn.Name].Value.ToString(),
            IgnoreType = (IgnoreType) Convert.ToInt32(RulesGrid.Rows[rowindex].Cells[FileOrFolderColumn1.Name].Value),      
            PK = Convert.ToDateTime(RulesGrid.Rows[rowindex].Cells[PKColumn.Name].Value),       
            FileToIgnoreRule = (FileToIgnoreRule) Convert.ToInt32(RulesGrid.Rows[rowindex].Cells[Rule.Name].Value),           
            Pattern = RulesGrid.Rows[rowindex].Cells[Pattern.Name].Value.ToString()      
        };
        return row;
    }

    private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        //DataGridView grid row is the source (not XMLDataTable row)
        if (e.RowIndex == -1) return;       //header row
        ActionEdit(sender, e);
    }

    private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            // the user must be allowed to right-click to get the context menu.
            // This code, however, ensures that the row they right-clicked on 
            // gets selected immediately so as not to confuse them.
            var hti = ((DataGridView)sender).HitTest(e.X, e.Y);

            // Only a hit on a cell moves the selection; headers and empty space keep the current
            // row.
            if (hti.Type == DataGridViewHitTestType.Cell
                && !RulesGrid.Rows[hti.RowIndex].Selected)
            {
                RulesGrid.ClearSelection();
                RulesGrid.Rows[hti.RowIndex].Selected = true;
            }
        }
    }
}
