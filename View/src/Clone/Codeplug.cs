/*
 * Declares fixed-layout structures for converting between managed objects and raw byte blocks
 * through interop marshalling: a 32-bit PE optional header with its data directory entries, and
 * codeplug records such as Bluetooth settings, GSM contact, message and status entries, MDC source
 * IDs and alert patterns. _Codeplug nests the section structures in a fixed order, so the byte
 * offset of each section follows from the sizes of those placed before it. Pack=1 removes padding
 * between fields, and each ByValArray field is laid out inline as SizeConst elements rather than
 * as a reference.
 */
namespace View.Clone
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One PE data directory entry made of two 4-byte fields, 8 bytes in all.
    /// </summary>
    public struct IMAGE_DATA_DIRECTORY
    {
        public uint VirtualAddress;
        public uint Size;
    }

    /// <summary>
    /// Follows the PE32 optional header field for field: 96 bytes of scalar fields plus 16
    /// directory entries of 8 bytes give 224 bytes, and every field falls on its natural alignment,
    /// so no padding is added.
    /// </summary>
    public struct IMAGE_OPTIONAL_HEADER32
    {
        public ushort Magic;
        public byte MajorLinkerVersion;
        public byte MinorLinkerVersion;
        public uint SizeOfCode;
        public uint SizeOfInitializedData;
        public uint SizeOfUninitializedData;
        public uint AddressOfEntryPoint;
        public uint BaseOfCode;
        public uint BaseOfData;
        public uint ImageBase;
        public uint SectionAlignment;
        public uint FileAlignment;
        public ushort MajorOperatingSystemVersion;
        public ushort MinorOperatingSystemVersion;
        public ushort MajorImageVersion;
        public ushort MinorImageVersion;
        public ushort MajorSubsystemVersion;
        public ushort MinorSubsystemVersion;
        public uint Win32VersionValue;
        public uint SizeOfImage;
        public uint SizeOfHeaders;
        public uint CheckSum;
        public ushort Subsystem;
        public ushort DllCharacteristics;
        public uint SizeOfStackReserve;
        public uint SizeOfStackCommit;
        public uint SizeOfHeapReserve;
        public uint SizeOfHeapCommit;
        public uint LoaderFlags;
        public uint NumberOfRvaAndSizes;
        /// <summary>
        /// Marshalled inline as 16 consecutive entries, 128 bytes, not as a pointer to a separate
        /// array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x10)]
        public Clone.IMAGE_DATA_DIRECTORY[] DataDirectory;
    }

    /// <summary>
    /// Packed record of 1 + 32 + 6 + 8 = 47 bytes; changing any SizeConst moves the offset of every
    /// field after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _Bluetooth_Setting
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=1)]
        public byte[] CP_BT_Index;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] CP_BT_Name;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=6)]
        public byte[] CP_BT_Address;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
        public byte[] CP_Pin_Code;
    }

    /// <summary>
    /// Member order is the byte order of the whole record; inserting, removing or reordering a
    /// member shifts the offset of every later section.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _Codeplug
    {
        public Clone._structProductiveParameter CP_ProductiveParameter;
        public Clone._structPagerInformation CP_PagerInformation;
        public Clone._structSecure CP_Secure;
        public Clone._structGenral CP_Genral;
        public Clone._structChannelInfo CP_ChannelInfo;
        public Clone._structMenuScanChannelInfo CP_MenuScanChannelInfo;
        public Clone._structScanList CP_ScanList;
        public Clone._structProfile CP_Profile;
        public Clone._structSignaling CP_Signaling;
        public Clone._structFiveToneScourceID CP_FiveToneScourceID;
        public Clone._structMdcSourceID CP_MdcSourceID;
        public Clone._structGSMACKSetting CP_GSMACKSetting;
        public Clone._structGSMContactBook CP_GSMContactBook;
        public Clone._structScanListAlias CP_Scan_List_Alias;
        public Clone._structGSMCanStatus CP_GSMCanStatus;
        public Clone._structSourcePrompt CP_SourcePrompt;
        public Clone._structTempReserved CP_TempReserved;
    }

    /// <summary>
    /// Single 20-byte message slot; the status index below has the same size and shape.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _GSMCanMessageIndex
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
        public byte[] CP_GSM_Can_Message;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _GSMCanStatusIndex
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
        public byte[] CP_GSM_Can_Status;
    }

    /// <summary>
    /// Packed 16 + 19 = 35-byte contact entry, with the alias bytes first and the phone bytes after
    /// them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _GSMContactBookIndex
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x10)]
        public byte[] CP_GSM_Alias;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x13)]
        public byte[] CP_GSM_Phone;
    }

    /// <summary>
    /// Packed 4-byte entry: a 2-byte ID followed by two single-byte fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _MdcSourceIDIndex
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
        public byte[] CP_MDC_ID;
        public byte CP_MDC_Alias_Index;
        public byte CP_MDC_ID_Setted;
    }

    /// <summary>
    /// One 16-byte pattern block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct _AlertPattem
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x10)]
        public byte[] CP_Alert_Pattem;
    }
}
