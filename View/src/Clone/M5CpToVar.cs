/*
 * Turns a codeplug image, one row per cell of up to four bytes, into an array of setting strings
 * indexed by the VAR_ slots of intM5Name. getValue walks the row groups in order: synthesizer
 * words go through getWord and getFrequency, tone rows through getTone, and the call and switch
 * rows are split into bit fields read from column 0 or 1. The row and slot numbers all come from
 * intM5Name, so a change to its layout changes what is read here.
 */
using System;

namespace View.Clone
{
    /// <summary>
    /// Decodes the rows that M5Cp.getCp cut from an M5 codeplug into the setting strings named by
    /// the VAR_ fields of intM5Name (layout in intM5Name).
    /// </summary>
    public class M5CpToVar
    {
        /// <summary>
        /// The synthesizer's reference clock; F = N * ReferenceHz / R.
        /// </summary>
        private const decimal ReferenceHz = 12800000m;

        /// <summary>
        /// The image must reach at least row FUNC05 and have four columns, since the synthesizer
        /// rows read all four bytes.
        /// </summary>
        public static string[] getValue(byte[,] aCodeplug)
        {
            // The used slots end at VAR_Fixed_Alert (119); the slots above it stay null.
            string[] sCodeplugVar = new string[200];

            sCodeplugVar[intM5Name.VAR_F1_Frequency] = getFrequency(aCodeplug, intM5Name.F1_N, intM5Name.F1_R);
            sCodeplugVar[intM5Name.VAR_F2_Frequency] = getFrequency(aCodeplug, intM5Name.F2_N, intM5Name.F2_R);
            // This reads F2's decoded text, so it must come after F2's decode; an erased or zero
            // F2 word means a one-frequency pager.
            sCodeplugVar[intM5Name.VAR_Frequency_Number] = sCodeplugVar[intM5Name.VAR_F2_Frequency] == "0" ? "One Freq" : "Two Freq";

            for (int f = 0; f < 2; f++)
            {
                // Each frequency has 20 tone rows, 24 call rows and 44 result slots, so f = 1
                // starts at F2T00, F2_1A and F1's slots plus 44.
                int tone = intM5Name.F1T00 + f * 20;
                int call = intM5Name.F1_1A + f * 24;
                int varOffset = f * intM5Name.F_Block;
                for (int k = 0; k < 8; k++)
                {
                    // Call k keeps tone 1 and tone 2 in adjacent rows, so k = 2 reads rows tone +
                    // 4 and tone + 5.
                    sCodeplugVar[intM5Name.VAR_F1_Tone1_Call_ID1 + varOffset + k] = getTone(aCodeplug, tone + 2 * k);
                    sCodeplugVar[intM5Name.VAR_F1_Tone2_Call_ID1 + varOffset + k] = getTone(aCodeplug, tone + 2 * k + 1);
                    sCodeplugVar[intM5Name.VAR_F1_AlertTone_Call1 + varOffset + k] = Convert.ToString(aCodeplug[call + 2 * k, 0] & 0x0f);
                    sCodeplugVar[intM5Name.VAR_F1_Duty_Call1 + varOffset + k] = Convert.ToString(aCodeplug[call + 2 * k + 1, 0] & 1);
                }
                for (int k = 0; k < 4; k++)
                {
                    // Group calls take tone rows 16-19 and the call rows after the eight
                    // individual calls' 16, so group 1 reads call + 16 and call + 17.
                    sCodeplugVar[intM5Name.VAR_F1_Group_Call_ID1 + varOffset + k] = getTone(aCodeplug, tone + 16 + k);
                    sCodeplugVar[intM5Name.VAR_F1_AlertTone_Group_Call1 + varOffset + k] = Convert.ToString(aCodeplug[call + 16 + 2 * k, 0] & 0x0f);
                    sCodeplugVar[intM5Name.VAR_F1_Duty_Group_Call1 + varOffset + k] = Convert.ToString(aCodeplug[call + 16 + 2 * k + 1, 0] & 1);
                }
            }

            for (int i = 0; i < 4; i++)
            {
                // Switch i's five slots start 5 * i after switch A's, in the order mode, alert
                // type, wide band, duty, push to listen.
                int sw = intM5Name.VAR_SWA_Mode + i * intM5Name.SW_Block;
                byte b0 = aCodeplug[intM5Name.FUNC00 + i, 0];
                byte b1 = aCodeplug[intM5Name.FUNC00 + i, 1];
                // For example b0 = 0x2A gives mode 2, alert type 2 and wide band 1.
                sCodeplugVar[sw] = Convert.ToString(b0 & 7);
                sCodeplugVar[sw + 1] = Convert.ToString((b0 >> 4) & 3);
                sCodeplugVar[sw + 2] = Convert.ToString((b0 >> 3) & 1);
                sCodeplugVar[sw + 3] = Convert.ToString(b1 & 1);
                sCodeplugVar[sw + 4] = Convert.ToString((b1 >> 1) & 1);
            }

            sCodeplugVar[intM5Name.VAR_Tone_System] = Convert.ToString(aCodeplug[intM5Name.FUNC04, 0]);
            sCodeplugVar[intM5Name.VAR_Squelch_V10_Level] = Convert.ToString(aCodeplug[intM5Name.FUNC04, 1]);
            sCodeplugVar[intM5Name.VAR_Delay_Timer] = Convert.ToString(aCodeplug[intM5Name.FUNC04, 2]);
            sCodeplugVar[intM5Name.VAR_Reset_Function] = Convert.ToString(aCodeplug[intM5Name.FUNC04, 3]);
            sCodeplugVar[intM5Name.VAR_Stored_Voice_Function] = Convert.ToString(aCodeplug[intM5Name.FUNC05, 0]);
            // Bits 0-3 of this byte are stored voice, privacy, call reminder and fixed alert.
            byte flags = aCodeplug[intM5Name.FUNC05, 1];
            sCodeplugVar[intM5Name.VAR_Stored_Voice_Enable] = Convert.ToString(flags & 1);
            sCodeplugVar[intM5Name.VAR_Privacy] = Convert.ToString((flags >> 1) & 1);
            sCodeplugVar[intM5Name.VAR_Call_Reminder] = Convert.ToString((flags >> 2) & 1);
            sCodeplugVar[intM5Name.VAR_Fixed_Alert] = Convert.ToString((flags >> 3) & 1);
            return sCodeplugVar;
        }

        /// <summary>
        /// 4 bytes, low byte first.
        /// </summary>
        private static uint getWord(byte[,] aCodeplug, int row)
        {
            return (uint)(aCodeplug[row, 0] | (aCodeplug[row, 1] << 8) | (aCodeplug[row, 2] << 16) | (aCodeplug[row, 3] << 24));
        }

        /// <summary>
        /// MHz text of N * ReferenceHz / R; a zero or all-0xFF word gives "0". For example N 24320
        /// and R 2048 (6.25 kHz steps) give "152".
        /// </summary>
        private static string getFrequency(byte[,] aCodeplug, int rowN, int rowR)
        {
            uint n = getWord(aCodeplug, rowN);
            uint r = getWord(aCodeplug, rowR);
            // Zero or all-ones words mean an unset frequency, and a zero R also keeps the division
            // below from failing.
            if (n == 0 || r == 0 || n == uint.MaxValue || r == uint.MaxValue)
                return "0";
            // Multiplying by the decimal constant makes the sum decimal, so the uint never
            // overflows.
            return Convert.ToString(n * ReferenceHz / r / 1000000m);
        }

        /// <summary>
        /// Hz text of a 2-byte value in tenths, low byte first; 0 and 0xFFFF give "0". For example
        /// 0x0CE9 (3305) gives "330.5".
        /// </summary>
        private static string getTone(byte[,] aCodeplug, int row)
        {
            int aWord = aCodeplug[row, 0] | (aCodeplug[row, 1] << 8);
            // An erased 0xFFFF cell reads as no tone.
            if (aWord == 0xffff)
                aWord = 0;
            return Convert.ToString(aWord / 10.0);
        }
    }
}
