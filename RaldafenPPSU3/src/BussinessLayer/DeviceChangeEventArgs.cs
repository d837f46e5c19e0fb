/*
 * Carries the data for a device state-change notification: the constructor stores whether a device
 * was found, the device, the kind of change and the device path, and each value is then only
 * readable. U3DeviceList passes exist as false with DEVICEARRIVAL when it adds a device and true
 * with DEVICEREMOVECOMPLETE when it removes one.
 */
using System;


namespace Raldafen.PPS.U3.BussinessLayer
{
    /// <summary>
    /// USB状态改变参数
    /// </summary>
    public class DeviceChangeEventArgs : EventArgs
    {
        private bool exist = false;
        /// <summary>
        /// 是否查找到相应的U3实例
        /// </summary>
        public bool Exist
        {
            get { return exist; }
        }
        private U3Device device = null;
        /// <summary>
        /// 获取U3实例
        /// </summary>
        public U3Device Device
        {
            get { return device; }
        }
        private DeviceChangeType deviceChangeType;
        /// <summary>
        /// 获取U3状态改变类型
        /// </summary>
        public DeviceChangeType DeviceChangeType
        {
            get { return deviceChangeType; }
        }
        /// <summary>
        /// There is no setter, so the path can be set only through the constructor.
        /// </summary>
        private string devicePath = null;
        /// <summary>
        /// 获取或设置U3设备路径
        /// </summary>
        public string DevicePath
        {
            get { return devicePath; }
        }
        /// <summary>
        /// 构造USB状态参数
        /// </summary>
        /// <param name="exist">是否查找到相应的U3实例</param>
        /// <param name="d">U3实例</param>
        /// <param name="dct">U3状态</param>
        /// <param name="path">U3设备路径</param>
        public DeviceChangeEventArgs(bool exist, U3Device d, DeviceChangeType dct, string path)
        {
            this.exist = exist;
            device = d;
            deviceChangeType = dct;
            devicePath = path;
        }
    }
}
