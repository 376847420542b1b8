/*
 * Converts FileInfo and DirectoryInfo objects into new BasicFileInfo records that carry name, full
 * path and size, each starting at NewFileFoundVerificationStage.Unknown. The directory-list
 * overload maps each entry through the single-directory overload. An empty input list returns an
 * empty list.
 */
using System.Collections.Generic;
using System.IO;
using ShareWatcher;

namespace Extensions
{
    public static class ExtensionMethods
    {
        public static List<BasicFileInfo> ToBasicFileInfo(this List<FileInfo> fileinfolist)
        {
            List<BasicFileInfo> newlist = new List<BasicFileInfo>();

            foreach (FileInfo fileinfo in fileinfolist)
            {
                // Length is the file's byte size at the moment it is read.
                var item = new BasicFileInfo(fileinfo.Name, fileinfo.FullName, fileinfo.Length, NewFileFoundVerificationStage.Unknown);

                newlist.Add(item);
            }

            return newlist;
        }

        public static List<BasicFileInfo> ToBasicFileInfo(this List<DirectoryInfo> directoryInfoList)
        {
            List<BasicFileInfo> newlist = new List<BasicFileInfo>();

            foreach(DirectoryInfo directoryInfo in directoryInfoList)
            {
                newlist.Add(ToBasicFileInfo(directoryInfo));
            }

            return newlist;
        }

        public static BasicFileInfo ToBasicFileInfo(this DirectoryInfo directoryInfo)
        {
            // Directories have no Length of their own, so size is recorded as 0.
            return new BasicFileInfo(directoryInfo.Name, directoryInfo.FullName, 0, NewFileFoundVerificationStage.Unknown);
        }


    }
}
