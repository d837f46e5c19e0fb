/*
 * Decodes a raw codeplug byte array into a string array indexed by the intM6Name VAR_ constants,
 * reading each setting from the byte offset named by the matching intM6Name constant. getValue
 * keeps the array in a static field and runs three decoders: five channel blocks 160 bytes apart,
 * eight function switches 6 bytes apart, and single model option bytes. Values come from shifting
 * and masking bit fields, from little-endian byte pairs for tones, and from a four-byte frequency
 * record. The input array is referenced, not copied, so the Delay_N clamp in ChannelF writes back
 * into the caller's bytes.
 */
using System;

namespace View.Clone
{
    public class M6CpToVar
    {
        /// <summary>
        /// Refers to the array passed to getValue; the 16433 initial size equals the 0x4031 buffers
        /// in M6Cp, but each call replaces it.
        /// </summary>
        private static byte[] M6_Codeplug = new byte[16433];
        /// <summary>
        /// One string per setting, indexed by the intM6Name VAR_ constants; getValue recreates it
        /// with 800 slots on each call.
        /// </summary>
        private static string[] sCodeplugVar = new string[800];

        /// <summary>
        /// Every offset read must lie inside aArray; a shorter array throws
        /// IndexOutOfRangeException out of this method, which M6ReadFile catches and logs.
        /// </summary>
        public static string[] getValue(byte[] aArray)
        {
            M6_Codeplug = aArray;
            sCodeplugVar = new string[800];
            ChannelF();
            FunctionSwitches();
            ModelOptions();
            // Each call fills a new array; slots of empty channels stay null.
            return sCodeplugVar;
        }

        /// <summary>
        /// Mode_Option packs four fields: bits 0-2 recording limit (0-7), bits 3-4 voice memo
        /// (0-3), bit 5 fix alert, bit 6 alert duration. For 0x6B (binary 0110 1011) the results
        /// are 3, 1, 1 and 1.
        /// </summary>
        private static void ModelOptions()
        {
            // The same PagerModel byte also decides in getFrequency whether the 45.1 MHz offset is
            // subtracted or added.
            sCodeplugVar[intM6Name.VAR_PagerModel] = Convert.ToString(M6_Codeplug[intM6Name.PagerModel]);
            sCodeplugVar[intM6Name.VAR_Voice_Message_Recording_Limit] = Convert.ToString((M6_Codeplug[intM6Name.Mode_Option] & 7));
            sCodeplugVar[intM6Name.VAR_Voice_Memo] = Convert.ToString((M6_Codeplug[intM6Name.Mode_Option] >> 3) & 3);
            sCodeplugVar[intM6Name.VAR_Fix_Alert_Enable] = Convert.ToString((M6_Codeplug[intM6Name.Mode_Option] >> 5) & 1);
            sCodeplugVar[intM6Name.VAR_Pager_Alert_Duration] = Convert.ToString((M6_Codeplug[intM6Name.Mode_Option] >> 6) & 1);
            // Only bit 4 of the Unread_Message_Reminder byte is read; its other bits are ignored
            // here.
            sCodeplugVar[intM6Name.VAR_Unread_Message_Reminder] = Convert.ToString((M6_Codeplug[intM6Name.Unread_Message_Reminder] >> 4) & 1);
        }

        /// <summary>
        /// Switch i's record starts at the switch A offset plus 6*i, and its outputs go to the
        /// VAR_SW_ slot plus i, so each VAR_SW_ group needs eight consecutive slots.
        /// </summary>
        private static void FunctionSwitches()
        {
            for (int i = 0; i <= 7; i++)
            {
                // The low nibble is the mode and bits 4-5 the alert type; for a byte of 0x2A the
                // mode is 10 and the alert type is 2.
                sCodeplugVar[intM6Name.VAR_SW_Mode + i] = Convert.ToString((M6_Codeplug[intM6Name.SWA_Mode + (i * 6)] & 15));
                sCodeplugVar[intM6Name.VAR_SW_Alert_Type + i] = Convert.ToString((M6_Codeplug[intM6Name.SWA_Mode + (i * 6)] >> 4) & 3);
                sCodeplugVar[intM6Name.VAR_SW_Scan_Channel1 + i] = Convert.ToString(M6_Codeplug[intM6Name.SWA_Scan_Channel1 + (i * 6)]);
                sCodeplugVar[intM6Name.VAR_SW_Scan_Channel2 + i] = Convert.ToString(M6_Codeplug[intM6Name.SWA_Scan_Channel2 + (i * 6)]);
                // Bit 0 of the Push_to_listen byte is the duty enable and bit 1 is push to listen;
                // a byte of 0x02 gives 0 and 1.
                sCodeplugVar[intM6Name.VAR_SW_Enable_Duty + i] = Convert.ToString(M6_Codeplug[intM6Name.SWA_Push_to_listen + (i * 6)] & 1);
                sCodeplugVar[intM6Name.VAR_SW_Push_To_Listen + i] = Convert.ToString((M6_Codeplug[intM6Name.SWA_Push_to_listen + (i * 6)] >> 1) & 1);
            }
        }

        /// <summary>
        /// Combines bytes i and i+1 little-endian and divides by 10; bytes 0x0F, 0x27 give 0x270F =
        /// 9999 and the string "999.9".
        /// </summary>
        private static string getTone(int i)
        {
            int aWord = M6_Codeplug[i] + (M6_Codeplug[i + 1] << 8);
            // Convert.ToString on a double uses the current culture, so the decimal separator may
            // be a comma.
            return Convert.ToString(aWord / 10.0);
        }

        /// <summary>
        /// Channel i's record starts at the channel 1 offset plus 160*i, and each result goes to
        /// the VAR_F1_ slot plus i, so every VAR_F1_ group needs five consecutive slots.
        /// </summary>
        private static void ChannelF()
        {
            for (int i = 0; i <= 4; i++)
            {
                // A channel counts as programmed only when none of its four frequency bytes is
                // 0xFF; a single 0xFF byte makes the whole channel empty.
                if (((M6_Codeplug[intM6Name.Channel1_Receiver_Frequency + (i * 160)] != 0xff) && (M6_Codeplug[(intM6Name.Channel1_Receiver_Frequency + (i * 160)) + 1] != 0xff)) && ((M6_Codeplug[(intM6Name.Channel1_Receiver_Frequency + (i * 160)) + 2] != 0xff) && (M6_Codeplug[(intM6Name.Channel1_Receiver_Frequency + (i * 160)) + 3] != 0xff)))
                {
                    sCodeplugVar[intM6Name.VAR_F1_Frequency + i] = getFrequency(M6_Codeplug, intM6Name.Channel1_Receiver_Frequency + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Band + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Band_Width + (i * 160)] >> 4) & 1);
                    sCodeplugVar[intM6Name.VAR_F1_Reset_Mode + i] = Convert.ToString(M6_Codeplug[intM6Name.Channel1_Tone_System + (i * 160)] >> 4);
                    // Delay values above 127 are capped at 127, and the cap is written into the
                    // input array, so the caller's bytes change as well.
                    if (M6_Codeplug[intM6Name.Channel1_Delay_N + (i * 160)] > 0x7f)
                    {
                        M6_Codeplug[intM6Name.Channel1_Delay_N + (i * 160)] = 0x7f;
                    }
                    sCodeplugVar[intM6Name.VAR_F1_Delay_N + i] = Convert.ToString(M6_Codeplug[intM6Name.Channel1_Delay_N + (i * 160)]);
                    sCodeplugVar[intM6Name.VAR_F1_Tone_System + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Tone_System + (i * 160)] & 7));
                    sCodeplugVar[intM6Name.VAR_F1_Tone1_Call_ID1 + i] = getTone(intM6Name.Channel1_Call1_Tone1 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone2_Call_ID1 + i] = getTone(intM6Name.Channel1_Call1_Tone2 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone1_Call_ID2 + i] = getTone(intM6Name.Channel1_Call2_Tone1 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone2_Call_ID2 + i] = getTone(intM6Name.Channel1_Call2_Tone2 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone1_Call_ID3 + i] = getTone(intM6Name.Channel1_Call3_Tone1 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone2_Call_ID3 + i] = getTone(intM6Name.Channel1_Call3_Tone2 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone1_Call_ID4 + i] = getTone(intM6Name.Channel1_Call4_Tone1 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone2_Call_ID4 + i] = getTone(intM6Name.Channel1_Call4_Tone2 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone1_Call_ID5 + i] = getTone(intM6Name.Channel1_Call5_Tone1 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone2_Call_ID5 + i] = getTone(intM6Name.Channel1_Call5_Tone2 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone1_Call_ID6 + i] = getTone(intM6Name.Channel1_Call6_Tone1 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone2_Call_ID6 + i] = getTone(intM6Name.Channel1_Call6_Tone2 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone1_Call_ID7 + i] = getTone(intM6Name.Channel1_Call7_Tone1 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone2_Call_ID7 + i] = getTone(intM6Name.Channel1_Call7_Tone2 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone1_Call_ID8 + i] = getTone(intM6Name.Channel1_Call8_Tone1 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone2_Call_ID8 + i] = getTone(intM6Name.Channel1_Call8_Tone2 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone1_Call_ID9 + i] = getTone(intM6Name.Channel1_Call9_Tone1 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone2_Call_ID9 + i] = getTone(intM6Name.Channel1_Call9_Tone2 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone1_Call_ID10 + i] = getTone(intM6Name.Channel1_Call10_Tone1 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Tone2_Call_ID10 + i] = getTone(intM6Name.Channel1_Call10_Tone2 + (i * 160));
                    // Group calls read only one tone word each, unlike the ten individual calls,
                    // which read a pair.
                    sCodeplugVar[intM6Name.VAR_F1_Group_Call_ID1 + i] = getTone(intM6Name.Channel1_Group_Call1_Tone1 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Group_Call_ID2 + i] = getTone(intM6Name.Channel1_Group_Call2_Tone1 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Group_Call_ID3 + i] = getTone(intM6Name.Channel1_Group_Call3_Tone1 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Group_Call_ID4 + i] = getTone(intM6Name.Channel1_Group_Call4_Tone1 + (i * 160));
                    sCodeplugVar[intM6Name.VAR_F1_Group_Call_ID5 + i] = getTone(intM6Name.Channel1_Group_Call5_Tone1 + (i * 160));
                    // Each duty flag is bit 4 of that call's duty byte, so 0x10 gives "1" and 0x0F
                    // gives "0".
                    sCodeplugVar[intM6Name.VAR_F1_Duty_Call1 + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Call1_Duty + (i * 160)] >> 4) & 1);
                    sCodeplugVar[intM6Name.VAR_F1_Duty_Call2 + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Call2_Duty + (i * 160)] >> 4) & 1);
                    sCodeplugVar[intM6Name.VAR_F1_Duty_Call3 + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Call3_Duty + (i * 160)] >> 4) & 1);
                    sCodeplugVar[intM6Name.VAR_F1_Duty_Call4 + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Call4_Duty + (i * 160)] >> 4) & 1);
                    sCodeplugVar[intM6Name.VAR_F1_Duty_Call5 + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Call5_Duty + (i * 160)] >> 4) & 1);
                    sCodeplugVar[intM6Name.VAR_F1_Duty_Call6 + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Call6_Duty + (i * 160)] >> 4) & 1);
                    sCodeplugVar[intM6Name.VAR_F1_Duty_Call7 + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Call7_Duty + (i * 160)] >> 4) & 1);
                    sCodeplugVar[intM6Name.VAR_F1_Duty_Call8 + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Call8_Duty + (i * 160)] >> 4) & 1);
                    sCodeplugVar[intM6Name.VAR_F1_Duty_Call9 + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Call9_Duty + (i * 160)] >> 4) & 1);
                    sCodeplugVar[intM6Name.VAR_F1_Duty_Call10 + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Call10_Duty + (i * 160)] >> 4) & 1);
                    sCodeplugVar[intM6Name.VAR_F1_Duty_Group_Call1 + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Group_Call1_Duty + (i * 160)] >> 4) & 1);
                    sCodeplugVar[intM6Name.VAR_F1_Duty_Group_Call2 + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Group_Call2_Duty + (i * 160)] >> 4) & 1);
                    sCodeplugVar[intM6Name.VAR_F1_Duty_Group_Call3 + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Group_Call3_Duty + (i * 160)] >> 4) & 1);
                    sCodeplugVar[intM6Name.VAR_F1_Duty_Group_Call4 + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Group_Call4_Duty + (i * 160)] >> 4) & 1);
                    sCodeplugVar[intM6Name.VAR_F1_Duty_Group_Call5 + i] = Convert.ToString((M6_Codeplug[intM6Name.Channel1_Group_Call5_Duty + (i * 160)] >> 4) & 1);
                }
                else
                {
                    // Only the frequency slot of an empty channel is written, so "0" there marks
                    // the channel as empty.
                    sCodeplugVar[intM6Name.VAR_F1_Frequency + i] = "0";
                }
            }
        }

        /// <summary>
        /// The record holds the whole part little-endian in bytes 0-1, a fraction in 1/128ths in
        /// byte 2, and a step code in the low two bits of byte 3; the result is (whole*128 + byte2)
        /// * multiplier, shifted by 45,100,000 and divided by 1,000,000.
        /// </summary>
        private static string getFrequency(byte[] aArray, int ChannelIndex)
        {
            int aWord = aArray[ChannelIndex] + (aArray[ChannelIndex + 1] << 8);
            double frequency = aWord;
            aWord = aArray[ChannelIndex + 2];
            double fraction = aWord * 0.0078125;
            // A zero whole part skips both the fraction and the step byte.
            if (frequency == 0.0)
            {
                frequency = 0.0;
            }
            else
            {
                // The step code picks the multiplier: 0 gives 2500, 1 gives 3125, 2 gives 5000 and
                // 3 gives 6250.
                byte stepCode = (byte) (aArray[ChannelIndex + 3] & 3);
                if (stepCode == 0)
                {
                    aWord = 0x9c4;
                }
                else
                {
                    switch (stepCode)
                    {
                        case 1:
                            aWord = 0xc35;
                            break;

                        case 2:
                            aWord = 0x1388;
                            break;

                        case 3:
                            aWord = 0x186a;
                            break;
                    }
                }
                // For bytes 02 01 40 01: whole 258, fraction 0.5, step 3125, so 258.5*128*3125 =
                // 103,400,000.
                frequency = ((frequency + fraction) * 128.0) * aWord;
            }
            // A PagerModel byte below 2 subtracts the offset, and any other value adds it; the
            // example above becomes "58.3" or "148.5".
            double shifted = (aArray[intM6Name.PagerModel] < 2) ? (frequency - 45100000.0) : (frequency + 45100000.0);
            return Convert.ToString(shifted / 1000000.0);
        }
    }
}
