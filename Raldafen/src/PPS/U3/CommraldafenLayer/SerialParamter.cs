/*
 * Holds serial-port settings as plain values: baud rate, data bits, stop bits, parity, DTR and RTS
 * control, three timeout values and the port name. The enums give each setting a small numeric
 * code built by OR-ing BitValue flags. The class starts with defaults of 9600 baud, 8 data bits,
 * one stop bit, odd parity, DTR and RTS enabled, timeouts 100, 50 and 20, and port COM1. No setter
 * checks the value it is given.
 */
using System;

namespace Raldafen.PPS.U3.CommraldafenLayer
{
    /// <summary>
    /// 设备枚举位
    /// </summary>
    [Flags]
    enum BitValue
    {
        /// <summary>
        /// Single-bit values used only inside this assembly; they are OR-ed together below to form
        /// the numeric codes of the public setting enums.
        /// </summary>
        Zero = 0x00,
        Bit1 = 0x01,
        Bit2 = 0x02,
        Bit3 = 0x04,
        Bit4 = 0x08,
        Bit5 = 0x10,
        Bit6 = 0x20,
        Bit7 = 0x40,
        Bit8 = 0x80,
        All = 0xFF,
    }

    /// <summary>
    /// 数据位位数
    /// </summary>
    public enum ByteSize
    {
        /// <summary>
        /// Each data-bit width equals its own number: 0x04|0x01 = 5, 0x04|0x02 = 6, 0x04|0x02|0x01
        /// = 7 and 0x08 = 8.
        /// </summary>
        Bit_5 = (int)(BitValue.Bit3 | BitValue.Bit1),
        Bit_6 = (int)(BitValue.Bit3 | BitValue.Bit2),
        Bit_7 = (int)(BitValue.Bit3 | BitValue.Bit2 | BitValue.Bit1),
        Bit_8 = (int)BitValue.Bit4
    }

    /// <summary>
    /// DTR流控制
    /// </summary>
    public enum DTRControl
    {
        /// <summary>
        /// DTR codes run 0, 1 and 2 for disable, enable and handshake.
        /// </summary>
        DTR_Disable = (int)BitValue.Zero,
        DTR_Enable = (int)BitValue.Bit1,
        DTR_HandShake = (int)BitValue.Bit2
    }

    /// <summary>
    /// RTS流控制
    /// </summary>
    public enum RTSControl
    {
        RTS_Disable = (int)BitValue.Zero,
        RTS_Enable = (int)BitValue.Bit1,
        RTS_HandShake = (int)BitValue.Bit2,
        /// <summary>
        /// 0x02|0x01 = 3, so the RTS codes run 0 to 3 without gaps.
        /// </summary>
        RTS_Toggle = (int)(BitValue.Bit2 | BitValue.Bit1)
    }

    /// <summary>
    /// 停止位
    /// </summary>
    public enum StopBits
    {
        /// <summary>
        /// Codes 0, 1 and 2 stand for one, one and a half, and two stop bits.
        /// </summary>
        OneStopBits = (int)BitValue.Zero,
        One5StopBits = (int)BitValue.Bit1,
        TwoStopBits = (int)BitValue.Bit2
    }

    /// <summary>
    /// 奇偶校验
    /// </summary>
    public enum Parity
    {
        No = (int)BitValue.Zero,
        Odd = (int)BitValue.Bit1,
        Even = (int)BitValue.Bit2,
        /// <summary>
        /// 0x02|0x01 = 3, and Space is 0x04 = 4, so the parity codes run 0 to 4 without gaps.
        /// </summary>
        Mark = (int)(BitValue.Bit2 | BitValue.Bit1),
        Space = (int)BitValue.Bit3
    }

    /// <summary>
    /// 串口参数
    /// </summary>
    public class SerialParamter
    {
        #region Field

        /// <summary>
        /// 波特率
        /// </summary>
        private uint baudRate = 9600;

        /// <summary>
        /// 数据位宽
        /// </summary>
        private ByteSize byteSize = ByteSize.Bit_8;

        /// <summary>
        /// 停止位
        /// </summary>
        private StopBits stopBits = StopBits.OneStopBits;

        /// <summary>
        /// 奇偶校验位
        /// </summary>
        private Parity parity = Parity.Odd;

        /// <summary>
        /// DTR流控制
        /// </summary>
        private DTRControl dtrControl = DTRControl.DTR_Enable;

        /// <summary>
        /// RTS流控制
        /// </summary>
        private RTSControl rtsControl = RTSControl.RTS_Enable;

        /// <summary>
        /// 读写Port时，分别设置读写字符之间的最大间隔和超时设置
        /// </summary>
        private int intervalTimeout = 100;

        /// <summary>
        /// Stored as given, like intervalTimeout; this class attaches no unit or range to them.
        /// </summary>
        private int timeoutConstant = 50;
        private int timeoutMultiplier = 20;

        /// <summary>
        /// 串口名
        /// </summary>
        private string portName = "COM1";
        #endregion

        #region property

        /// <summary>
        /// 波特率
        /// </summary>
        public uint BaudRate {
            get {
                return baudRate;
            }
            set {
                // The setters only assign, skipping equal values. Any value is accepted, including
                // a zero baud rate or negative timeouts.
                if (baudRate != value) {
                    baudRate = value;
                }
            }
        }

        public ByteSize ByteSize {
            get {
                return byteSize;
            }
            set {
                if (byteSize != value) {
                    byteSize = value;
                }
            }
        }

        public StopBits StopBits {
            get {
                return stopBits;
            }
            set {
                if (stopBits != value) {
                    stopBits = value;
                }
            }
        }

        public Parity Parity {
            get {
                return parity;
            }
            set {
                if (parity != value) {
                    parity = value;
                }
            }
        }

        public DTRControl DTRControl {
            get {
                return dtrControl;
            }
            set {
                if (dtrControl != value) {
                    dtrControl = value;
                }
            }
        }

        public RTSControl RTSControl {
            get {
                return rtsControl;
            }
            set {
                if (rtsControl != value) {
                    rtsControl = value;
                }
            }
        }

        public int IntervalTimeout {
            get {
                return intervalTimeout;
            }
            set {
                if (intervalTimeout != value) {
                    intervalTimeout = value;
                }
            }
        }

        public int TimeoutConstant {
            get {
                return timeoutConstant;
            }
            set {
                if (timeoutConstant != value) {
                    timeoutConstant = value;
                }
            }
        }

        public int TimeoutMultiplier {
            get {
                return timeoutMultiplier;
            }
            set {
                if (timeoutMultiplier != value) {
                    timeoutMultiplier = value;
                }
            }
        }

        public string PortName {
            get {
                return portName;
            }
            set {
                // Unlike the other setters, this assigns unconditionally and accepts null or any
                // name.
                portName = value;
            }
        }
        #endregion

        #region Constructor
        public SerialParamter() { }

        /// <summary>
        /// Builds the name by concatenation, so 3 gives "COM3". Zero and negative numbers are not
        /// rejected and give names such as "COM0" or "COM-1".
        /// </summary>
        public SerialParamter(int portNum) {
            this.portName = "COM" + portNum;
        }
        #endregion
    }
}
