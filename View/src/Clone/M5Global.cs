using System.Text;

namespace View.Clone
{
    public class M5Global
    {
        public static NRFrequency math_NRFrequency = new NRFrequency();

        public static byte[] AppendByteArrays(byte[] first, byte[] second)
        {
            byte[] result = new byte[first.Length + second.Length];
            first.CopyTo(result, 0);
            second.CopyTo(result, first.Length);
            return result;
        }

        /// <summary>
        /// The bytes as ASCII text.
        /// </summary>
        public static string ByteToString(byte[] bytes, int index, int count)
        {
            return Encoding.ASCII.GetString(bytes, index, count);
        }

        /// <summary>
        /// Drops the NUL characters of a fixed-length name.
        /// </summary>
        public static string delNULL(string text)
        {
            return text.Replace("\0", "");
        }

        /// <summary>
        /// Swaps the two nibbles, for example 0x12 gives 0x21.
        /// </summary>
        public static byte SwapByte(byte value)
        {
            return (byte)((value << 4) | (value >> 4));
        }
    }

    /// <summary>
    /// The pager's frequency range and synthesizer reference as the codeplug gives them.
    /// </summary>
    public class NRFrequency
    {
        /// <summary>
        /// 0 the VHF range (136-174 MHz), else the UHF range (400-512 MHz).
        /// </summary>
        public byte Freq_Range;
        public byte[] IF_VCO_Reg_Ferq;

        /// <summary>
        /// Whether a frequency in whole MHz lies in the pager's range.
        /// </summary>
        public bool _checkFreq(long mhz)
        {
            if (Freq_Range == 0)
                return mhz >= 136 && mhz <= 174;
            return mhz >= 400 && mhz <= 512;
        }
    }
}
