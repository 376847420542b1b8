/*
 * One new-file log entry holding file name, folder and watched path, identified by a DateTime PK
 * that PKMatch compares as a string.
 */
using System;

namespace ShareWatcher
{
    public class NewFilesLogRow : FenriVo.DataFiles.IXMLDataRow<NewFilesLogRow>
    {
        public DateTime PK;

        private string _filename;
        private string _folder;
        private string _pathToWatch;

        public NewFilesLogRow()
        { }

        public bool PKMatch(string Value)
        {
            return PK.ToString() == Value;
        }

        public string Filename
        {
            get { return _filename; }
            set { _filename = value; }
        }

        public string Folder
        {
            // Returns a lowercased copy; the stored value keeps its original case.
            get { return _folder.ToLower(); }
            set { _folder = value; }
        }

        public string PathToWatch
        {
            get { return _pathToWatch; }
            set { _pathToWatch = value; }
        }
    }
}
