namespace Raldafen.PPS.U3.BussinessLayer
{
    /// <summary>
    /// U3状态改变类型 (the values of the Windows DBT_ device-change codes)
    /// </summary>
    public enum DeviceChangeType
    {
        DEVICEARRIVAL = 0x8000,
        DEVICEREMOVECOMPLETE = 0x8004
    }
}
