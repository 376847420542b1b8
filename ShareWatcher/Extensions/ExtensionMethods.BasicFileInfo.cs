/*
 * Converts AlphaFS file and directory listings into BasicFileInfo_NewFiles records, each starting
 * at verification stage Unknown. The directory-list overload passes each item to the
 * single-directory conversion, so both directory paths build identical records.
 */
using Alphaleonis.Win32.Filesystem;
using ShareWatcher.NewFiles;
using System.Collections.Generic;

namespace Extensions
{
    public static partial class ExtensionMethods
    {
        public static List<BasicFileInfo_NewFiles> ToBasicFileInfo(this List<FileInfo> fileinfolist)
        {
            // Input order is kept, and an empty input list gives an empty result list rather than
            // null.
            List<BasicFileInfo_NewFiles> retList = new List<BasicFileInfo_NewFiles>();
            foreach (FileInfo fileinfo in fileinfolist)
            {
                BasicFileInfo_NewFiles newFile = new BasicFileInfo_NewFiles(fileinfo.Name, fileinfo.FullName, fileinfo.Length,
                    NewFileFoundVerificationStage.Unknown);
                retList.Add(newFile);
            }

            return retList;
        }

        public static List<BasicFileInfo_NewFiles> ToBasicFileInfo(this List<DirectoryInfo> directoryInfoList)
        {
            List<BasicFileInfo_NewFiles> retList = new List<BasicFileInfo_NewFiles>();
            foreach (DirectoryInfo thisDirectoryInfo in directoryInfoList)
            {
                retList.Add(thisDirectoryInfo.ToBasicFileInfo());
            }

            return retList;
        }

        public static BasicFileInfo_NewFiles ToBasicFileInfo(this DirectoryInfo directoryInfo)
        {
            // A directory has no byte length here, so its size is recorded as 0, while files copy
            // their Length.
            return new BasicFileInfo_NewFiles(directoryInfo.Name, directoryInfo.FullName, 0, NewFileFoundVerificationStage.Unknown);
        }
        
    }
}
