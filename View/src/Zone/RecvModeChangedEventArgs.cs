namespace View.Zone
{
    /// <summary>
    /// 具备接收模式的信道变更后，当前信道接收模式被改变时发布的事件参数
    /// 传入参数zoneNo和knobNo实际上是exchange number，而不是真实的index或ID
    /// 
    /// 对应数据库的RecvMode变量，变更原因：
    ///   RecvMode变更原因1：chanage type从空心改为实心或反之，ModeType被影响
    ///   RecvMode变更原因2：某组信道型号发生大的变化，rc和hwrc不等时
    /// </summary>
    /// <param name="zoneNo"></param>
    /// <param name="knobNo"></param>
    /// <param name="action"></param>
    /// <param name="newType"></param>
    public delegate void RecvModeChangedHandler(int zoneNo, int knobNo, RecvModeAction action, View.Profile.ReceivingModeType newType);

    /// <summary>
    /// Members take the defaults 0 to 3, so None is also the default value of an unset field.
    /// </summary>
    public enum RecvModeAction : int
    {
        /// <summary>
        /// 没变化
        /// </summary>
        RecvModeAction_None,
        /// <summary>
        /// 语音层小变化
        /// </summary>
        RecvModeAction_SlightChange,
        /// <summary>
        /// 语音层大变化
        /// </summary>
        RecvModeAction_BigChange,
        /// <summary>
        /// 版本不一致
        /// </summary>
        RecvModeAction_Delete
    }
}
