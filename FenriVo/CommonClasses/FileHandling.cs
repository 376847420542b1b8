/*
 * Static file-system helpers built on the AlphaFS Path, File and Directory types. They check
 * whether a directory has any entries, choose a free or timestamped file name, purge files of one
 * extension by age, and test whether a file can be opened exclusively. The methods share no state,
 * and IsFileReady reports its outcome as the pair of flags in IsFileReadyResult.
 */
using System;
using Extensions;
using System.Linq;
using Alphaleonis.Win32.Filesystem;
using FileStream = Alphaleonis.Win32.Filesystem.FileStream;


namespace FenriVo.CommonClasses
{

    public static class FileHandling
    {
        #region IsDirectoryEmpty
        public static Boolean IsDirectoryEmpty(string path)
        {
            // Any() stops at the first entry it finds, so a large folder is not fully enumerated;
            // subdirectories count as content just like files.
            return !Alphaleonis.Win32.Filesystem.Directory.EnumerateFileSystemEntries(path).Any();
        }
        #endregion
        #region IfFileExistsRenameIt
        public static string IfFileExistsRenameIt(string FolderWithFileName)
        {
            return IfFileExistsRenameIt(FolderWithFileName, false);
        }
        /// <summary>
        /// Appends a counter to the original base name until no file by that name exists. Example:
        /// if out\report.txt and out\report_1.txt both exist, the loop tries report_1.txt and then
        /// report_2.txt, and returns that path, or just report_2.txt when ReturnFileNameOnly is
        /// true. A path that does not exist is returned unchanged.
        /// </summary>
        public static string IfFileExistsRenameIt (string FolderWithFileName, Boolean ReturnFileNameOnly)
        {
            string Extension = Path.GetExtension(FolderWithFileName);
            string Filename = Path.GetFileNameWithoutExtension(FolderWithFileName);
            string Folder = Path.GetDirectoryName(FolderWithFileName);

            int n = 1;
            while (File.Exists(FolderWithFileName))
            {
                // The suffix is rebuilt from the original base name on each pass, so the names run
                // report_1, report_2 and not report_1_2.
                string Filename_Formatted = Filename;
                Filename_Formatted += "_" + n.ToString();
                FolderWithFileName = Alphaleonis.Win32.Filesystem.Path.Combine(Folder, Filename_Formatted + Extension);
                n++;
            }
            if (!ReturnFileNameOnly)
            {
                return FolderWithFileName;
            }
            else return Path.GetFileName(FolderWithFileName);
        }
        /// <summary>
        /// Unlike IfFileExistsRenameIt, this never checks the disk; the name is made distinct by
        /// the date, time and tick count that ToFileNameFriendlyDateTimeTicksString appends.
        /// </summary>
        public static string FileArchiveName(string FolderWithFileName, Boolean ReturnFileNameOnly)
        {
            string Extension = Path.GetExtension(FolderWithFileName);
            string Filename = Path.GetFileNameWithoutExtension(FolderWithFileName);
            string Folder = Path.GetDirectoryName(FolderWithFileName);

            string Filename_Formatted = Filename;
            Filename_Formatted += "_" + DateTime.Now.ToFileNameFriendlyDateTimeTicksString();
            FolderWithFileName = Alphaleonis.Win32.Filesystem.Path.Combine(Folder, Filename_Formatted + Extension);

            if (!ReturnFileNameOnly)
            {
                return FolderWithFileName;
            }
            else return Path.GetFileName(FolderWithFileName);
        }
        #endregion
        #region Delete Old Files
        public static void DeleteOldFiles(string Folder, int DaysMax, string ext)
        {
            // Callers pass the extension without its dot, and the match is exact but ignores case,
            // so "log" matches .LOG but not .log1.
            ext = "." + ext;
            String[] fileNames = Directory.GetFiles(Folder);
            foreach (String currFileName in fileNames)
            {
                var file = new FileInfo(currFileName);
                if (file.Extension.ToLower() == ext.ToLower())
                {

                    // Example: with DaysMax 30, a file last written 31 days ago is deleted and one
                    // written 29 days ago is kept.
                    if (file.LastWriteTime < System.DateTime.Now.AddDays(-DaysMax))
                    {
                        file.Delete();
                    }
                }
            }
        }
        #endregion
        #region ConvenientMethodForCheckingWhetherAFileIsReady
        public static IsFileReadyResult IsFileReady(String sFilename)
        {
            IsFileReadyResult Result = new IsFileReadyResult();
            try
            {
                // If the file can be opened for exclusive access it means 
                // that the file is no longer locked by another process.
                using (File.Open(sFilename, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None))
                {
                    Result.IsReady = true;
                    Result.FileStillThere = true;
                    return Result;
                }
            }
            catch (System.IO.FileNotFoundException)
            {
                Result.IsReady = false;
                Result.FileStillThere = false;
                return Result;
            }
            catch (Exception)
            {
                Result.IsReady = false;
                Result.FileStillThere = true;
                return Result;
            }
        }
        #endregion
    }
    /// <summary>
    /// When IsReady is true, FileStillThere is also true, and both flags are false only when the
    /// file was not found.
    /// </summary>
    public class IsFileReadyResult
    {
        public Boolean IsReady;
        public Boolean FileStillThere;
    }

}
