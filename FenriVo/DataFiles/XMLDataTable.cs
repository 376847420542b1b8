using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FenriVo.DataFiles
{
    /// <summary>
    /// Holds a list of rows in memory and keeps it as an XML file on disk (an XmlSerializer over
    /// List of T). A log opened with archive limits is moved aside to a ".cle" file in its folder
    /// once it passes them, the table starts empty and FileArchived is raised.
    /// </summary>
    public class XMLDataTable<T> where T : IXMLDataRow<T>, new()
    {
        public event MethodInvoker FileArchived;

        public List<T> Rows { get; set; } = new List<T>();

        string FilenameAndPath;
        // 0 means no limit; only the log Init sets them.
        int ArchiveOnSizeBytes;
        int ArchiveAgeLimitDays;

        public void Init(string filenameAndPath)
        {
            Init(filenameAndPath, 0, 0);
        }

        /// <summary>
        /// Callers pass the full path as file; Path.Combine keeps a rooted file as it is and joins
        /// a bare name to the folder.
        /// </summary>
        public void Init(string folder, string file)
        {
            Init(Path.Combine(folder, file), 0, 0);
        }

        /// <summary>
        /// A log already past its limits is archived here at once (its callers subscribe to
        /// FileArchived before Init).
        /// </summary>
        public void Init(string logFile, int ArchiveOnSizeBytes, int ArchiveAgeLimitDays)
        {
            FilenameAndPath = logFile;
            this.ArchiveOnSizeBytes = ArchiveOnSizeBytes;
            this.ArchiveAgeLimitDays = ArchiveAgeLimitDays;
            if ((ArchiveOnSizeBytes > 0 || ArchiveAgeLimitDays > 0) && File.Exists(FilenameAndPath))
            {
                Load();
                ArchiveIfPastLimits();
            }
        }

        /// <summary>
        /// Reads the rows from the file; a missing or empty file gives an empty table. A file that
        /// is not a readable row list is moved aside to a ".bad" name and the table starts empty
        /// when AutoMakeBackupIfCorrupted is set; otherwise the error goes to the caller.
        /// </summary>
        public void Load(bool AutoMakeBackupIfCorrupted = true)
        {
            if (!File.Exists(FilenameAndPath) || new FileInfo(FilenameAndPath).Length == 0)
            {
                Rows = new List<T>();
                return;
            }
            // Made outside the try: a row class the serializer can't handle is not a corrupt file.
            XmlSerializer serializer = new XmlSerializer(typeof(List<T>));
            try
            {
                using (FileStream fs = new FileStream(FilenameAndPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    Rows = (List<T>)serializer.Deserialize(fs);
                }
            }
            catch (InvalidOperationException)
            {
                if (!AutoMakeBackupIfCorrupted)
                    throw;
                File.Move(FilenameAndPath, StampedName(".bad"));
                Rows = new List<T>();
                return;
            }
            CallOnEncryptedRows("Decrypt");
        }

        /// <summary>
        /// Writes all rows, making the folder if needed, then archives a log past its limits.
        /// </summary>
        public void Save()
        {
            string folder = Path.GetDirectoryName(FilenameAndPath);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
            XmlSerializer serializer = new XmlSerializer(typeof(List<T>));
            CallOnEncryptedRows("Encrypt");
            try
            {
                using (FileStream fs = new FileStream(FilenameAndPath, FileMode.Create, FileAccess.Write, FileShare.Read))
                {
                    serializer.Serialize(fs, Rows);
                }
            }
            finally
            {
                CallOnEncryptedRows("Decrypt");
            }
            ArchiveIfPastLimits();
        }

        public void AddRow(T row, bool ImmediateSave, bool LoadFirst)
        {
            if (LoadFirst)
                Load();
            Rows.Add(row);
            if (ImmediateSave)
                Save();
        }

        /// <summary>
        /// Removes the first row whose key matches pk.
        /// </summary>
        public void Delete(string pk, bool ImmediateSave, bool LoadFirst)
        {
            int index = FindIndex(pk, LoadFirst);
            if (index != -1)
                Rows.RemoveAt(index);
            if (ImmediateSave)
                Save();
        }

        /// <summary>
        /// The first row whose key matches pk, or null when there is none.
        /// </summary>
        public T Find(string pk, bool LoadFirst)
        {
            if (LoadFirst)
                Load();
            return Rows.FirstOrDefault(r => r.PKMatch(pk));
        }

        /// <summary>
        /// The index of the first row whose key matches pk, or -1 when there is none.
        /// </summary>
        public int FindIndex(string pk, bool LoadFirst)
        {
            if (LoadFirst)
                Load();
            return Rows.FindIndex(r => r.PKMatch(pk));
        }

        /// <summary>
        /// Deletes the file (the rows in memory stay). False when it could not be deleted.
        /// </summary>
        public bool DeleteFile()
        {
            try
            {
                if (File.Exists(FilenameAndPath))
                    File.Delete(FilenameAndPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A log is archived when the saved file is larger than ArchiveOnSizeBytes, or when its
        /// oldest row is older than ArchiveAgeLimitDays. The archive keeps the log's name plus the
        /// time, with the ".cle" extension the log viewers open.
        /// </summary>
        void ArchiveIfPastLimits()
        {
            if (!File.Exists(FilenameAndPath))
                return;
            bool pastSize = ArchiveOnSizeBytes > 0 && new FileInfo(FilenameAndPath).Length > ArchiveOnSizeBytes;
            bool pastAge = ArchiveAgeLimitDays > 0 && OldestRowDate() < DateTime.Now.AddDays(-ArchiveAgeLimitDays);
            if (!pastSize && !pastAge)
                return;
            File.Move(FilenameAndPath, StampedName(".cle"));
            Rows = new List<T>();
            if (FileArchived != null)
                FileArchived();
        }

        /// <summary>
        /// Log rows keep the time they were written in a DateTime field named PK; a table whose
        /// rows have none is never archived by age.
        /// </summary>
        DateTime OldestRowDate()
        {
            FieldInfo pk = typeof(T).GetField("PK");
            if (pk == null || pk.FieldType != typeof(DateTime) || Rows.Count == 0)
                return DateTime.MaxValue;
            return Rows.Min(r => (DateTime)pk.GetValue(r));
        }

        /// <summary>
        /// Rows whose RecordSetUsesEncryption() is true (e.g. a computer's password) are encrypted
        /// on disk: Encrypt before writing, Decrypt after reading. Not every row class has these
        /// methods, so they are looked up by name.
        /// </summary>
        void CallOnEncryptedRows(string MethodName)
        {
            MethodInfo uses = typeof(T).GetMethod("RecordSetUsesEncryption", Type.EmptyTypes);
            MethodInfo method = typeof(T).GetMethod(MethodName, Type.EmptyTypes);
            if (uses == null || method == null)
                return;
            foreach (T row in Rows)
            {
                if ((bool)uses.Invoke(row, null))
                    method.Invoke(row, null);
            }
        }

        string StampedName(string Extension)
        {
            return Path.Combine(Path.GetDirectoryName(FilenameAndPath), Path.GetFileNameWithoutExtension(FilenameAndPath)
                + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + Extension);
        }
    }
}
