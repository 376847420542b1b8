// Stand-in for AlphaFS (Alphaleonis.Win32.Filesystem) on System.IO: the served AlphaFS calls kernel32,
// which fails under Mono. Only the members ShareWatcher calls, each handing on to System.IO.
using System;
using System.Collections.Generic;
using System.IO;

namespace Alphaleonis.Win32.Filesystem
{
    /// <summary>
    /// Every path goes straight to System.IO, so the long-path handling that AlphaFS adds over
    /// System.IO is absent here. Path length and format rules are those of the runtime's own
    /// System.IO.
    /// </summary>
    public static class File
    {
        public static bool Exists(string path)
        {
            return System.IO.File.Exists(path);
        }

        public static FileAttributes GetAttributes(string path)
        {
            return System.IO.File.GetAttributes(path);
        }

        public static FileStream Open(string path, FileMode mode, FileAccess access, FileShare share)
        {
            return new FileStream(path, mode, access, share);
        }
    }

    public static class Directory
    {
        public static bool Exists(string path)
        {
            return System.IO.Directory.Exists(path);
        }

        public static string[] GetFiles(string path)
        {
            return System.IO.Directory.GetFiles(path);
        }

        public static IEnumerable<string> EnumerateFileSystemEntries(string path)
        {
            return System.IO.Directory.EnumerateFileSystemEntries(path);
        }
    }

    public static class Path
    {
        public static string Combine(string path1, string path2)
        {
            return System.IO.Path.Combine(path1, path2);
        }

        public static string GetDirectoryName(string path)
        {
            return System.IO.Path.GetDirectoryName(path);
        }

        public static string GetExtension(string path)
        {
            return System.IO.Path.GetExtension(path);
        }

        public static string GetFileName(string path)
        {
            return System.IO.Path.GetFileName(path);
        }

        public static string GetFileNameWithoutExtension(string path)
        {
            return System.IO.Path.GetFileNameWithoutExtension(path);
        }
    }

    public class FileStream : System.IO.FileStream
    {
        public FileStream(string path, FileMode mode, FileAccess access, FileShare share)
            : base(path, mode, access, share)
        {
        }
    }

    public class FileInfo
    {
        private readonly System.IO.FileInfo info;

        public FileInfo(string fileName)
        {
            info = new System.IO.FileInfo(fileName);
        }

        internal FileInfo(System.IO.FileInfo fileInfo)
        {
            info = fileInfo;
        }

        public string Name { get { return info.Name; } }
        public string FullName { get { return info.FullName; } }
        public string DirectoryName { get { return info.DirectoryName; } }
        public string Extension { get { return info.Extension; } }
        public long Length { get { return info.Length; } }
        public DateTime LastWriteTime { get { return info.LastWriteTime; } }

        public void Delete()
        {
            info.Delete();
        }
    }

    public class DirectoryInfo
    {
        private readonly System.IO.DirectoryInfo info;

        public DirectoryInfo(string path)
        {
            info = new System.IO.DirectoryInfo(path);
        }

        public string Name { get { return info.Name; } }
        public string FullName { get { return info.FullName; } }

        public FileInfo[] GetFiles(string searchPattern, SearchOption searchOption)
        {
            System.IO.FileInfo[] found = info.GetFiles(searchPattern, searchOption);
            FileInfo[] result = new FileInfo[found.Length];
            for (int i = 0; i < found.Length; i++)
            {
                result[i] = new FileInfo(found[i]);
            }
            return result;
        }
    }
}
