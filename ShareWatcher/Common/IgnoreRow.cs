using FenriVo.DataFiles;
using System;
using System.Data;

namespace ShareWatcher.Common
{
    /// <summary>
    /// Row definition for the XML ignores DataTable.
    /// </summary>
    public class IgnoreRow: IXMLDataRow<IgnoreRow>
    {
        /// <summary>
        /// The creation time doubles as the key; two rows made within the same second share its
        /// text form and can't be told apart.
        /// </summary>
        public DateTime PK;
        
        public bool PKMatch(string Value)
        {
            // Compared as text because the table passes keys as strings; both sides must use the
            // same culture.
            return (PK.ToString() == Value);
        }
        
        /// <summary>
        /// Encrypts data in table.
        /// </summary>
        public void Encrypt()
        {
            //encryption not used for data in the XML files at present.
        }
        
        /// <summary>
        /// Decrypts data in table.
        /// </summary>
        public void Decrypt()
        {
            //encryption not used for data in the XML files at present.
        }
        
        /// <summary>
        /// Always false, so the table never calls Encrypt or Decrypt for these rows.
        /// </summary>
        public bool RecordSetUsesEncryption()
        {
            return false;
        }

        #region "properties"
        public string FileOrFolder { get; set; }
        
        /// <summary>
        /// Kept beside FileOrFolder; nothing in this class changes or reads either one.
        /// </summary>
        public string OriginalFileOrFolder { get; set; }
        
        public IgnoreType IgnoreType { get; set; }
        
        public FileToIgnoreRule FileToIgnoreRule { get; set; }
        
        /// <summary>
        /// Only used by the PlainText and RegEx rules; the other rules match on FileOrFolder.
        /// </summary>
        public string Pattern { get; set; }
        #endregion
    }
}
