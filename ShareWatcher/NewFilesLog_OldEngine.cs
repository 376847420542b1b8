using System;
using System.Linq;
using FenriVo.DataFiles;
using FenriVo.Assemblies;



namespace ShareWatcher
{
    /// <summary>
    /// Log of new files, stored in the common application data folder in a file named after the
    /// product plus ".newfilefound".
    /// </summary>
    public class NewFilesLog
    {
        //Storing the selected row number here
        public int SelectedRow;
        public XMLDataTable<NewFilesLogRow> DataTable = new XMLDataTable<NewFilesLogRow>();
        string FilePath = string.Concat(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "\\", CLAssemblyInfo.Product);

        public NewFilesLog()
        {
            DataTable.Init(FilePath, FilePath + ".newfilefound");
        }

        /// <summary>
        /// Deletes a row with a primary key (PK) that matches the PKFieldValue passed.
        /// </summary>
        public void Delete(DateTime PKFieldValue, bool ImmediateSave, bool LoadFirst)
        {
            // The PK is compared as DateTime.ToString(), so it depends on the culture and is
            // precise only to the second.
            DataTable.Delete(PKFieldValue.ToString(), ImmediateSave, LoadFirst);
        }

        public void Edit(NewFilesLogRow Row)
        {
            //LOGIC
            /*
             * Simply delete the Row and Save it.
             * Then Recreate a new Row and save it.
             */
            Delete(Row.PK, true, false);
            // The row keeps its PK, so it replaces the old entry. LoadFirst reads back the saved
            // delete before the row is added.
            AddRow(Row, true, true);
        }

        /// <summary>
        /// Deletes a row with a primary key (PK) that matches the PK of the row object passed in.
        /// This is little more than a wrapper method for the version that accepts the PK, but has the advantage
        /// that you pass it the object rather than extract the PK out into a variable first.
        /// </summary>
        public void Delete(NewFilesLogRow Row, bool ImmediateSave, bool LoadFirst)
        {
            Delete(Row.PK, ImmediateSave, LoadFirst);
        }

        /// <summary>
        /// Finds a row with a primary key (PK) that matches the PKFieldValue passed in.
        /// </summary>
        public NewFilesLogRow Find(DateTime PKFieldValue, bool LoadFirst)
        {
            // The lookup uses the same culture-dependent, second-precision PK text as Delete.
            return DataTable.Find(PKFieldValue.ToString(), LoadFirst);
        }

        /// <summary>
        /// This returns the index only, of the row based upon the PK of the datarow. If it doesn't find a row having the PK, it'll return a -1.
        /// </summary>
        public int FindIndex(DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.FindIndex(PKFieldValue.ToString(), LoadFirst);
        }

        /// <summary>
        /// Loads the data from the file into the data table.
        /// </summary>
        public void Load()
        {
            DataTable.Load();
        }

        public bool DeleteFile()
        {
            return DataTable.DeleteFile();
        }

        /// <summary>
        /// *NB: this saves the data table to a file.
        /// </summary>
        public void Save()
        {
            DataTable.Save();
        }

        /// <summary>
        /// You should really save the data table after you add a row !
        /// </summary>
        public void AddRow(NewFilesLogRow Row, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.AddRow(Row, ImmediateSave, LoadFirst);
        }
    }
}
