namespace Raldafen.PPS.U3.CommraldafenLayer {
    /// <summary>
    /// 枚举类型
    /// </summary>
    public enum DeviceType {
        None,
        File,
        COM,
        USB,
        Net
    }

    /// <summary>
    /// 密码状态
    /// </summary>
    public enum AccessPWDStatus {
        PWDStatus_Pass,
        PWDStatus_Deny,
        PWDStatus_Error
    }
}
