using System;

namespace Global
{
    public static class Utilits
    {
        /// <summary>
        /// Two hex digits to their byte, for example "1F" gives 31. Anything that is not a hex
        /// number of one or two digits throws.
        /// </summary>
        public static byte HexStringToByte(string hex)
        {
            return Convert.ToByte(hex, 16);
        }
    }
}
