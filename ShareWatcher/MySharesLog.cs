/*
 * Wraps an XML-backed table of share log rows keyed by a DateTime primary key, passing each call
 * through to XMLDataTable. The archiving constructor opens the MyShares log file from SWDataFiles,
 * SharesLog\Data.xml, and passes the table's archive notice on as FileArchived. The path-based
 * constructor opens the given file without that hookup. Edit builds a replace out of Delete and
 * AddRow.
 */
using System;
using FenriVo.DataFiles;
using System.Windows.Forms;
using Alphaleonis.Win32.Filesystem;
using ShareWatcher.Common;

namespace ShareWatcher
{
    public class MySharesLog : ILogHistoryViewerTable, IDisposable
    {
        public XMLDataTable<MySharesLogRow> DataTable = new XMLDataTable<MySharesLogRow>();        

        /// <summary>
        /// Public row index for callers; it starts at 0 and nothing in this class changes it.
        /// </summary>
        public int SelectedRow = 0;

        public event MethodInvoker FileArchived;
        public MySharesLog(string FilenameAndPath)
        {
            string DirOfFilenameAndPath = Path.GetDirectoryName( FilenameAndPath );

            DataTable.Init(FilenameAndPath);
        }

        public MySharesLog(int ArchiveOnSizeBytes, int ArchiveAgeLimitDays)
        {
            DataTable.FileArchived += new MethodInvoker( FireFileArchivedEvent );

            DataTable.Init(ShareWatcher.Common.SWDataFiles.GetLogDataFile( ShareWatcher.Common.SWModule.MyShares ), ArchiveOnSizeBytes, ArchiveAgeLimitDays);
            
        }
        public void Dispose()
        {
            // An equal delegate, same target and method, removes the handler added by the
            // archiving constructor. After the path constructor the removal does nothing.
            DataTable.FileArchived -= new MethodInvoker( FireFileArchivedEvent );
        }
        void FireFileArchivedEvent ()
        {
            if ( FileArchived != null )
                FileArchived();
        }

        public void Delete(DateTime PKFieldValue, bool ImmediateSave, bool LoadFirst)
        {
            // Keys are matched as DateTime.ToString() text, which follows the current culture's
            // format.
            DataTable.Delete( PKFieldValue.ToString(), ImmediateSave, LoadFirst );
        }

        /// <summary>
        /// Replaces a stored row in two saved steps: delete by the row's PK without reloading, then
        /// add after a reload. The delete matches by PK, so the row must keep its original PK to
        /// replace the old entry.
        /// </summary>
        public void Edit(MySharesLogRow Row)
        {
            Delete(Row.PK, true, false);
            AddRow(Row, true, true);
        }
        public void Delete(MySharesLogRow Row, bool ImmediateSave, bool LoadFirst)
        {
            Delete(Row.PK, ImmediateSave, LoadFirst);
        }

        public MySharesLogRow Find(DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.Find( PKFieldValue.ToString(), LoadFirst );
        }

        public int FindIndex(DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.FindIndex( PKFieldValue.ToString(), LoadFirst );
        }

        public void Load(bool AutoMakeBackupIfCorrupted = true)
        {
            DataTable.Load(AutoMakeBackupIfCorrupted);
        }

        /// <summary>
        /// Returns true if deleted or did not exist
        /// </summary>
        public bool DeleteFile()
        {
            return DataTable.DeleteFile();
        }


        /// <summary>
        /// Save the DataTable to disk
        /// </summary>
        public void Save()
        {
            DataTable.Save();
        }

        public void AddRow(MySharesLogRow Row, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.AddRow(Row, ImmediateSave, LoadFirst);
        }

    }
}
