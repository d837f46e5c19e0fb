namespace View.Clone
{
    /// <summary>
    /// The codeplug image of GlobalStruct and the tables GlobalStruct maps out of it.
    /// </summary>
    public class GlobalValue
    {
        public static _Codeplug Cpp;
        public static _Codeplug TmpCpp;

        public static byte EnableProfile;
        /// <summary>
        /// kHz; 0 for an unknown step code.
        /// </summary>
        public static float VCO_Step;

        public static long[] PLLFreq;
        public static int[] BPF;
        public static int[] ANT;
        public static int[] SQNarrow;
        public static int[] SQWide;

        public static string[] ChanelAlias;
        public static int[] ChanelCheck;
        public static string[] MenuScanChanelInfo;
        public static string[] MenuScanChanel;
        public static string[] MenuScanBand;
        public static string[] ScanListIndex;
        public static string[] ScanListChanel;
        public static string[] ScanListMenu;
        public static string[] ScanListAlias;

        public static string[] TwoToneItem;
        public static string[] FiveToneItem;
        public static string[] MSKItem;
        public static int[][] TwoToneID;
        public static int[][] FiveToneID;
        public static int[][] MSKToneID;

        public static int[] GSMACK;
        public static string[] GSMCanStatus;
        public static string[] GSMCanMsg;
        public static string[] Profile;
        public static string[] SourcePrompt;
        /// <summary>
        /// Slots 4-11 hold the codeplug's eight patterns.
        /// </summary>
        public static byte[][] AlertPattem = new byte[12][];
    }
}
