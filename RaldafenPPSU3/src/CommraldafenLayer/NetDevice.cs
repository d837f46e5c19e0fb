/*
 * Carries a radio's frames over TCP: Open connects a new client to the stored address, Write and
 * Read pass through to its stream, and Close drops the client so that later reads and writes fail
 * with DeviceException until Open runs again.
 */
using System.Net.Sockets;

namespace Raldafen.PPS.U3.CommraldafenLayer
{
    /// <summary>
    /// 网络设备: a TCP link to the radio at IP:Port.
    /// </summary>
    public class NetDevice : IDevice
    {
        private string ip;
        private int port;
        private TcpClient client = null;

        public NetDevice(string ip, int port)
        {
            this.ip = ip;
            this.port = port;
        }

        public string DevicePath
        {
            get { return ip + ":" + port; }
        }

        public void Open()
        {
            client = new TcpClient();
            // Disables Nagle batching so each small request frame goes out at once.
            client.NoDelay = true;
            // A radio that stops answering fails the read instead of hanging the caller.
            client.ReceiveTimeout = 10000;
            client.Connect(ip, port);
        }

        public void Close()
        {
            if (client != null)
            {
                client.Close();
                client = null;
            }
        }

        private NetworkStream Stream
        {
            get
            {
                if (client == null) throw new DeviceException("The device is not open.", DevicePath);
                return client.GetStream();
            }
        }

        public void Write(byte[] data)
        {
            Stream.Write(data, 0, data.Length);
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            // Returns 0 when the radio closes the connection, which callers take as the end of the
            // link.
            return Stream.Read(buffer, offset, count);
        }
    }
}
