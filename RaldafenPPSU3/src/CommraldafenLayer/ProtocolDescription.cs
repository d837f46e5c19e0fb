namespace Raldafen.PPS.U3.CommraldafenLayer
{
    /// <summary>
    /// 协议描述: the description node, its version and the protocol mode (0xFFFFFFFF: every
    /// optional field) the PC speaks. The version goes at the head of every frame. One
    /// description serves the whole process; U3DeviceList builds it.
    /// </summary>
    public class ProtocolDescription
    {
        private static ProtocolDescription current = new ProtocolDescription(8000, 1, uint.MaxValue);

        private ProtocolDescription(int node, int version, uint mode)
        {
            Node = node;
            Version = version;
            Mode = mode;
        }

        public int Node { get; private set; }
        public int Version { get; private set; }
        public uint Mode { get; private set; }

        public static ProtocolDescription Current
        {
            get { return current; }
        }

        public static ProtocolDescription CreateDescriptionByNode(int node, int ver, uint mode)
        {
            current = new ProtocolDescription(node, ver, mode);
            return current;
        }
    }
}
