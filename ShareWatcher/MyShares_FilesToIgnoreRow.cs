/*
 * One ignore-list entry, a file name identified by a DateTime PK that PKMatch compares through its
 * current-culture string form.
 */
using System;

namespace ShareWatcher
{
    public class MyShares_FilesToIgnoreRow : FenriVo.DataFiles.IXMLDataRow<MyShares_FilesToIgnoreRow>
    {
        public DateTime PK;

        private string _filename;


        public MyShares_FilesToIgnoreRow()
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
    }
}
