namespace View.Clone
{
    using System.Runtime.InteropServices;

    // The sections of _Codeplug (Codeplug.cs) with the fields GlobalStruct reads; a section
    // GlobalStruct does not read is left empty.

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _PLLNRIndex
    {
        /// <summary>
        /// A tuning point in Hz, low byte first.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
        public byte[] CP_PLL_NR_Index;
    }

    /// <summary>
    /// With sequential layout and Pack=1, every field sits at the byte offset it has in the
    /// codeplug image. Adding, removing or reordering a field shifts every later field and section.
    /// This section is 20 × 4 + 4 × 20 = 160 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structProductiveParameter
    {
        /// <summary>
        /// A ByValArray field must hold exactly SizeConst elements when it is marshalled back out,
        /// or Marshal.StructureToPtr throws. This applies to every fixed array below.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
        public _PLLNRIndex[] CP_PLL_NR;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
        public byte[] CP_BPF_Tracking_Voltage;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
        public byte[] CP_Ant_Tracking_Voltage;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
        public byte[] CP_SQ_Tuning_Narrow;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
        public byte[] CP_SQ_Tuning_Wide;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structPagerInformation
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=1)]
        public byte[] CP_Freq_Range;
        /// <summary>
        /// Bits 5-7 of the first byte give the VCO step (GlobalStruct.SetFreq).
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
        public byte[] CP_IF_VCO_Ref_Freq;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structSecure
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structGenral
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=1)]
        public byte[] CP_Profile_Status;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
        public _AlertPattem[] CP_ArrayPettem;
    }

    /// <summary>
    /// Each channel is 1 option byte plus a 20-byte name, so 21 bytes, and the 64 channels take
    /// 1344 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _ChannelIndex
    {
        /// <summary>
        /// Bit 0 marks the channel as in use.
        /// </summary>
        public byte CP_Channel_Option;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
        public byte[] CP_Channel_Name;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structChannelInfo
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=64)]
        public _ChannelIndex[] CP_Channel;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _MenuScanChannelInfoIndex
    {
        public byte CP_Manual_Scan_Channel_Enable;
        public byte CP_Scan_Mode;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structMenuScanChannelInfo
    {
        /// <summary>
        /// 8 entries of 2 bytes, so 16 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
        public _MenuScanChannelInfoIndex[] CP_Menu_Scan_Channel_Info_Index;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _ScanChannelIndex
    {
        public byte CP_Channel_Index;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _ChannelScanListIndex
    {
        /// <summary>
        /// Each list is 1 + 16 = 17 bytes, so the 16 lists in _structScanList take 272 bytes.
        /// </summary>
        public byte CP_Member_Setted_Count;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=16)]
        public _ScanChannelIndex[] CP_Channel_Index;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structScanList
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=16)]
        public _ChannelScanListIndex[] CP_Channel_Scan_List;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structProfile
    {
    }

    /// <summary>
    /// 65 bytes. The 64-byte ID table holds exactly 16 five-tone IDs of 4 bytes. Read as
    /// _buff2Tone, only its first 32 bytes (16 × 2) are used.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _SignalingType1Index
    {
        /// <summary>
        /// Bits 4-5: 1 two tone, 2 five tone.
        /// </summary>
        public byte CP_Tone_Type;
        /// <summary>
        /// 16 IDs, read as _buff2Tone or _buff5Tone.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=64)]
        public byte[] CP_Tone_ID_Table;
    }

    /// <summary>
    /// 33 bytes. The 32-byte table is exactly 16 two-byte _MSKID entries.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _SignalingType2Index
    {
        /// <summary>
        /// Bits 0-1: 1 MDC1200.
        /// </summary>
        public byte CP_MSK_Type;
        /// <summary>
        /// 16 IDs, read as _buffMSK.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=32)]
        public byte[] CP_MSK_ID_Setting;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structSignaling
    {
        /// <summary>
        /// 8 × 65 + 8 × 33 = 784 bytes in all.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
        public _SignalingType1Index[] CP_Signaling_Type1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
        public _SignalingType2Index[] CP_Signaling_Type2;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structFiveToneScourceID
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structMdcSourceID
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _GSMReplyIndex
    {
        /// <summary>
        /// The high nibble is the reply message.
        /// </summary>
        public byte CP_Phone_Number;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structGSMACKSetting
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
        public _GSMReplyIndex[] CP_GSM_Reply;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structGSMContactBook
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _ScanListAliasIndex
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
        public byte[] CP_Scan_List_Alias;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structScanListAlias
    {
        /// <summary>
        /// 16 aliases of 20 bytes, so 320 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=16)]
        public _ScanListAliasIndex[] CP_Scan_List_Alias_Index;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structGSMCanStatus
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=24)]
        public _GSMCanStatusIndex[] CP_GSM_Can_Status_Index;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=40)]
        public _GSMCanMessageIndex[] CP_GSM_Can_Message_Index;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _SourcePromptIndex
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
        public byte[] CP_Source_Prompt;
    }

    /// <summary>
    /// 8 profile names, then 97 source prompts.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structSourcePrompt
    {
        /// <summary>
        /// 105 entries of 20 bytes, so 2100 bytes. Index 8 is the first source prompt.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=105)]
        public _SourcePromptIndex[] CP_Source_Prompt_Index;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _structTempReserved
    {
    }

    // The ID tables of _structSignaling as GlobalStruct.SetSignalingSetting reads them.

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _2ToneID
    {
        public byte byte1;
        /// <summary>
        /// Low 6 bits all set: the ID is empty.
        /// </summary>
        public byte byte2;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _buff2Tone
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=16)]
        public _2ToneID[] cp_buff_2Tone;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _5ToneID
    {
        public byte byte1;
        public byte byte2;
        public byte byte3;
        /// <summary>
        /// Nibble-swapped; 0 marks an empty ID.
        /// </summary>
        public byte byte4;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _buff5Tone
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=16)]
        public _5ToneID[] cp_buff_5Tone;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _MSKID
    {
        /// <summary>
        /// Low byte of the ID; byte2 is the high byte, 0x0000 marks an empty ID.
        /// </summary>
        public byte byte1;
        public byte byte2;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _buffMSK
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=16)]
        public _MSKID[] cp_buff_MSK;
    }

    /// <summary>
    /// 8 × 32 + 8 × 64 + 8 × 32 = 1024 bytes. Each array has eight entries, the same count as the
    /// signaling slots of _structSignaling.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _buffStruct
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
        public _buff2Tone[] buff2tone;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
        public _buff5Tone[] buff5tone;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
        public _buffMSK[] buffMSK;
    }
}
