using System;
using System.Linq;
using FenriVo.DataFiles;
using FenriVo.Assemblies;



namespace ShareWatcher
{
    /// <summary>
    /// Ignore list stored in the common application data folder, in a file named after the product
    /// plus ".files_to_ignore".
    /// </summary>
    public class MyShares_FilesToIgnore
    {
        //Storing the selected row number here
        public int SelectedRow;
        public XMLDataTable<MyShares_FilesToIgnoreRow> DataTable = new XMLDataTable<MyShares_FilesToIgnoreRow>();
        string FilePath = string.Concat(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "\\", CLAssemblyInfo.Product);

        public MyShares_FilesToIgnore()
        {
            DataTable.Init(FilePath, FilePath + ".files_to_ignore");
        }

        /// <summary>
        /// Deletes a row with a primary key (PK) that matches the PKFieldValue passed.
        /// </summary>
        public void Delete(DateTime PKFieldValue, bool ImmediateSave, bool LoadFirst)
        {
            // PKs are compared through DateTime.ToString(), which uses the current culture and
            // drops fractions of a second. Two rows created in the same second therefore share a
            // key.
            DataTable.Delete(PKFieldValue.ToString(), ImmediateSave, LoadFirst);
        }

        public void Edit(MyShares_FilesToIgnoreRow Row)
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
        public void Delete(MyShares_FilesToIgnoreRow Row, bool ImmediateSave, bool LoadFirst)
        {
            Delete(Row.PK, ImmediateSave, LoadFirst);
        }

        /// <summary>
        /// Finds a row with a primary key (PK) that matches the PKFieldValue passed in.
        /// </summary>
        public MyShares_FilesToIgnoreRow Find(DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.Find(PKFieldValue.ToString(), LoadFirst);
        }

        public bool FileNameExists(string FileName)
        {
            // Compares case-insensitively against the rows in memory and does not load the file.
            // An empty table returns false, and a row with a null Filename throws.
            for (int C = 0; C <= DataTable.Rows.Count - 1; C++)
            {
                if (DataTable.Rows[C].Filename.ToLower() == FileName.ToLower())
                    return true;
            }
            return false;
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
        public void AddRow(MyShares_FilesToIgnoreRow Row, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.AddRow(Row, ImmediateSave, LoadFirst);
        }
    }
}
