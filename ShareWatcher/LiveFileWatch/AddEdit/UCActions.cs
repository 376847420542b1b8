/*
 * Fills the grid with a watch item's actions and adds new ones. LoadActions adds one row per entry
 * in watchItem.swActions, tags each row with its SWAction, and disables the Nagios add action for
 * live watcher types. AddAction builds a quick-move action, either from a dialog or from localized
 * defaults, then adds it to both the grid and the list. GetSelectedActionType reads the type back
 * from the selected row's text.
 */
namespace ShareWatcher.LiveFileWatch.AddEdit
{
    using System.Windows.Forms;
    using ShareWatcher.Common;

    public partial class UCActions
    {
        #region Methods

        private void LoadActions()
        {
            foreach (SWAction swAction in watchItem.swActions)
            {
                AddActionRow(swAction);
            }

            PathWatcherForLiveType liveType = pathWatcher.PathWatcherForLiveType;
            // This range check relies on the enum's declared order: live types sit above Standard,
            // up to and including LiveMoveAll.
            if (liveType > PathWatcherForLiveType.Standard && liveType <= PathWatcherForLiveType.LiveMoveAll)
            {
                actionAddNagiosExe.Enabled = false;
            }
        }

        private void AddActionRow(SWAction swAction)
        {
            DataGridViewRow row = new DataGridViewRow();
            // The cell values follow the column order: type, name, description, enabled. The Tag
            // keeps the action object with its row.
            row.CreateCells(gridActions, new object[] { swAction.ActionType.ToString(), swAction.Name, swAction.Description, swAction.Enabled });
            row.Tag = swAction;
            gridActions.Rows.Add(row);
        }

        private void gridActions_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hitTest = ((DataGridView)sender).HitTest(e.X, e.Y);
                // A right-click on an unselected cell moves the single selection there, so the
                // context menu acts on that row.
                if (hitTest.Type == DataGridViewHitTestType.Cell && !gridActions.Rows[hitTest.RowIndex].Selected)
                {
                    gridActions.ClearSelection();
                    gridActions.Rows[hitTest.RowIndex].Selected = true;
                }
            }
        }

        private ActionType GetSelectedActionType()
        {
            // Requires a selected row. The type text matches the ActionType.ToString() value that
            // AddActionRow wrote into the cell.
            return SWAction.GetActionTypeFromActionTypeName(gridActions.SelectedRows[0].Cells[actionType.Name].Value.ToString());
        }

        private void actionGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridActions.Rows.Count == 0)
            {
                return;
            }
            // Row index -1 is the column header, so double-clicking it opens no properties.
            if (e.RowIndex == -1)
            {
                return;
            }
            PopupPropertyItem_Click(sender, e);
        }

        internal void AddAction(bool UsePopup)
        {
            SWActionQuickMove quickMoveAction = new SWActionQuickMove();
            if (UsePopup)
            {
                using (FormAction_QuickMove_AddEdit dialog = new FormAction_QuickMove_AddEdit(FormOpenType.Add, quickMoveAction))
                {
                    // Cancelling returns before anything is added to the grid or the list.
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            else
            {
                quickMoveAction.QuickMoveEXEPath = LocalizedStrings.GetString(16800);
                quickMoveAction.Name = LocalizedStrings.GetString(16818);
                quickMoveAction.Description = LocalizedStrings.GetString(16833);
                quickMoveAction.Enabled = true;
                quickMoveAction.IsTestExecute = false;
            }
            AddActionRow(quickMoveAction);
            watchItem.swActions.Add(quickMoveAction);
        }

        #endregion
    }
}
