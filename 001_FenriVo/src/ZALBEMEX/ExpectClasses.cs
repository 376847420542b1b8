using System.IO;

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
            // The name runs from index 49 to the end of the line, so a line shorter than 49
            // characters makes Substring throw.
            objFileFTP.Name_Length = pFileListingDetail.Length - objFileFTP.Name_StartIndex;

            objFileFTP.Attributes = pFileListingDetail.Substring(objFileFTP.Attributes_StartIndex, objFileFTP.Attributes_Length);
            objFileFTP.Name = pFileListingDetail.Substring(objFileFTP.Name_StartIndex, objFileFTP.Name_Length);

            if (objFileFTP.Attributes[0] == this.DirFlag[0])
            {
                objFileFTP.FileType = FileType.Dir;
            }
            else
            {
                objFileFTP.FileType = FileType.File;
            }

            objFileFTP.FileSize = pFileListingDetail.Substring(objFileFTP.FileSize_StartIndex, objFileFTP.FileSize_Length);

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
