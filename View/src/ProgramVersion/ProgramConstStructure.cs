/*
 * Plain value-type records, one per kind of channel, contact, signalling, receive-list, repeater
 * and transmit-table row, each only a set of public fields with no behaviour. Being structs, they
 * are copied whole on assignment or when passed by value, so changing a field on a copy leaves the
 * source untouched. A default instance has every int field at 0 and every string field null, so
 * code reading a fresh one must allow for null names and lists. No field checks its own range.
 */
using System.Linq;

namespace View.ProgramVersion
{
    #region Constant 结构体
    /// <summary>
    /// Frequency and bandwidth values are plain ints with no unit or range check here;
    /// IsSupportRepeater is an int, not a bool, so how a nonzero value is read is up to the caller.
    /// </summary>
    public struct SChannel //信道1：3002-09
    {
        public int ID;
        public string Name;
        public int IsSupportRepeater;
        public int RxChanBandWidth;
        public int TxChanBandWidth;
        public int RxFrequency;
        public int TxFrequency;
    }
    /// <summary>
    /// ID is the only identifying field; each other member is a separate int setting, and a default
    /// instance has them all at 0.
    /// </summary>
    public struct SChannelAdvInfo //信道2：3002-04，3002-17，3002-21
    {
        public int ID;
        public int ChannelType;
        public int SignallingSquelchLogic;
        public int AutoMute;
        public int SideTone;
        public int AudioSquelchType;
        public int CarrierSquelchSetting;
        public int SINADSquelchSetting;
        public int Emphasis;
        public int Compander;
        public int MsgRetries;
        public int RFActivityTimeout;
        public int UniLongDataEnable;
        public int ColorCode;
        public int NAC;
        public int DefaultCallID;
        public int ATGID;
        public int TaTxSaType;
        public int TaTxCtFreq;
        public int TaTxCtSte;
        public int TaTxCdCodeWord;
        public int TaTxCdSte;
        public int TaTxCdModSense;
        public int SquelchOption;
        public int PowerSavingRxOffDur;
    }

    /// <summary>
    /// isRaldafen is an int flag rather than a bool, kept in the same shape as the stored record.
    /// </summary>
    public struct SContact //通讯组
    {
        /// <summary>
        /// id is the contact's key; name and note stay null until assigned, so display code must
        /// allow for null.
        /// </summary>
        public int id;
        public string name;
        public int idType;
        public int role;
        public int isRaldafen;
        public string note;
    }

    public struct SNewDMRSignaling//二进制信令
    {
        /// <summary>
        /// SigID is the key of this signalling record; the remaining ints are stored exactly as
        /// given, with no validation.
        /// </summary>
        public int SigID;
        public int TXPreFrames;
        public int RxColorCode;
        public int RptSlot;
        public int RptTiming;
        public int RCRxEnable;
        public int NoSigActTimeout;
        public int ACKWaitTimeout;
        public int MFID;
        public int SAP4NRS;
        public int SAP4RS;
        public int DMRVocoder;
        public int DMRCompatibility;
    }

    public struct SNewMDCSignaling//MDC-1200信令
    {
        public int SigID;
        public int BasicTxPreTime;
        public int RptAccTxPreTime;
        public int PmbBitSync;
        public int PTTIDType;
        public int AutoRptTxType;
        public int TxRptID;
        public int InbnMsgRxEnable;
        public int SignallingActivityTimeout;
        public int ACKWaitTimeout;
        public int UniClass1Msg;
        public int UniClass2Msg;
        public int UniClass3Msg;
    }

    public struct SNewP25CSignaling
    {
        public int SigID;
        public int TXPreTime;
        public int NoSigActTimeout;
        public int ACKWaitTimeout;
        public int RxNAC;
        public int MFID;
        public int AlgId;
        public int MinShortDigitalToneDuration;
        public int MinLongDigitalToneDuration;
        public int MinToneAddrGap;
        public int ShortDigitalToneATxDuration;
        public int ShortDigitalToneBTxDuration;
        public int LongDigitalToneTxDuration;
        public int TwoDigitalToneAddrTxGap;
        public int EncryptedCallFlag;
    }

    /// <summary>
    /// Three scan ranges are held as separate start, end and step triples rather than an array, so
    /// a fourth range would need new fields; SystemName is the only string and defaults to null.
    /// </summary>
    public struct SNewP25TSignaling
    {
        public int SigID;
        public int PhaseIIRx;
        public int RfssRspWaitTimeout;
        public int MFID;
        public int AlgId;
        public int SystemID;
        public int WacnID;
        public int SiteTrunkingFlag;
        public int RssiThreshold;
        public int FullSpectrumScanRanges;
        public int StartFreqOfRange1;
        public int EndFreqOfRange1;
        public int StepSizeOfRange1;
        public int StartFreqOfRange2;
        public int EndFreqOfRange2;
        public int StepSizeOfRange2;
        public int StartFreqOfRange3;
        public int EndFreqOfRange3;
        public int StepSizeOfRange3;
        public int MinShortDigitalToneDuration;
        public int MinLongDigitalToneDuration;
        public int MinToneAddrGap;
        public int ShortDigitalToneATxDuration;
        public int ShortDigitalToneBTxDuration;
        public int LongDigitalToneTxDuration;
        public int TwoDigitalToneAddrTxGap;
        public string SystemName;
    }

    /// <summary>
    /// GroupAddr is held as a string while GroupId is an int, so comparing or converting between
    /// them is left to the caller.
    /// </summary>
    public struct SRecvGroupList//5006-05,5006-09
    {
        public int ZoneKnobID;
        public int SigType;
        public int SigID;
        public string GroupAddr;
        public int GroupId;

    }
    public struct SRecvSaList //5006-11
    {
        public int ZoneKnobID;
        public int SigType;
        /// <summary>
        /// SaType is an int, not the View.Profile.SaType enum, so comparing it with that enum needs
        /// a cast.
        /// </summary>
        public int SaType;
        public int ctFreq;
        public int ctSte;
        public int cdCodeWord;
        public int cdSte;
        public int cdModSense;
    }
    /// <summary>
    /// Receive and transmit sub-audio settings are kept as two separate groups, and only the
    /// transmit side carries Ste values.
    /// </summary>
    public struct SRepeaterSettingOfChan //3002-20
    {
        public int ChannelID;
        public int SignalingType;
        public int RACID;

        public int RxSaType;
        public int RxCtFreq;
        public int RxCdCodeWord;
        public int RxCdModSense;

        public int TxSaType;
        public int TxCtFreq;
        public int TxCtSte;
        public int TxCdCodeWord;
        public int TxCdSte;
        public int TxCdModSense;

        public int AccessCodeType;
    }
    public struct STransmitTable //5006
    {
        public int ZoneKnobID;

        public int SigType; //信令类型 (1:2-5/6音，2:1-20/五音，3:CII，4:DTMF，5:DVOA,6:2-6721音，7:DMR二进制信令，8:MDC-1200信令，9:GPS信令，10:P25二进制信令)
        public int SigID;   //信令ID
        /// <summary>
        /// GroupAddrList and GroupIdList are each one string, not a collection, so splitting them
        /// into entries falls to whoever reads them.
        /// </summary>
        public string GroupAddrList;    //组地址列表
        public string GroupIdList;  //组Id列表
		
		public int DefaultCallID; //SAWatch can be came from this

        public int RecognizaType;   //辨识类型
        public int ctFreq;          
        public int ctSte;
        public int cdCodeWord;
        public int cdSte;
        public int cdModSense;

        public int NAC;
        public int ColorCode;
    }

    #endregion
}
