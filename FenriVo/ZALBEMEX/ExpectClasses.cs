using System.IO;
using System.Text.RegularExpressions;

namespace ZALBEMEX
{
    /// <summary>
    /// DirFlag is compared only by its first character against the first attribute character.
    /// </summary>
    public class FTPFileDetail
    {
        public string DirFlag = "d"; // Dir flag - little d

    }


    public class FTPFileDetail_FileZilla : FTPFileDetail
    {

        public FTPFileDetailRecord_FileZilla FieldsFromListingDetail(string pFileListingDetail)
        {
            FTPFileDetailRecord_FileZilla objFileFTP = new FTPFileDetailRecord_FileZilla();
            // A Unix listing line is attributes, links, owner, group, size, month, day, time or
            // year, then the name (which may hold blanks). Servers pad these columns to widths of
            // their own (the record's fixed positions are FileZilla Server's; pyftpdlib's and
            // vsftpd's differ), so the fields are read between the blanks. A line that is not such
            // a listing leaves Attributes empty and throws below.
            Match fields = Regex.Match(pFileListingDetail, @"^(\S+)\s+\S+\s+\S+\s+\S+\s+(\d+)\s+\S+\s+\S+\s+\S+ (.*)$");

            objFileFTP.Attributes = fields.Groups[1].Value;
            objFileFTP.Name = fields.Groups[3].Value;

            if (objFileFTP.Attributes[0] == this.DirFlag[0])
            {
                objFileFTP.FileType = FileType.Dir;
            }
            else
            {
                objFileFTP.FileType = FileType.File;
            }

            objFileFTP.FileSize = fields.Groups[2].Value;

            return objFileFTP;
        }

    }


    public class FTPFileDetailRecord
    {
        public FileType FileType;
        public string Attributes;
        public string Field1;
        public string Field2;
        public string Field3;
        public string FileSize;
        public string CreateDateTime;
        public string Name;

    }

    /// <summary>
    /// Fixed column positions for one listing line; for example, the size occupies 14 characters
    /// starting at index 21.
    /// </summary>
    public class FTPFileDetailRecord_FileZilla : FTPFileDetailRecord
    {

        public int Attributes_StartIndex = 0;
        public int Attributes_Length = 10;

        public int Field1_StartIndex = 11;
        public int Field1_Length = 1;

        public int Field2_StartIndex = 13;
        public int Field2_Length = 3;

        public int Field3_StartIndex = 17;
        public int Field3_Length = 3;

        public int FileSize_StartIndex = 21;
        public int FileSize_Length = 14;

        public int CreateDateTime_StartIndex = 37;
        public int CreateDateTime_Length = 12;

        public int Name_StartIndex = 49;
        public int Name_Length;

    }
}
