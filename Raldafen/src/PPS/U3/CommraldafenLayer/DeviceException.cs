/*
 * Defines an exception tagged with the device it came from. The device string is optional, and
 * when it is non-null Message puts it on its own line before the base message. Serialization keeps
 * it under the key "Device", written by GetObjectData and read back by the private constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Raldafen.PPS.U3.CommraldafenLayer
{
    /// <summary>
    /// comm device 异常
    /// </summary>
    public class DeviceException : Exception, ISerializable
    {
        /// <summary>
        /// 异常所在设备
        /// </summary>
        private string device;

        public DeviceException() : base() { }

        public DeviceException(string message) : base(message) { }

        public DeviceException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Must read the same key that GetObjectData writes, or deserialized instances lose their
        /// device.
        /// </summary>
        private DeviceException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.device = info.GetString("Device");
        }

        public DeviceException(string message, string device)
            : this(message)
        {
            this.device = device;
        }

        public DeviceException(string message, string device, Exception innerException)
            : this(message, innerException)
        {
            this.device = device;
        }

        public string Device
        {
            get
            {
                return device;
            }
        }

        public override string Message
        {
            get
            {
                string msg = base.Message;
                if (device != null)
                {
                    // Example: device "COM3" with message "timeout" gives "Device: COM3", then a
                    // newline, then "timeout".
                    msg = "Device: " + device + Environment.NewLine + msg;
                }

                return msg;
            }
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Device", this.device);
            base.GetObjectData(info, context);
        }
    }
}
