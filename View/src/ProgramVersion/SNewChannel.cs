using System;

namespace View.ProgramVersion
{
    /*
    2	RX Frequency	4	hex		0x00000001-0x7FFFFFFF
             3	RxChanBandWidth	1	Byte		0-1
    4	isSupportRepeater	1	Byte
    5	CarrierSquelchSetting	1	Byte
    6	SINADSquelchSetting	1	Byte
    7	SignallingSquelchLogic	1	Byte		0-3 
 *              0: CxCSS+CarrSquelch 
 *              1: CxCSS or CarrSquelch 
 *              2: CxCSS and CarrSquelch 
 *              3: CxCSS or CarrSquelch(for analog channel is same as 1)
    8	AutoMute	1	Byte		0-1
    9	Emphasis	1	Byte		0-1  1:Off 0:On            
    10	Compander	1	Byte		0-1 1:On
    11	SideTone	1	Byte		0-15
    12	RF Activity Timeout	1	Byte
    13	Uni-Long Data Enable	1	Byte		0-1
    14	PowerSaving Rx Off Dur	4	hex	1	0-FFFFFFFF
    15	Num of SA	1	Byte		0-5
    16	SAType1	1	Byte		0-5
    17	CTCD1	1	Byte		0-3
  do not support  17a CustomMod1	1	Byte		0-4
    17b CDModeSense1	1	Byte		0-1
             18	SA1Sig	2	HEX		
        
    19	SAType2	1	Byte		0-5
    20	CTCD2	1	Byte		0-3
 do not support    20a CustomMod2	1	Byte		0-4     
    20b CDModeSense2	1	Byte		0-1        
             21	SA2Sig	2	HEX		
        
    22	SAType3	1	Byte		0-5
    23	CTCD3	1	Byte		0-3
 do not support    23a CustomMod3	1	Byte		0-4
    23b CDModeSense3	1	Byte		0-1
             24	SA3Sig	2	HEX		
        
    25	SAType4	1	Byte		0-5
    26	CTCD4	1	Byte		0-3
 do not support   26a CustomMod4	1	Byte		0-4
    26b CDModeSense4	1	Byte		0-1
             27	SA4Sig	2	HEX		

    28	SAType5	1	Byte		0-5
    29	CTCD5	1	Byte		0-3
 do not support    29a CustomMod5	1	Byte		0-4
    29b CDModeSense5	1	Byte		0-1
*/
    public struct SNewChannel
    {
        /// <summary>
        /// Default settings for one channel; the table above gives the stored byte widths and
        /// ranges that these int fields must stay within.
        /// </summary>
        public int ZoneKnobID;
        public int RecvMode; //V / F / D / V1 / V2
        /// <summary>
        /// Stored in Hz in 4 bytes, 0x00000001 to 0x7FFFFFFF; the default 0 is below that range, so
        /// a real frequency has to be set.
        /// </summary>
        public int RXFrequency;// MHz to Hz
        public int RxChanBandWidth;//0:12.5khz, 1:25khz
        public int isSupportRepeater;
        public int CarrierSquelchSetting;//0x00-0x64
        public int SINADSquelchSetting;
        /// <summary>
        /// 0: CxCSS plus carrier squelch, 1: CxCSS or carrier squelch, 2: CxCSS and carrier
        /// squelch, 3: same as 1 on analog channels.
        /// </summary>
        public int SignallingSquelchLogic;
        public int AutoMute;
        public int Emphasis;//0:on  1:Off
        public int Compander;//0:off 1:on
        public int SideTone;//0-15
        public int RFActivityTimeout;
        public int UniLongDataEnable;
        public int PowerSavingRxOffDur;//0-888888
        /// <summary>
        /// Counts the used slots of the five fixed sets below, 0 to 5; each set has a type 0-5,
        /// CTCD 0-3, a sense 0-1 and a 2-byte signal.
        /// </summary>
        public int NumOfSA;

        public int SAType1;
        public int CTCD1;
        public int CDModeSense1;//0:+ 1:-
        public string SA1Sig;

        public int SAType2;
        public int CTCD2;
        public int CDModeSense2;//0:+ 1:-
        public string SA2Sig;

        public int SAType3;
        public int CTCD3;
        public int CDModeSense3;//0:+ 1:-
        public string SA3Sig;

        public int SAType4;
        public int CTCD4;
        public int CDModeSense4;//0:+ 1:-
        public string SA4Sig;

        public int SAType5;
        public int CTCD5;
        public int CDModeSense5;//0:+ 1:-
        public string SA5Sig;

        /// <summary>
        /// Sets 25 kHz bandwidth, carrier squelch 0x50 (80, inside 0x00-0x64), SINAD 6, RF activity
        /// timeout 500 and Uni-Long data on; Emphasis 0 means on. No signalling sets are in use,
        /// and each signal string is empty rather than null.
        /// </summary>
        public void setDefault() {
            ZoneKnobID = 0;
            RecvMode = 0; //V / F / D / V1 / V2
            RXFrequency = 0;// MHz to Hz
            RxChanBandWidth = 1;//0:12.5khz, 1:25khz
            isSupportRepeater = 0;
            CarrierSquelchSetting = 0x50;//0x00-0x64
            SINADSquelchSetting = 6;
            SignallingSquelchLogic = 0;//0-3
            AutoMute = 0;
            Emphasis = 0;
            Compander = 0;
            SideTone = 0;//0-15
            // The table gives this field one byte, so 500 would not fit it as stored.
            RFActivityTimeout = 500;
            UniLongDataEnable = 1;
            PowerSavingRxOffDur = 0;//0-888888
            NumOfSA = 0;

            SAType1 = 0;
            CTCD1 = 0;
            CDModeSense1 = 0;//0:+ 1:-
            SA1Sig = "";

            SAType2 = 0;
            CTCD2 = 0;
            CDModeSense2 = 0;//0:+ 1:-
            SA2Sig = "";

            SAType3 = 0;
            CTCD3 = 0;
            CDModeSense3 = 0;//0:+ 1:-
            SA3Sig = "";

            SAType4 = 0;
            CTCD4 = 0;
            CDModeSense4 = 0;//0:+ 1:-
            SA4Sig = "";

            SAType5 = 0;
            CTCD5 = 0;
            CDModeSense5 = 0;//0:+ 1:-
            SA5Sig = "";
        }
    }
}
