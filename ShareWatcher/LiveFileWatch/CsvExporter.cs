using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ShareWatcher.LiveFileWatch
{
    public static class CsvExporter
    {
        /// <summary>
        /// Writes the grid's visible columns to FileName: a line of headers, then a line per row in
        /// grid order, values joined with commas as the other log exports do (no quoting).
        /// </summary>
        public static void CsvSerialise(DataGridView grid, string FileName)
        {
            DataGridViewColumn[] columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
            using (StreamWriter sw = new StreamWriter(FileName, false))
            {
                sw.WriteLine(string.Join(",", columns.Select(c => c.HeaderText)));
                foreach (DataGridViewRow row in grid.Rows)
                {
                    sw.WriteLine(string.Join(",", columns.Select(c => Convert.ToString(row.Cells[c.Index].Value))));
                }
            }
        }
    }
}
