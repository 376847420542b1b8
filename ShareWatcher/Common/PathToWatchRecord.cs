using System;
using System.Xml.Serialization;
using FenriVo.Toolbox;
using FenriVo.DataFiles;
using ShareWatcher.LiveFileWatch;
using ShareWatcher.NewFiles;


namespace ShareWatcher.Common
{
    /// <summary>
    /// XmlInclude lets derived records be serialised through this base type; a new subclass needs
    /// its own attribute here.
    /// </summary>
    [XmlInclude(typeof(PathToWatchRecord_New))]
    [XmlInclude(typeof(PathToWatchRecord_LiveFileWatch))]
    public class PathToWatchRecord : IXMLDataRow<PathToWatchRecord>
    {
        internal Encryption encryption = new Encryption();

        public DateTime PK;
        public string PathToWatch = String.Empty;
        public bool Enabled = true;
        public string AuditComputerName = String.Empty;
        /// <summary>
        /// An index from 0 to 4 picked by the user, not a size in bytes; ResolveInternalBufferSize
        /// turns it into bytes.
        /// </summary>
        public int InternalBufferSizeOption;

        /// <summary>
        ///     This tag prop references a complex class-tag filled with item concerned with the tracking of a folder for file
        ///     system changes.  An instance of this is created when needed to keep track of a browsing table row subject to
        ///     tracking and is NOT loaded from XML. This property has nothing to do with the assignment of actions when a live
        ///     event detected the action qualifies.
        /// </summary>
        [XmlIgnore]
        public FolderTagClass TagClass;
        [XmlIgnore]
        public DateTime LastFileEventDateTime;
        [XmlIgnore]
        public eFolderStatus FolderStatus;


        /// <summary>
        ///     Checks if the passed in SRC matches the FieldToSearch.
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public bool PKMatch(string Value)
        {
            return this.PK.ToString() == Value;
        }


        /// <summary>
        ///     Determines which of the 5 buffer sizes to use based on user selections.
        /// </summary>
        /// <returns></returns>
        public int ResolveInternalBufferSize()
        {
            // Option 2, for example, gives 250000 bytes. Values outside 0 to 4 fall back to 8192.
            switch (this.InternalBufferSizeOption)
            {
                case 0:
                    return 8192; // Default
                case 1:
                    return 63000;
                case 2:
                    return 250000;
                case 3:
                    return 500000;
                case 4:
                    return 1000000;
                default:
                    return 8192; // Default
            }
        }


        /// <summary>
        /// Paths hold nothing secret, so Encrypt and Decrypt do nothing and RecordSetUsesEncryption
        /// returns false.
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
