using System.IO;

namespace View.Common
{
    /// <summary>Checksums of packages and of the files sent to a radio.</summary>
    public static class DataCheck
    {
        /// <summary>
        /// CRC-CCITT of the first <paramref name="length"/> bytes, processed least significant bit
        /// first (polynomial 0x8408, start 0); the low byte comes first.
        /// </summary>
        public static byte[] CRC_CCITT_LSB(byte[] data, int length)
        {
            ushort crc = 0;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0x8408) : (ushort)(crc >> 1);
            }
            return new byte[] { (byte)(crc & 0xff), (byte)(crc >> 8) };
        }

        /// <summary>The MD5 of a file in upper-case hex, the form Common.md5 gives.</summary>
        public static string MD5File(string path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                return Common.HexString(System.Security.Cryptography.MD5.Create().ComputeHash(fs));
            }
        }
    }
}
