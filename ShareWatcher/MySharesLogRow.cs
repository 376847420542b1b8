using System;
using FenriVo.DataFiles;

namespace ShareWatcher
{
    public class MySharesLogRow : IXMLDataRow<MySharesLogRow>, IWatchSettings, IEquatable<MySharesLogRow>
    {
        /// <summary>
        /// The key is compared through its string form, which must match the format used when the
        /// store looks rows up by DateTime.ToString.
        /// </summary>
        public bool PKMatch(string Value)
        {
            return this.PK.ToString() == Value;
        }
        public string GetProductKey() { return this.PK.ToString(); }
        public string IFilename() { return this.Filename; }
        public string IFolder() { return Alphaleonis.Win32.Filesystem.Path.GetDirectoryName(this.Filename); }
        public string IPathToWatch() { return Alphaleonis.Win32.Filesystem.Path.GetDirectoryName(this.Filename); }
        public string IUserName() { return this.Username; }
        public void Encrypt() {}
        public void Decrypt() {}
        public bool RecordSetUsesEncryption() { return false; }

        public DateTime PK;
        public string Filename;
        /// <summary>
        /// Rows that do not name a share computer get this default.
        /// </summary>
        public string ShareComputerName = "Local Computer";
        public string Username;

        /// <summary>
        /// The same user with the same file is the same access, whenever it was polled: MyShares
        /// tells new accesses from ones still open by this (PK is the poll time, new every poll).
        /// </summary>
        public bool Equals(MySharesLogRow other)
        {
            return Username == other.Username && Filename == other.Filename;
        }

        public override int GetHashCode()
        {
            return (Username + "|" + Filename).GetHashCode();
        }
    }
}
