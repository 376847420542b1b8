/*
 * Wraps an XMLDataTable of PathToWatchRecord_LiveFileWatch rows, opened either on an explicit file
 * path or on the file LFDataFiles returns for a watcher type. Both constructors call Init, so the
 * table is bound to a file before any other method runs. Rows are keyed by a DateTime that is
 * converted to a string before each lookup or delete. The ImmediateSave, LoadFirst and
 * AutoMakeBackupIfCorrupted flags are passed unchanged to the table.
 */
using FenriVo.DataFiles;
using ShareWatcher.Common;
using System;

namespace ShareWatcher.LiveFileWatch
{
    public class PathWatcherDataFile
    {

        public XMLDataTable<PathToWatchRecord_LiveFileWatch> DataTable = new XMLDataTable<PathToWatchRecord_LiveFileWatch>();
        public PathWatcherDataFile(string FilenameAndPath)
        {
            DataTable.Init(FilenameAndPath);
        }
        public PathWatcherDataFile(PathWatcherForLiveType pathWatcherForLiveType)
        {
            DataTable.Init(LFDataFiles.GetDataFile(pathWatcherForLiveType));
        }

        /// <summary>
        /// The key is matched as the text DateTime.ToString produces under the current culture.
        /// </summary>
        public void Delete(DateTime PKFieldValue, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.Delete(PKFieldValue.ToString(), ImmediateSave, LoadFirst);
        }
        /// <summary>
        /// Deletes by the row's PK value, so any stored row with that key is removed.
        /// </summary>
        public void Delete(PathToWatchRecord_LiveFileWatch Row, bool ImmediateSave, bool LoadFirst)
        {
            Delete(Row.PK, ImmediateSave, LoadFirst);
        }

        public PathToWatchRecord_LiveFileWatch Find(DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.Find(PKFieldValue.ToString(), LoadFirst);
        }
        public int FindIndex(DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.FindIndex(PKFieldValue.ToString(), LoadFirst);
        }

        /// <summary>
        /// Backup on a corrupted file is on unless the caller passes false.
        /// </summary>
        public void Load(bool AutoMakeBackupIfCorrupted= true)
        {
            DataTable.Load(AutoMakeBackupIfCorrupted);
        }
        public bool DeleteFile()
        {
            return DataTable.DeleteFile();
        }
        public void Save()
        {
            DataTable.Save();
        }
        public void AddRow(PathToWatchRecord_LiveFileWatch Row, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.AddRow(Row, ImmediateSave, LoadFirst);
        }
    }
}
