using System;

namespace View.Profile
{
    public enum RFBandType
    {
        Single = 0,
        Dual = 1,
    }
    /// <summary>
    /// Leader and Console are distinct bits, so a role can hold both as 0x03, which is why plain
    /// assignment would drop one of them.
    /// </summary>
    public enum type_Identity : int   // 严禁进行直接赋值，譬如myTag = 2; 而要使用Add和Del
    {
        Normal = 0x00,
        Leader = 0x01,
        Console = 0x02
    };

    // 加密方式
    public enum EncryptionTypeByDevice 
    {
        Disable,                    //  未加密
        Uni_Enhanced,               //   普通加密
        Multi_Encryption_Key,       //   多重加密
        KVL_Key                    //       KVL加密
    };

    /// <summary>
    /// Numbering starts at 1, so a zero or default EntryType matches no named entry.
    /// </summary>
    public enum EntryType : short
    {
        CreateOrgByNew = 1,               // 以新增模式创建军团
        CreateOrgByCopy,                  // 材料复制模式创建军团
        CreateSingleRadioGroupByNew,      // 单独创建新组
        CreateSingleRadioGroupByCopy,     // 复制创建组
        CreateSingleRadioGroupByReadFromRadio,     // 从机台读取创建组
        Continue,                         // 接上次修改进行编程
        ViewAndEdit,                      // 浏览并可修改
        ProgramOrgMember,                 // 串行编程全军团到机台
        ProgramSingleRadioGroup,          // 编程独立的组到机台
        ForProfileManage,                  //只为了在配置文件也可以操作下
    };

    //--------- 业务枚举 ----//

    public enum UserType : short
    {
        Engineer = 0x00,
        Manufacture = 0x01,
        Business = 0x02,
        Customer = 0x03,
        Repair = 0x04,
    };

    /// <summary>
    /// BeginTransaction must come only after the repository engine is initialised, and each begin
    /// is expected to be paired with CommitTransaction.
    /// </summary>
    public interface IU4PPSDataRepository
    {
        /// <summary>
        /// Repository引擎初始化以后才能开启事务，否则会掉坑
        /// </summary>
        void BeginTransaction();
        void CommitTransaction();
    }

    #region 数据差异比对返回的用户确认结果值
    /// <summary>
    /// Plain protocols use 0 to 9 and None is -1; P25 sub-groups reuse the parent code times 100
    /// plus an index, so 802 is the second sub-group of P25C.
    /// </summary>
    public enum ProtocolType//编程信令类型：1-2音，2-5/6音;3-ARDS;4-DMR;5-MDC1200;6-DTMF，7-DVOA，8-P25C，9-P25T
    {
        None = -1,
       
        CSQ = 0,

        TwoTone = 1,
        
        FiveSixTone = 2,

        ARDS = 3,
        
        DMR = 4,
        
        MDC1200 = 5,

        DTMF = 6,

        DVOA = 7,

        P25C = 8,
        P25CSubGroup_TwoToneType1 = 801,
        P25CSubGroup_UniAddr = 802,
        P25CSubGroup_TwoToneType2 = 803,

        P25T = 9,
        P25TSubGroup_TwoToneType1 = 901,
        P25TSubGroup_UniAddr = 902,
        P25TSubGroup_TwoToneType2 = 903,

        CHN = 10,

    }
    #endregion

    #region 书面接收模式（按下书面按钮后的接收模式）枚举定义
    /// <summary>
    /// Values are bit patterns rather than a sequence, for example 33 is 32 plus 1 and 129 is 128
    /// plus 1, so members may share bits and a mode can be tested with masks.
    /// </summary>
    public enum ReceivingModeType
    {
        None = 0,
        SelectiveCall = 1,                //选呼监测 
        NormalScan = 4,                   //常规扫描 
        FreeScan = 8,                     //自由扫描  
        TrunkingTGScan = 16,              //集群TG扫描 
        MonitorMode = 33,                 //监听模式 
        PriorityScan = 36,                //优先扫描
        TrunkingTGMonitor = 48,           //集群TG监测
        MultiSelectiveCall = 65,          //多重选呼
        SilentScan = 68,                  //静默扫描  
        MultiMonitorMode = 97,            //多重监听 
        RadioCompatibleMode = 128,        //收发兼容模式
        RadioCompatibleTrunkingMode = 129, //收发兼容模式/集群TG
    };
    #endregion
    /// <summary>Squelch (sub-audio) type of a tabRecvSaList row: 0 none, 1 CTCSS, 2 CDCSS.</summary>
    public enum SaType
    {
        None = 0,
        CTCSS = 1,
        CDCSS = 2,
    };

    /// <summary>Alert mode of a talk group (tabGroup_New.AlertMode), NameValueVModel.AlertModeData's values.</summary>
    public enum AlertMode
    {
        Mode1 = 1,
        Mode2 = 2,
        Mode3 = 3,
        Mode4 = 4,
    };

    /// <summary>Transmit power of a channel (TxPowerLevel of the knob tables); new channels take 2.</summary>
    public enum TxPowerLevel
    {
        Low = 1,
        Medium = 2,
        High = 3,
    };

    /// <summary>
    /// The key strap option of a talk group (tabGroup_New.KeyStrapOption): a group pasted or added
    /// takes Enhanced_Privacy (2), individual calls and sub groups take Clear (0).
    /// </summary>
    public enum KeyOptions
    {
        Clear = 0,
        Secure = 1,
        Enhanced_Privacy = 2,
    }
}
