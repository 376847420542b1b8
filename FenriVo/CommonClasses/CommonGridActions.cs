/*
 * Moves the current row of a DataRow-backed BindingSource up or down by swapping the sort column
 * values of that row and its neighbour, writing their positions as shorts. On any error the
 * methods show a message and return false.
 */
using System;
using System.Windows.Forms;
using System.Data;
using static FenriVo.Messaging.StaticMessages;


namespace FenriVo.CommonClasses
{
    public class CommonGridActions
    {
        #region Constructors and destructor
        public CommonGridActions()
        { }

        #endregion
        public bool MoveRowUp(BindingSource TheBindingSource, string SortColumnName)
        {
            try
            {
                int CurrentRowIndex = TheBindingSource.Position;
                int patInd = CurrentRowIndex - 1;

                // At the top row, or with no current row (Position -1), nothing changes and true
                // is still returned.
                if (patInd >= 0)
                {

                    DataRow TheRowToBeMovedDownOne = ((DataRowView)TheBindingSource[CurrentRowIndex]).Row;
                    DataRow TheRowToBeMovedUpOne = ((DataRowView)TheBindingSource[patInd]).Row;

                    // Example: at Position 3 the current row's sort value becomes 2 and the row
                    // above gets 3, whatever values they held before. The column must accept a
                    // short.
                    TheRowToBeMovedDownOne[SortColumnName] = (short)patInd;
                    TheRowToBeMovedUpOne[SortColumnName] = (short)CurrentRowIndex;
                }
                return true;
            }
            catch (Exception ex)
            {
                Messages.Error("Error in Common Methods: MoveRowUp", ex.Message);
                return false;
            }

        }

        public bool MoveRowDown(BindingSource TheBindingSource, string SortColumnName)
        {
            try
            {
                int CurrentRowIndex = TheBindingSource.Position;
                int nextIndex = CurrentRowIndex + 1;

                // Nothing changes at the last row, or in an empty source where Position -1 gives
                // nextIndex 0, which equals Count 0.
                if (nextIndex != TheBindingSource.Count)
                {

                    DataRow TheRowToBeMovedDownOne = ((DataRowView)TheBindingSource[CurrentRowIndex]).Row;
                    DataRow TheRowToBeMovedUpOne = ((DataRowView)TheBindingSource[nextIndex]).Row;

                    TheRowToBeMovedDownOne[SortColumnName] = (short)nextIndex;
                    TheRowToBeMovedUpOne[SortColumnName] = (short)CurrentRowIndex;


                }
                return true;
            }
            catch (Exception ex)
            {
                Messages.Error("Error in Common Methods: MoveRowDown: ", ex.Message);
                return false;
            }
        }
    }
}
