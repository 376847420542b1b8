namespace ShareWatcher.Common
{
    using System;
    using System.Text.RegularExpressions;
    using Alphaleonis.Win32.Filesystem;
    using FenriVo.CommonClasses;
    using FenriVo.DataFiles;

    // ---------------------------------
    /// <summary>
    /// Provides data management methods for IgnoreRow rows
    /// </summary>
    public class IgnoreRows
    {
        ///<summary>
        /// Row selected in the ignore list
        ///</summary>
        public int SelectedRow;

        /// <summary>
        /// The table file lives in a product-named folder under the machine-wide application data
        /// folder, not under a user's profile.
        /// </summary>
        readonly string _Folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" +
                                        FenriVo.Assemblies.CLAssemblyInfo.Product;
        /// <summary>
        /// Instantiates the IgnoreRows class with the DataTable file
        /// </summary>
        /// <param name="DataTable_Filename">DataTable file name, kept in the product's common application data folder</param>
        public IgnoreRows(string DataTable_Filename)
        {
            // DataTable_Filename is a bare name joined onto _Folder, not a full path.
            DataTable.Init(_Folder + @"\" + DataTable_Filename);
        }

        ///<summary>
        /// Deletes the row
        ///</summary>
        public void Delete(DateTime PKFieldValue, bool ImmediateSave, bool LoadFirst)
        {
            // Rows are keyed by the string form of their DateTime PK, so every lookup goes through
            // the same ToString call.
            DataTable.Delete(PKFieldValue.ToString(), ImmediateSave, LoadFirst);
        }

        ///<summary>
        /// Deletes and Adds the row
        ///</summary>
        ///<param name = "Row" > Row to Add Swaps New Row in</param >
        public RowResult Edit(IgnoreRow Row)
        {
            RowResult rr = new RowResult();
            // The new value is checked against the whole list, which still includes the row being
            // edited.
            var foundResult = FoundInIgnoreList(Row.FileOrFolder);
            // A match is allowed only when it is the row being edited. Any other matching entry
            // blocks the edit and is returned in Response.
            if (foundResult.Found == false || (foundResult.Found && foundResult.PK == Row.PK))
            {
                // Delete and add replace the row. Because AddRow checks again after the delete,
                // the old value of this row cannot block its own edit.
                var oldRow = Find(Row.PK, false);
                Delete(Row.PK, true, false);
                rr = AddRow(Row, true, LoadFirst: true);
                if (rr.Success == false && oldRow != null)
                {
                    DataTable.AddRow(oldRow, ImmediateSave: true, LoadFirst: false);
                }
                return rr;
            }

            rr.Success = false;
            rr.Response = foundResult.MatchedOn;
            return rr;
        }

        ///<summary>
        /// Deletes the row
        ///</summary>
        public void Delete(IgnoreRow Row, bool ImmediateSave, bool LoadFirst)
        {
            Delete(Row.PK, ImmediateSave, LoadFirst);
        }

        ///<summary>
        /// Finds the row using the DateTime PK Field
        ///</summary>
        ///<param name = "PKFieldValue" ></param >
        ///<param name="LoadFirst" ></param >
        public IgnoreRow Find(DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.Find(PKFieldValue.ToString(), LoadFirst);
        }

        /// <summary>
        /// Tests for the file being in the ignore list. If TRUE, the Folder or File or Pattern used has been returned as MatchedOn
        /// </summary>
        /// <param name="PathAndFileName"></param>
        /// <returns></returns>
        public FoundResult FoundInIgnoreList(string PathAndFileName)
        {
            FoundResult fr = new FoundResult();

            // Rows are tested in table order and the first match wins, so MatchedOn and PK
            // describe that first entry only.
            foreach (var fileToIgnore in DataTable.Rows)
            {
                switch (fileToIgnore.FileToIgnoreRule)
                {
                    case FileToIgnoreRule.ExactLocation:
                        //- FolderFileAndPatternEntry can be: <Ignore File> - Parameter: c:\temp\file.db
                        if (fileToIgnore.FileOrFolder.ToLower() == PathAndFileName.ToLower())
                        {
                            fr.MatchedOn = fileToIgnore.FileOrFolder;
                            fr.PK = fileToIgnore.PK;
                            fr.Found = true;
                            return fr;
                        }
                        //- FolderFileAndPatternEntry can be: <Ignore Files in Folder>
                        // rbExactLocation("c:\Image Cache")
                        //         file is -> "c:\Image Cache\file.db"

                        if (IsASubFolder(fileToIgnore.FileOrFolder, PathAndFileName.ToLower()))
                        {
                            fr.MatchedOn = fileToIgnore.FileOrFolder;
                            fr.PK = fileToIgnore.PK;
                            fr.Found = true;
                            return fr;
                        }
                        break;
                    case FileToIgnoreRule.AllLocations:
                        //- FolderFileAndPatternEntry can be: <Ignore File> of given file name in any folder "file.dbs" matches "c:\temp\file.dbs", or "c:\Image Cache\file.dbs", or "f:\temp\file.dbs"
                        if (fileToIgnore.FileOrFolder.ToLower() == Path.GetFileName(PathAndFileName).ToLower())
                        {
                            fr.MatchedOn = fileToIgnore.FileOrFolder;
                            fr.PK = fileToIgnore.PK;
                            fr.Found = true;
                            return fr;
                        }
                        break;
                    case FileToIgnoreRule.ExtensionOnly:
                        //- FolderFileAndPatternEntry can be: <Ignore Extension> ".db" would match "file.db", "good.db" and "here's a folder\...\spam.db" but not "nothing.dbs" - as the pattern is matched to the extension only, not any internal string
                        if (fileToIgnore.FileOrFolder.ToLower() == Path.GetExtension(PathAndFileName).ToLower())
                        {
                            fr.MatchedOn = fileToIgnore.FileOrFolder;
                            fr.PK = fileToIgnore.PK;
                            fr.Found = true;
                            return fr;
                        }
                        break;
                    case FileToIgnoreRule.PlainText:
                        //- Pattern Can Be: <Pattern Ignore with Simple Search> using wildcards
                        // "file.*" would match "c:\temp\file1.db"

                        if (Regex.IsMatch(PathAndFileName, RegExAsWildcard.WildcardToRegex(fileToIgnore.Pattern), RegexOptions.IgnoreCase))
                        {
                            fr.MatchedOn = fileToIgnore.Pattern;
                            fr.PK = fileToIgnore.PK;
                            fr.Found = true;
                            return fr;
                        }
                        break;
                    case FileToIgnoreRule.RegEx:
                        //- Pattern Can Be: a regular expression matched against the full path, ignoring case
                        if (Regex.IsMatch(PathAndFileName, fileToIgnore.Pattern, RegexOptions.IgnoreCase))
                        {
                            fr.MatchedOn = fileToIgnore.Pattern;
                            fr.PK = fileToIgnore.PK;
                            fr.Found = true;
                            return fr;
                        }
                        break;
                }
            }

            // When nothing matches, PK keeps its default DateTime value.
            fr.MatchedOn = "";
            fr.Found = false;
            return fr;
        }

        public bool IsASubFolder(string ParentFolder, string SubFolderCandidate)
        {
            FenriVo.CommonClasses.FolderMethods fm = new FolderMethods();

            if (fm.IsASubFolderOfParent_UsingStrings(ParentFolder, SubFolderCandidate))
                {
                    return true;
                }

                return false;

        }

        ///<summary>
        /// Finds the Index of the row using the DateTime PK Field
        ///</summary>
        ///<param name = "PKFieldValue" ></param >
        ///<param name="LoadFirst" ></param >
        public int FindIndex(DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.FindIndex(PKFieldValue.ToString(), LoadFirst);
        }

        ///<summary>
        /// Loads the IgnoreRow table from the DataTable FILE - any entries in base table are overwritten
        ///</summary>
        public void Load()
        {
            DataTable.Load(true);
        }

        ///<summary>
        /// Removes the DataTable file but not what has been loaded in the Rows
        ///</summary>
        public bool DeleteFile()
        {
            return DataTable.DeleteFile();
        }

        public void Save()
        {
            DataTable.Save();
        }

        public RowResult AddRow(IgnoreRow Row, bool ImmediateSave, bool LoadFirst)
        {
            RowResult rr = new RowResult();
            var foundResult = FoundInIgnoreList(Row.FileOrFolder);
            // A row is added only if its FileOrFolder is not already covered by an existing entry.
            // Otherwise Response holds the entry that covers it.
            if (foundResult.Found == false)
            {
                DataTable.AddRow(Row, ImmediateSave: ImmediateSave, LoadFirst: LoadFirst);
                rr.Success = true;
                rr.Response = "";
                return rr;
            }

            rr.Success = false;
            rr.Response = foundResult.MatchedOn;
            return rr;
        }

        // ---------------------------------
        /// <summary>
        /// DataTable to hold IgnoreRows DataTable
        /// </summary>
        public XMLDataTable<IgnoreRow> DataTable = new XMLDataTable<IgnoreRow>();
    }

    // ---------------------------------
    public class FoundResult
    {
        public bool Found;
        public string MatchedOn;
        public DateTime PK;
    }

    public class RowResult
    {
        public bool Success;
        public string Response;
    }
}
