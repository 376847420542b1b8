/*
 * Extension methods for formatting dates and finding period boundaries, checking strings, and
 * finding the selected or focused row of a DataGridView. The grid helpers return null or -1 when
 * the grid has no current cell.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Extensions
{
    public static partial class ExtensionMethods
    {
        public static string DateOnly(this DateTime dt)
        {
            return String.Format(String.Format("{0:MM/dd/yyyy}", dt));
        }
        public static string DateToWords(this DateTime dt)
        {
            return String.Format(String.Format("{0:MMMM dd, yyyy}", dt));

        }
        public static DateTime StartOfDay(this DateTime pDateTime)
        {
            return pDateTime.Date;
        }
        public static DateTime EndOfDay(this DateTime pDateTime)
        {
            // 86399 seconds is 23:59:59, one second short of the next midnight, so times within
            // that last second fall after this bound.
            return pDateTime.Date.AddSeconds(86399);
        }
        public static DateTime PreviousMonthFirstDay(this DateTime CurrentDate)
        {
            DateTime Lastday = PreviousMonthLastDay(CurrentDate);
            return new DateTime(Lastday.Year, Lastday.Month, 1);
        }
        public static DateTime PreviousMonthLastDay(this DateTime CurrentDate)
        {
            // The first of the current month minus one day lands on the last day of the previous
            // month. January therefore rolls back to December of the prior year, and leap years
            // need no special case.
            return new DateTime(CurrentDate.Year, CurrentDate.Month, 1).AddDays(-1);
        }
        public static string ToFileNameFriendlyDateTimeString(this DateTime pDateTime)
        {
            // The parts come from the current culture's short date and time patterns. Only slashes
            // and colons are removed, so any other separators or AM/PM markers stay in the result.
            string startDate = pDateTime.ToShortDateString().Replace("/", "");
            string startTime = pDateTime.ToShortTimeString().Replace(":", "");
            return startDate + "_" + startTime;
        }
        public static string ToFileNameFriendlyDateTimeTicksString(this DateTime pDateTime)
        {
            string startDate = pDateTime.ToShortDateString().Replace("/", "");
            string startTime = pDateTime.ToShortTimeString().Replace(":", "");
            // The tick count makes names produced within the same minute differ.
            return startDate + "_" + startTime+"_"+pDateTime.Ticks.ToString();
        }
        /// <summary>
        /// A null bound means no limit, and both bounds are inclusive. Example: " 7 " with MinValue
        /// 1 and MaxValue 10 returns true, "12" returns false, and non-numeric text returns false.
        /// </summary>
        public static bool IsInRange(this string StringValue, int? MinValue = null, int? MaxValue = null)
        {
            StringValue = StringValue.Trim();
            int i;
            if (Int32.TryParse(StringValue, out i))
            {
                if (i < MinValue && MinValue.HasValue) return false;
                if (i > MaxValue && MaxValue.HasValue) return false;
                return true;
            }
            return false;
        }
        public static int CountOccurance(this string SourceString, string ToFindString)
        {
            // The search text is used as a regular expression pattern, and both strings are
            // lower-cased first so the count ignores case; matches do not overlap.
            return new Regex(ToFindString.ToLower()).Matches(SourceString.ToLower()).Count;
        }
        public static object SelectedRow(this DataGridView grid)
        {
            if (grid.CurrentCell != null)
                return ((System.Data.DataRowView)(grid.SelectedRows[0].DataBoundItem)).Row;
            return null;
        }
        public static object FocusedRowObject(this DataGridView grid)
        {
            // Returns the bound item of the row that holds the current cell, which can differ from
            // the selected rows.
            if (grid.CurrentCell != null)
                return grid.Rows[grid.CurrentCell.RowIndex].DataBoundItem;
            return null;
        }
        public static DataGridViewRow FocusedRow(this DataGridView grid)
        {
            if (grid.CurrentCell != null)
                return grid.Rows[grid.CurrentCell.RowIndex];
            return null;
        }
        public static int FocusedIndex (this DataGridView grid)
        {
            if (grid.CurrentCell != null)
                return grid.CurrentCell.RowIndex;
            return -1;
        }
    }
}
