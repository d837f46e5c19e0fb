/*
 * Builds and reads EKF files. The layout is four plain header bytes (file type, encryption type,
 * data format, security flag), then 32 bytes holding the MD5 hashes of the admin and operator
 * passwords or zeros, a two-byte length, an inner header (random UUID, expiry date, serial-number
 * count), and finally the bytes of a text file. SaveEKFFile fills an EKFParam and goes through
 * saveFile to packEKF, which calls packEncryptedHeader and then packBody. ReadFile goes through
 * parseEKF, which checks the header, the password and the expiry, then writes the body to a
 * temporary file. In secure mode both directions derive the same key from the two hashes and
 * PrivateKey.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using View.ResourcesDefine;

namespace View.SecureSetting
{
    /// <summary>
    /// EKF 文件 加密打包与解析
    /// </summary>
    public class EKFFileConverter
    {
        #region 字段
        /// <summary>
        /// Fixed key used to encrypt the 32 bytes of concatenated password hashes; it goes through
        /// AesEncryptBy32Key, so it must be at most 32 ASCII characters or that call throws.
        /// </summary>
        public static string PrivateKey = "<PRIVATE_KEY_PLACEHOLDER>";
        public const int EncryptionKeyLen = 16;
        /// <summary>
        /// Length in characters of the expiry date written as yyyy-MM-dd; packEncryptedHeader
        /// rejects any other length and parseEKF reads exactly this many bytes.
        /// </summary>
        public const int DateLen = 10;
        /// <summary>
        /// Width of each serial-number entry in the inner header; parseEKF trims trailing spaces
        /// from each entry it reads.
        /// </summary>
        public const int MsnLen = 16;
        /// <summary>
        /// UUID 串
        /// </summary>
        public const int UUIDLen = 32;
        #endregion

        #region EKF文件 读写
        /// <summary>
        /// 保存EKF文件
        /// </summary>
        /// <param name="security"></param>
        /// <param name="expiredDate"></param>
        /// <param name="Adminpwd"></param>
        /// <param name="Optpwd"></param>
        /// <param name="TxtFilePath"></param>
        /// <param name="savefilePath"></param>
        /// <returns></returns>
        public static bool SaveEKFFile(Security security, DateTime expiredDate, string Adminpwd, string Optpwd, string TxtFilePath, string savefilePath)
        {
            // Only the fields packEKF needs are set here; RemainHeaderLen is reset and recomputed
            // during packing, and the file at TxtFilePath becomes the body. Returns false if
            // packing fails or writing throws.
            EKFParam structInfo = new EKFParam();

            structInfo.noEncHeader.fileType = FileType.FileType_EKF;
            structInfo.noEncHeader.EncyptType = EncryptionType.EncryptionType_AesEcb32Key;
            structInfo.noEncHeader.Dataformation = Dataformation.Dataformation_EKF;
            structInfo.noEncHeader.AdminEncyptKey = Adminpwd;
            structInfo.noEncHeader.OperatorEncypKey = Optpwd;
            structInfo.noEncHeader.RemainHeaderLen = 0;
            structInfo.encHeader.ExpiredDate = expiredDate;

            structInfo.filePath = TxtFilePath;


            // The security flag decides whether packEKF stores password hashes and encrypts header
            // and body, or writes zeros and plain bytes.
            structInfo.noEncHeader.security = security;

            return saveFile(structInfo, savefilePath);
        }

        /// <summary>
        /// 平台解析EKF文件
        /// </summary>
        /// <param name="EKFFileName"></param>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        public static EKFParam ReadFile(string pwd, bool isAdmin, string EKFFileName, ref string errorMsg)
        {
            // Any failure, such as a bad format, a wrong password, an expired date or an I/O
            // error, is caught here. The message goes to errorMsg and a newly constructed EKFParam
            // comes back, so callers must check errorMsg instead of expecting an exception.
            try
            {
                byte[] fileData = File.ReadAllBytes(EKFFileName);
                // On success info.filePath names a temporary file holding the decoded body.
                EKFParam info = parseEKF(pwd, isAdmin, fileData);
                return info;
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return new EKFParam();
            }
        }

        /// <summary>
        /// 保存设备文件
        /// </summary>
        /// <param name="param">EFK 文件信息</param>
        /// <param name="savefilePath">EKF文件位置</param>
        /// <returns></returns>
        private static bool saveFile(EKFParam param, string savefilePath)
        {
            try
            {
                int len = 0;
                byte[] bEKF = packEKF(param, out len);
                // packEKF reports failure as a null array or a zero length; either way nothing is
                // written.
                if (bEKF == null || len == 0)
                {
                    return false;
                }
                File.WriteAllBytes(savefilePath, bEKF);
                return true;
            }
            catch
            {
                // A write that throws may leave a partial file behind, so it is removed before
                // reporting failure.
                if (File.Exists(savefilePath)) File.Delete(savefilePath);
                return false;
            }
        }

        #region  加密解密
        /// <summary>
        /// 加密
        /// </summary>
        public static byte[] AesEncryptBy32Key(byte[] data, string key)
        {
            // Key rules: null throws, shorter keys are padded with spaces to 32 characters, and
            // longer keys throw. For example, a 3-character key becomes those 3 characters plus 29
            // spaces. The 32 ASCII bytes give an AES-256 key.
            if (key == null) throw new Exception( "Object reference not set to an object instance.");
            if (key.Length < UUIDLen) key = key.PadRight(UUIDLen, ' ');
            if (key.Length != UUIDLen) throw new Exception("Specifies key length is not clear.");
            byte[] KeyRef = System.Text.Encoding.ASCII.GetBytes(key);

            // Data is zero-padded up to a multiple of 16 because padding is turned off below. For
            // example, 44 bytes give 44 % 16 = 12, so 4 zero bytes are added and 48 bytes are
            // encrypted. The output length equals this padded length.
            int yushu = data.Length % 16;
            int contentlen = 0;
            if (yushu > 0)
                contentlen = (data.Length + (16 - yushu));
            else
                contentlen = data.Length;
            byte[] enc = new byte[contentlen];
            data.CopyTo(enc, 0);

            using (RijndaelManaged aes = new RijndaelManaged())
            {
                aes.IV = System.Text.Encoding.Default.GetBytes(key.Substring(0, 16));
                aes.Key = KeyRef;
                // ECB with PaddingMode.None encrypts each 16-byte block independently and adds no
                // bytes, matching the settings in AesDecryptBy32Key.
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                ICryptoTransform sse = aes.CreateEncryptor(KeyRef, aes.IV);
                byte[] txtdecrypt = sse.TransformFinalBlock(enc, 0, enc.Length);
                return txtdecrypt;
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        public static byte[] AesDecryptBy32Key(byte[] value, string key)
        {
            // Same key rules as AesEncryptBy32Key, so the same key string that encrypted data also
            // decrypts it.
            if (key == null) throw new Exception("Object reference not set to an object instance.");
            if (key.Length < UUIDLen) key = key.PadRight(UUIDLen, ' ');
            if (key.Length != UUIDLen) throw new Exception("Specifies key length is not clear.");
            byte[] KeyRef = System.Text.Encoding.ASCII.GetBytes(key);

            // Ciphertext from AesEncryptBy32Key is a multiple of 16 bytes; any other length
            // returns null instead of throwing.
            int yushu = value.Length % 16;
            if (yushu > 0)
            {
                return null;
            }
            byte[] enc = value;

            using (RijndaelManaged aes = new RijndaelManaged())
            {
                aes.IV = System.Text.Encoding.Default.GetBytes(key.Substring(0, 16));
                aes.Key = KeyRef;
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                ICryptoTransform sse = aes.CreateDecryptor(KeyRef, aes.IV);
                // The result keeps any zero bytes added during encryption, since nothing records
                // the original length.
                byte[] txtdercypt = sse.TransformFinalBlock(enc, 0, enc.Length);
                return txtdercypt;
            }
        }

        /// <summary>
        /// md5 加密
        /// </summary>
        public static byte[] md5Byte(string inputString)
        {
            // Returns the 16-byte MD5 of the string's ASCII bytes; characters outside ASCII are
            // encoded as '?' before hashing.
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] dataToHash = System.Text.Encoding.ASCII.GetBytes(inputString);

            byte[] result = md5.ComputeHash(dataToHash);

            return result;
        }
        #endregion

        #region pack
        /// <summary>
        /// 打包 编程工具 控制录音设备 key
        /// </summary>
        /// <param name="structInfo"></param>
        /// <param name="byteLen"></param>
        /// <returns></returns>
        public static byte[] packEKF(EKFParam structInfo, out int byteLen)
        {
            // byteLen is the write position in EKFbytes and, on return, the total packed length.
            // The buffer is the body length plus 2000 bytes, so the header (at most 4 + 32 + 2 +
            // 48 = 86 bytes) fits.
            byteLen = 0;
            FileInfo fInfo = new FileInfo(structInfo.filePath);
            long fileLen = fInfo.Length;
            fileLen = fileLen + 2000;
            byte[] EKFbytes = new byte[fileLen];

            // Bytes 0 to 3 hold file type, encryption type, data format and security flag, one
            // byte each; parseEKF reads them back in this order.
            EKFbytes[byteLen] = Convert.ToByte(structInfo.noEncHeader.fileType);
            byteLen++;
            EKFbytes[byteLen] = Convert.ToByte(structInfo.noEncHeader.EncyptType);
            byteLen++;
            EKFbytes[byteLen] = Convert.ToByte(structInfo.noEncHeader.Dataformation);
            byteLen++;

            byte[] bAdminKeyREfmd5 = null;
            byte[] bOperatorKeyREfmd5 = null;
            byte[] encryption = null;

            EKFbytes[byteLen] = Convert.ToByte(structInfo.noEncHeader.security);
            byteLen++;
            // Secure mode stores MD5(admin) at bytes 4-19 and MD5(operator) at bytes 20-35. It
            // then encrypts their 32-byte concatenation with PrivateKey, and that result is the
            // key source for the inner header and body. GetEncryptionKey repeats this derivation
            // when parsing.
            if (structInfo.noEncHeader.security == Security.Security_true)
            {
                bAdminKeyREfmd5 = md5Byte(structInfo.noEncHeader.AdminEncyptKey);
                System.Array.Copy(bAdminKeyREfmd5, 0, EKFbytes, byteLen, 16);
                byteLen += bAdminKeyREfmd5.Length;

                bOperatorKeyREfmd5 = md5Byte(structInfo.noEncHeader.OperatorEncypKey);
                System.Array.Copy(bOperatorKeyREfmd5, 0, EKFbytes, byteLen, 16);
                byteLen += bOperatorKeyREfmd5.Length;

                byte[] b = new byte[bAdminKeyREfmd5.Length + bOperatorKeyREfmd5.Length];
                bAdminKeyREfmd5.CopyTo(b, 0);
                bOperatorKeyREfmd5.CopyTo(b, bAdminKeyREfmd5.Length);
                encryption = AesEncryptBy32Key(b, PrivateKey);
            }
            else
            {
                // Without security the hash area is 32 zero bytes, so later offsets stay the same
                // and parseEKF can skip it.
                for (int j = 0; j < UUIDLen; j++)
                {
                    EKFbytes[byteLen] = Convert.ToByte(0);
                    byteLen++;
                }
            }

            structInfo.noEncHeader.RemainHeaderLen = 0;
            // The inner header length comes back through the out argument: 44 bytes plain, or 48
            // once encrypted.
            byte[] encheaderBytes = packEncryptedHeader(structInfo, encryption, out structInfo.noEncHeader.RemainHeaderLen);

            // The length is written as two bytes at offsets 36-37 in BitConverter byte order,
            // matching the BitConverter.ToUInt16 read in parseEKF.
            byte[] RemainHeaderLenBytes = BitConverter.GetBytes(structInfo.noEncHeader.RemainHeaderLen);
            System.Array.Copy(RemainHeaderLenBytes, 0, EKFbytes, byteLen, 2);
            byteLen += 2;
            if (structInfo.noEncHeader.RemainHeaderLen > 0)
            {
                System.Array.Copy(encheaderBytes, 0, EKFbytes, byteLen, structInfo.noEncHeader.RemainHeaderLen);
                byteLen += structInfo.noEncHeader.RemainHeaderLen;
            }
            int bodyLen = 0;
            // A missing or unreadable source file makes packBody return null, and the whole pack
            // then fails with length 0.
            byte[] bodyBytes = packBody(structInfo, encryption, out bodyLen);
            if (bodyBytes == null || bodyLen == 0)
            {
                byteLen = 0;
                return null;
            }
            // Only the byteLen header bytes of the oversized working buffer are copied, followed
            // by the body.
            byte[] packDataBytes = new byte[byteLen + bodyBytes.Length];
            System.Array.Copy(EKFbytes, 0, packDataBytes, 0, byteLen);
            System.Array.Copy(bodyBytes, 0, packDataBytes, byteLen, bodyBytes.Length);

            byteLen += bodyBytes.Length;
            return packDataBytes;
        }

        /// <summary>
        /// 编码加密的头
        /// </summary>
        /// <param name="structInfo"></param>
        /// <param name="encryption"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        private static byte[] packEncryptedHeader(EKFParam structInfo, byte[] encryption, out ushort len)
        {
            // Plain inner header: 32-character UUID, 10-character date and a two-byte
            // serial-number count, 44 bytes in all.
            int totalLen = UUIDLen + DateLen + 2;
            len = 0;
            byte[] encryptedBytes = new byte[totalLen];

            // A fresh GUID without dashes gives 32 hex digits, so each packed header differs;
            // parseEKF exposes it as encHeader.uuid.
            string uuid = Guid.NewGuid().ToString().Replace("-", "");
            byte[] uuidBytes = System.Text.Encoding.Default.GetBytes(uuid);
            if (uuidBytes.Length != UUIDLen)
            {
                return null;
            }
            System.Array.Copy(uuidBytes, 0, encryptedBytes, len, uuidBytes.Length);
            len += Convert.ToUInt16(uuidBytes.Length);

            byte[] ExpiredDateBytes = System.Text.Encoding.Default.GetBytes(structInfo.encHeader.ExpiredDate.ToString("yyyy-MM-dd"));
            if (ExpiredDateBytes.Length != DateLen)
            {
                return null;
            }
            System.Array.Copy(ExpiredDateBytes, 0, encryptedBytes, len, ExpiredDateBytes.Length);
            len += Convert.ToUInt16(ExpiredDateBytes.Length);

            // The serial-number count is written as zero, so files packed here carry no
            // serial-number entries.
            byte[] MSNNumBytes = BitConverter.GetBytes(Convert.ToUInt16(0));
            System.Array.Copy(MSNNumBytes, 0, encryptedBytes, len, 2);
            len += 2;
            if (len != totalLen)
            {
                len = 0;
                return null;
            }
            if (structInfo.noEncHeader.security == Security.Security_true)
            {
                // The 32 encrypted hash bytes become a 32-character ASCII string (bytes above 127
                // become '?'), which AesEncryptBy32Key turns back into key bytes. GetEncryptionKey
                // builds the same string when parsing. The 44 header bytes are padded to 48 before
                // encryption.
                string combkey = System.Text.Encoding.ASCII.GetString(encryption);
                byte[] header = AesEncryptBy32Key(encryptedBytes, combkey);
                len = (ushort)header.Length;
                return header;
            }
            return encryptedBytes;
        }

        /// <summary>
        /// 加密 文件内容
        /// </summary>
        /// <param name="structInfo"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        private static byte[] packBody(EKFParam structInfo, byte[] Encryption, out int len)
        {
            try
            {
                // The whole source file is read into memory; any exception is turned into a null
                // result with len 0.
                byte[] bodyBytes = File.ReadAllBytes(structInfo.filePath);
                if (structInfo.noEncHeader.security == Security.Security_true)
                {
                    // Same key derivation as the inner header; the encrypted body is zero-padded
                    // to a multiple of 16.
                    string combkey = System.Text.Encoding.ASCII.GetString(Encryption);
                    byte[] body = AesEncryptBy32Key(bodyBytes, combkey);
                    len = body.Length;
                    return body;
                }
                len = bodyBytes.Length;
                return bodyBytes;
            }
            catch
            {
                len = 0;
                return null;
            }
        }
        #endregion

        #region 解析

        /// <summary>
        /// 解析 EKF 文件
        /// </summary>
        /// <param name="pwd"></param>
        /// <param name="isAdmin"></param>
        /// <param name="inData"></param>
        /// <returns></returns>
        private static EKFParam parseEKF(string pwd, bool isAdmin, byte[] inData)
        {
            // index walks inData in the order packEKF wrote it. Each of the first three bytes must
            // equal the value SaveEKFFile sets, or an exception ends the parse, which ReadFile
            // turns into errorMsg.
            EKFParam info = new EKFParam();
            int index = 0;
            #region 头
            info.noEncHeader.fileType = (FileType)inData[index];
            index++;
            if (info.noEncHeader.fileType != FileType.FileType_EKF)
            {
                throw new Exception("File invalid!");
            }
            info.noEncHeader.EncyptType = (EncryptionType)inData[index];
            index++;
            if (info.noEncHeader.EncyptType != EncryptionType.EncryptionType_AesEcb32Key)
            {
                throw new Exception("Encryption invalid!");
            }
            info.noEncHeader.Dataformation = (Dataformation)inData[index];
            index++;
            if (info.noEncHeader.Dataformation != Dataformation.Dataformation_EKF)
            {
                throw new Exception("Dataformation invalid!");
            }
            info.noEncHeader.security = (Security)inData[index];
            index++;
            // In secure mode both stored hashes are read from bytes 4-35 and the supplied password
            // is checked against one of them.
            if (info.noEncHeader.security == Security.Security_true)
            {
                //password
                info.noEncHeader.Md5AdminEncyptKey = new byte[16];
                Array.Copy(inData, index, info.noEncHeader.Md5AdminEncyptKey, 0, 16);
                index = index + 16;
                info.noEncHeader.Md5OperatorEncypKey = new byte[16];
                Array.Copy(inData, index, info.noEncHeader.Md5OperatorEncypKey, 0, 16);
                index = index + 16;

                // The same MD5 of pwd serves both comparisons; isAdmin only selects which stored
                // hash it must match. Bytes are compared as Encoding.Default strings.
                byte[] md5Key = md5Byte(pwd);
                string adminMd5 = System.Text.Encoding.Default.GetString(md5Key, 0, 16);
                string operaterMd5 = System.Text.Encoding.Default.GetString(md5Key, 0, 16);
                if (isAdmin)
                {
                    if (adminMd5 != System.Text.Encoding.Default.GetString(info.noEncHeader.Md5AdminEncyptKey, 0, 16))
                    {
                        throw new Exception("Password invalid!");
                    }
                }
                else
                {
                    if (operaterMd5 != System.Text.Encoding.Default.GetString(info.noEncHeader.Md5OperatorEncypKey, 0, 16))
                    {
                        throw new Exception("Password invalid!");
                    }
                }
            }
            else
            {
                // Plain files skip the 32 zero bytes. With both hashes null, GetEncryptionKey
                // returns an empty key, and decryption is skipped for plain files.
                index += UUIDLen;
                info.noEncHeader.Md5AdminEncyptKey = null;
                info.noEncHeader.Md5OperatorEncypKey = null;
            }
            info.noEncHeader.RemainHeaderLen = BitConverter.ToUInt16(inData, index);
            index += 2;
            // The key is derived once and used for both the inner header and the body.
            string combkey = GetEncryptionKey(info.noEncHeader.Md5AdminEncyptKey, info.noEncHeader.Md5OperatorEncypKey);
            if (info.noEncHeader.RemainHeaderLen > 0)
            {
                byte[] encryptBytes = new byte[info.noEncHeader.RemainHeaderLen];
                Array.Copy(inData, index, encryptBytes, 0, info.noEncHeader.RemainHeaderLen);
                int eindex = 0;
                byte[] encrData = null;
                if (info.noEncHeader.security == Security.Security_true)
                {
                    // An encrypted header from packEKF is 48 bytes; only the first 44 are read,
                    // and the trailing padding is ignored.
                    encrData = AesDecryptBy32Key(encryptBytes, combkey);
                }
                else encrData = encryptBytes;
                info.encHeader.uuid = System.Text.Encoding.Default.GetString(encrData, eindex, UUIDLen);
                eindex = eindex + UUIDLen;

                string expiredDateStr = System.Text.Encoding.Default.GetString(encrData, eindex, DateLen);
                // Convert.ToDateTime parses the text using the current culture. An expiry equal to
                // today is still accepted; only earlier dates throw.
                info.encHeader.ExpiredDate = Convert.ToDateTime(expiredDateStr);
                eindex = eindex + DateLen;
                if (info.encHeader.ExpiredDate.Date < DateTime.Now.Date)
                {
                    throw new Exception("The Device Key file has expired!");
                }

                // The count is zero in files packed by packEKF, so this loop reads nothing for
                // them; each entry would be a 16-byte, space-padded serial number.
                ushort MSNNum = BitConverter.ToUInt16(encrData, eindex);
                eindex = eindex + 2;
                for (int i = 0; i < MSNNum; i++)
                {
                    string msn = System.Text.Encoding.Default.GetString(encrData, eindex, MsnLen);
                    msn = msn.TrimEnd(' ');
                    info.encHeader.MsnList.Add(msn);
                    eindex = eindex + MsnLen;
                }
            }
            #endregion

            #region content 文件内容
            // Everything after the inner header is the body; its length comes from the total file
            // length, not from a stored field.
            index += info.noEncHeader.RemainHeaderLen;
            int bodyLen = inData.Length - index;
            byte[] bodyBytes = new byte[bodyLen];
            Array.Copy(inData, index, bodyBytes, 0, bodyLen);
            byte[] encBodyBytes = null;
            // In secure mode the decrypted body still ends with the zero bytes that were added to
            // reach a multiple of 16.
            if (info.noEncHeader.security == Security.Security_true)
            {
                encBodyBytes = AesDecryptBy32Key(bodyBytes, combkey);
            }
            else encBodyBytes= bodyBytes;

            //编码到文件
            string UUIDfileName = System.Guid.NewGuid().ToString();
            string fileNameExtension = ".txt";
            // The body goes to a Temp folder under the user data root, named by a new GUID with a
            // .txt extension; info.filePath points there and nothing here deletes it.
            string savepath = PathsManagement.GetUserDataRootPath() + "\\Temp" + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(savepath);
            info.filePath = savepath + UUIDfileName + fileNameExtension;
            if (File.Exists(info.filePath))
            {
                File.Delete(info.filePath);
            }
            File.WriteAllText(info.filePath, "");
            try
            {
                File.WriteAllBytes(info.filePath, encBodyBytes);
            }
            catch 
            {
                // Any write error is replaced by a generic message, which ReadFile passes on
                // through errorMsg.
                throw new Exception("Save file failed!");
            }
            #endregion

            return info;
        }

        /// <summary>
        /// 获得发送加密EKF文件 key 32 byte
        /// </summary>
        /// <param name="md5adminKey"></param>
        /// <param name="md5operatorKey"></param>
        /// <returns></returns>
        private static string GetEncryptionKey(byte[] md5adminKey, byte[] md5operatorKey)
        {
            // Rebuilds the packing key: it concatenates both 16-byte hashes, encrypts them with
            // PrivateKey and turns the 32 bytes into an ASCII string, as packEncryptedHeader and
            // packBody do. If either hash is null the key is empty.
            if (md5adminKey != null && md5operatorKey != null)
            {
                byte[] b = new byte[md5adminKey.Length + md5operatorKey.Length];
                md5adminKey.CopyTo(b, 0);
                md5operatorKey.CopyTo(b, md5adminKey.Length);

                byte[] encryption = AesEncryptBy32Key(b, PrivateKey);
                return System.Text.Encoding.ASCII.GetString(encryption);
            }
            return string.Empty;

        }
        #endregion

        #endregion
    }
}
