/*
 * Wraps an XML data table of PathToWatchRecord_New rows, bound either to a given file or to the
 * new-files data file from SWDataFiles, and forwards each operation to that table. Rows are
 * addressed by their DateTime PK, passed on as its DateTime.ToString text, which uses the current
 * culture.
 */
using System;
using FenriVo.DataFiles;
using ShareWatcher.Common;
using Alphaleonis.Win32.Filesystem;

namespace ShareWatcher.NewFiles
{
    public class PathWatcherDataFile
    {
        public int SelectedRow;
        public XMLDataTable<PathToWatchRecord_New> DataTable = new XMLDataTable<PathToWatchRecord_New>();

        /// <summary>
        /// Binds the table to the given file path; the computed directory is not passed on.
        /// </summary>
        public PathWatcherDataFile( string FilenameAndPath)
        {
            var FilePath = Alphaleonis.Win32.Filesystem.Path.GetDirectoryName(FilenameAndPath);
            
            DataTable.Init(FilenameAndPath);

        }

        public PathWatcherDataFile()
        {

            DataTable.Init(SWDataFiles.GetDataFile(SWModule.NewFiles));
        }

        /// <summary>
        /// ImmediateSave and LoadFirst are passed through to the table unchanged.
        /// </summary>
        public void Delete(DateTime PKFieldValue, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.Delete(PKFieldValue.ToString(), ImmediateSave, LoadFirst);
        }

        /// <summary>
        /// Deletes by the row's PK, so whichever stored row has that key is the one removed.
        /// </summary>
        public void Delete(PathToWatchRecord_New Row, bool ImmediateSave, bool LoadFirst)
        {
            Delete(Row.PK, ImmediateSave, LoadFirst);
        }

        public PathToWatchRecord_New Find(DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.Find(PKFieldValue.ToString(),LoadFirst);
        }

        public int FindIndex(DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.FindIndex(PKFieldValue.ToString(), LoadFirst);
        }

        /// <summary>
        /// When the flag is left at its default of true, the table is asked to make a backup if the
        /// file is corrupted.
        /// </summary>
        public void Load(bool AutoMakeBackupIfCorrupted = true)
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

        public void AddRow(PathToWatchRecord_New Row, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.AddRow(Row, ImmediateSave, LoadFirst);
        }


    }

}
