/*
 * Treats two file entries as equal when their full paths match regardless of letter case.
 */
using System;
using System.Collections.Generic;

namespace ShareWatcher.NewFiles
{
    public class CustomComparer : IEqualityComparer<BasicFileInfo_NewFiles>
    {
        public bool Equals(BasicFileInfo_NewFiles x, BasicFileInfo_NewFiles y)
        {
            return x.FullName.ToLower() == y.FullName.ToLower();
        }

        public int GetHashCode(BasicFileInfo_NewFiles obj)
        {
            // A constant hash puts every entry in one bucket, so Equals alone decides matches.
            return -1;
        }
    }
}
