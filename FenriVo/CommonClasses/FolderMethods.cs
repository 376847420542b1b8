using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;


namespace FenriVo.CommonClasses
{
    public class FolderMethods
    {
        #region Events
        public delegate void dFolderError(string ErrorMessage);
        public event dFolderError FolderSearchError;
        #endregion

        /// <summary>
        /// Checked on entry to GetAllFolders. Once set, every call returns null until it is reset
        /// with false.
        /// </summary>
        bool _FolderSearchIsCancelled;
        /// <summary>
        /// Folder Search methods are running in a background worker
        /// this cancels the search so that further calls
        /// of the FolderSearch Methods return straight away
        /// </summary>
        /// <param name="Cancelled"></param>
        public void CancelFolderSearchRequest(bool Cancelled)
        {
            _FolderSearchIsCancelled = Cancelled;
        }

        /// <summary>
        /// Walks up the candidate's parent folders on disk to see if one of them is the parent folder
        /// </summary>
        /// <param name="ParentFolder"></param>
        /// <param name="SubFolderCandidate"></param>
        /// <returns></returns>
        public bool IsASubFolderOfParent_UsingFileIO(string ParentFolder, string SubFolderCandidate)
        {
            // Null or blank candidates give false before ParentFolder is used, so a null parent
            // only throws when a real candidate is passed.
            if (string.IsNullOrWhiteSpace(SubFolderCandidate) == false)
            {

                if (SubFolderCandidate.ToLower() == ParentFolder.ToLower())
                {
                    return true;
                }
                else
                {
                    // A candidate missing on disk ends the walk with false, unless it already
                    // matched the parent above.
                    if (Directory.Exists(SubFolderCandidate))
                    {

                        var ParentDirInfo = Directory.GetParent(SubFolderCandidate);

                        // Reaching the drive root, which has no parent, gives false.
                        if (ParentDirInfo != null)
                        {
                            string ParentDirCandidatePath = ParentDirInfo.FullName;
                            return IsASubFolderOfParent_UsingFileIO(ParentFolder, ParentDirCandidatePath);
                        }
                        else
                        {
                            return false;
                        }



                    }
                    else
                    {
                        return false;
                    }

                }

            }
            else
            {

                return false;
            }





        }

        /// <summary>
        /// Compares your string candidates to see if the candidate is the parent folder or lies beneath it
        /// </summary>
        /// <param name="ParentFolder"></param>
        /// <param name="SubFolderCandidate"></param>
        /// <returns></returns>
        public bool IsASubFolderOfParent_UsingStrings(string ParentFolder, string SubFolderCandidate)
        {
            // Pure text test: nothing is read from disk and forms such as .. are not resolved.
            // Null arguments throw. A '/' (Unix paths) counts as the separator '\' does.
            ParentFolder = ParentFolder.ToLower().Replace('/', '\\');
            SubFolderCandidate = SubFolderCandidate.ToLower().Replace('/', '\\');

            // The trailing separator stops sibling prefixes from matching: c:\ab\ does not start
            // with c:\a\, but c:\a\b\ does.
            if (ParentFolder.EndsWith(@"\") == false)
            {
                ParentFolder = ParentFolder + @"\";
            }

            if (SubFolderCandidate.EndsWith(@"\") == false)
            {
                SubFolderCandidate = SubFolderCandidate + @"\";
            }

            if (SubFolderCandidate.StartsWith(ParentFolder))
            {
                return true;
            }
            else
            {
                return false;
            }

        }


        /// <summary>
        /// Lists folders directly under SearchPath. With AllDirectories, all deeper folders follow
        /// them. Returns null when cancelled or when SearchPath itself cannot be read.
        /// </summary>
        public List<string> GetAllFolders(string SearchPath, System.IO.SearchOption SearchOption)
        {
            if (_FolderSearchIsCancelled == true)
            {
                return null;
            }

            try
            {

                // Only one level is read per call and recursion is done here, so a folder that
                // cannot be read is reported and skipped instead of aborting the whole walk.
                var TheDirs = Directory.GetDirectories(SearchPath, "*", SearchOption.TopDirectoryOnly).ToList();


                if (TheDirs.Count() > 0)
                {
                    if (SearchOption == SearchOption.AllDirectories)
                    {
                        List<string> TheSubdirs = new List<string>();

                        foreach (var subdir in TheDirs)
                        {
                            var SubDirs = GetAllFolders(subdir, SearchOption);

                            if (SubDirs != null)
                            {
                                TheSubdirs.AddRange(SubDirs);
                            }
                        }

                        TheDirs.AddRange(TheSubdirs);
                    }

                    return TheDirs;
                }
                else
                {
                    return TheDirs;
                }
            }
            catch (Exception ex)
            {
                // Raised once per failing folder. With no handler attached, the error is silent.
                if (FolderSearchError != null)
                {
                    FolderSearchError(ex.Message);
                }

                return null;
            }

        }
    }
}
