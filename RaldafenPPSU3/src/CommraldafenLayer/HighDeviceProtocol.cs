using System;
using Raldafen.PPS.U3.BussinessLayer;

namespace Raldafen.PPS.U3.CommraldafenLayer
{
    /// <summary>
    /// 高级协议: request and reply over one IDevice. A frame is
    /// [description version:1][sequence id:2][body length:4][body], integers big-endian.
    /// The PC's body is [0x00][opcode:3][parameters][data]; the radio answers each request
    /// (bye-bye aside) with the same sequence id and the body [0x01][opcode:3][status:1][data],
    /// the status at PSWSTATUS: 0 success, for the password 1 no password set and 2 wrong.
    /// </summary>
    public class HighDeviceProtocol : Protocol
    {
        public static byte[] HANDSSHAKEOPCODE = { 0, 0, 1 };
        public static byte[] ACCESSPASSWORDOPCODE = { 0, 0, 2 };
        public static byte[] ACCESSPASSWORDWRITEOPCODE = { 0, 0, 3 };

        private const byte REQUEST = 0x00;
        private const byte REPLY = 0x01;

        public HighDeviceProtocol(DeviceType type, object paramter)
        {
            switch (type)
            {
                case DeviceType.COMMRALDAFEN_HIGH:
                    Device = new SerialDevice((SerialParamter)paramter);
                    break;
                case DeviceType.COMMRALDAFEN_HIGHUSB:
                    Device = new USBDevice((USBParamter)paramter);
                    break;
                default:
                    Device = new NetDevice(commraldafen.ConnectionStatus.Instance.IP, commraldafen.ConnectionStatus.Instance.Port);
                    break;
            }
        }

        private byte[] Send(byte[] cmd, byte[] data)
        {
            byte[] body = DataConvert.ToBytes(new byte[][] { new byte[] { REQUEST }, cmd, data });
            byte[] seq = CreateSequenceID();
            Device.Write(DataConvert.ToBytes(new byte[][] {
                new byte[] { (byte)Description.Version }, seq, DataConvert.ToBytes(body.Length, 4, true), body }));
            return seq;
        }

        private byte[] ReadFully(int count)
        {
            byte[] buffer = new byte[count];
            int pos = 0;
            while (pos < count)
            {
                int n = Device.Read(buffer, pos, count - pos);
                if (n <= 0) throw new DeviceException("The device closed the link.", Device.DevicePath);
                pos += n;
            }
            return buffer;
        }

        /// <summary>
        /// Sends one request and returns the reply body. The link carries one exchange at a time.
        /// </summary>
        private byte[] Exchange(byte[] cmd, byte[] data)
        {
            lock (Device)
            {
                byte[] seq = Send(cmd, data);
                byte[] head = ReadFully(7);
                byte[] len = new byte[4];
                Array.Copy(head, 3, len, 0, 4);
                Array.Reverse(len);
                byte[] reply = ReadFully(DataConvert.ToInt(len));
                if (!DataConvert.Compare(head, seq, 1, 0, 2) || reply.Length <= PSWSTATUS
                    || reply[0] != REPLY || !DataConvert.Compare(reply, cmd, 1, 0, 3))
                {
                    throw new ProtocolException("The device's reply does not match the request.");
                }
                return reply;
            }
        }

        private static byte[] ReplyData(byte[] reply)
        {
            byte[] data = new byte[reply.Length - PSWSTATUS - 1];
            Array.Copy(reply, PSWSTATUS + 1, data, 0, data.Length);
            return data;
        }

        public override HandsShakeInfo HandsShake()
        {
            return HandsShake(new byte[] { 0x03 });
        }

        public override HandsShakeInfo HandsShake(byte[] Product)
        {
            byte[] reply = Exchange(DataConvert.ToBytes(HANDSSHAKEOPCODE, Product), null);
            if (reply[PSWSTATUS] != 0)
            {
                return null;
            }
            HandsShakeInfo info = new HandsShakeInfo(Product[0], 0, (ushort)BusType);
            info.AnalyzeHightDeviceInfo(ReplyData(reply));
            return info;
        }

        /// <summary>
        /// The reply carries its own length, so length (0 from every caller) is not sent.
        /// </summary>
        public override byte[] Read(byte[] cmd, int length)
        {
            byte[] reply = Exchange(cmd, null);
            if (reply[PSWSTATUS] != 0)
            {
                throw new ProtocolException("The device refused the read.", reply[PSWSTATUS]);
            }
            return ReplyData(reply);
        }

        public override bool Write(byte[] cmd, byte[] data)
        {
            return Exchange(cmd, data)[PSWSTATUS] == 0;
        }

        public override int Command(byte[] cmd)
        {
            return Exchange(cmd, null)[PSWSTATUS];
        }

        public override int accessPassword(byte[] param)
        {
            return Command(DataConvert.ToBytes(ACCESSPASSWORDOPCODE, param));
        }

        public override int accessPasswordWrite(byte[] param)
        {
            return Command(DataConvert.ToBytes(ACCESSPASSWORDWRITEOPCODE, param));
        }

        /// <summary>
        /// Sends the PC's local time as "yyyy-MM-dd HH:mm:ss" (length, text, 0 like a path).
        /// </summary>
        public override void UpdateDateTime()
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Command(DataConvert.ToBytes(new byte[][] {
                U3Device.UPDATE_DATETIME, DataConvert.ToBytes(now.Length + 1, 4, true), DataConvert.ToBytes(now), new byte[] { 0 } }));
        }

        /// <summary>
        /// The radio drops the link on bye-bye and sends no reply.
        /// </summary>
        public override void ByeBye()
        {
            lock (Device)
            {
                Send(U3Device.BYEBYE, null);
            }
        }
    }
}
