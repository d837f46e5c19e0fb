namespace Raldafen.PPS.U3.CommraldafenLayer {
    /// <summary>
    /// 枚举类型
    /// </summary>
    public enum DeviceType {
        None,
        File,
        COM,
        USB,
        Net,
        // The link each U3Device constructor asks for: serial port, USB pipe, network.
        COMMRALDAFEN_HIGH = COM,
        COMMRALDAFEN_HIGHUSB = USB,
        COMMRALDAFEN_KENWOOD = Net
    }

    /// <summary>
    /// 密码状态
    /// </summary>
    public enum AccessPWDStatus {
        PWDStatus_Pass,
        PWDStatus_Deny,
        PWDStatus_Error,
        OK = PWDStatus_Pass,
        INCORRECT = PWDStatus_Deny,
        COMMAND_FAILED = PWDStatus_Error
    }

    /// <summary>
    /// 协议类型
    /// </summary>
    public enum ProtocolType {
        HighProtocol,
        LowProtocol
    }

    /// <summary>
    /// 业务类型
    /// </summary>
    public enum BusinessType {
        BT_U4
    }
}
