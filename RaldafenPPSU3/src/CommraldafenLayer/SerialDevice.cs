using System.IO.Ports;

namespace Raldafen.PPS.U3.CommraldafenLayer
{
    /// <summary>
    /// 串口设备: a serial-port link set up from a SerialParamter (whose enum values are the Win32
    /// DCB/COMMTIMEOUTS ones).
    /// </summary>
    public class SerialDevice : IDevice
    {
        private SerialParamter paramter;
        private SerialPort port = null;

        public SerialDevice(SerialParamter paramter)
        {
            this.paramter = paramter;
        }

        public string DevicePath
        {
            get { return paramter.PortName; }
        }

        public void Open()
        {
            System.IO.Ports.StopBits stopBits = paramter.StopBits == StopBits.TwoStopBits ? System.IO.Ports.StopBits.Two
                : paramter.StopBits == StopBits.One5StopBits ? System.IO.Ports.StopBits.OnePointFive : System.IO.Ports.StopBits.One;
            port = new SerialPort(paramter.PortName, (int)paramter.BaudRate, (System.IO.Ports.Parity)paramter.Parity, (int)paramter.ByteSize, stopBits);
            port.DtrEnable = paramter.DTRControl != DTRControl.DTR_Disable;
            port.RtsEnable = paramter.RTSControl != RTSControl.RTS_Disable;
            port.Open();
        }

        public void Close()
        {
            if (port != null)
            {
                port.Close();
                port = null;
            }
        }

        public void Write(byte[] data)
        {
            port.WriteTimeout = paramter.TimeoutConstant + paramter.TimeoutMultiplier * data.Length;
            port.Write(data, 0, data.Length);
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            // Total read time as COMMTIMEOUTS counts it: a constant plus so much a byte.
            port.ReadTimeout = paramter.TimeoutConstant + paramter.TimeoutMultiplier * count;
            return port.Read(buffer, offset, count);
        }
    }
}
