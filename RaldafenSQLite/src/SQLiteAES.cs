/*
 * Walks a directory tree and rewrites each ".db" file that doesn't look like an SQLite 2.1 or 3
 * database, replacing it with the result of decrypting it with a fixed key and IV. dbEncrypt and
 * dbDecrypt take the same path: they recurse into subdirectories first, then read each file whole,
 * test it with isDecrypted, and overwrite it with decrypt's output. Files that already pass the
 * test or fail to decrypt keep their bytes, so repeated runs leave plain databases untouched.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Security.Cryptography;
namespace Raldafen.SQLite
{
    public class SQLiteAES
    {

       
        /// <summary>
        /// 全部解密
        /// </summary>
        public static void dbEncrypt(string UserDataRootPath)
        {
                /// 要把用户数据中所有的ｄｂ都打开才可以
            DirectoryInfo di = new DirectoryInfo(UserDataRootPath);
            // A missing root returns without doing anything and without throwing.
            if (di.Exists)
            {
                FileInfo[] fi = di.GetFiles();
                DirectoryInfo[] dii = di.GetDirectories();

                // Subdirectories are handled before this directory's own files, depth first.
                foreach (DirectoryInfo d in dii)
                {
                    dbEncrypt(d.FullName);
                }
                foreach (FileInfo f in fi)
                {
                    // 判断后缀
                    if (f.Extension != ".db") continue;

                    // 判断是不是已经解密
                    byte[] dbbuf = File.ReadAllBytes(f.FullName);
                    // The whole file is held in memory for the test, and a file that already reads
                    // as a database is not rewritten.
                    if (!isDecrypted(dbbuf))
                    {
                        try
                        {
                            // decrypt throws when the ciphertext length isn't a multiple of the
                            // block size or the padding is bad, and the catch keeps the original
                            // bytes on disk.
                            File.WriteAllBytes(f.FullName, decrypt(dbbuf));
                        }
                        catch (Exception)
                        {
                            // A file that can't be decrypted is left as it is, not deleted.
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 全部解密
        /// </summary>
        public static void dbDecrypt(string UserDataRootPath)
        {
            /// 要把用户数据中所有的ｄｂ都打开才可以
            DirectoryInfo di = new DirectoryInfo(UserDataRootPath);
            if (di.Exists)
            {
                FileInfo[] fi = di.GetFiles();
                DirectoryInfo[] dii = di.GetDirectories();

                foreach (DirectoryInfo d in dii)
                {
                    dbDecrypt(d.FullName);
                }
                foreach (FileInfo f in fi)
                {
                    // The comparison is ordinal and case-sensitive, so a file named "data.DB" is
                    // skipped.
                    if (f.Extension != ".db") continue;
                    // 判断是不是已经解密
                    byte[] dbbuf = File.ReadAllBytes(f.FullName);

                    // An empty file fails this test, decrypt returns it unchanged, and it is
                    // written back as zero bytes.
                    if (!isDecrypted(dbbuf))
                    {
                        try
                        {
                            File.WriteAllBytes(f.FullName, decrypt(dbbuf));
                        }
                        catch (Exception)
                        {
                            // A file that can't be decrypted is left as it is, not deleted.
                        }
                    }
                }
            }

        }

        private static List<String> dbFullName = new List<string>();
        /// <summary>
        /// Encoding.Unicode turns each character into two bytes, so the key's byte length is twice
        /// its character count and must be a valid AES key size.
        /// </summary>
        private static string key = "KEY-HERE";    //密钥
        /// <summary>
        /// The IV is also doubled by UTF-16 and must come out as 16 bytes, the default Rijndael
        /// block size.
        /// </summary>
        private static string iv = "IV-HERE!";      //加密向量


        /// <summary>
        /// aes加密
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        static private byte[] encrypt(byte[] data)
        {
            if (data.Length == 0)
            {
                return data;
            }
            return new RijndaelManaged().CreateEncryptor(System.Text.Encoding.Unicode.GetBytes(key),                                                                                 
                                                            System.Text.Encoding.Unicode.GetBytes(iv)).TransformFinalBlock(data, 0, data.Length);
        }

        /// <summary>
        /// aes解密
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        static private byte[] decrypt(byte[] data)
        {
            // Empty input is returned as it is, without touching the cipher.
            if (data.Length == 0)
            {
                return data;
            }

            // RijndaelManaged defaults to CBC with PKCS7 padding, so removing the padding shortens
            // the output: 4096 bytes in give between 4080 and 4095 out.
            return new RijndaelManaged().CreateDecryptor(System.Text.Encoding.Unicode.GetBytes(key),
                                                            System.Text.Encoding.Unicode.GetBytes(iv)).TransformFinalBlock(data, 0, data.Length);
        }

        /// <summary>
        /// 判断数据是不是已经解密
        /// </summary>
        static private bool isDecrypted(byte[] data)
        {
            // SQLite 2.1 数据库都用下面的这段开头，用UTF-8会有点影响，要用默认的转换；SQLite 3 数据库以 "SQLite format 3\0" 开头
            return System.Text.Encoding.Default.GetString(data).Contains("** This file contains an SQLite 2.1 database **")
                || System.Text.Encoding.ASCII.GetString(data, 0, Math.Min(16, data.Length)) == "SQLite format 3\0";
        }


    }
}
