using FenriVo.DataFiles;
using System;
using System.Xml.Serialization;

namespace ShareWatcher.NewFiles
{
    /// <summary>
    /// A single new files log record which stores the date, computername, filename+path and the username logged into windows at the time
    /// </summary>
    public class NewFilesLogRow : IXMLDataRow<NewFilesLogRow>, IWatchSettings
    {
        /// <summary>
        /// The primary key which is used across all XMlDataFile types <see cref="XMLDataTable{T}"/>
        /// </summary>
        public DateTime                                             PK;

        /// <summary>
        /// Plain public fields, read and written by the XMLDataTable serialization.
        /// </summary>
        public string                                               ComputerName;
        public string                                               Filename;
        public string                                               Folder;
        public string                                               PathToWatch;
        public string                                               Username;

        /// <summary>
        /// Compares the key as text; two entries in the same second produce the same string and
        /// both match.
        /// </summary>
        public bool PKMatch(string Value)
        {
            return PK.ToString() == Value;
        }

        /// <summary>
        /// Returns the same text that the log's Find and Delete compare against.
        /// </summary>
        public string GetProductKey()
        {
            return PK.ToString();
        }

        public string IFilename()
        {
            return Filename;
        }

        public string IFolder()
        {
            return Folder;
        }

        public string IPathToWatch()
        {
            return PathToWatch;
        }

        public string IUserName()
        {
            return Username;
        }

        /// <summary>
        /// No-op, since RecordSetUsesEncryption returns false and rows are stored as plain text.
        /// </summary>
        public void Encrypt()
        {
        }

        public void Decrypt()
        {
        }

        public bool RecordSetUsesEncryption()
        {
            return false;
        }
    }
}
