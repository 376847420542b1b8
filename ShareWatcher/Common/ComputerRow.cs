using System;
using FenriVo.Toolbox;
using FenriVo.DataFiles;


// ReSharper disable InconsistentNaming

namespace ShareWatcher.Common
{
    /// <summary>
    /// One computer in the data file. Password is held encrypted on disk and decrypted in memory.
    /// </summary>
    public class ComputerRow : IXMLDataRow<ComputerRow>
    {
        private readonly Encryption encryption = new Encryption();

        public DateTime PK;
        public string ComputerName;
        public string Domain;
        public string UserName;
        public string Password;
        public eComputerUseType ComputerUseType;
        public bool Enabled;


        /// <summary>
        ///     Checks if the passed in SRC matches the FieldToSearch.
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public bool PKMatch(string Value)
        {
            // Compares against DateTime.ToString text, so culture or format changes between save
            // and search stop matches.
            return this.PK.ToString() == Value;
        }


        /// <summary>
        ///     Determines if detail has been provided that is application to the use type.  Used when closing a form to
        ///     know when the form was closed prematurely.
        /// </summary>
        /// <returns></returns>
        public bool DetailCompletedForType()
        {
            // These names need no credentials, so they always count as complete.
            if (ComputerName == Computers.NotAudited || ComputerName == Computers.LocalComputer)
                return true;

            switch (this.ComputerUseType)
            {
                // All and EventLogAccess need a computer name, user name and password;
                // ShareMonitoring needs only the name.
                case eComputerUseType.All:
                    return (!string.IsNullOrWhiteSpace(this.ComputerName)
                           && !string.IsNullOrWhiteSpace(this.UserName)
                           && !string.IsNullOrWhiteSpace(this.Password));
                case eComputerUseType.EventLogAccess:
                    return (!string.IsNullOrWhiteSpace(this.ComputerName)
                           && !string.IsNullOrWhiteSpace(this.UserName)
                           && !string.IsNullOrWhiteSpace(this.Password));
                case eComputerUseType.ShareMonitoring:
                    return (!string.IsNullOrWhiteSpace(this.ComputerName));
                default:
                    return false;
            }
        }


        /// <summary>
        ///     This is the Primary Key field returned as a string.  Code calling this method cannot know the name of the primary
        ///     key.
        /// </summary>
        /// <returns></returns>
        public string IPK()
        {
            return this.PK.ToString();
        }


        /// <summary>
        ///     Encrypt values before saving to disk.
        /// </summary>
        public void Encrypt()
        {
            // Encrypt and Decrypt overwrite Password in place, so calling either twice in a row
            // leaves the wrong text.
            this.Password = this.encryption.Encrypt(this.Password);
        }


        /// <summary>
        ///     Decrypt values before using.
        /// </summary>
        public void Decrypt()
        {
            this.Password = this.encryption.Decrypt(this.Password);
        }


        /// <summary>
        /// Always true, so the table calls Encrypt and Decrypt for these rows.
        /// </summary>
        public bool RecordSetUsesEncryption()
        {
            return true;
        }
    }
}
