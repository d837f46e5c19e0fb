using System;

namespace Raldafen.PPS.U3.CommraldafenLayer
{
    /// <summary>
    /// 数据转换: joins byte arrays and turns strings and integers into the bytes the protocol sends.
    /// Strings are one byte a character, so a string's byte count is its Length.
    /// </summary>
    public static class DataConvert
    {
        /// <summary>
        /// Joins two arrays; a null second array adds nothing.
        /// </summary>
        public static byte[] ToBytes(byte[] first, byte[] second)
        {
            return ToBytes(new byte[][] { first, second });
        }

        /// <summary>
        /// Joins the arrays in order, skipping null ones.
        /// </summary>
        public static byte[] ToBytes(byte[][] parts)
        {
            int length = 0;
            foreach (byte[] part in parts)
            {
                if (part != null) length += part.Length;
            }
            byte[] result = new byte[length];
            int pos = 0;
            foreach (byte[] part in parts)
            {
                if (part == null) continue;
                Array.Copy(part, 0, result, pos, part.Length);
                pos += part.Length;
            }
            return result;
        }

        public static byte[] ToBytes(string str)
        {
            byte[] result = new byte[str.Length];
            for (int i = 0; i < str.Length; i++)
            {
                result[i] = (byte)str[i];
            }
            return result;
        }

        /// <summary>
        /// The low len bytes of value; for example 300, 4, true gives 00 00 01 2C.
        /// </summary>
        public static byte[] ToBytes(int value, int len, bool bigEndian)
        {
            byte[] result = new byte[len];
            for (int i = 0; i < len; i++)
            {
                result[bigEndian ? len - 1 - i : i] = (byte)(value >> (8 * i));
            }
            return result;
        }

        /// <summary>
        /// Reads the bytes least significant first (callers reverse big-endian fields before).
        /// </summary>
        public static int ToInt(byte[] data)
        {
            int value = 0;
            for (int i = data.Length - 1; i >= 0; i--)
            {
                value = (value << 8) | data[i];
            }
            return value;
        }

        public static string ToString(byte[] data)
        {
            char[] chars = new char[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                chars[i] = (char)data[i];
            }
            return new string(chars);
        }

        /// <summary>
        /// True when len bytes of a from aOffset equal len bytes of b from bOffset; false when
        /// either array is null or too short.
        /// </summary>
        public static bool Compare(byte[] a, byte[] b, int aOffset, int bOffset, int len)
        {
            if (a == null || b == null || a.Length < aOffset + len || b.Length < bOffset + len)
            {
                return false;
            }
            for (int i = 0; i < len; i++)
            {
                if (a[aOffset + i] != b[bOffset + i]) return false;
            }
            return true;
        }
    }
}
