/*
 * Lets the user edit or delete the actions of the folder record being built in this form, keeping
 * the grid and pathToWatchRecordToAdd.swActions in step. Each edit method checks the licence for
 * its action type. It then builds that type's dialog in Edit mode around the action object held in
 * the selected row's Tag, and passes the dialog to EditSelectedAction. The row's Tag and the entry
 * in swActions are the same object, so edits made in the dialog change the record directly, and
 * Cancel swaps in the dialog's backup in both places. Delete removes the object from the list
 * first, then the row.
 */
using System;
using System.Windows.Forms;
using FenriVo.Messaging;
using ShareWatcher.Common;

namespace ShareWatcher.LiveFileWatch
{
    /// <summary>
    /// Opening and deleting the action selected in the actions grid. Each action type opens in its
    /// own form, behind the same licence checks as adding one.
    /// </summary>
    public partial class FormFolderToMonitor_AddEdit
    {
        /// <summary>
        /// Only the email dialog also receives the module for the watcher's live type. Like the
        /// other edit methods, this needs a selected row, since SelectedRows[0] throws when none is
        /// selected.
        /// </summary>
        private void AddEmail()
        {
            if (!IsValidForCLLicenseType_Email())
            {
                return;
            }
            FormAction_Email_AddEdit form = new FormAction_Email_AddEdit(FormOpenType.Edit, (SWActionEmail)gridActions.SelectedRows[0].Tag, LFDataFiles.GetSWModuleFromPathWatcherForLiveType(_pathWatcher.pathWatcherForLiveType));
            EditSelectedAction(form, () => form.swActionEmailBackup);
        }

        private void AddEvent()
        {
            if (!IsValidForCLLicenseType_Event())
            {
                return;
            }
            FormAction_Event_AddEdit form = new FormAction_Event_AddEdit(FormOpenType.Edit, (SWActionEvent)gridActions.SelectedRows[0].Tag);
            EditSelectedAction(form, () => form.swActionEventBackup);
        }

        private void AddSound()
        {
            FormAction_Sound_AddEdit form = new FormAction_Sound_AddEdit(FormOpenType.Edit, (SWActionSound)gridActions.SelectedRows[0].Tag);
            EditSelectedAction(form, () => form.swActionSoundBackup);
        }

        private void AddQuickMove()
        {
            if (!IsValidForCLLicenseType_QuickMove())
            {
                return;
            }
            FormAction_QuickMove_AddEdit form = new FormAction_QuickMove_AddEdit(FormOpenType.Edit, (SWActionQuickMove)gridActions.SelectedRows[0].Tag);
            EditSelectedAction(form, () => form.swActionQuickMoveBackup);
        }

        private void AddCustomCommand()
        {
            if (!IsValidForCLLicenseType_CustomCommand())
            {
                return;
            }
            FormAction_CustomCommand_AddEdit form = new FormAction_CustomCommand_AddEdit(FormOpenType.Edit, (SWActionCustomCommand)gridActions.SelectedRows[0].Tag);
            EditSelectedAction(form, () => form.swActionCustomCommandBackup);
        }

        /// <summary>
        /// The form edits the action in place: OK refreshes its row, Cancel puts the form's copy from
        /// before the edit back in the row and in the record.
        /// </summary>
        private void EditSelectedAction(Form actionForm, Func<SWAction> backup)
        {
            // The row and action are read before the dialog opens, so that on Cancel IndexOf can
            // find this same action object in swActions and the same row can be restored.
            DataGridViewRow row = gridActions.SelectedRows[0];
            SWAction swAction = (SWAction)row.Tag;
            // Disposing the dialog on exit frees its window. The backup is read inside this block,
            // after ShowDialog has returned.
            using (actionForm)
            {
                if (actionForm.ShowDialog() == DialogResult.OK)
                {
                    // The values are written in the grid's column order: type name, name,
                    // description, enabled.
                    row.SetValues(swAction.ActionType.ToString(), swAction.Name, swAction.Description, swAction.Enabled);
                }
                else
                {
                    // The backup replaces the edited object at its old index, so the action keeps
                    // its position in the list.
                    pathToWatchRecordToAdd.swActions[pathToWatchRecordToAdd.swActions.IndexOf(swAction)] = backup();
                    row.Tag = backup();
                }
            }
        }

        private void DeleteAction_Click(object sender, EventArgs e)
        {
            // With nothing selected there is nothing to delete, and SelectedRows[0] below would
            // throw.
            if (gridActions.SelectedRows.Count == 0)
            {
                return;
            }
            if (StaticMessages.ShortMessages.Info_YesNo("Delete the selected action?") == DialogResult.Yes)
            {
                // The row's Tag identifies the record's action. Removing both the action from the
                // list and the row from the grid keeps the two the same length and order.
                pathToWatchRecordToAdd.swActions.Remove((SWAction)gridActions.SelectedRows[0].Tag);
                gridActions.Rows.Remove(gridActions.SelectedRows[0]);
            }
        }
    }
}
