/*
 * Wraps an XML-backed table of live-watch log rows keyed by a DateTime primary key, passing each
 * call through to XMLDataTable. The type-based constructor opens the LFDataFiles log file with
 * size and age archive limits and passes the table's archive notice on as FileArchived. The
 * path-based constructor only opens the given file, so that instance never raises FileArchived.
 */
using System;
using FenriVo.DataFiles;
using System.Windows.Forms;
using Alphaleonis.Win32.Filesystem;
using ShareWatcher.Common;

namespace ShareWatcher.LiveFileWatch
{
    public class LiveFileWatchLog : ILogHistoryViewerTable, IDisposable
    {
        public XMLDataTable<LiveFileWatchLogRow> DataTable = new XMLDataTable<LiveFileWatchLogRow>();        
        public event MethodInvoker FileArchived;

        public LiveFileWatchLog(string FilenameAndPath)
        {
            string DirOfFilenameAndPath = Path.GetDirectoryName( FilenameAndPath );

            DataTable.Init(FilenameAndPath);
        }

        public LiveFileWatchLog(PathWatcherForLiveType pathWatcherForLiveType, int ArchiveOnSizeBytes, int ArchiveAgeLimitDays)
        {
            // Subscribing before Init puts the handler in place for anything Init raises.
            DataTable.FileArchived += new MethodInvoker( FireFileArchivedEvent );

            DataTable.Init( LFDataFiles.GetLogDataFile( pathWatcherForLiveType ), ArchiveOnSizeBytes, ArchiveAgeLimitDays );            
        }

        public void Dispose()
        {
            // A new delegate with the same target and method compares equal, so this removes the
            // handler added by the archiving constructor. For the path constructor the removal
            // does nothing.
            DataTable.FileArchived -= new MethodInvoker( FireFileArchivedEvent );
        }
        void FireFileArchivedEvent ()
        {
            // With no subscribers the event is null, so the check avoids a NullReferenceException.
            if ( FileArchived != null )
                FileArchived();
        }

        public void Delete(DateTime PKFieldValue, bool ImmediateSave, bool LoadFirst)
        {
            // The key is passed as DateTime.ToString(), whose format follows the current culture,
            // so a match depends on stored keys using the same text form.
            DataTable.Delete( PKFieldValue.ToString(), ImmediateSave, LoadFirst );
        }
        public void Delete(LiveFileWatchLogRow Row, bool ImmediateSave, bool LoadFirst)
        {
            Delete(Row.PK, ImmediateSave, LoadFirst);
        }

        public LiveFileWatchLogRow Find(DateTime PKFieldValue, bool LoadFirst)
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

        public void AddRow(LiveFileWatchLogRow Row, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.AddRow(Row, ImmediateSave, LoadFirst);
        }

    }
}
