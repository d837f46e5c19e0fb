/*
 * Keeps one registry of handheld devices and the background loops that find them.
 * InitializeDevices fills a list of candidate USB paths and starts a loop that tries a handshake
 * on each path every 3 seconds. The network watch thread pings the configured address every 3
 * seconds and keeps at most one network device. InitializeCOMDevices tries each serial port once.
 * Every successful handshake goes through an Add method, which drops the path from the candidate
 * list, appends the device to its type list, rebuilds Devices, subscribes to the device's own
 * change event and raises DeviceChange. DisconnectDevices releases the named semaphore slot that
 * InitializeDevices took, says goodbye to devices and empties the lists.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;

using System.Text;
using System.Data;
using System.Threading;
using System.Web;
using Raldafen.PPS.U3.CommraldafenLayer;
using System.Diagnostics;
using commraldafen;
using System.Net.NetworkInformation;


namespace Raldafen.PPS.U3.BussinessLayer
{
    /// <summary>
    /// Single process-wide registry of handheld devices. USB, network and serial devices live in
    /// separate lists, and Devices is rebuilt from them by reloadDevices. Removed devices are parked in
    /// dieDevices until their path is deleted. None of the lists is locked, so callers on the
    /// detection threads and the UI share them as-is.
    /// </summary>
    public class U3DeviceList
    {
        /// <summary>
        /// A named semaphore is shared by every process that opens one under this name, so the
        /// count spans running instances of the application.
        /// </summary>
        private const string APPCONNECTEDU3EMAPHORE = @"AppConnectedU3Semaphore";//为标识应用程序连接U3而定义的信号名称常量
        /// <summary>
        /// Each InitializeDevices call takes one of these 50 slots, and DisconnectDevices gives one
        /// back.
        /// </summary>
        private const int SEMAPHORECOUNT = 50;//定义的信号量

        #region 单例模式实现

        private static U3DeviceList instance = null;
        private U3DeviceList()
        {
            // With the defaults (useProtocolMode true, protocolMode 0), the ProtocolMode getter
            // turns 0 into 0xFFFFFFFF, so that is the value the first description is built from.
            ProtocolDescription.CreateDescriptionByNode(8000, 1, ProtocolMode);
        }
        /// <summary>
        /// 单例模式获取U3设备列表实体
        /// </summary>
        public static U3DeviceList Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new U3DeviceList();
                }
                return instance;
            }
        }
        #endregion

        //当前连接的U3设备的序列号
        private string currentSerialNo;
        public string CurrentSerialNo
        {
            get { return currentSerialNo; }
            set { currentSerialNo = value; }
        }
        //当前连接的对象
        public U3Device CurrentDevice
        {
            get
            {
                // Only the serial number is kept. The device is looked up again in Devices on each
                // read, so a device that has left the lists reads as null even though
                // currentSerialNo stays set.
                if (currentSerialNo == null) return null;
                return GetDeviceBySerialNo(currentSerialNo);
            }
            set
            {
                // Setting null clears the selection. Otherwise only the serial number is stored,
                // not the object.
                if (value == null) currentSerialNo = null;
                else currentSerialNo = value.DeviceInfo.SerialNO;
            }
        }
        /// <summary>
        /// Rebuilt as the union of the USB, network and serial lists, in that order, each time
        /// reloadDevices runs.
        /// </summary>
        private List<U3Device> devices = new List<U3Device>();
        private List<U3Device> usbDevices = new List<U3Device>();//USB设备列表
        public List<U3Device> USBDevices
        {
            get { return usbDevices; }
        }
        private List<U3Device> netDevices = new List<U3Device>();//网络设备列表
        public List<U3Device> NETDevices
        {
            get { return netDevices; }
        }
        private List<U3Device> comDevices = new List<U3Device>();//串口设备列表
        /// <summary>
        /// A device is parked here by DeviceInformChange on removal. DeleteDevice, DeleteUsbDevice
        /// and DeleteNetDevice remove it again by path or object.
        /// </summary>
        private List<U3Device> dieDevices = new List<U3Device>();//已移除的设备列表
        //可用设备列表
        public List<U3Device> Devices
        {
            get { return devices; }
        }

        //重设可用设备列表
        private void reloadDevices()
        {
            // The new list is swapped in whole, so a caller enumerating Devices keeps a complete list.
            List<U3Device> reloaded = new List<U3Device>(usbDevices);
            reloaded.AddRange(netDevices);
            reloaded.AddRange(comDevices);
            devices = reloaded;
        }
        
        //设备索引
        public U3Device this[string serialNo]
        {
            get
            {
                // A null or empty serial number returns null without a search. If two devices
                // share a serial number, the first one in Devices wins.
                if (string.IsNullOrEmpty(serialNo))
                {
                    return null;
                }
                foreach (U3Device d in Devices)
                {
                    if (d.DeviceInfo.SerialNO == serialNo)
                    {
                        return d;
                    }
                }
                return null;
            }
        }
        #region 私有字段定义
        /// <summary>
        /// Candidate paths still waiting for a successful handshake. The USB scan loop walks this
        /// list, and each Add method removes a path once its device is registered.
        /// </summary>
        private List<string> unconnectedPaths = new List<string>();//所有未连接或连接失败的路径列表
        private string guid = "ad498944-762f-11d0-8dcb-00c04fc3358c";//U3GUID，默认为USB方式的GUID
        private string readPIPE = "PIPE00";//读通道名称
        private string writePIPE = "PIPE00";//写通道名称
        private string productID = "3";
        private string productType = "1";
        private bool useProtocolMode = true;//是否以指定协议格式进行通讯
        /// <summary>
        /// 0 means unset. The ProtocolMode getter replaces it with 0xFFFFFFFF when protocol mode is
        /// on.
        /// </summary>
        private uint protocolMode = 0;//指定协议格式
        private ProtocolType protocolType = ProtocolType.HighProtocol;//通讯用的协议类型
        /// <summary>
        /// Created anew on each InitializeDevices call and released once in DisconnectDevices.
        /// </summary>
        private Semaphore semaphore = null;//据点，限定应用程序初始化执行的线程和最大线程数
        private Thread netWatchThread = null;
        private Thread scanThread = null;
        #endregion
        #region 只读属性
        /// <summary>
        /// U3的GUID（全局唯一标识符）
        /// </summary>
        public string GUID
        {
            get { return guid; }
        }
        /// <summary>
        /// 读通道名称
        /// </summary>
        public string ReadPIPE
        {
            get { return readPIPE; }
        }
        /// <summary>
        /// 写通道名称
        /// </summary>
        public string WritePIPE
        {
            get { return writePIPE; }
        }
        /// <summary>
        /// U3产品ID
        /// </summary>
        public string ProductID
        {
            get { return productID; }
        }
        /// <summary>
        /// 产品类型
        /// </summary>
        public string ProductType
        {
            get { return productType; }
        }
        #endregion
        #region 可修改属性
        /// <summary>
        /// 获取或设置是否使用Description.xml来描述协议的结构
        /// 默认True
        /// </summary>
        public bool UseProtocolMode
        {
            get { return useProtocolMode; }
            set
            {
                // Acts only on a real change. Turning it off writes uint.MaxValue through the
                // private ProtocolMode setter, which rebuilds the description if the value
                // differs. Turning it on only resets the field to 0 without a rebuild, and the
                // next ProtocolMode read then gives 0xFFFFFFFF.
                if (useProtocolMode != value)
                {
                    useProtocolMode = value;
                    if (value == false)
                    {
                        ProtocolMode = uint.MaxValue;
                    }
                    else
                    {
                        protocolMode = 0;
                    }
                }
            }
        }
        /// <summary>
        /// 获取或设置指定的协议格式
        /// </summary>
        public uint ProtocolMode
        {
            get
            {
                // The 0-to-0xFFFFFFFF mapping is stored, so after the first read with protocol
                // mode on the field is no longer 0.
                if (UseProtocolMode && protocolMode == 0)
                {
                    protocolMode = 0xFFFFFFFF;
                }
                return protocolMode;
            }
            private set
            {
                // The description is rebuilt only when the value actually changes, with the same
                // first two arguments as in the constructor.
                if (protocolMode != value)
                {
                    protocolMode = value;
                    ProtocolDescription.CreateDescriptionByNode(8000, 1, value);
                }
            }
        }
        #endregion	
        /// <summary>
        /// 获取通讯协议类型
        /// </summary>
        public ProtocolType ProtocolType
        {
            get { return protocolType; }
        }
        //开始信号据点
        private void StartSemaphore()
        {
            // If a semaphore with this name already exists, the counts given here are ignored and
            // the existing one is opened. WaitOne then blocks only while all 50 slots are held.
            semaphore = new Semaphore(SEMAPHORECOUNT, SEMAPHORECOUNT, APPCONNECTEDU3EMAPHORE);
            semaphore.WaitOne();
        }
        //释放信号据点
        private int ReleaseSemaphore()
        {
            // Release returns the count before the release. If only this process holds a slot, the
            // count is 49 and the result is 50 - 49 - 1 = 0. If another holder remains, the count
            // is 48 and the result is 1. Calling Release when no slot is held throws
            // SemaphoreFullException.
            if (semaphore != null)
                return SEMAPHORECOUNT - (semaphore.Release()) - 1;
            else
                return 0;
        }

        #region 方法
        /// <summary>
        /// 根据USB设备路径查找可用列表中的U3实例
        /// </summary>
        /// <param name="devicePath">USB设备路径</param>
        /// <returns>U3实例</returns>
        public U3Device FindDeviceByPath(string devicePath)
        {
            // Matches paths without regard to case and returns the first hit. Searches the
            // combined Devices list, so all three device types are covered.
            foreach (U3Device d in Devices)
            {
                if (string.Compare(d.DevicePath, devicePath, true) == 0)
                {
                    return d;
                }
            }
            return null;
        }


        /// <summary>
        /// 根据USB设备路径查找可用列表中的U3实例
        /// </summary>
        /// <param name="devicePath">USB设备路径</param>
        /// <returns>U3实例</returns>
        public U3Device FindNetDeviceByPath(string devicePath)
        {
            // Same case-insensitive match as FindDeviceByPath, but only within the network list.
            foreach (U3Device d in NETDevices)
            {
                if (string.Compare(d.DevicePath, devicePath, true) == 0)
                {
                    return d;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据USB设备路径查找可用列表中的U3实例
        /// </summary>
        /// <param name="devicePath">USB设备路径</param>
        /// <returns>U3实例</returns>
        public U3Device FindUsbDeviceByPath(string devicePath)
        {
            // Same case-insensitive match as FindDeviceByPath, but only within the USB list.
            foreach (U3Device d in USBDevices)
            {
                if (string.Compare(d.DevicePath, devicePath, true) == 0)
                {
                    return d;
                }
            }
            return null;
        }

        public U3Device FindDieDeviceByPath(string devicePath)
        {
            // Searches only the parked removed devices, which are not in Devices.
            foreach (U3Device d in dieDevices)
            {
                if (string.Compare(d.DevicePath, devicePath, true) == 0)
                {
                    return d;
                }
            }
            return null;
        }

        /// <summary>
        /// 将U3实例添加到可用列表中
        /// </summary>
        /// <param name="u3">U3实例</param>
        public void AddDevice(U3Device u3)
        {
            Debug.WriteLine("AddDevice(U3Device u3) at " + DateTime.Now.ToString());

            // Runs before the duplicate check, so the path leaves the candidate list even when the
            // device is already registered.
            DeleteUnknownPath(u3.DevicePath);//在开始检测过程中，是否存在对应关系	 

            // Adds to the serial list, not to the USB or network list, and rebuilds Devices.
            // This is the path used for serial-port devices.
            if (!Devices.Contains(u3) && FindDeviceByPath(u3.DevicePath) == null)//这个判断很重要，不然容易插入重复值			 
            {
                comDevices.Add(u3);
                reloadDevices();

                // Removing the handler before adding it keeps a repeat add of the same object from
                // attaching a second handler.
                u3.DeviceInformChange -= new DeviceChangeHandler(DeviceInformChange);
                u3.DeviceInformChange += new DeviceChangeHandler(DeviceInformChange);

                // Arrival events carry exist as false. The removal events raised by the Delete
                // methods carry true.
                DeviceChangeEventArgs e
                    = new DeviceChangeEventArgs(false, u3, DeviceChangeType.DEVICEARRIVAL, u3.DevicePath);
                OnDeviceChange(e);
            }
        }

        public void AddNetDevice(U3Device u3)
        {
            Debug.WriteLine("AddNetDevice(U3Device u3) at " + DateTime.Now.ToString());

            DeleteUnknownPath(u3.DevicePath);//在开始检测过程中，是否存在对应关系	 

            // Duplicates are rejected by object identity and by case-insensitive path, but only
            // within the network list.
            if (!NETDevices.Contains(u3) && FindNetDeviceByPath(u3.DevicePath) == null)//这个判断很重要，不然容易插入重复值	 
            {
                NETDevices.Add(u3);
                reloadDevices();
                // Network and USB devices get a heartbeat on add. Serial devices added through
                // AddDevice do not.
                u3.StartHeartbeat();
                u3.DeviceInformChange -= new DeviceChangeHandler(DeviceInformChange);
                u3.DeviceInformChange += new DeviceChangeHandler(DeviceInformChange);

                DeviceChangeEventArgs e
                    = new DeviceChangeEventArgs(false, u3, DeviceChangeType.DEVICEARRIVAL, u3.DevicePath);
                OnDeviceChange(e);
            }
        }

        public void AddUsbDevice(U3Device u3)
        {
            Debug.WriteLine("AddUsbDevice(U3Device u3) at " + DateTime.Now.ToString());

            DeleteUnknownPath(u3.DevicePath);//在开始检测过程中，是否存在对应关系	 

            // Same duplicate rule as AddNetDevice, applied within the USB list.
            if (!USBDevices.Contains(u3) && FindUsbDeviceByPath(u3.DevicePath) == null)//这个判断很重要，不然容易插入重复值	 
            {
                USBDevices.Add(u3);
                u3.StartHeartbeat();
                reloadDevices();
                u3.DeviceInformChange -= new DeviceChangeHandler(DeviceInformChange);
                u3.DeviceInformChange += new DeviceChangeHandler(DeviceInformChange);

                DeviceChangeEventArgs e
                    = new DeviceChangeEventArgs(false, u3, DeviceChangeType.DEVICEARRIVAL, u3.DevicePath);
                OnDeviceChange(e);
            }
        }

        /// <summary>
        /// Handles change events raised by a device object itself, after one of the Add methods has
        /// subscribed it.
        /// </summary>
        private void DeviceInformChange(object sender, DeviceChangeEventArgs e)
        {


            switch (e.DeviceChangeType)
            {
                case DeviceChangeType.DEVICEARRIVAL:
                    if (dieDevices.Contains(e.Device))
                    {
                        dieDevices.Remove(e.Device);
                    }

                    // An arriving device that is not already known by path is appended straight to
                    // the current Devices list rather than to a type list. The next reloadDevices
                    // rebuilds Devices from the type lists alone.
                    if (!Devices.Contains(e.Device) && FindDeviceByPath(e.Device.DevicePath) == null)//这个判断很重要		        
                    {
                        Devices.Add(e.Device);
                        OnDeviceChange(e);
                    }
                    break;

                // On removal the device is first parked in dieDevices, then closed and passed to
                // DeleteDevice if it is still in Devices. DeleteDevice removes it from dieDevices
                // again, so only a device that was not in Devices stays parked.
                case DeviceChangeType.DEVICEREMOVECOMPLETE:
                    if (!dieDevices.Contains(e.Device))
                    {
                        dieDevices.Add(e.Device);
                    }
                    if (Devices.Contains(e.Device))
                    {
                        e.Device.Close();
                        DeleteDevice(e.Device.DevicePath);
                    }
                    break;
            }
        }

        /// <summary>
        /// 添加可能是U3设备的路径
        /// </summary>
        /// <param name="devicePath">U3设备路径</param>
        public void AddUnknownPaths(string devicePath)
        {

            Debug.WriteLine("AddUnknownPaths(string devicePath) at " + DateTime.Now.ToString());

            // Locks the list itself and ignores a path that is already present.
            lock (unconnectedPaths)
            {
                if (!unconnectedPaths.Contains(devicePath))
                {
                    unconnectedPaths.Add(devicePath);
                }
            }
        }

        /// <summary>
        /// 将U3实例从可用列表中删除
        /// </summary>
        /// <param name="u3">U3实例 </param>
        public void DeleteUsbDevice(U3Device u3)
        {
            DeleteUnknownPath(u3.DevicePath);//删除此路径下对应关系 

            // Only the USB list is touched. A device found elsewhere raises no event, but the
            // parked entry below is still cleared.
            if (USBDevices.Contains(u3))
            {
                USBDevices.Remove(u3);
                u3.StopHeartbeat();//止规则的心跳
                reloadDevices();
                DeviceChangeEventArgs e
                    = new DeviceChangeEventArgs(true, u3, DeviceChangeType.DEVICEREMOVECOMPLETE, u3.DevicePath);
                OnDeviceChange(e);
            }
            if (dieDevices.Contains(u3))
            {
                dieDevices.Remove(u3);
            }
        }

        /// <summary>
        /// 将U3实例从可用列表中删除
        /// </summary>
        /// <param name="u3">U3实例 </param>
        public void DeleteNetDevice(U3Device u3)
        {
            DeleteUnknownPath(u3.DevicePath);//删除此路径下对应关系 

            // Only the network list is touched. The parked-device cleanup below runs whether or
            // not the device was in that list.
            if (NETDevices.Contains(u3))
            {
                NETDevices.Remove(u3);
                u3.StopHeartbeat();//止规则的心跳
                reloadDevices();
                DeviceChangeEventArgs e
                    = new DeviceChangeEventArgs(true, u3, DeviceChangeType.DEVICEREMOVECOMPLETE, u3.DevicePath);
                OnDeviceChange(e);
            }
            if (dieDevices.Contains(u3))
            {
                dieDevices.Remove(u3);
            }
        }

        /// <summary>
        /// 根据U3实例路径删除相关实例
        /// </summary>
        /// <param name="devicePath">U3实例路径</param>
        public void DeleteDevice(string devicePath)
        {
            DeleteUnknownPath(devicePath);//删除此路径下对应关系 

            // The USB list is searched first, and the network list only when no USB device
            // matches. Serial devices are never removed here. In both branches the event is raised
            // before the heartbeat stops.
            U3Device u3 = FindUsbDeviceByPath(devicePath);
            if (u3 != null)
            {
                if (USBDevices.Contains(u3))
                {
                    USBDevices.Remove(u3);
                    reloadDevices();
                    DeviceChangeEventArgs eee
                        = new DeviceChangeEventArgs(true, u3, DeviceChangeType.DEVICEREMOVECOMPLETE, u3.DevicePath);
                    OnDeviceChange(eee);
                    u3.StopHeartbeat();//止规则的心跳
                }
            }
            else
            {
                u3 = FindNetDeviceByPath(devicePath);
                if (u3 != null)
                {
                    if (NETDevices.Contains(u3))
                    {
                        NETDevices.Remove(u3);
                        reloadDevices();
                        DeviceChangeEventArgs e
                            = new DeviceChangeEventArgs(true, u3, DeviceChangeType.DEVICEREMOVECOMPLETE, u3.DevicePath);
                        OnDeviceChange(e);
                        u3.StopHeartbeat();//止规则的心跳
                    }
                }
            }

            // Any parked device with this path is dropped, whichever branch ran above.
            u3 = FindDieDeviceByPath(devicePath);
            if (u3 != null)
            {
                if (dieDevices.Contains(u3))
                {
                    dieDevices.Remove(u3);
                }
            }
        }
        //删除未知路径
        private void DeleteUnknownPath(string devicePath)
        {
            lock (unconnectedPaths)
            {
                if (unconnectedPaths.Contains(devicePath))  //在开始检测过程中，是否存在对应关系			
                {
                    unconnectedPaths.Remove(devicePath);
                }
            }
        }

        /// <summary>
        /// 根据序列号获取设备实体
        /// </summary>
        /// <param name="serialNo">序列号</param>
        /// <returns>设备实体</returns>
        public U3Device GetDeviceBySerialNo(string serialNo)
        {
            if (serialNo == null) return null;
            // Reads the singleton's backing list directly, which is the same list Devices returns.
            foreach (U3Device d in Instance.devices)
            {
                if (d.DeviceInfo.SerialNO == serialNo) return d;
            }
            return null;
        }

        /// <summary>
        /// 初始化所有的U3设备
        /// </summary>
        public void InitializeDevices(string guid, string readPIPE, string writePIPE)//U3
        {
            // Empties only the current combined list. The per-type lists keep their entries, and
            // the next reloadDevices brings them back.
            Devices.Clear();//清空设备列表
            // Takes one semaphore slot and blocks while all 50 are held, possibly by other
            // processes.
            StartSemaphore();//开始设备初始化操作信号

            // Replaces the candidate list with whatever paths USBDevice.GetUSBDeviceList returns
            // for this GUID. The running scan thread sees the new list on its next pass.
            unconnectedPaths = USBDevice.GetUSBDeviceList(guid);

            // The pipes must be stored before the scan runs, because InitializeUSBDevices builds
            // each USBParamter from ReadPIPE and WritePIPE.
            this.readPIPE = readPIPE;
            this.writePIPE = writePIPE;

            // An endless scan thread is started only when none is running yet; a running one
            // picks up the new list.
            if (scanThread == null || !scanThread.IsAlive)
            {
                Thread theTh = new Thread(new ThreadStart(ConnectedUnknownDevices));
                theTh.IsBackground = true;//特化成为与主线程同生共死的线，又叫做background线程
                theTh.Start();
                scanThread = theTh;
            }
        }

        /// <summary>
        /// 初始化所有的U3设备
        /// </summary>
        public void InitializeDevices()//U4
        {
            Devices.Clear();//清空设备列表
            StartSemaphore();//开始设备初始化操作信号

            // Uses the stored default GUID and whatever pipe names are currently set.
            unconnectedPaths = USBDevice.GetUSBDeviceList(GUID);

            if (scanThread == null || !scanThread.IsAlive)
            {
                Thread theTh = new Thread(new ThreadStart(ConnectedUnknownDevices));
                theTh.IsBackground = true;//特化成为与主线程同生共死的线，又叫做background线程
                theTh.Start();
                scanThread = theTh;
            }
        }

        /// <summary>
        /// Runs on the calling thread and tries each port once. Ports whose handshake succeeds
        /// leave the candidate list through AddDevice. A port that fails or throws stays in it
        /// until the USB scan discards it, because a port name does not contain the required USB
        /// path prefix.
        /// </summary>
        public void InitializeCOMDevices()
        {
            string[] ports = SerialPort.GetPortNames();
            foreach (var port in ports)
            {
                SerialParamter paramter = new SerialParamter();
                paramter.PortName = port;

                U3Device u3 = new U3Device(paramter, ProtocolType);

                // Added without the lock or duplicate check that AddUnknownPaths applies.
                unconnectedPaths.Add(port);

                try
                {
                    HandsShakeInfo info = u3.HandsShake();
                    if (info != null)
                    {
                        AddDevice(u3);
                    }
                }
                catch
                {
                }
            }
        }

        public void InitializeNetDevices()
        {
            // Clears only the combined list, as InitializeDevices does, before starting the watch
            // thread.
            Devices.Clear();
            
            PingNetWorkThread();
        }

        public void PingNetWorkThread()
        {
            // At most one watch thread exists while this field is set. DisconnectDevices aborts
            // the thread and nulls the field so a later call can start a new one.
            if (netWatchThread==null)
            {
                //如果与设备不存在连接，则信号释放，线程会自动退出
                netWatchThread = new Thread(new ThreadStart(ConnectedNetDevices));
                netWatchThread.IsBackground = true;
                netWatchThread.Start();
            }
            
        }


        //针对是否应将COM检测放在线程使用的过程引起没有LOG输出的原因
        public void startCOMDevDetect()
        {
            Thread t = new Thread(ComDeviceDetect);
            t.IsBackground = true;
            t.Start();
        }

        private void ComDeviceDetect() 
        {
        }

        // Only called by Initialize devices.
        private void InitializeUSBDevices()
        {
            if (unconnectedPaths.Count > 0)
            {
                Raldafen.PPSLog.Log.debug(String.Format("InitializeUSBDevices(), {0}",  unconnectedPaths.Count),new object[] { });
            }

            // The index is stepped back after each removal so the element that shifts into slot i
            // is not skipped. For example, with [A, B] where A lacks the prefix, A is removed at i
            // = 0, i becomes -1, the loop increments it to 0, and B is read next.
            for (int i = 0; i < unconnectedPaths.Count; i++)
            {
                Debug.WriteLine("InitializeUSBDevices foreach unconnectedPaths at " + DateTime.Now.ToString());

                string devicePath = unconnectedPaths[i];
                string path = unconnectedPaths[i];
                // The lowercase copy is used only for matching. The original path is kept for
                // Remove and for USBParamter.
                devicePath = devicePath.ToLower();
                // IndexOf returns -1 when the required interface prefix is absent, so such paths
                // are dropped for good.
                if (-1 == devicePath.IndexOf("\\\\?\\usb#vid_17ff&pid_0002&mi_01#"))
                {
                    unconnectedPaths.Remove(path);
                    i--;
                }
                else
                {
                    USBParamter up = new USBParamter(path, ReadPIPE, WritePIPE);

                    Debug.WriteLine("new U3Device(up, ProtocolType); at " + DateTime.Now.ToString());
                    U3Device u3 = new U3Device(up, ProtocolType);
                    try
                    {
                        HandsShakeInfo info = u3.HandsShake();

                        if (info != null)
                        {
                            Raldafen.PPSLog.Log.debug("HandsShake() Success", new object[] { });

                            AddUsbDevice(u3);
                            // AddUsbDevice always removes the path through DeleteUnknownPath
                            // before its duplicate check, so the list has shrunk by one and i is
                            // stepped back.
                            i--;
                        }
                        else
                        {
                            // A failed handshake leaves the path in place, so it is retried on the
                            // next pass 3 seconds later.
                            Raldafen.PPSLog.Log.error("HandsShake() Fail", new object[] { });
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception is logged and the path kept, so it too is retried on the
                        // next pass.
                        Raldafen.PPSLog.Log.exception(ex, false);
                    }
                }
            }

        }

        //Only called by InitializeDevices();
        private void ConnectedUnknownDevices()  //COMMUTHREAD
        {
            // The loop has no exit. It ends only with the process, because the thread is a
            // background thread.
            while (true)
            {
                InitializeUSBDevices();

                Thread.Sleep(3000);
            }
        }

        private void ConnectedNetDevices()
        {
            while (true)
            {
                // A failed ping counts as loss of the network device.
                if (!PingDevice())
                {
                    if (NETDevices.Count > 0)
                    {
                        // One network device is removed per 3-second cycle.
                        DeleteNetDevice(NETDevices[0]);
                    }
                }
                else
                {
                    // A handshake is tried only while no network device is registered, which keeps
                    // the network list at one entry through this thread.
                    if (NETDevices.Count == 0)
                    {
                        try
                        {
                            U3Device u3 = new U3Device(ProtocolType);
                            Raldafen.PPSLog.Log.debug("start handsShake", new object[] { });
                            HandsShakeInfo info = u3.HandsShake();
                            if (info != null)
                            {
                                Raldafen.PPSLog.Log.debug("handsShake finish", new object[] { });
                                AddNetDevice(u3);
                            }
                            else
                            {
                                Raldafen.PPSLog.Log.warn("HandsShake fail", new object[] { });
                            }
                        }
                        catch(Exception ex)
                        {
                            Raldafen.PPSLog.Log.error("HandsShake Exception {0} ", ex.Message);
                        }
                    }
                }

                Thread.Sleep(3000);
            }
        }


        /// <summary>
        /// ping 设备是否在线
        /// 
        /// 这个只用于与局域网连接的检测
        /// 如果当前连接方式不是局域网或漫游，马上返回失败
        /// </summary>
        public static bool PingDevice()
        {
            try
            {

                // Only LAN or ROAMING connection types are pinged. Any other type returns false at
                // once with no network traffic.
                if ((commraldafen.ConnectionStatus.Instance.ConnType != (int)type.LAN) &&
                    (commraldafen.ConnectionStatus.Instance.ConnType != (int)type.ROAMING))
                {
                    return false;
                }
                    Ping ping = new Ping();
                    PingOptions pingOption = new PingOptions();
                    pingOption.DontFragment = true;

                    // The 32 ASCII characters become a 32-byte echo payload.
                    String data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                    byte[] buffer = Encoding.ASCII.GetBytes(data);

                    // Timeout in milliseconds for Ping.Send.
                    int timeout = 120;

                    Raldafen.PPSLog.Log.debug("ping {0}", commraldafen.ConnectionStatus.Instance.IP);

                    PingReply reply = ping.Send(commraldafen.ConnectionStatus.Instance.IP, timeout, buffer, pingOption);

                    Raldafen.PPSLog.Log.debug("ping reply {0}", reply.Status);

                    // Only IPStatus.Success counts as online. Timeouts and other statuses return
                    // false, as does any exception, such as one from an invalid address.
                    if (reply.Status == IPStatus.Success)
                    {
                        return true;
                    }

                    Raldafen.PPSLog.Log.debug("ping fail", new object[] { });

                    return false;
                
            }
            catch(Exception ex)
            {
                Raldafen.PPSLog.Log.debug("ping exception {0}", ex.Message);
                return false;
            }
        }

        public void DisconnectDevices(bool connet = true)
        {
            // The watch thread is stopped first so it cannot add or remove network devices during
            // teardown. Abort raises ThreadAbortException inside that thread.
            if (netWatchThread != null && netWatchThread.IsAlive)
            {
                netWatchThread.Abort();
                netWatchThread = null;
            }

            // Goodbyes are sent only when no other holder of the named semaphore remains.
            // Otherwise the steps after this block still empty the lists, but the devices receive
            // no ByeBye.
            if (ReleaseSemaphore() == 0)//释放信号成功
            {
                Thread.Sleep(500);//等待500毫秒，让线程检测程序结束
                try
                {
                    // An exception here ends this loop only. The next block still runs.
                    foreach (U3Device device in NETDevices)
                    {
                        U3Device u3 = device;
                        u3.ByeBye();
                    }
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }

                try
                {
                    // Network devices get ByeBye again here, followed by USB devices. Serial
                    // devices in comDevices get no ByeBye in either block.
                    foreach (U3Device device in NETDevices)
                    {
                        U3Device u3 = device;
                        u3.ByeBye();
                    }
                    foreach (U3Device device in USBDevices)
                    {
                        U3Device u3 = device;
                        u3.ByeBye();
                    }
                }
                catch (System.Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }

            }
            
            // The three type lists are emptied and Devices is rebuilt empty. dieDevices and the
            // candidate paths are left as they are.
            NETDevices.Clear();
            USBDevices.Clear();
            comDevices.Clear();
            reloadDevices();
            
            // Raised with null event data, so DeviceChange handlers must accept a null e.
            if (deviceChange != null) deviceChange(this, null);
            // connet defaults to true, which restarts the network watch right after teardown.
            if (connet) PingNetWorkThread();
        }
        #endregion
        #region 事件
        /// <summary>
        /// USB设备状态改变事件
        /// </summary>
        private DeviceChangeHandler deviceChange;
        public event DeviceChangeHandler DeviceChange
        {
            add
            {
                // Lock-free add: retry the CompareExchange until no other thread replaced deviceChange
                // between the read and the swap.
                DeviceChangeHandler temp = deviceChange;
                DeviceChangeHandler comparand;

                do
                {
                    comparand = temp;
                    // When deviceChange is still null, Delegate.Combine returns value itself.
                    DeviceChangeHandler newValue = (DeviceChangeHandler)Delegate.Combine(comparand, value);
                    temp = System.Threading.Interlocked.CompareExchange<DeviceChangeHandler>(ref deviceChange, newValue, comparand);
                } while ((object)temp != (object)comparand);
            }
            remove
            {
                DeviceChangeHandler temp = deviceChange;
                DeviceChangeHandler comparand;

                do
                {
                    comparand = temp;
                    // Uses the same retry loop as add. Removing a handler that is not attached
                    // leaves the delegate unchanged, and the loop still ends after one pass.
                    DeviceChangeHandler newValue = (DeviceChangeHandler)Delegate.Remove(comparand, value);
                    temp = System.Threading.Interlocked.CompareExchange<DeviceChangeHandler>(ref deviceChange, newValue, comparand);
                } while ((object)temp != (object)comparand);
            }
        }
        /// <summary>
        /// 发出USB设备状态改变事件
        /// </summary>
        /// <param name="e">USB设备状态改变参数</param>
        protected virtual void OnDeviceChange(DeviceChangeEventArgs e)
        {
            // deviceChange is read twice. A handler removed on another thread between the check and the call
            // can leave deviceChange null at the invoke.
            if (deviceChange != null)
            {
                deviceChange(this, e);
            }
        }
        #endregion
    }
}
