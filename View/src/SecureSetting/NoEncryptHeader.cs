/*
 * Plain field holders for a settings file's header. The unencrypted part carries the file type,
 * encryption type, keys and remaining header length, and the encrypted part carries an identifier,
 * an expiry date and a string list. EKFParam bundles the newer unencrypted header, the encrypted
 * header and a file path.
 */
using System.Collections.Generic;
using System;

namespace View.SecureSetting
{
    #region Head
    public class NoEncyptHeader
    {
        public FileType fileType;
        public EncryptionType EncyptType;
        public char FormatVersion;
        public string EncyptKey;
        public UInt16 RemainHeaderLen;
    }
    //EKF
    public class EncryptHeader
    {
        public string uuid;
        public DateTime ExpiredDate;
        public List<string> MsnList;
        public EncryptHeader()
        {
            uuid = string.Empty;
            // A default DateTime is DateTime.MinValue, so an unassigned expiry date reads as that
            // minimum.
            ExpiredDate = new DateTime();
            MsnList = new List<string>();
        }
    }
    //EFK new
    public class NoEKFEncyptHeader
    {
        public FileType fileType;
        public EncryptionType EncyptType;
        public   Dataformation Dataformation;
        public   Security security;
        public string AdminEncyptKey;
        public byte[] Md5AdminEncyptKey;
        public string OperatorEncypKey;
        public byte[] Md5OperatorEncypKey;
        public UInt16 RemainHeaderLen;
    }

    public class EKFParam
    {
        public NoEKFEncyptHeader noEncHeader;
        public EncryptHeader encHeader;
        public string filePath; 
        /// <summary>
        /// Allocates both headers and an empty path, so none of the fields is null after
        /// construction.
        /// </summary>
        public EKFParam()
        {
            noEncHeader = new NoEKFEncyptHeader();
            encHeader = new EncryptHeader();
            filePath = string.Empty;
        }
    }
    #endregion
}
