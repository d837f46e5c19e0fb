namespace commraldafen
{
    /// <summary>
    /// 连接类型: the numbers the Device Connection Setting page stores. Its "USB" link shows on the
    /// PC as a network adapter, so USB (1) is a LAN link.
    /// </summary>
    public enum type
    {
        LAN = 1,
        ROAMING
    }

    /// <summary>
    /// 连接状态: how the radio is reached, as saved on the Device Connection Setting page. Loaded
    /// once; the page sets it again when it saves.
    /// </summary>
    public class ConnectionStatus
    {
        private static ConnectionStatus instance = null;
        private static readonly object padlock = new object();

        public static ConnectionStatus Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                    {
                        instance = new ConnectionStatus();
                    }
                    return instance;
                }
            }
        }

        public int ConnType { get; set; }
        public string IP { get; set; }
        public int Port { get; set; }

        private ConnectionStatus()
        {
            View.Setting.PpsSettingDataRepository repository = new View.Setting.PpsSettingDataRepository();
            ConnType = repository.GetConnType();
            View.Setting.USBSetting setting = repository.GetPPSUsbSetting();
            IP = setting.IP;
            Port = setting.Port;
        }
    }
}
