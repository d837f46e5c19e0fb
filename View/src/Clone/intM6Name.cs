/*
 * Gives names to zero-based cell indices in a memory image, and in the second group to bit
 * positions for variable settings, so other code can read or write a setting by name instead of by
 * raw number. Most indices come from a few base values (SWA_Mode, Channel1_Receiver_Frequency,
 * VAR_PagerModel) plus fixed offsets, so moving a base shifts every field chained to it. All
 * members are mutable static ints that the static initializers compute once, in declaration order.
 * A field that referred to one declared later would read 0, and reassigning a base at run time
 * does not move the fields already derived from it.
 */
namespace View.Clone
{
    /// <summary>
    /// Имена перечислителей ячеек памяти, нумерация от нуля
    /// ячейки памяти, расположенные в порядке возрастания адресов
    /// </summary>
    public class intM6Name
    {
        //Параметры
        public static int PagerModel = 306;
        /// <summary>
        /// Mode_Option, Unread_Message_Reminder and Priority_Scan_Time are three consecutive cells,
        /// 576 to 578. They are given as literals, not offsets, so changing one does not move the
        /// others.
        /// </summary>
        public static int Mode_Option = 576;//Режим изменения (Всегда для каждого канала {0, 1, 2, 3, 4, 5})
        /// <summary>
        /// 577 is a cell index. VAR_Unread_Message_Reminder further down is bit position 5 in the
        /// separate variable-settings numbering, and neither value is derived from the other.
        /// </summary>
        public static int Unread_Message_Reminder = 577;//Напоминание непрочитанного сообщения
        public static int Priority_Scan_Time = 578;// (2 секунды, 3 секунды, 4 секунды, 5 секунд, 10 секунд; 2 seconds,3 seconds,4 seconds,5 seconds,10 seconds)

        /// <summary>
        /// Each switch block, SWA to SWH, is six cells wide: Mode at +0, Scan_Channel1 at +1,
        /// Scan_Channel2 at +2, Push_to_listen at +3, with +4 and +5 unnamed. Starting at 690, the
        /// eight blocks cover cells 690 to 737.
        /// </summary>
        public static int SWA_Mode = 690;
        public static int SWA_Scan_Channel1 = SWA_Mode + 1;
        public static int SWA_Scan_Channel2 = SWA_Mode + 2;
        public static int SWA_Push_to_listen = SWA_Mode + 3;
        /// <summary>
        /// Every later Mode adds 6 to the previous block's Mode rather than using a literal, so
        /// SWB_Mode is 696 and changing SWA_Mode shifts all eight blocks together.
        /// </summary>
        public static int SWB_Mode = SWA_Mode + 6;
        public static int SWB_Scan_Channel1 = SWB_Mode + 1;
        public static int SWB_Scan_Channel2 = SWB_Mode + 2;
        public static int SWB_Push_to_listen = SWB_Mode + 3;
        /// <summary>
        /// SWC_Mode = 690 + 2 × 6 = 702, and SWC_Push_to_listen = 705.
        /// </summary>
        public static int SWC_Mode = SWB_Mode + 6;
        public static int SWC_Scan_Channel1 = SWC_Mode + 1;
        public static int SWC_Scan_Channel2 = SWC_Mode + 2;
        public static int SWC_Push_to_listen = SWC_Mode + 3;
        /// <summary>
        /// SWD_Mode = 690 + 3 × 6 = 708.
        /// </summary>
        public static int SWD_Mode = SWC_Mode + 6;
        public static int SWD_Scan_Channel1 = SWD_Mode + 1;
        public static int SWD_Scan_Channel2 = SWD_Mode + 2;
        public static int SWD_Push_to_listen = SWD_Mode + 3;
        public static int SWE_Mode = SWD_Mode + 6;
        public static int SWE_Scan_Channel1 = SWE_Mode + 1;
        public static int SWE_Scan_Channel2 = SWE_Mode + 2;
        public static int SWE_Push_to_listen = SWE_Mode + 3;
        /// <summary>
        /// SWF_Mode = 720, so SWF_Scan_Channel1 = 721 and SWF_Scan_Channel2 = 722.
        /// </summary>
        public static int SWF_Mode = SWE_Mode + 6;
        public static int SWF_Scan_Channel1 = SWF_Mode + 1;
        public static int SWF_Scan_Channel2 = SWF_Mode + 2;
        public static int SWF_Push_to_listen = SWF_Mode + 3;
        public static int SWG_Mode = SWF_Mode + 6;
        public static int SWG_Scan_Channel1 = SWG_Mode + 1;
        public static int SWG_Scan_Channel2 = SWG_Mode + 2;
        public static int SWG_Push_to_listen = SWG_Mode + 3;
        /// <summary>
        /// The SWH fields carry a double underscore, and code that uses them must spell them the
        /// same way. SWH__Mode = 690 + 7 × 6 = 732, and SWH__Push_to_listen = 735 is the highest
        /// switch index named.
        /// </summary>
        public static int SWH__Mode = SWG_Mode + 6;
        public static int SWH__Scan_Channel1 = SWH__Mode + 1;
        public static int SWH__Scan_Channel2 = SWH__Mode + 2;
        public static int SWH__Push_to_listen = SWH__Mode + 3;
        

        /// <summary>
        /// Channel1_Receiver_Frequency (818) is the base of a 160-cell channel record, and every
        /// Channel1 field is this base plus a fixed offset. Each later ChannelN base adds 160, so
        /// Channel5 starts at 818 + 4 × 160 = 1458.
        /// </summary>
        public static int Channel1_Receiver_Frequency = 818;
        /// <summary>
        /// Band_Width at +3 (821) leaves at most three cells, +0 to +2, for the frequency itself.
        /// </summary>
        public static int Channel1_Band_Width = Channel1_Receiver_Frequency + 3;
        public static int Channel1_Tone_System = Channel1_Receiver_Frequency + 7;
        /// <summary>
        /// Tone_System (+7, 825) and Delay_N (+8, 826) are adjacent, so each fits in one cell.
        /// Offsets +5 and +6, between Coding_Options and Tone_System, are unnamed.
        /// </summary>
        public static int Channel1_Delay_N = Channel1_Receiver_Frequency + 8;

        

        /// <summary>
        /// Coding_Options is declared after Delay_N but sits at +4 (822), between Band_Width and
        /// Tone_System. Address order is set only by each field's offset, never by where it is
        /// declared.
        /// </summary>
        public static int Channel1_Coding_Options = Channel1_Receiver_Frequency + 4;

        /// <summary>
        /// Individual calls repeat every 10 cells from +14. For call k, Tone1 = base + 14 + 10 × (k
        /// − 1), Tone2 = Tone1 + 2 and Duty = Tone1 + 8, so Call1 gives 832, 834 and 840.
        /// </summary>
        public static int Channel1_Call1_Tone1 = Channel1_Receiver_Frequency + 14;
        public static int Channel1_Call1_Tone2 = Channel1_Receiver_Frequency + 16;
        /// <summary>
        /// Duty at +22 lies after Tone2 (+16) and before the next call's Tone1 (+24), so it stays
        /// inside call 1's 10-cell slot.
        /// </summary>
        public static int Channel1_Call1_Duty = Channel1_Receiver_Frequency + 22;


        /// <summary>
        /// Call2 follows the same pattern 10 cells later: 842, 844 and 850.
        /// </summary>
        public static int Channel1_Call2_Tone1 = Channel1_Receiver_Frequency + 24;
        public static int Channel1_Call2_Tone2 = Channel1_Receiver_Frequency + 26;
        public static int Channel1_Call2_Duty = Channel1_Receiver_Frequency + 32;
        
        public static int Channel1_Call3_Tone1 = Channel1_Receiver_Frequency + 34;
        public static int Channel1_Call3_Tone2 = Channel1_Receiver_Frequency + 36;
        public static int Channel1_Call3_Duty = Channel1_Receiver_Frequency + 42;
       
        public static int Channel1_Call4_Tone1 = Channel1_Receiver_Frequency + 44;
        public static int Channel1_Call4_Tone2 = Channel1_Receiver_Frequency + 46;
        /// <summary>
        /// Call4: Tone1 818 + 44 = 862, Tone2 864, Duty 870.
        /// </summary>
        public static int Channel1_Call4_Duty = Channel1_Receiver_Frequency + 52;
        
        public static int Channel1_Call5_Tone1 = Channel1_Receiver_Frequency + 54;
        public static int Channel1_Call5_Tone2 = Channel1_Receiver_Frequency + 56;
        public static int Channel1_Call5_Duty = Channel1_Receiver_Frequency + 62;
        
        public static int Channel1_Call6_Tone1 = Channel1_Receiver_Frequency + 64;
        public static int Channel1_Call6_Tone2 = Channel1_Receiver_Frequency + 66;
        public static int Channel1_Call6_Duty = Channel1_Receiver_Frequency + 72;

        public static int Channel1_Call7_Tone1 = Channel1_Receiver_Frequency + 74;
        public static int Channel1_Call7_Tone2 = Channel1_Receiver_Frequency + 76;
        public static int Channel1_Call7_Duty = Channel1_Receiver_Frequency + 82;
        
        /// <summary>
        /// Call8: Tone1 818 + 84 = 902, Tone2 904, Duty 910.
        /// </summary>
        public static int Channel1_Call8_Tone1 = Channel1_Receiver_Frequency + 84;
        public static int Channel1_Call8_Tone2 = Channel1_Receiver_Frequency + 86;
        public static int Channel1_Call8_Duty = Channel1_Receiver_Frequency + 92;
        
        public static int Channel1_Call9_Tone1 = Channel1_Receiver_Frequency + 94;
        public static int Channel1_Call9_Tone2 = Channel1_Receiver_Frequency + 96;
        public static int Channel1_Call9_Duty = Channel1_Receiver_Frequency + 102;
        
        /// <summary>
        /// Call10 is the last individual slot: Tone1 818 + 104 = 922, Tone2 924, Duty 930. Its slot
        /// ends at +113, just before the group calls begin at +114.
        /// </summary>
        public static int Channel1_Call10_Tone1 = Channel1_Receiver_Frequency + 104;
        public static int Channel1_Call10_Tone2 = Channel1_Receiver_Frequency + 106;
        public static int Channel1_Call10_Duty = Channel1_Receiver_Frequency + 112;
        

        /// <summary>
        /// Group calls have only one tone and a 6-cell stride from +114. For group k, Tone1 = base
        /// + 114 + 6 × (k − 1) and Duty = Tone1 + 4, so Group1 is 932 and 936.
        /// </summary>
        public static int Channel1_Group_Call1_Tone1 = Channel1_Receiver_Frequency + 114;
        public static int Channel1_Group_Call1_Duty = Channel1_Receiver_Frequency + 118;

        public static int Channel1_Group_Call2_Tone1 = Channel1_Receiver_Frequency + 120;
        public static int Channel1_Group_Call2_Duty = Channel1_Receiver_Frequency + 124;
        
        /// <summary>
        /// Group3: Tone1 818 + 126 = 944, Duty 948.
        /// </summary>
        public static int Channel1_Group_Call3_Tone1 = Channel1_Receiver_Frequency + 126;
        public static int Channel1_Group_Call3_Duty = Channel1_Receiver_Frequency + 130;
        
        public static int Channel1_Group_Call4_Tone1 = Channel1_Receiver_Frequency + 132;
        public static int Channel1_Group_Call4_Duty = Channel1_Receiver_Frequency + 136;
        
        /// <summary>
        /// Group5 Tone1 is at +138 (956) and its Duty at +142 (960), the highest offset named in a
        /// channel record. Offsets +143 to +159 have no names before Channel2 begins at +160.
        /// </summary>
        public static int Channel1_Group_Call5_Tone1 = Channel1_Receiver_Frequency + 138;
        public static int Channel1_Group_Call5_Duty = Channel1_Receiver_Frequency + 142;
        

        /// <summary>
        /// Channel2 starts 160 cells after Channel1, at 978, and uses Channel1's offsets for its
        /// header, call tones and group tones. Duty cells are named here only for Channel1. A
        /// Channel2 duty index would be this base plus Channel1's duty offset, for example 978 + 22
        /// = 1000 for call 1.
        /// </summary>
        public static int Channel2_Receiver_Frequency = Channel1_Receiver_Frequency + 160;

        /// <summary>
        /// Channel2 header cells: Band_Width 981, Tone_System 985, Delay_N 986, Coding_Options 982.
        /// </summary>
        public static int Channel2_Band_Width = Channel2_Receiver_Frequency + 3;
        public static int Channel2_Tone_System = Channel2_Receiver_Frequency + 7;
        public static int Channel2_Delay_N = Channel2_Receiver_Frequency + 8;
        public static int Channel2_Coding_Options = Channel2_Receiver_Frequency + 4;

        /// <summary>
        /// Channel2_Call1_Tone1 = 978 + 14 = 992, and Tone2 = 994.
        /// </summary>
        public static int Channel2_Call1_Tone1 = Channel2_Receiver_Frequency + 14;
        public static int Channel2_Call1_Tone2 = Channel2_Receiver_Frequency + 16;
        
        public static int Channel2_Call2_Tone1 = Channel2_Receiver_Frequency + 24;
        public static int Channel2_Call2_Tone2 = Channel2_Receiver_Frequency + 26;
        
        public static int Channel2_Call3_Tone1 = Channel2_Receiver_Frequency + 34;
        public static int Channel2_Call3_Tone2 = Channel2_Receiver_Frequency + 36;
        
        public static int Channel2_Call4_Tone1 = Channel2_Receiver_Frequency + 44;
        public static int Channel2_Call4_Tone2 = Channel2_Receiver_Frequency + 46;
        
        public static int Channel2_Call5_Tone1 = Channel2_Receiver_Frequency + 54;
        public static int Channel2_Call5_Tone2 = Channel2_Receiver_Frequency + 56;
        
        public static int Channel2_Call6_Tone1 = Channel2_Receiver_Frequency + 64;
        public static int Channel2_Call6_Tone2 = Channel2_Receiver_Frequency + 66;
        
        public static int Channel2_Call7_Tone1 = Channel2_Receiver_Frequency + 74;
        public static int Channel2_Call7_Tone2 = Channel2_Receiver_Frequency + 76;
        
        public static int Channel2_Call8_Tone1 = Channel2_Receiver_Frequency + 84;
        public static int Channel2_Call8_Tone2 = Channel2_Receiver_Frequency + 86;
        
        public static int Channel2_Call9_Tone1 = Channel2_Receiver_Frequency + 94;
        public static int Channel2_Call9_Tone2 = Channel2_Receiver_Frequency + 96;
        
        /// <summary>
        /// Channel2_Call10: Tone1 978 + 104 = 1082, Tone2 1084.
        /// </summary>
        public static int Channel2_Call10_Tone1 = Channel2_Receiver_Frequency + 104;
        public static int Channel2_Call10_Tone2 = Channel2_Receiver_Frequency + 106;
        
        /// <summary>
        /// Channel2 group tones run from 978 + 114 = 1092 to 978 + 138 = 1116, six cells apart.
        /// </summary>
        public static int Channel2_Group_Call1_Tone1 = Channel2_Receiver_Frequency + 114;
        
        public static int Channel2_Group_Call2_Tone1 = Channel2_Receiver_Frequency + 120;

        public static int Channel2_Group_Call3_Tone1 = Channel2_Receiver_Frequency + 126;
        
        public static int Channel2_Group_Call4_Tone1 = Channel2_Receiver_Frequency + 132;
        
        public static int Channel2_Group_Call5_Tone1 = Channel2_Receiver_Frequency + 138;


        /// <summary>
        /// Channel3 base = 978 + 160 = 1138. Its fields use the same offsets, for example
        /// Call10_Tone2 = 1138 + 106 = 1244.
        /// </summary>
        public static int Channel3_Receiver_Frequency = Channel2_Receiver_Frequency + 160;
        public static int Channel3_Band_Width = Channel3_Receiver_Frequency + 3;
        public static int Channel3_Tone_System = Channel3_Receiver_Frequency + 7;
        public static int Channel3_Delay_N = Channel3_Receiver_Frequency + 8;
        public static int Channel3_Coding_Options = Channel3_Receiver_Frequency + 4;

        /// <summary>
        /// Channel3_Call1 tones are at 1152 and 1154.
        /// </summary>
        public static int Channel3_Call1_Tone1 = Channel3_Receiver_Frequency + 14;
        public static int Channel3_Call1_Tone2 = Channel3_Receiver_Frequency + 16;

        public static int Channel3_Call2_Tone1 = Channel3_Receiver_Frequency + 24;
        public static int Channel3_Call2_Tone2 = Channel3_Receiver_Frequency + 26;
        
        public static int Channel3_Call3_Tone1 = Channel3_Receiver_Frequency + 34;
        public static int Channel3_Call3_Tone2 = Channel3_Receiver_Frequency + 36;
        
        public static int Channel3_Call4_Tone1 = Channel3_Receiver_Frequency + 44;
        public static int Channel3_Call4_Tone2 = Channel3_Receiver_Frequency + 46;
        
        public static int Channel3_Call5_Tone1 = Channel3_Receiver_Frequency + 54;
        public static int Channel3_Call5_Tone2 = Channel3_Receiver_Frequency + 56;
        
        public static int Channel3_Call6_Tone1 = Channel3_Receiver_Frequency + 64;
        public static int Channel3_Call6_Tone2 = Channel3_Receiver_Frequency + 66;
        
        public static int Channel3_Call7_Tone1 = Channel3_Receiver_Frequency + 74;
        public static int Channel3_Call7_Tone2 = Channel3_Receiver_Frequency + 76;
        
        public static int Channel3_Call8_Tone1 = Channel3_Receiver_Frequency + 84;
        public static int Channel3_Call8_Tone2 = Channel3_Receiver_Frequency + 86;
        
        public static int Channel3_Call9_Tone1 = Channel3_Receiver_Frequency + 94;
        public static int Channel3_Call9_Tone2 = Channel3_Receiver_Frequency + 96;
        
        public static int Channel3_Call10_Tone1 = Channel3_Receiver_Frequency + 104;
        public static int Channel3_Call10_Tone2 = Channel3_Receiver_Frequency + 106;
        
        /// <summary>
        /// Channel3 group tones are at 1252, 1258, 1264, 1270 and 1276.
        /// </summary>
        public static int Channel3_Group_Call1_Tone1 = Channel3_Receiver_Frequency + 114;
        
        public static int Channel3_Group_Call2_Tone1 = Channel3_Receiver_Frequency + 120;

        public static int Channel3_Group_Call3_Tone1 = Channel3_Receiver_Frequency + 126;
        
        public static int Channel3_Group_Call4_Tone1 = Channel3_Receiver_Frequency + 132;
        
        public static int Channel3_Group_Call5_Tone1 = Channel3_Receiver_Frequency + 138;

        /// <summary>
        /// Channel4 base = 818 + 3 × 160 = 1298, so Band_Width is 1301 and Coding_Options is 1302.
        /// </summary>
        public static int Channel4_Receiver_Frequency = Channel3_Receiver_Frequency + 160;
        public static int Channel4_Band_Width = Channel4_Receiver_Frequency + 3;
        public static int Channel4_Tone_System = Channel4_Receiver_Frequency + 7;
        public static int Channel4_Delay_N = Channel4_Receiver_Frequency + 8;
        public static int Channel4_Coding_Options = Channel4_Receiver_Frequency + 4;

        /// <summary>
        /// Channel4_Call1 tones are at 1312 and 1314, and Call10's are at 1402 and 1404.
        /// </summary>
        public static int Channel4_Call1_Tone1 = Channel4_Receiver_Frequency + 14;
        public static int Channel4_Call1_Tone2 = Channel4_Receiver_Frequency + 16;

        public static int Channel4_Call2_Tone1 = Channel4_Receiver_Frequency + 24;
        public static int Channel4_Call2_Tone2 = Channel4_Receiver_Frequency + 26;

        public static int Channel4_Call3_Tone1 = Channel4_Receiver_Frequency + 34;
        public static int Channel4_Call3_Tone2 = Channel4_Receiver_Frequency + 36;
        
        public static int Channel4_Call4_Tone1 = Channel4_Receiver_Frequency + 44;
        public static int Channel4_Call4_Tone2 = Channel4_Receiver_Frequency + 46;
        
        public static int Channel4_Call5_Tone1 = Channel4_Receiver_Frequency + 54;
        public static int Channel4_Call5_Tone2 = Channel4_Receiver_Frequency + 56;
        
        public static int Channel4_Call6_Tone1 = Channel4_Receiver_Frequency + 64;
        public static int Channel4_Call6_Tone2 = Channel4_Receiver_Frequency + 66;
        
        public static int Channel4_Call7_Tone1 = Channel4_Receiver_Frequency + 74;
        public static int Channel4_Call7_Tone2 = Channel4_Receiver_Frequency + 76;
        
        public static int Channel4_Call8_Tone1 = Channel4_Receiver_Frequency + 84;
        public static int Channel4_Call8_Tone2 = Channel4_Receiver_Frequency + 86;
        
        public static int Channel4_Call9_Tone1 = Channel4_Receiver_Frequency + 94;
        public static int Channel4_Call9_Tone2 = Channel4_Receiver_Frequency + 96;
        
        public static int Channel4_Call10_Tone1 = Channel4_Receiver_Frequency + 104;
        public static int Channel4_Call10_Tone2 = Channel4_Receiver_Frequency + 106;
        
        /// <summary>
        /// Channel4 group tones run from 1298 + 114 = 1412 to 1298 + 138 = 1436.
        /// </summary>
        public static int Channel4_Group_Call1_Tone1 = Channel4_Receiver_Frequency + 114;
       
        public static int Channel4_Group_Call2_Tone1 = Channel4_Receiver_Frequency + 120;

        public static int Channel4_Group_Call3_Tone1 = Channel4_Receiver_Frequency + 126;
        
        public static int Channel4_Group_Call4_Tone1 = Channel4_Receiver_Frequency + 132;
        
        public static int Channel4_Group_Call5_Tone1 = Channel4_Receiver_Frequency + 138;
       
        /// <summary>
        /// Channel5 base = 1458, the last channel record.
        /// </summary>
        public static int Channel5_Receiver_Frequency = Channel4_Receiver_Frequency + 160;
        public static int Channel5_Band_Width = Channel5_Receiver_Frequency + 3;
        /// <summary>
        /// Delay_N is declared before Tone_System here, unlike in the other channels. The offsets
        /// (+8 and +7) are unchanged, so the indices still line up with the other records: 1466 and
        /// 1465.
        /// </summary>
        public static int Channel5_Delay_N = Channel5_Receiver_Frequency + 8;
        public static int Channel5_Tone_System = Channel5_Receiver_Frequency + 7;


        /// <summary>
        /// Channel5_Coding_Options = 1458 + 4 = 1462.
        /// </summary>
        public static int Channel5_Coding_Options = Channel5_Receiver_Frequency + 4;

        /// <summary>
        /// Channel5_Call1 tones are at 1472 and 1474.
        /// </summary>
        public static int Channel5_Call1_Tone1 = Channel5_Receiver_Frequency + 14;
        public static int Channel5_Call1_Tone2 = Channel5_Receiver_Frequency + 16;

        public static int Channel5_Call2_Tone1 = Channel5_Receiver_Frequency + 24;
        public static int Channel5_Call2_Tone2 = Channel5_Receiver_Frequency + 26;

        public static int Channel5_Call3_Tone1 = Channel5_Receiver_Frequency + 34;
        public static int Channel5_Call3_Tone2 = Channel5_Receiver_Frequency + 36;

        public static int Channel5_Call4_Tone1 = Channel5_Receiver_Frequency + 44;
        public static int Channel5_Call4_Tone2 = Channel5_Receiver_Frequency + 46;

        public static int Channel5_Call5_Tone1 = Channel5_Receiver_Frequency + 54;
        public static int Channel5_Call5_Tone2 = Channel5_Receiver_Frequency + 56;

        public static int Channel5_Call6_Tone1 = Channel5_Receiver_Frequency + 64;
        public static int Channel5_Call6_Tone2 = Channel5_Receiver_Frequency + 66;

        public static int Channel5_Call7_Tone1 = Channel5_Receiver_Frequency + 74;
        public static int Channel5_Call7_Tone2 = Channel5_Receiver_Frequency + 76;

        public static int Channel5_Call8_Tone1 = Channel5_Receiver_Frequency + 84;
        public static int Channel5_Call8_Tone2 = Channel5_Receiver_Frequency + 86;

        public static int Channel5_Call9_Tone1 = Channel5_Receiver_Frequency + 94;
        public static int Channel5_Call9_Tone2 = Channel5_Receiver_Frequency + 96;

        public static int Channel5_Call10_Tone1 = Channel5_Receiver_Frequency + 104;
        public static int Channel5_Call10_Tone2 = Channel5_Receiver_Frequency + 106;

        public static int Channel5_Group_Call1_Tone1 = Channel5_Receiver_Frequency + 114;

        public static int Channel5_Group_Call2_Tone1 = Channel5_Receiver_Frequency + 120;

        public static int Channel5_Group_Call3_Tone1 = Channel5_Receiver_Frequency + 126;

        public static int Channel5_Group_Call4_Tone1 = Channel5_Receiver_Frequency + 132;

        /// <summary>
        /// Channel5_Group_Call5_Tone1 = 1458 + 138 = 1596, the highest cell index named in this
        /// class.
        /// </summary>
        public static int Channel5_Group_Call5_Tone1 = Channel5_Receiver_Frequency + 138;


        //Параметры переменных величин
        //1 байт = 8 битам
        //1 бит = число в двоичном коде = значение от 0 до 1
        //Далее значения перебираются сдвигом на 1 бит
        //Перечислитель указывает на первый бит числа в байте
        public static int VAR_PagerModel = 0;
        /// <summary>
        /// From here the values are bit positions in a separate numbering that starts at
        /// VAR_PagerModel = 0; they are not cell indices. Each field is the previous one plus the
        /// positions that field takes. The six single-step settings hold positions 0 to 5, so
        /// Voice_Message_Recording_Limit is 1 and Unread_Message_Reminder is 5.
        /// </summary>
        public static int VAR_Voice_Message_Recording_Limit = VAR_PagerModel + 1; //(45с, 90с, 3'; 45s,90s,3')
        public static int VAR_Voice_Memo = VAR_Voice_Message_Recording_Limit + 1; //[Вкл(+) Выкл(-); On(+) Off(-)]
        public static int VAR_Fix_Alert_Enable = VAR_Voice_Memo + 1; //[Вкл(+) Выкл(-); On(+) Off(-)]
        /// <summary>
        /// Pager_Alert_Duration lists four choices yet advances the chain by only one position, to
        /// 4. The offsets are fixed by these +1 steps, not by how many choices a setting has.
        /// </summary>
        public static int VAR_Pager_Alert_Duration = VAR_Fix_Alert_Enable + 1; //(1 минута, 2 минуты, 4 минуты, 8 минут; 1 minute, 2 m, 4 m, 8 m)
        public static int VAR_Unread_Message_Reminder = VAR_Pager_Alert_Duration + 1; //[Вкл(+) Выкл(-); On(+) Off(-)]
        /// <summary>
        /// VAR_SW_Mode (6) is followed by a +8 step, reserving eight positions, one for each switch
        /// SWA to SWH as its comment lists. The switch groups then start at 6, 14, 22, 30, 38 and
        /// 46.
        /// </summary>
        public static int VAR_SW_Mode = VAR_Unread_Message_Reminder + 1; //Режим SWA:H (+ - single receive, - - double receive)
        public static int VAR_SW_Alert_Type = VAR_SW_Mode + 8; //Тип сигнала оповещения SWA:H (+ - sound alert, - - vibration)
        /// <summary>
        /// Every later VAR field is computed from the one above it. A setting inserted between
        /// these groups must add its own width to the chain, or everything after it will overlap.
        /// </summary>
        public static int VAR_SW_Scan_Channel1 = VAR_SW_Alert_Type + 8; //Канал 1 сканирования SWA:H (+ - on, - - off)
        public static int VAR_SW_Scan_Channel2 = VAR_SW_Scan_Channel1 + 8; //Канал 2 сканирования SWA:H (+ - on, - - off)
        public static int VAR_SW_Enable_Duty = VAR_SW_Scan_Channel2 + 8; //Включить дежурный режим SWA:H (+ - on, - - off)
        public static int VAR_SW_Push_To_Listen = VAR_SW_Enable_Duty + 8; //Нажми, чтобы Слушать SWA:H (+ - on, - - off)
        /// <summary>
        /// VAR_F1_Frequency starts at 46 + 8 = 54. From here each setting reserves five positions,
        /// the same count as the five ChannelN records above, so frequency takes 54 to 58 and Band
        /// follows at 59.
        /// </summary>
        public static int VAR_F1_Frequency = VAR_SW_Push_To_Listen + 8; //Частота
        public static int VAR_F1_Band = VAR_F1_Frequency + 5; //Band (12.5Hz, 20Hz)
        public static int VAR_F1_Reset_Mode = VAR_F1_Band + 5; //Режим сброса (+ - без памяти, - - с памятью)
        /// <summary>
        /// The chain continues: Reset_Mode 64, Delay_N 69, Tone_System 74.
        /// </summary>
        public static int VAR_F1_Delay_N = VAR_F1_Reset_Mode + 5; //N- задержка
        public static int VAR_F1_Tone_System = VAR_F1_Delay_N + 5; //Система тонов (1 - 2 тона, 0 - 5 тонов)
        /// <summary>
        /// Call tones alternate Tone1 and Tone2 for each ID, each five positions wide. For call k,
        /// Tone1 = 79 + 10 × (k − 1) and Tone2 = Tone1 + 5, so ID1 is 79 and 84.
        /// </summary>
        public static int VAR_F1_Tone1_Call_ID1 = VAR_F1_Tone_System + 5; //Вызов ID 1 тон 1 (0-9, A - 10000Hz, B - 14500Hz, C - 18000Hz, D - 22000Hz, E - 15500Hz, F - 15345Hz
        public static int VAR_F1_Tone2_Call_ID1 = VAR_F1_Tone1_Call_ID1 + 5; //Вызов ID 1 тон 2
        public static int VAR_F1_Tone1_Call_ID2 = VAR_F1_Tone2_Call_ID1 + 5; //Вызов ID 2 тон 1
        public static int VAR_F1_Tone2_Call_ID2 = VAR_F1_Tone1_Call_ID2 + 5; //Вызов ID 2 тон 2
        public static int VAR_F1_Tone1_Call_ID3 = VAR_F1_Tone2_Call_ID2 + 5; //Вызов ID 3 тон 1
        public static int VAR_F1_Tone2_Call_ID3 = VAR_F1_Tone1_Call_ID3 + 5; //Вызов ID 3 тон 2
        public static int VAR_F1_Tone1_Call_ID4 = VAR_F1_Tone2_Call_ID3 + 5; //Вызов ID 4 тон 1
        public static int VAR_F1_Tone2_Call_ID4 = VAR_F1_Tone1_Call_ID4 + 5; //Вызов ID 4 тон 2
        public static int VAR_F1_Tone1_Call_ID5 = VAR_F1_Tone2_Call_ID4 + 5; //Вызов ID 5 тон 1
        public static int VAR_F1_Tone2_Call_ID5 = VAR_F1_Tone1_Call_ID5 + 5; //Вызов ID 5 тон 2
        /// <summary>
        /// ID6: Tone1 = 79 + 50 = 129, Tone2 = 134.
        /// </summary>
        public static int VAR_F1_Tone1_Call_ID6 = VAR_F1_Tone2_Call_ID5 + 5; //Вызов ID 6 тон 1
        public static int VAR_F1_Tone2_Call_ID6 = VAR_F1_Tone1_Call_ID6 + 5; //Вызов ID 6 тон 2
        public static int VAR_F1_Tone1_Call_ID7 = VAR_F1_Tone2_Call_ID6 + 5; //Вызов ID 7 тон 1
        public static int VAR_F1_Tone2_Call_ID7 = VAR_F1_Tone1_Call_ID7 + 5; //Вызов ID 7 тон 2
        public static int VAR_F1_Tone1_Call_ID8 = VAR_F1_Tone2_Call_ID7 + 5; //Вызов ID 8 тон 1
        public static int VAR_F1_Tone2_Call_ID8 = VAR_F1_Tone1_Call_ID8 + 5; //Вызов ID 8 тон 2
        public static int VAR_F1_Tone1_Call_ID9 = VAR_F1_Tone2_Call_ID8 + 5; //Вызов ID 9 тон 1
        public static int VAR_F1_Tone2_Call_ID9 = VAR_F1_Tone1_Call_ID9 + 5; //Вызов ID 9 тон 2
        /// <summary>
        /// ID10 is the last pair: Tone1 169, Tone2 174.
        /// </summary>
        public static int VAR_F1_Tone1_Call_ID10 = VAR_F1_Tone2_Call_ID9 + 5; //Вызов ID 10 тон 1
        public static int VAR_F1_Tone2_Call_ID10 = VAR_F1_Tone1_Call_ID10 + 5; //Вызов ID 10 тон 2
        /// <summary>
        /// Group calls have one tone each and continue the chain at 179, 184, 189, 194 and 199.
        /// </summary>
        public static int VAR_F1_Group_Call_ID1 = VAR_F1_Tone2_Call_ID10 + 5; //Групповой вызов ID 1 тон 1
        public static int VAR_F1_Group_Call_ID2 = VAR_F1_Group_Call_ID1 + 5; //Групповой вызов ID 2 тон 1
        public static int VAR_F1_Group_Call_ID3 = VAR_F1_Group_Call_ID2 + 5; //Групповой вызов ID 3 тон 1
        public static int VAR_F1_Group_Call_ID4 = VAR_F1_Group_Call_ID3 + 5; //Групповой вызов ID 4 тон 1
        public static int VAR_F1_Group_Call_ID5 = VAR_F1_Group_Call_ID4 + 5; //Групповой вызов ID 5 тон 1
        //duty
        public static int VAR_F1_Duty_Call1 = VAR_F1_Group_Call_ID5 + 5; //ID позывного 1
        /// <summary>
        /// Duty calls start at 199 + 5 = 204 for Duty_Call1, so Duty_Call2 is 209 and each later
        /// call adds 5.
        /// </summary>
        public static int VAR_F1_Duty_Call2 = VAR_F1_Duty_Call1 + 5; //ID позывного 2
        public static int VAR_F1_Duty_Call3 = VAR_F1_Duty_Call2 + 5; //ID позывного 3
        public static int VAR_F1_Duty_Call4 = VAR_F1_Duty_Call3 + 5; //ID позывного 4
        public static int VAR_F1_Duty_Call5 = VAR_F1_Duty_Call4 + 5; //ID позывного 5
        public static int VAR_F1_Duty_Call6 = VAR_F1_Duty_Call5 + 5; //ID позывного 6
        public static int VAR_F1_Duty_Call7 = VAR_F1_Duty_Call6 + 5; //ID позывного 7
        public static int VAR_F1_Duty_Call8 = VAR_F1_Duty_Call7 + 5; //ID позывного 8
        public static int VAR_F1_Duty_Call9 = VAR_F1_Duty_Call8 + 5; //ID позывного 9
        /// <summary>
        /// Duty_Call10 = 204 + 9 × 5 = 249.
        /// </summary>
        public static int VAR_F1_Duty_Call10 = VAR_F1_Duty_Call9 + 5; //ID позывного 10
        /// <summary>
        /// Group duty positions follow at 254, 259, 264, 269 and 274.
        /// </summary>
        public static int VAR_F1_Duty_Group_Call1 = VAR_F1_Duty_Call10 + 5; //ID группового позывного 1
        public static int VAR_F1_Duty_Group_Call2 = VAR_F1_Duty_Group_Call1 + 5; //ID группового позывного 2
        public static int VAR_F1_Duty_Group_Call3 = VAR_F1_Duty_Group_Call2 + 5; //ID группового позывного 3
        public static int VAR_F1_Duty_Group_Call4 = VAR_F1_Duty_Group_Call3 + 5; //ID группового позывного 4
        /// <summary>
        /// VAR_F1_Duty_Group_Call5 at 274 is the last position named. A setting appended after it
        /// that keeps the five-wide spacing would start at 279.
        /// </summary>
        public static int VAR_F1_Duty_Group_Call5 = VAR_F1_Duty_Group_Call4 + 5; //ID группового позывного 5
    }
}
