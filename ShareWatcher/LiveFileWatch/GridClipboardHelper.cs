using System.Windows.Forms;

namespace ShareWatcher.LiveFileWatch
{
    public static class GridClipboardHelper
    {
        /// <summary>
        /// Puts the selected rows on the clipboard, with or without the header line as the copy
        /// mode says; nothing happens when no row is selected.
        /// </summary>
        public static void CopyToClipboard(DataGridView grid, DataGridViewClipboardCopyMode ClipboardCopyMode)
        {
            grid.ClipboardCopyMode = ClipboardCopyMode;
            DataObject content = grid.GetClipboardContent();
            if (content != null)
            {
                Clipboard.SetDataObject(content);
            }
        }
    }
}
