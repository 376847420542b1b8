using FenriVo.DataFiles;
using ShareWatcher.Common;
using System;
using System.IO;
using System.Text.RegularExpressions;

/// <summary>
/// Wraps the XML table of ignore rules and keeps one rule per file or folder.
/// </summary>
public class IgnoreRuleStore
{
    public XMLDataTable<IgnoreRow> IgnoreTable;
    private readonly string FilePath;
    
    /// <summary>
    /// Deletes the specified row.
    /// </summary>
    /// <param name="PKFieldValue">Value of the primary key field [a string representation of a DateTime variable].</param>
    /// <param name="ImmediateSave">Whether to save after deleting [used when there's multiple processes occuring].</param>
    /// <param name="LoadFirst">Whether to load before starting the process.</param>
    public void DeleteRow(DateTime PKFieldValue, bool ImmediateSave, bool LoadFirst)
    {
        // The key is matched as DateTime.ToString text, so the lookup depends on the current
        // culture's format and drops fractions of a second.
        IgnoreTable.Delete(PKFieldValue.ToString(), ImmediateSave, LoadFirst);
    }
    
    /// <summary>
    /// Replaces the row, unless its file or folder is already filtered by another row.
    /// </summary>
    public RowResult ReplaceRow(IgnoreRow Row)
    {
        RowResult Result = new RowResult();
        // The replacement path is checked against every rule, including the row being replaced.
        FoundResult sResult = FindMatchingRule(Row.FileOrFolder);
        
        // Goes ahead when nothing matches or the only match is this row itself; any other match
        // blocks the change and leaves the table untouched.
        if ((!sResult.Found) || (sResult.Found && sResult.PK == Row.PK))
        {
            // Delete saves without reloading; the add then reloads the file before saving, so the
            // delete must be saved first or the reload would restore the old row. When another
            // rule refuses the add, the old row is put back.
            IgnoreRow OldRow = FindRow(Row.PK, false);
            DeleteRow(Row.PK, true, false);
            Result = AddRow(Row, true, true);
            if (!Result.Success && OldRow != null)
                IgnoreTable.AddRow(OldRow, true, false);
            return Result;
        }
        Result.Success = false;
        // On a blocked change the response holds the text of the rule that matched.
        Result.Response = sResult.MatchedOn;
        return Result;
    }
    
    /// <summary>
    /// This deletes the row.
    /// </summary>
    public void RemoveRow(IgnoreRow Row, bool ImmediateSave, bool LoadFirst)
    {
        DeleteRow(Row.PK, ImmediateSave, LoadFirst);
    }
    
    /// <summary>
    /// Finds an existing row.
    /// </summary>
    /// <param name="PKFieldValue">PK value to find.</param>
    /// <param name="LoadFirst">Whether to load before the process, or are we in the middle of a mass ADD/Update/Delete process.</param>
    public IgnoreRow FindRow(DateTime PKFieldValue, bool LoadFirst)
    {
        return IgnoreTable.Find(PKFieldValue.ToString(), LoadFirst);
    }
    
    /// <summary>
    /// Finds the rule, if any, that filters the file or folder path.
    /// </summary>
    /// <param name="PathAndFileName">The filename or folder name to check.</param>
    public FoundResult FindMatchingRule(string PathAndFileName)
    {
        FoundResult Result = new FoundResult();
        // Only the last path segment is used by the AllLocations, PlainText and RegEx rules; for
        // "C:\Data\Notes.TXT" it is "notes.txt".
        string FileName = Alphaleonis.Win32.Filesystem.Path.GetFileName(PathAndFileName).ToLower();
        
        // Rules are checked in table order and the first match wins, so an earlier rule hides
        // later ones.
        foreach (IgnoreRow row in IgnoreTable.Rows)
        {
            switch (row.FileToIgnoreRule)
            {
                case FileToIgnoreRule.ExactLocation:
                    // ExactLocation matches the same path, ignoring case, or any path beneath it.
                    if (row.FileOrFolder.ToLower() == PathAndFileName.ToLower())
                    {
                        Result.MatchedOn = row.FileOrFolder;
                        Result.PK = row.PK;
                        Result.Found = true;
                        return Result;
                    }
                    else if (IsInSubFolder(row.FileOrFolder, PathAndFileName.ToLower()))
                    {
                        Result.MatchedOn = row.FileOrFolder;
                        Result.PK = row.PK;
                        Result.Found = true;
                        return Result;
                    }
                    break;

                case FileToIgnoreRule.AllLocations:
                    if (row.FileOrFolder.ToLower() == FileName)
                    {
                        Result.MatchedOn = row.FileOrFolder;
                        Result.PK = row.PK;
                        Result.Found = true;
                        return Result;
                    }
                    break;

                case FileToIgnoreRule.ExtensionOnly:
                    // GetExtension keeps the dot, so a rule must be stored as ".txt" and not
                    // "txt".
                    if (row.FileOrFolder.ToLower() == Alphaleonis.Win32.Filesystem.Path.GetExtension(PathAndFileName).ToLower())
                    {
                        Result.MatchedOn = row.FileOrFolder;
                        Result.PK = row.PK;
                        Result.Found = true;
                        return Result;
                    }
                    break;

                case FileToIgnoreRule.PlainText:
                    // The pattern is escaped first, so it matches as literal text anywhere in the
                    // file name.
                    if (Regex.IsMatch(FileName, Regex.Escape(row.Pattern), RegexOptions.IgnoreCase))
                    {
                        Result.MatchedOn = row.Pattern;
                        Result.PK = row.PK;
                        Result.Found = true;
                        return Result;
                    }
                    break;

                case FileToIgnoreRule.RegEx:
                    // The pattern is used as is; an invalid pattern throws here and stops the
                    // whole search.
                    if (Regex.IsMatch(FileName, row.Pattern, RegexOptions.IgnoreCase))
                    {
                        Result.MatchedOn = row.Pattern;
                        Result.PK = row.PK;
                        Result.Found = true;
                        return Result;
                    }
                    break;

                default:
                    break;
            }
        }
        // PK is left at its default when nothing matches.
        Result.MatchedOn = "";
        Result.Found = false;
        return Result;
    }
    
    /// <summary>
    /// This is used in FindMatchingRule to check folders as well as files.
    /// </summary>
    /// <param name="ParentFolder">Unfiltered parent/ignoring folder name.</param>
    /// <param name="SubFolderCandidate">Potential users subfolder of the ParentFolder.</param>
    public bool IsInSubFolder(string ParentFolder, string SubFolderCandidate)
    {
        if (new FenriVo.CommonClasses.FolderMethods().IsASubFolderOfParent_UsingStrings(ParentFolder, SubFolderCandidate))
        {
            return true;
        }
        return false;
    }
    
    /// <summary>
    /// Finds an existing Row index.
    /// </summary>
    /// <param name="PKFieldValue">PK value to check.</param>
    /// <param name="LoadFirst">Whether to load before the process, or are we in the middle of a mass ADD/Update/Delete process.</param>
    public int FindRowIndex(DateTime PKFieldValue, bool LoadFirst)
    {
        return IgnoreTable.FindIndex(PKFieldValue.ToString(), LoadFirst);
    }
    
    public void LoadRows()
    {
        IgnoreTable.Load(true);
    }
    
    public bool DeleteDataFile()
    {
        return IgnoreTable.DeleteFile();
    }
    
    /// <summary>
    /// Saves the table.
    /// </summary>
    public void SaveRows()
    {
        IgnoreTable.Save();
    }
    
    /// <summary>
    /// Add a new Ignore row.
    /// </summary>
    /// <param name="Row">Row to add to the table.</param>
    /// <param name="ImmediateSave">Whether to save after deleting [used when there's multiple processes occuring].</param>
    /// <param name="LoadFirst">Whether to load before starting the process.</param>
    public RowResult AddRow(IgnoreRow Row, bool ImmediateSave, bool LoadFirst)
    {
        RowResult Result = new RowResult();
        FoundResult sResult = FindMatchingRule(Row.FileOrFolder);

        // A new row that any existing rule already covers is refused, so no duplicates are added.
        if (!sResult.Found) //not already here? OK to add
        {
            IgnoreTable.AddRow(Row, ImmediateSave, LoadFirst);
            Result.Success = true;
            Result.Response = "";
            return Result;
        }
        Result.Success = false;
        // The response is empty on success and the matching rule on refusal.
        Result.Response = sResult.MatchedOn;
        return Result;
    }
}
