using System;

namespace ShareWatcher
{
    /// <summary>
    /// Simple object to store a basic list of files so there there won't be any name conflicts, etc.
    /// </summary>
    public class BasicFileInfo : IEquatable<BasicFileInfo>
    {
        /// <summary>
        /// Equality uses FullName alone, case-sensitively; FileName, FileSize and the stage play no
        /// part. A null other throws instead of returning false.
        /// </summary>
        public string FileName;
        public string FullName;
        public long FileSize;
        public NewFileFoundVerificationStage newFileFoundVerificationStage;

        public BasicFileInfo()
        {
        }

        public BasicFileInfo(string FileName, string FullName,  long FileSize, NewFileFoundVerificationStage newFileFoundVerificationStage)
        {
            this.FileName = FileName;
            this.FullName = FullName;
            this.FileSize = FileSize;
            this.newFileFoundVerificationStage = newFileFoundVerificationStage;
        }

        public bool Equals(BasicFileInfo other)
        {
            if (FullName == other.FullName)
            {
                return true;
            }

            return false;
        }
    }
}
