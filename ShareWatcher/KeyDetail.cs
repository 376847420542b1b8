/*
 * Locates one key file in a Key folder under the common application data folder and exposes the
 * name and key in its first row. Load must run before KeySent or LicUserName can see saved values;
 * AddRow writes a row back.
 */
using System;
using System.Linq;
using FenriVo.DataFiles;
using MeldaRel.Unsafe;

namespace ShareWatcher
{
    public sealed class KeyDetail
    {
        string FilePath = string.Concat(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "\\PelviVo\\Key\\");
        public XMLDataTable<KeyDetailRow> DataTable = new XMLDataTable<KeyDetailRow>();
        string FileName;

        public KeyDetail()
        {
            // Without a product, the file name is just ".CLKey" inside the Key folder.
            FileName = FilePath + ".CLKey";
            DataTable.Init(FilePath, FileName);
        }

        /// <summary>
        /// The key file of one product, named after it (e.g. "LiveFileWatch.CLKey"), in the same Key folder.
        /// </summary>
        public KeyDetail(eProduct Product)
        {
            FileName = FilePath + Product.ToString() + ".CLKey";
            DataTable.Init(FilePath, FileName);
        }

        public string KeySent()
        {
            // Only the first row counts; an empty table yields string.Empty.
            if (DataTable.Rows.Count == 0)
                return string.Empty;
            else
                return DataTable.Rows[0].KeySent;
        }

        public string LicUserName()
        {
            if (DataTable.Rows.Count == 0)
                return string.Empty;
            else
                return DataTable.Rows[0].LicUserName;
        }

        public void Load()
        {
            DataTable.Load();
        }

        public void AddRow(KeyDetailRow Row)
        {  
                DataTable.AddRow(Row, true, false);
        }

        /// <summary>
        /// Removes the file only if it exists; the table already in memory is left as is.
        /// </summary>
        public void DeleteLicenseFile()
        {
            if (System.IO.File.Exists(FileName))
                System.IO.File.Delete(FileName);
        }
    }
}
