namespace View.Clone
{
    /// <summary>
    /// Names of the M5 codeplug cells. The first part numbers the rows of the image that
    /// M5Cp.getCp builds (up to 4 bytes a row), in ascending address order; getCp reads each group
    /// from its own start address, so only the rows inside a group must stay consecutive. The
    /// second part (VAR_) numbers the decoded setting strings that M5CpToVar.getValue returns; the
    /// clone page looks them up by name.
    /// </summary>
    public class intM5Name
    {
        /// <summary>
        /// 0x00: synthesizer words, 4 bytes each, low byte first. N is the main divider and R the
        /// reference divider of F1, F2 and the test frequency FT.
        /// </summary>
        public static int F1_N = 0;
        public static int F1_R = F1_N + 1;
        public static int F2_N = F1_R + 1;
        public static int F2_R = F2_N + 1;
        public static int FT_N = F2_R + 1;
        public static int FT_R = FT_N + 1;

        /// <summary>
        /// 0x18: 20 tones per frequency, 2 bytes each, low byte first, in tenths of Hz. Tones 00-15
        /// are the two tones of individual calls 1-8 (tone 1, tone 2, tone 1, ...), tones 16-19 the
        /// single tone of group calls 1-4.
        /// </summary>
        public static int F1T00 = FT_R + 1;
        public static int F1T01 = F1T00 + 1;
        public static int F1T02 = F1T01 + 1;
        public static int F1T03 = F1T02 + 1;
        public static int F1T04 = F1T03 + 1;
        public static int F1T05 = F1T04 + 1;
        public static int F1T06 = F1T05 + 1;
        public static int F1T07 = F1T06 + 1;
        public static int F1T08 = F1T07 + 1;
        public static int F1T09 = F1T08 + 1;
        public static int F1T10 = F1T09 + 1;
        public static int F1T11 = F1T10 + 1;
        public static int F1T12 = F1T11 + 1;
        public static int F1T13 = F1T12 + 1;
        public static int F1T14 = F1T13 + 1;
        public static int F1T15 = F1T14 + 1;
        public static int F1T16 = F1T15 + 1;
        public static int F1T17 = F1T16 + 1;
        public static int F1T18 = F1T17 + 1;
        public static int F1T19 = F1T18 + 1;
        public static int F2T00 = F1T19 + 1;
        public static int F2T01 = F2T00 + 1;
        public static int F2T02 = F2T01 + 1;
        public static int F2T03 = F2T02 + 1;
        public static int F2T04 = F2T03 + 1;
        public static int F2T05 = F2T04 + 1;
        public static int F2T06 = F2T05 + 1;
        public static int F2T07 = F2T06 + 1;
        public static int F2T08 = F2T07 + 1;
        public static int F2T09 = F2T08 + 1;
        public static int F2T10 = F2T09 + 1;
        public static int F2T11 = F2T10 + 1;
        public static int F2T12 = F2T11 + 1;
        public static int F2T13 = F2T12 + 1;
        public static int F2T14 = F2T13 + 1;
        public static int F2T15 = F2T14 + 1;
        public static int F2T16 = F2T15 + 1;
        public static int F2T17 = F2T16 + 1;
        public static int F2T18 = F2T17 + 1;
        public static int F2T19 = F2T18 + 1;

        /// <summary>
        /// 0x68: 118 single bytes of call data. Two bytes a call, F1 calls 1-12 then F2 calls 1-12
        /// (1-8 individual, 9-12 group calls 1-4): A is the alert tone (0 off, 1 internal, 2-9
        /// tones 1-8), B bit 0 the duty flag. The 70 bytes after the 24 calls are unused.
        /// </summary>
        public static int F1_1A = F2T19 + 1;
        public static int F1_1B = F1_1A + 1;
        public static int F2_1A = F1_1A + 24;

        /// <summary>
        /// 0xDE: alert frequencies, 2 bytes each.
        /// </summary>
        public static int LO_ALRT_FREQ = F1_1A + 118;
        public static int HI_ALRT_FREQ = LO_ALRT_FREQ + 1;
        public static int MUSIC_ALRT_FREQ0 = HI_ALRT_FREQ + 1;
        public static int MUSIC_ALRT_FREQ1 = MUSIC_ALRT_FREQ0 + 1;

        /// <summary>
        /// 0xE6: four reserved words of 4 bytes, 0xF6: two reserved bytes, 0xF8: serial number and
        /// 0xFC: model number, 4 bytes each.
        /// </summary>
        public static int P1_RESERVED_1 = MUSIC_ALRT_FREQ1 + 1;
        public static int P1_RESERVED_2 = P1_RESERVED_1 + 1;
        public static int P1_RESERVED_3 = P1_RESERVED_2 + 1;
        public static int P1_RESERVED_4 = P1_RESERVED_3 + 1;
        public static int P1_RESERVED_5 = P1_RESERVED_4 + 1;
        public static int SERIAL_NO = P1_RESERVED_5 + 1;
        public static int MODEL_NO = SERIAL_NO + 1;

        /// <summary>
        /// 0x100: 3 bytes for each receive mode a switch can take (modes 0-6 in this order), then
        /// eight unused entries.
        /// </summary>
        public static int MONITORF1 = MODEL_NO + 1;
        public static int MONITORF2 = MONITORF1 + 1;
        public static int SELCALLF1 = MONITORF2 + 1;
        public static int SELCALLF2 = SELCALLF1 + 1;
        public static int NORSCAN = SELCALLF2 + 1;
        public static int PRISCAN = NORSCAN + 1;
        public static int SILSCAN = PRISCAN + 1;
        public static int UNUESEDMEMO1 = SILSCAN + 1;
        public static int UNUESEDMEMO2 = UNUESEDMEMO1 + 1;
        public static int UNUESEDMEMO3 = UNUESEDMEMO2 + 1;
        public static int UNUESEDMEMO4 = UNUESEDMEMO3 + 1;
        public static int UNUESEDMEMO5 = UNUESEDMEMO4 + 1;
        public static int UNUESEDMEMO6 = UNUESEDMEMO5 + 1;
        public static int UNUESEDMEMO7 = UNUESEDMEMO6 + 1;
        public static int UNUESEDMEMO8 = UNUESEDMEMO7 + 1;

        /// <summary>
        /// 0x12D: 48 function words of 4 bytes. FUNC00-03 are the switch positions A-D: byte 0 bits
        /// 0-2 the mode (0 monitor F1, 1 monitor F2, 2 selective call F1, 3 selective call F2, 4
        /// scan, 5 priority scan, 6 silent scan, 7 none), bit 3 wide band, bits 4-5 the alert type;
        /// byte 1 bit 0 duty, bit 1 push to listen. FUNC04: tone system, squelch level, delay
        /// timer, reset function. FUNC05: byte 0 the stored voice time (0 off, 1, 2, 4 or 8), byte
        /// 1 bit 0 stored voice, bit 1 privacy, bit 2 call reminder, bit 3 fixed alert.
        /// </summary>
        public static int FUNC00 = UNUESEDMEMO8 + 1;
        public static int FUNC01 = FUNC00 + 1;
        public static int FUNC02 = FUNC01 + 1;
        public static int FUNC03 = FUNC02 + 1;
        public static int FUNC04 = FUNC03 + 1;
        public static int FUNC05 = FUNC04 + 1;
        public static int FUNC06 = FUNC05 + 1;
        public static int FUNC07 = FUNC06 + 1;
        public static int FUNC08 = FUNC07 + 1;
        public static int FUNC09 = FUNC08 + 1;
        public static int FUNC0A = FUNC09 + 1;
        public static int FUNC0B = FUNC0A + 1;
        public static int FUNC0C = FUNC0B + 1;
        public static int FUNC0D = FUNC0C + 1;
        public static int FUNC0E = FUNC0D + 1;
        public static int FUNC0F = FUNC0E + 1;
        public static int FUNC10 = FUNC0F + 1;
        public static int FUNC11 = FUNC10 + 1;
        public static int FUNC12 = FUNC11 + 1;
        public static int FUNC13 = FUNC12 + 1;
        public static int FUNC14 = FUNC13 + 1;
        public static int FUNC15 = FUNC14 + 1;
        public static int FUNC16 = FUNC15 + 1;
        public static int FUNC17 = FUNC16 + 1;
        public static int FUNC18 = FUNC17 + 1;
        public static int FUNC19 = FUNC18 + 1;
        public static int FUNC1A = FUNC19 + 1;
        public static int FUNC1B = FUNC1A + 1;
        public static int FUNC1C = FUNC1B + 1;
        public static int FUNC1D = FUNC1C + 1;
        public static int FUNC1E = FUNC1D + 1;
        public static int FUNC1F = FUNC1E + 1;
        public static int FUNC20 = FUNC1F + 1;
        public static int FUNC21 = FUNC20 + 1;
        public static int FUNC22 = FUNC21 + 1;
        public static int FUNC23 = FUNC22 + 1;
        public static int FUNC24 = FUNC23 + 1;
        public static int FUNC25 = FUNC24 + 1;
        public static int FUNC26 = FUNC25 + 1;
        public static int FUNC27 = FUNC26 + 1;
        public static int FUNC28 = FUNC27 + 1;
        public static int FUNC29 = FUNC28 + 1;
        public static int FUNC2A = FUNC29 + 1;
        public static int FUNC2B = FUNC2A + 1;
        public static int FUNC2C = FUNC2B + 1;
        public static int FUNC2D = FUNC2C + 1;
        public static int FUNC2E = FUNC2D + 1;
        public static int FUNC2F = FUNC2E + 1;

        /// <summary>
        /// 0x1ED: checksum byte, 0x1EE: 2-byte security word, 0x1F0: four reserved words.
        /// </summary>
        public static int CHECKSUM = FUNC2F + 1;
        public static int SECURITY_WORD = CHECKSUM + 1;
        public static int P2_RESERVED_1 = SECURITY_WORD + 1;
        public static int P2_RESERVED_2 = P2_RESERVED_1 + 1;
        public static int P2_RESERVED_3 = P2_RESERVED_2 + 1;
        public static int P2_RESERVED_4 = P2_RESERVED_3 + 1;

        /// <summary>
        /// Decoded settings. Frequencies are MHz text ("0" for none), tones Hz text ("0" for
        /// none), the rest the number stored. Each frequency has the same block of 44 slots, F2's
        /// starting F_Block after F1's; the switches take 5 slots each, B's starting SW_Block
        /// after A's.
        /// </summary>
        public static int VAR_Frequency_Number = 0; // "Two Freq" or "One Freq"
        public static int VAR_F1_Frequency = VAR_Frequency_Number + 1;
        public static int VAR_F2_Frequency = VAR_F1_Frequency + 1;
        public static int VAR_Tone_System = VAR_F2_Frequency + 1;
        public static int F_Block = 44;
        public static int VAR_F1_Tone1_Call_ID1 = VAR_Tone_System + 1;
        public static int VAR_F1_Tone1_Call_ID2 = VAR_F1_Tone1_Call_ID1 + 1;
        public static int VAR_F1_Tone1_Call_ID3 = VAR_F1_Tone1_Call_ID2 + 1;
        public static int VAR_F1_Tone1_Call_ID4 = VAR_F1_Tone1_Call_ID3 + 1;
        public static int VAR_F1_Tone1_Call_ID5 = VAR_F1_Tone1_Call_ID4 + 1;
        public static int VAR_F1_Tone1_Call_ID6 = VAR_F1_Tone1_Call_ID5 + 1;
        public static int VAR_F1_Tone1_Call_ID7 = VAR_F1_Tone1_Call_ID6 + 1;
        public static int VAR_F1_Tone1_Call_ID8 = VAR_F1_Tone1_Call_ID7 + 1;
        public static int VAR_F1_Tone2_Call_ID1 = VAR_F1_Tone1_Call_ID8 + 1;
        public static int VAR_F1_Tone2_Call_ID2 = VAR_F1_Tone2_Call_ID1 + 1;
        public static int VAR_F1_Tone2_Call_ID3 = VAR_F1_Tone2_Call_ID2 + 1;
        public static int VAR_F1_Tone2_Call_ID4 = VAR_F1_Tone2_Call_ID3 + 1;
        public static int VAR_F1_Tone2_Call_ID5 = VAR_F1_Tone2_Call_ID4 + 1;
        public static int VAR_F1_Tone2_Call_ID6 = VAR_F1_Tone2_Call_ID5 + 1;
        public static int VAR_F1_Tone2_Call_ID7 = VAR_F1_Tone2_Call_ID6 + 1;
        public static int VAR_F1_Tone2_Call_ID8 = VAR_F1_Tone2_Call_ID7 + 1;
        public static int VAR_F1_AlertTone_Call1 = VAR_F1_Tone2_Call_ID8 + 1;
        public static int VAR_F1_AlertTone_Call2 = VAR_F1_AlertTone_Call1 + 1;
        public static int VAR_F1_AlertTone_Call3 = VAR_F1_AlertTone_Call2 + 1;
        public static int VAR_F1_AlertTone_Call4 = VAR_F1_AlertTone_Call3 + 1;
        public static int VAR_F1_AlertTone_Call5 = VAR_F1_AlertTone_Call4 + 1;
        public static int VAR_F1_AlertTone_Call6 = VAR_F1_AlertTone_Call5 + 1;
        public static int VAR_F1_AlertTone_Call7 = VAR_F1_AlertTone_Call6 + 1;
        public static int VAR_F1_AlertTone_Call8 = VAR_F1_AlertTone_Call7 + 1;
        public static int VAR_F1_Duty_Call1 = VAR_F1_AlertTone_Call8 + 1;
        public static int VAR_F1_Duty_Call2 = VAR_F1_Duty_Call1 + 1;
        public static int VAR_F1_Duty_Call3 = VAR_F1_Duty_Call2 + 1;
        public static int VAR_F1_Duty_Call4 = VAR_F1_Duty_Call3 + 1;
        public static int VAR_F1_Duty_Call5 = VAR_F1_Duty_Call4 + 1;
        public static int VAR_F1_Duty_Call6 = VAR_F1_Duty_Call5 + 1;
        public static int VAR_F1_Duty_Call7 = VAR_F1_Duty_Call6 + 1;
        public static int VAR_F1_Duty_Call8 = VAR_F1_Duty_Call7 + 1;
        public static int VAR_F1_Group_Call_ID1 = VAR_F1_Duty_Call8 + 1;
        public static int VAR_F1_Group_Call_ID2 = VAR_F1_Group_Call_ID1 + 1;
        public static int VAR_F1_Group_Call_ID3 = VAR_F1_Group_Call_ID2 + 1;
        public static int VAR_F1_Group_Call_ID4 = VAR_F1_Group_Call_ID3 + 1;
        public static int VAR_F1_AlertTone_Group_Call1 = VAR_F1_Group_Call_ID4 + 1;
        public static int VAR_F1_AlertTone_Group_Call2 = VAR_F1_AlertTone_Group_Call1 + 1;
        public static int VAR_F1_AlertTone_Group_Call3 = VAR_F1_AlertTone_Group_Call2 + 1;
        public static int VAR_F1_AlertTone_Group_Call4 = VAR_F1_AlertTone_Group_Call3 + 1;
        public static int VAR_F1_Duty_Group_Call1 = VAR_F1_AlertTone_Group_Call4 + 1;
        public static int VAR_F1_Duty_Group_Call2 = VAR_F1_Duty_Group_Call1 + 1;
        public static int VAR_F1_Duty_Group_Call3 = VAR_F1_Duty_Group_Call2 + 1;
        public static int VAR_F1_Duty_Group_Call4 = VAR_F1_Duty_Group_Call3 + 1;
        public static int VAR_F2_Tone1_Call_ID1 = VAR_F1_Tone1_Call_ID1 + F_Block;
        public static int VAR_F2_Tone1_Call_ID2 = VAR_F2_Tone1_Call_ID1 + 1;
        public static int VAR_F2_Tone1_Call_ID3 = VAR_F2_Tone1_Call_ID2 + 1;
        public static int VAR_F2_Tone1_Call_ID4 = VAR_F2_Tone1_Call_ID3 + 1;
        public static int VAR_F2_Tone1_Call_ID5 = VAR_F2_Tone1_Call_ID4 + 1;
        public static int VAR_F2_Tone1_Call_ID6 = VAR_F2_Tone1_Call_ID5 + 1;
        public static int VAR_F2_Tone1_Call_ID7 = VAR_F2_Tone1_Call_ID6 + 1;
        public static int VAR_F2_Tone1_Call_ID8 = VAR_F2_Tone1_Call_ID7 + 1;
        public static int VAR_F2_Tone2_Call_ID1 = VAR_F2_Tone1_Call_ID8 + 1;
        public static int VAR_F2_Tone2_Call_ID2 = VAR_F2_Tone2_Call_ID1 + 1;
        public static int VAR_F2_Tone2_Call_ID3 = VAR_F2_Tone2_Call_ID2 + 1;
        public static int VAR_F2_Tone2_Call_ID4 = VAR_F2_Tone2_Call_ID3 + 1;
        public static int VAR_F2_Tone2_Call_ID5 = VAR_F2_Tone2_Call_ID4 + 1;
        public static int VAR_F2_Tone2_Call_ID6 = VAR_F2_Tone2_Call_ID5 + 1;
        public static int VAR_F2_Tone2_Call_ID7 = VAR_F2_Tone2_Call_ID6 + 1;
        public static int VAR_F2_Tone2_Call_ID8 = VAR_F2_Tone2_Call_ID7 + 1;
        public static int VAR_F2_AlertTone_Call1 = VAR_F2_Tone2_Call_ID8 + 1;
        public static int VAR_F2_AlertTone_Call2 = VAR_F2_AlertTone_Call1 + 1;
        public static int VAR_F2_AlertTone_Call3 = VAR_F2_AlertTone_Call2 + 1;
        public static int VAR_F2_AlertTone_Call4 = VAR_F2_AlertTone_Call3 + 1;
        public static int VAR_F2_AlertTone_Call5 = VAR_F2_AlertTone_Call4 + 1;
        public static int VAR_F2_AlertTone_Call6 = VAR_F2_AlertTone_Call5 + 1;
        public static int VAR_F2_AlertTone_Call7 = VAR_F2_AlertTone_Call6 + 1;
        public static int VAR_F2_AlertTone_Call8 = VAR_F2_AlertTone_Call7 + 1;
        public static int VAR_F2_Duty_Call1 = VAR_F2_AlertTone_Call8 + 1;
        public static int VAR_F2_Duty_Call2 = VAR_F2_Duty_Call1 + 1;
        public static int VAR_F2_Duty_Call3 = VAR_F2_Duty_Call2 + 1;
        public static int VAR_F2_Duty_Call4 = VAR_F2_Duty_Call3 + 1;
        public static int VAR_F2_Duty_Call5 = VAR_F2_Duty_Call4 + 1;
        public static int VAR_F2_Duty_Call6 = VAR_F2_Duty_Call5 + 1;
        public static int VAR_F2_Duty_Call7 = VAR_F2_Duty_Call6 + 1;
        public static int VAR_F2_Duty_Call8 = VAR_F2_Duty_Call7 + 1;
        public static int VAR_F2_Group_Call_ID1 = VAR_F2_Duty_Call8 + 1;
        public static int VAR_F2_Group_Call_ID2 = VAR_F2_Group_Call_ID1 + 1;
        public static int VAR_F2_Group_Call_ID3 = VAR_F2_Group_Call_ID2 + 1;
        public static int VAR_F2_Group_Call_ID4 = VAR_F2_Group_Call_ID3 + 1;
        public static int VAR_F2_AlertTone_Group_Call1 = VAR_F2_Group_Call_ID4 + 1;
        public static int VAR_F2_AlertTone_Group_Call2 = VAR_F2_AlertTone_Group_Call1 + 1;
        public static int VAR_F2_AlertTone_Group_Call3 = VAR_F2_AlertTone_Group_Call2 + 1;
        public static int VAR_F2_AlertTone_Group_Call4 = VAR_F2_AlertTone_Group_Call3 + 1;
        public static int VAR_F2_Duty_Group_Call1 = VAR_F2_AlertTone_Group_Call4 + 1;
        public static int VAR_F2_Duty_Group_Call2 = VAR_F2_Duty_Group_Call1 + 1;
        public static int VAR_F2_Duty_Group_Call3 = VAR_F2_Duty_Group_Call2 + 1;
        public static int VAR_F2_Duty_Group_Call4 = VAR_F2_Duty_Group_Call3 + 1;
        public static int SW_Block = 5;
        public static int VAR_SWA_Mode = VAR_F1_Tone1_Call_ID1 + 2 * F_Block;
        public static int VAR_SWA_Alert_Type = VAR_SWA_Mode + 1;
        public static int VAR_SWA_Wide_Band = VAR_SWA_Alert_Type + 1;
        public static int VAR_SWA_Enable_Duty = VAR_SWA_Wide_Band + 1;
        public static int VAR_SWA_Push_To_Listen = VAR_SWA_Enable_Duty + 1;
        public static int VAR_SWB_Mode = VAR_SWA_Mode + SW_Block;
        public static int VAR_SWB_Alert_Type = VAR_SWB_Mode + 1;
        public static int VAR_SWB_Wide_Band = VAR_SWB_Alert_Type + 1;
        public static int VAR_SWB_Enable_Duty = VAR_SWB_Wide_Band + 1;
        public static int VAR_SWB_Push_To_Listen = VAR_SWB_Enable_Duty + 1;
        public static int VAR_SWC_Mode = VAR_SWB_Mode + SW_Block;
        public static int VAR_SWC_Alert_Type = VAR_SWC_Mode + 1;
        public static int VAR_SWC_Wide_Band = VAR_SWC_Alert_Type + 1;
        public static int VAR_SWC_Enable_Duty = VAR_SWC_Wide_Band + 1;
        public static int VAR_SWC_Push_To_Listen = VAR_SWC_Enable_Duty + 1;
        public static int VAR_SWD_Mode = VAR_SWC_Mode + SW_Block;
        public static int VAR_SWD_Alert_Type = VAR_SWD_Mode + 1;
        public static int VAR_SWD_Wide_Band = VAR_SWD_Alert_Type + 1;
        public static int VAR_SWD_Enable_Duty = VAR_SWD_Wide_Band + 1;
        public static int VAR_SWD_Push_To_Listen = VAR_SWD_Enable_Duty + 1;
        public static int VAR_Stored_Voice_Enable = VAR_SWA_Mode + 4 * SW_Block;
        public static int VAR_Stored_Voice_Function = VAR_Stored_Voice_Enable + 1;
        public static int VAR_Squelch_V10_Level = VAR_Stored_Voice_Function + 1;
        public static int VAR_Privacy = VAR_Squelch_V10_Level + 1;
        public static int VAR_Delay_Timer = VAR_Privacy + 1;
        public static int VAR_Reset_Function = VAR_Delay_Timer + 1;
        public static int VAR_Call_Reminder = VAR_Reset_Function + 1;
        public static int VAR_Fixed_Alert = VAR_Call_Reminder + 1;
    }
}
