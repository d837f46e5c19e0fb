namespace Raldafen.PPS.U3.CommraldafenLayer
{
    /// <summary>
    /// 低级协议: the PC side speaks it with the same frames and commands as the high protocol.
    /// </summary>
    public class LowDeviceProtocol : HighDeviceProtocol
    {
        public LowDeviceProtocol(DeviceType type, object paramter)
            : base(type, paramter)
        {
        }
    }
}
