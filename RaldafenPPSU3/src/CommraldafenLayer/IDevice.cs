namespace Raldafen.PPS.U3.CommraldafenLayer
{
    /// <summary>
    /// 通讯设备: one link to a radio (network, serial port or USB pipe) that a Protocol sends its
    /// frames over.
    /// </summary>
    public interface IDevice
    {
        /// <summary>
        /// Names the link; U3DeviceList tells devices apart by it.
        /// </summary>
        string DevicePath { get; }

        void Open();

        void Close();

        void Write(byte[] data);

        /// <summary>
        /// Reads at most count bytes; 0 means the radio closed the link.
        /// </summary>
        int Read(byte[] buffer, int offset, int count);
    }
}
