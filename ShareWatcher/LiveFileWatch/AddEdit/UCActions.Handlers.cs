/*
 * Runs the grid's menu commands for one live-watch record. Add commands open a new action's form
 * in Add mode, Properties reopens the selected action in Edit mode, and Delete removes it. Each
 * grid row carries its SWAction in Tag, and changes go to both the grid and watchItem.swActions so
 * the two stay in step.
 */
namespace ShareWatcher.LiveFileWatch.AddEdit
{
    using System;
    using System.Windows.Forms;
    using ShareWatcher.Common;

    /// <summary>
    /// The record whose actions are listed, its watcher, and the menu commands of the grid.
    /// </summary>
    public partial class UCActions
    {
        #region Fields

        /// <summary>
        /// Owns the swActions list that this control adds to and removes from; the grid only
        /// mirrors it.
        /// </summary>
        private PathToWatchRecord_LiveFileWatch watchItem;
        /// <summary>
        /// Read only when the Email form opens, to pick the module from its PathWatcherForLiveType,
        /// so it must be set before a mail action is added or edited.
        /// </summary>
        private PathWatcher pathWatcher;

        #endregion

        #region Methods

        private void AddServerCopyItem_Click(object sender, EventArgs e)
        {
            AddAction(true);
        }

        private void AddQuickMoveItem_Click(object sender, EventArgs e)
        {
            AddAction(true);
        }

        /// <summary>
        /// Nagios2Exec and Executable both start from a new SWActionCustomCommand; only the menu
        /// item that raised them differs.
        /// </summary>
        private void AddNagiosItem_Click(object sender, EventArgs e)
        {
            AddNewAction(new SWActionCustomCommand());
        }

        private void AddExeCutableItem_Click(object sender, EventArgs e)
        {
            AddNewAction(new SWActionCustomCommand());
        }

        private void AddMailItem_Click(object sender, EventArgs e)
        {
            AddNewAction(new SWActionEmail());
        }

        /// <summary>
        /// The action's form edits the selected action in place; OK refreshes its row.
        /// </summary>
        private void PopupPropertyItem_Click(object sender, EventArgs e)
        {
            if (gridActions.SelectedRows.Count == 0)
            {
                return;
            }
            DataGridViewRow row = gridActions.SelectedRows[0];
            SWAction swAction = (SWAction)row.Tag;
            if (ShowActionForm(FormOpenType.Edit, swAction) == DialogResult.OK)
            {
                // Values go in column order: action type, name, description, enabled.
                row.SetValues(swAction.ActionType.ToString(), swAction.Name, swAction.Description, swAction.Enabled);
            }
        }

        private void PopupRemoveItem_Click(object sender, EventArgs e)
        {
            if (gridActions.SelectedRows.Count == 0)
            {
                return;
            }
            // The record is removed from the list before its row, because SelectedRows[0] must
            // still point at that row when it is read again on the next line.
            watchItem.swActions.Remove((SWAction)gridActions.SelectedRows[0].Tag);
            gridActions.Rows.Remove(gridActions.SelectedRows[0]);
        }

        private void AddNewAction(SWAction swAction)
        {
            if (ShowActionForm(FormOpenType.Add, swAction) != DialogResult.OK)
            {
                return;
            }
            // On Cancel nothing is added, so an abandoned new action never reaches the grid or the
            // list.
            AddActionRow(swAction);
            watchItem.swActions.Add(swAction);
        }

        private DialogResult ShowActionForm(FormOpenType formOpenType, SWAction swAction)
        {
            Form actionForm;
            switch (swAction.ActionType)
            {
                case ActionType.Email:
                    actionForm = new FormAction_Email_AddEdit(formOpenType, (SWActionEmail)swAction, LFDataFiles.GetSWModuleFromPathWatcherForLiveType(pathWatcher.PathWatcherForLiveType));
                    break;
                case ActionType.Event:
                    actionForm = new FormAction_Event_AddEdit(formOpenType, (SWActionEvent)swAction);
                    break;
                case ActionType.Sound:
                    actionForm = new FormAction_Sound_AddEdit(formOpenType, (SWActionSound)swAction);
                    break;
                case ActionType.QuickMove:
                    actionForm = new FormAction_QuickMove_AddEdit(formOpenType, (SWActionQuickMove)swAction);
                    break;
                default:
                    // Any type not listed above opens the custom command form, and the cast
                    // requires the action to be an SWActionCustomCommand.
                    actionForm = new FormAction_CustomCommand_AddEdit(formOpenType, (SWActionCustomCommand)swAction);
                    break;
            }
            // The form is disposed once ShowDialog returns, and its result goes back to the
            // caller.
            using (actionForm)
            {
                return actionForm.ShowDialog();
            }
        }

        #endregion
    }
}
