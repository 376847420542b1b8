/*
 * A stored key record holding key and user name, identified by a DateTime PK compared through its
 * string form.
 */
using System;
using FenriVo.DataFiles;

namespace ShareWatcher
{
    public sealed class KeyDetailRow : IXMLDataRow<KeyDetailRow>
    {
        public DateTime PK;
        public string KeySent;
        public string LicUserName;       

        public KeyDetailRow()
        { }

        public bool PKMatch(string Value)
        {
            return PK.ToString() == Value;
        }
    }
}
