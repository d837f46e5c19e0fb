/*
 * Drives one PPS radio device over a serial, USB or COMMRALDAFEN_KENWOOD-typed link by wrapping a
 * Protocol object with handshake, file transfer, database update and liveness monitoring. Nearly
 * every device exchange runs between CreateMutex and ReleaseMutex, which pair a per-object monitor
 * with a machine-wide named mutex so that threads and processes take turns on the link. Multi-step
 * operations open a device session with a START opcode and then send read, write or delete
 * requests whose payload is a four-byte length, a path and a zero byte. They close the session
 * with ENDOPCODE, carrying 0x00 on success or 0x01 on failure. The isBusiness flag marks a running
 * session so the background heartbeat skips its beat. HandsShake, Heartbeat and Listen update
 * deviceInfo and death and raise DeviceInformChange when the device arrives or is removed.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using Raldafen.PPS.U3.CommraldafenLayer;
using Raldafen.PPSLog;
using Raldafen.Integrate;
using Raldafen.PPS.DB;
using System.Windows.Forms;
using Raldafen.SQLite;

namespace Raldafen.PPS.U3.BussinessLayer
{
    /// <summary>
    /// Signature of DeviceInformChange handlers; OnDeviceInformChange always passes the raising
    /// U3Device as sender.
    /// </summary>
    public delegate void DeviceChangeHandler(object sender, DeviceChangeEventArgs e);
    /// <summary>
    /// Represents the PPS Device.
    /// </summary>
    public class U3Device
    {
        /// <summary>
        /// The <see cref="System.Threading.Mutex.Name"/> of <see cref="System.Threading.Mutex"/> <see cref="U3Device"/> used.
        /// </summary>
        public const string PPSUSBMUTEX = "PPSUSBMUTEX";

        /// <summary>
        /// Device-side file locations: each _NEW/_OLD pair names the same file under the /defpara
        /// and /root directory trees, and the FileName constants hold the bare file name without a
        /// folder.
        /// </summary>
        public const string U3_U3DBPATH_NEW = @"/defpara/Applications/PPS/u3db.db";
        public const string U3_U3DBPATH_OLD = @"/root/Applications/u3db/u3db.db";
        public const string U3_U3DBFileName = @"u3db.db";
        public const string U3_PPSPATH_NEW = @"/defpara/Applications/PPS/";
        public const string U3_PPSPATH_OLD = @"/root/Applications/u3db/";
        public const string U3_U3DBZipPATH_NEW = @"/defpara/Applications/PPS/u3db_PC.zip";
        public const string U3_U3DBZipPATH_OLD = @"/root/Applications/u3db/u3db_PC.zip";
        public const string U3_U3DBZipFileName = @"u3db_PC.zip";

        public const string U3_HomeFilePNG = @"/defpara/Applications/homescreen/customer.png";

        public const string U3_AudioPath = @"/defpara/Applications/chvoicerecord/";


        public const string U3_PCDBPATH_NEW = @"/defpara/Applications/PPS/u3db_PC.db";
        public const string U3_PCDBPATH_OLD = @"/root/Applications/u3db/u3db_PC.db";
        public const string U3_PCDBFileName = @"u3db_PC.db";

        public const string freeScanDb_Name = @"P25TFreeScan.db";
        public const string freeScanDb_Path = @"/defpara/Applications/trunkingfreescan/P25TFreeScan.db";

        /// <summary>
        /// Convention uses home screen data file.
        /// </summary>
        public const string U3_SETTINGPATH = @"/opt/Qtopia/etc/default/Settings/";
        public const string U3_VERSION_FileName = @"version.conf";
        /// <summary>
        /// Label that ReadDataByField searches for, ignoring case, in .ver files; the text after it
        /// on the same line is parsed as the version number.
        /// </summary>
        private const string U3_VERSION_FIELD = @"Version:";
        /// <summary>
        /// Destination path of the key table written by ProgrammingKey.
        /// </summary>
        public const string U3_KEYPATH = @"/root/Applications/u3db/keytab";
        /// <summary>
        /// Folders used by GetParamterByType: the Map entry uses the u3db and gps image paths, and
        /// the other entries use U3_DBSEARCHPATH as their database folder.
        /// </summary>
        public const string U3_MAPSEARCHDBPATH = @"/root/Applications/u3db/";
        public const string U3_MAPSEARCHIMAGEPATH = @"/root/Applications/image/gps/src/";
        public const string U3_DBSEARCHPATH = @"/root/Applications/DatabaseSearch/";

        #region OpCode
        /// <summary>
        /// Three-byte operation codes, each passed with its request content to DataConvert.ToBytes
        /// to form a request. The START codes open a session, the 1,1,x codes act on paths and
        /// files inside it, and ENDOPCODE closes it with a one-byte result.
        /// </summary>
        public static byte[] STARTREADOPCODE = { 1, 0, 1 };
        public static byte[] STARTWRITEOPCODE = { 1, 0, 2 };
        public static byte[] StartForestFireZoneWriteOpcode = { 1, 0, 32 };
        public static byte[] STARTBACKUPOPCODE = { 1, 0, 3 };
        public static byte[] STARTUPDATEOPCODE = { 1, 0, 4 };
        public static byte[] STARTKEYOPCODE = { 1, 0, 8 };

        public static byte[] READPATHOPCODE = { 1, 1, 1 };
        public static byte[] WRITEFILEOPCODE = { 1, 1, 2 };
        public static byte[] READFILEOPCODE = { 1, 1, 3 };
        public static byte[] DELETEFILEOPCODE = { 1, 1, 4 };

        /// <summary>
        /// StopBusiness sends ENDOPCODE followed by a result byte, and Heartbeat sends BEATOPCODE
        /// as its liveness command. Listen matches received messages against ALIVEOPCODE and
        /// BYEBYE.
        /// </summary>
        public static byte[] ENDOPCODE = { 0, 32, 1 };
        public static byte[] BEATOPCODE = { 0, 0, 4 };
        public static byte[] ALIVEOPCODE = { 0, 0, 5 };
        public static byte[] BYEBYE = { 0, 255, 255 };
        public static byte[] UPDATE_DATETIME = { 1, 2, 1 };
        #endregion

        #region //Field
        /// <summary>
        /// deviceInfo holds the latest handshake reply. protocol stays null for the parameterless
        /// constructor, and for the ProtocolType-only constructor unless HighProtocol is passed;
        /// members that check it then do nothing.
        /// </summary>
        private HandsShakeInfo deviceInfo;
        private Protocol protocol;
        /// <summary>
        /// death starts true and only HandsShake clears it; Heartbeat sets it again when a beat
        /// fails. isBusiness is true while a session method runs, and Heartbeat skips its beat
        /// while it is set.
        /// </summary>
        private bool death = true;
        private bool isBusiness = false;
        #endregion

        #region //HighDeviceUpdateSet
        /// <summary>
        /// Describes where one downloadable database and its images live on the device and on the
        /// PC. GetParamterByType fills it for each DataType, and UpdateDatabase passes it down to
        /// every helper.
        /// </summary>
        private struct UpdateParamters
        {
            /// <summary>
            /// The type of DB.
            /// </summary>
            public DataType DBType;
            /// <summary>
            /// The version file of U3'Database.
            /// </summary>
            public string VersionFile;
            /// <summary>
            /// The database file of U3'Database.
            /// </summary>
            public string DBFile;
            /// <summary>
            /// The path of image in U3.
            /// </summary>
            public string U3ImagePath;
            /// <summary>
            /// The path of U3DB.
            /// </summary>
            public string U3DBPath;
            /// <summary>
            /// The path of temp used for update U3.
            /// </summary>
            public string TempPath;
            /// <summary>
            /// Tablename of Database
            /// </summary>
            public string TableName;
            /// <summary>
            /// The field in table  Database to save image file name.
            /// </summary>
            public string ImageField;
            /// <summary>
            /// Represents whether or not DB has image.
            /// </summary>
            public bool HasImage; //认为每个数据库要么有一个图片文件夹，要么没有；理论上，可以有两种数据库情况，一种图片夹下没有子文件夹的，也有有多个图片子夹的；暂不处理一个数据库由图片夹和不由图片夹情况
            /// <summary>
            /// Represents whether or not image has idx file.
            /// </summary>
            public bool HasIDX;

            /// <summary>
            /// hasImage and idx decide whether PrepareImages and ProgrammingImages handle images
            /// and idx files. tblName and fName name the table and column that hold the image
            /// names.
            /// </summary>
            public UpdateParamters(DataType dbType, string ver, string dbFile, string image, string dbPath
                , bool hasImage, string tblName, string fName, bool idx)
            {
                DBType = dbType;
                VersionFile = ver;
                DBFile = dbFile;
                U3ImagePath = image;
                U3DBPath = dbPath;
                HasImage = hasImage;
                TableName = tblName;
                ImageField = fName;
                HasIDX = idx;

                // TempPath is always the temp folder under the application's startup directory,
                // whatever the arguments. web.db, web.ver, radio.ver and the downloaded images are
                // all written there.
                TempPath = Application.StartupPath + @"\temp\";
            }
        }

        /// <summary>
        /// U3 fileinfo .
        /// </summary>
        private struct U3FileInfo
        {
            /// <summary>
            /// FileName excludes the terminating byte sent by the device. FileSize is parsed, but
            /// IsNeedUpForU3 compares names only.
            /// </summary>
            public string FileName;
            public int FileSize;
        }

        /// <summary>
        /// Names of one image to burn: datFile is always written, and idxFile only when HasIDX is
        /// set.
        /// </summary>
        private struct BurnImageFile
        {
            public string datFile;
            public string idxFile;
        }
        #endregion

        #region //Constructor

        /// <summary>
        /// Serial link. HighProtocol selects HighDeviceProtocol and any other ProtocolType selects
        /// LowDeviceProtocol; both are tagged COMMRALDAFEN_HIGH.
        /// </summary>
        internal U3Device(SerialParamter sp, ProtocolType pt)
        {
            if (pt == ProtocolType.HighProtocol)
            {
                protocol = new HighDeviceProtocol(DeviceType.COMMRALDAFEN_HIGH, sp);
            }
            else
            {
                protocol = new LowDeviceProtocol(DeviceType.COMMRALDAFEN_HIGH, sp);
            }
        }
        /// <summary>
        /// USB counterpart of the serial constructor, tagged COMMRALDAFEN_HIGHUSB.
        /// </summary>
        internal U3Device(USBParamter up, ProtocolType pt)
        {
            if (pt == ProtocolType.HighProtocol)
            {
                protocol = new HighDeviceProtocol(DeviceType.COMMRALDAFEN_HIGHUSB, up);
            }
            else
            {
                protocol = new LowDeviceProtocol(DeviceType.COMMRALDAFEN_HIGHUSB, up);
            }
        }
        /// <summary>
        /// Only HighProtocol creates a protocol, and it does so with a null link parameter; any
        /// other value leaves protocol null.
        /// </summary>
        internal U3Device(ProtocolType pt)
        {
            if (pt == ProtocolType.HighProtocol)
            {
                protocol = new HighDeviceProtocol(DeviceType.COMMRALDAFEN_KENWOOD, null);
            }
        }

        /// <summary>
        /// No protocol is created here. deviceInfo is filled by AnalyzeHightDeviceInfo from a
        /// 1000-byte buffer of ones, so DeviceInfo is non-null even without a link.
        /// </summary>
        internal U3Device()
        {
            deviceInfo = new HandsShakeInfo(1, 1, 1, 1, new byte[10]);
            byte[] info = new byte[1000];
            for (int i = 0; i < 1000; i++ )
                info[i] = 1;
            deviceInfo.AnalyzeHightDeviceInfo(info);
        }

        #endregion

        #region //Property

        /// <summary>
        /// Replaced by HandsShake, Listen and Heartbeat with each successful handshake reply.
        /// </summary>
        public HandsShakeInfo DeviceInfo
        {
            get { return deviceInfo; }
            set { deviceInfo = value; }
        }

        public string DevicePath
        {
            // Null when no protocol exists; otherwise taken from the protocol's device and passed
            // in every DeviceChangeEventArgs raised here.
            get { return protocol == null ? null : protocol.Device.DevicePath; }
        }

        /// <summary>
        /// True until a handshake succeeds, and true again after a failed heartbeat.
        /// </summary>
        public bool Death
        {
            get { return death; }
        }
        #endregion

        #region //Mutex
        /// <summary>
        /// Takes this object's monitor and then ownership of the named mutex PPSUSBMUTEX. The named
        /// mutex also serializes access with other U3Device objects and other processes on the
        /// machine. When the mutex already exists, the thread blocks in WaitOne until it owns it
        /// and then opens a second handle with the same name. Every call must be paired with
        /// ReleaseMutex on the same thread, because both Monitor.Exit and Mutex.ReleaseMutex
        /// require the owning thread.
        /// </summary>
        private Mutex CreateMutex()
        {
           
            Monitor.Enter(this);
            bool createdNew = true;
            Mutex mtx = new Mutex(true, PPSUSBMUTEX, out createdNew);
            if (!createdNew)
            {
                mtx.WaitOne();
                mtx = new Mutex(true, PPSUSBMUTEX);
            }
            return mtx;
        }

        /// <summary>
        /// Undoes CreateMutex by exiting the monitor, releasing ownership and closing the handle.
        /// Callers invoke it in finally so that an exception during device traffic still frees the
        /// link.
        /// </summary>
        private void ReleaseMutex(Mutex m)
        {
            Monitor.Exit(this);
            m.ReleaseMutex();
            m.Close();
        }
        #endregion

        #region //Open & Close & HandsShake
        /// <summary>
        /// Always closes first, so calling Open on an already open link reopens it. Device
        /// exceptions propagate unchanged, and a non-null protocol is required.
        /// </summary>
        public void Open()
        {
            try
            {
                this.Close();
                
                protocol.Device.Open();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Does nothing when there is no protocol.
        /// </summary>
        public void Close()
        {
            if (protocol != null)
            {
                
                protocol.Device.Close();
            }
        }

        /// <summary>
        /// Returns null when there is no protocol or the device gives no handshake reply. Under the
        /// mutex it reopens the link and sends a one-byte request, which is 0x03 unless a ProductID
        /// application setting supplies the byte. A non-numeric or out-of-range setting makes
        /// Convert.ToByte throw.
        /// </summary>
        public HandsShakeInfo HandsShake()
        {
            if (protocol == null)
            {
                return null;
            }
            Mutex mtx = CreateMutex();
            try
            {
                this.Open();


                byte[] hpushake = { 0x03 };
                // Every setting key is scanned, and a ProductID key replaces the default byte.
                if (ConfigurationManager.AppSettings != null)
                {
                    string[] allkey = ConfigurationManager.AppSettings.AllKeys;
                    foreach (string key in allkey)
                    {
                        if (key == "ProductID")
                        {
                            hpushake[0] = Convert.ToByte(ConfigurationManager.AppSettings[key]);
                        }
                    }
                }
                // The mutex from CreateMutex stays held across the handshake and is released by
                // the finally below on every return path.
                HandsShakeInfo info = protocol.HandsShake(hpushake);
                if (info == null)
                {
                    return null;
                }


                //一旦该handshake返回说明设备已上线
                try
                {
                    // A returned handshake means the device answered, so death is cleared before
                    // the reply is stored.
                    this.death = false;
                    DeviceInfo = info;

                    return this.DeviceInfo;
                }
                catch
                {
                    return null;
                }
            }
            finally
            {
                ReleaseMutex(mtx);
            }
        }


        #endregion
        #region //DataOperation

        /// <summary>
        /// Joins opCode and content with DataConvert.ToBytes and reads the reply. len is passed
        /// straight to protocol.Read, and every caller in this class passes 0. No mutex or session
        /// is taken here, so callers must already hold them.
        /// </summary>
        public byte[] ReadDevice(byte[] opCode, byte[] requestContent, int len)
        {
            return protocol.Read(DataConvert.ToBytes(opCode, requestContent), len);
        }

        /// <summary>
        /// Passes the joined request header and the data block to protocol.Write and returns its
        /// result.
        /// </summary>
        public bool WriteDevice(byte[] opCode, byte[] requestContent, byte[] data)
        {
            return protocol.Write(DataConvert.ToBytes(opCode, requestContent), data);
        }

        /// <summary>
        /// Reports success only when protocol.Command returns 0; any other status becomes false.
        /// </summary>
        public bool StartBusiness(byte[] opCode, byte[] param)
        {
              return protocol.Command(DataConvert.ToBytes(opCode, param)) == 0;
        }

        /// <summary>
        /// Ends the session with ENDOPCODE plus one result byte. Callers send 0x00 after success
        /// and 0x01 after a failure or exception, and the result is true only for status 0.
        /// </summary>
        public bool StopBusiness(byte code)
        {
            return protocol.Command(DataConvert.ToBytes(ENDOPCODE, new byte[] { code })) == 0;
        }
        /// <summary>
        /// Ends the session reporting success (0x00).
        /// </summary>
        public bool StopBusiness()
        {
            return StopBusiness(0x00);
        }
        //请触发此消息，设备将断开USB连接，不需要回复【消息开销：PC机-> 134 0x00000300；(通信质量低：可重发三次）】
        public void ByeBye()
        {
            if (protocol != null)
            {
                Mutex mtx = CreateMutex();
                try
                {
                    protocol.ByeBye();
                }
                catch (Exception ex)
                {
                    Log.exceptionToLog(ex);
                }
                finally
                {
                    StopHeartbeat();
                    Close();
                    ReleaseMutex(mtx);
                }
            }
        }

        /// <summary>
        /// Asks the protocol to update the device date and time under the mutex; failures are
        /// logged, not thrown.
        /// </summary>
        public void UpdateDateTime()
        {
            if (protocol != null)
            {
                Mutex mtx = CreateMutex();
                try
                {
                    protocol.UpdateDateTime();
                }
                catch (Exception ex)
                {
                    Log.exceptionToLog(ex);
                }
                finally
                {
                    ReleaseMutex(mtx);
                }
            }
        }


        /// <summary>
        /// 重启设备，等时间（毫秒 < 65536）传入0值则设备立即重启
        /// </summary>
        /// <param name="msec">0~65535</param>
        public void RebootDevice(short msec)
        {
            // Errors are logged and swallowed, and without a protocol nothing is sent.
            if (protocol != null)
            {
                Mutex mtx = CreateMutex();
                try
                {
                    protocol.RebootDevice(msec);
                }
                catch (Exception ex)
                {
                    Log.exceptionToLog(ex);
                }
                finally
                {
                    ReleaseMutex(mtx);
                }
            }
        }

        /// <summary>
        /// Raw command helper that returns the protocol status, where 0 means success. It takes no
        /// mutex and opens no session itself.
        /// </summary>
        public int Command(byte[] opCode, byte[] param)
        {
            return protocol.Command(DataConvert.ToBytes(opCode, param));
        }
        /// <summary>
        /// Sends a message with data through protocol.Inform and returns no status.
        /// </summary>
        public void Inform(byte[] opCode, byte[] param, byte[] data)
        {
            protocol.Inform(DataConvert.ToBytes(opCode, param), data);
        }

        /// <summary>
        /// Returns the next message from the protocol; Listen calls it while holding the mutex.
        /// </summary>
        public byte[] Receive()
        {
            return protocol.Receive();
        }




        /// <summary>
        /// Thread started by StartListen. Null means no listener is running, so StartListen ignores
        /// repeated calls and StopListen can clear it for a restart.
        /// </summary>
        private Thread listenerThread = null;
        private void StartListen()
        {
            if (listenerThread != null) return;
            listenerThread = new Thread(Listen);
            listenerThread.IsBackground = true;
            listenerThread.Start();

        }

        /// <summary>
        /// Polls for device messages every three seconds. Receive runs under the mutex and its
        /// exceptions are swallowed so the loop keeps going. The mutex is released before
        /// HandsShake, which takes it again itself. A BYEBYE message raises DEVICEREMOVECOMPLETE.
        /// An ALIVEOPCODE message triggers a new handshake and, if that succeeds, DEVICEARRIVAL
        /// with the refreshed deviceInfo.
        /// </summary>
        private void Listen()
        {
            while (true)
            {
                Mutex mtx = CreateMutex();
                byte[] info = null;
                try
                {
                    info = Receive();
                }
                catch
                {
                }
                finally
                {
                    ReleaseMutex(mtx);
                }
                if (info != null)
                {
                    if (DataConvert.Compare(info, BYEBYE, 1, 0, 3))
                    {
                        DeviceChangeEventArgs args = new DeviceChangeEventArgs(true, this, DeviceChangeType.DEVICEREMOVECOMPLETE, this.DevicePath);
                        OnDeviceInformChange(args);
                    }
                    else if (DataConvert.Compare(info, ALIVEOPCODE, 1, 0, 3))
                    {
                        HandsShakeInfo shack = HandsShake();
                        if (shack != null)
                        {
                            deviceInfo = shack;
                            DeviceChangeEventArgs args = new DeviceChangeEventArgs(true, this, DeviceChangeType.DEVICEARRIVAL, this.DevicePath);
                            OnDeviceInformChange(args);
                        }
                    }
                }

                Thread.Sleep(3000);
            }
        }
        /// <summary>
        /// Aborts the listener thread and clears the field so StartListen can create a new one.
        /// </summary>
        private void StopListen()
        {
            if (listenerThread != null)
            {
                listenerThread.Abort();
                listenerThread = null;
            }
        }

        /// <summary>
        /// Raised on the Listen and Heartbeat background threads, so handlers run there and not on
        /// the UI thread.
        /// </summary>
        public event DeviceChangeHandler DeviceInformChange;
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected virtual void OnDeviceInformChange(DeviceChangeEventArgs e)
        {
            if (DeviceInformChange != null)
                DeviceInformChange(this, e);
        }
        #endregion

        #region //PPS

        
        /// <summary>
        /// Writes each local file pcfiles[i] to device path u3files[i] in one STARTWRITEOPCODE
        /// session, so u3files needs at least pcfiles.Length entries. It returns -1 for missing
        /// input, -2 when the session cannot start, -3 when a write is refused, and 0 otherwise.
        /// File-open and other exceptions end the session with 0x01 and are rethrown. After the
        /// last file it updates the date of the first device in U3DeviceList, then ends the session
        /// with 0x00 without checking that result.
        /// </summary>
        public int ProgrammingFiles(string[] pcfiles, string[] u3files)
        {
            // beginBusiness records whether this call set isBusiness. Only the call that set the
            // flag clears it, so a nested session method does not let the heartbeat resume while
            // its caller is still working.
            bool beginBusiness = false;
            if (!isBusiness)
            {
                this.isBusiness = true;
                beginBusiness = true;
            }

            if (pcfiles == null || pcfiles.Length == 0 || u3files == null)
            {
                Log.error("PCFiles or Device Files is null");
                if (beginBusiness)
                {
                    isBusiness = false;
                }
                return -1;
            }

            Mutex mtx = CreateMutex();
            try
            {
                //进入高级应用管理模式
                if (!StartBusiness(STARTWRITEOPCODE, new byte[] { 0x01 }))
                {
                    Log.error("StartBusiness failed.");
                    if (beginBusiness)
                    {
                        isBusiness = false;
                    }
                    return -2;
                }
                
                for (int i = 0; i < pcfiles.Length; i++)
                {
                    FileStream fs;
                    try
                    {
                        fs = new FileStream(pcfiles[i], FileMode.Open, FileAccess.Read);
                    }
                    catch
                    {
                        StopBusiness(0x01);
                        throw;
                    }
                    try
                    {
                        // Each file is read whole into memory, and its length becomes the size
                        // field.
                        byte[] pcfile = new byte[fs.Length];
                        fs.Read(pcfile, 0, (int)fs.Length);
                        // Size and path length are 32-bit integers: BitConverter gives host-order
                        // bytes and Array.Reverse flips them, which on a little-endian PC yields
                        // big-endian order. The path length counts the zero byte appended after
                        // the path. For "/a/b.txt", which has 8 characters, the field holds 9,
                        // sent as 00 00 00 09.
                        byte[] filesize = new byte[4];
                        filesize = BitConverter.GetBytes((uint)fs.Length);
                        Array.Reverse(filesize);
                        byte[] u3filepathlen = new byte[4];
                        u3filepathlen = BitConverter.GetBytes(u3files[i].Length + 1);
                        Array.Reverse(u3filepathlen);
                        // Request content after the opcode is a 4-byte file size, a 4-byte path
                        // length, the path bytes and one zero byte. The file content travels
                        // separately as the write's data.
                        byte[] info = DataConvert.ToBytes(new byte[][]{
                          filesize
                        , u3filepathlen
                        , DataConvert.ToBytes(u3files[i])
                        , new byte[] { 0 }
                    });
                        // A refused write ends the session with 0x01 and returns -3, while the
                        // finally below still closes the file.
                        if (!WriteDevice(WRITEFILEOPCODE, info, pcfile))
                        {
                            Log.error("WriteDevice failed.");
                            StopBusiness(0x01);
                            return -3;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.exception(ex, false);
                        StopBusiness(0x01);
                        throw;
                    }
                    finally
                    {
                        if (beginBusiness)
                        {
                            isBusiness = false;
                        }
                        fs.Close();
                        fs.Dispose();
                    }
                }
                // Runs while this object still holds the mutex and the write session is still
                // open.
                U3DeviceList.Instance.Devices[0].UpdateDateTime();

                StopBusiness(0x00);
            }
            finally
            {
                if (beginBusiness)
                {
                    isBusiness = false;
                }
                ReleaseMutex(mtx);
            }

            return 0;
        }


        /// <summary>
        /// Uses the same transfer loop as the overload above, but opens the session with the
        /// caller's opcode and parameter and adds no date update. It returns -1 for missing input
        /// or a refused start, and -2 when the closing StopBusiness fails.
        /// </summary>
        public int ProgrammingFiles(string[] pcfiles, string[] u3files, byte[] Opcode, byte[] param)
        {
            bool beginBusiness = false;
            if (!isBusiness)
            {
                this.isBusiness = true;
                beginBusiness = true;
            }
            if (pcfiles == null || pcfiles.Length == 0
                || u3files == null
                || Opcode == null || Opcode.Length == 0
                || param == null || param.Length == 0)
            {
                Log.error("PCFiles or G4 Files is null");
                if(beginBusiness)
                {
                    isBusiness = false;
                }
                return -1;
            }

            Mutex mtx = CreateMutex();
            try
            {
                //进入高级应用管理模式
                if (!StartBusiness(Opcode, param))
                {
                    Log.error("StartBusiness failed.");
                    if (beginBusiness)
                    {
                        isBusiness = false;
                    }
                    return -1;
                }
                for (int i = 0; i < pcfiles.Length; i++)
                {                   
                    FileStream fs;
                    try
                    {
                        fs = new FileStream(pcfiles[i], FileMode.Open, FileAccess.Read);
                    }
                    catch
                    {
                        StopBusiness(0x01);
                        throw;
                    }
                    try
                    {
                        byte[] pcfile = new byte[fs.Length];
                        fs.Read(pcfile, 0, (int)fs.Length);

                        byte[] filesize = new byte[4];
                        filesize = BitConverter.GetBytes((uint)fs.Length);
                        Array.Reverse(filesize);
                        byte[] u3filepathlen = new byte[4];
                        u3filepathlen = BitConverter.GetBytes(u3files[i].Length + 1);
                        Array.Reverse(u3filepathlen);
                        byte[] info = DataConvert.ToBytes(new byte[][]{
                        filesize
                        , u3filepathlen
                        , DataConvert.ToBytes(u3files[i])
                        , new byte[]{0}
                    });
                        // A failed write ends the session with code 0x01 and returns -3;
                        // otherwise the method returns 0 when StopBusiness succeeds.
                        if (!WriteDevice(WRITEFILEOPCODE, info, pcfile))
                        {
                            StopBusiness(0x01);
                            return -3;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.exception(ex, false);
                        StopBusiness(0x01);
                        throw;
                    }
                    finally
                    {
                        if (beginBusiness)
                        {
                            isBusiness = false;
                        }
                        fs.Close();
                        fs.Dispose();
                    }
                }
                return StopBusiness(0x00) ? 0 : -2;
            }
            finally
            {
                if (beginBusiness)
                {
                    isBusiness = false;
                }
                ReleaseMutex(mtx);
            }

        }
        /// <summary>
        /// Reads one device file in its own STARTREADOPCODE session and returns its bytes. The
        /// request carries only the path length, the path and a zero byte. Null comes back if the
        /// session cannot start or cannot be closed, even when data was already read.
        /// </summary>
        public byte[] ReadU3Parameters(string u3file)
        {
            bool beginBusiness = false;
            if(!isBusiness)
            {
                this.isBusiness = true;
                beginBusiness = true;
            }
            Mutex mtx = CreateMutex();
            try
            {
                //进入高级应用管理模式
                if (!StartBusiness(STARTREADOPCODE, new byte[] { 0x00 }))
                {
                    if (beginBusiness)
                    {
                        isBusiness = false;
                    }
                    return null;
                }
               
                byte[] u3filepathlen = new byte[4];
                u3filepathlen = BitConverter.GetBytes(u3file.Length + 1);
                Array.Reverse(u3filepathlen);

                byte[] info = DataConvert.ToBytes(new byte[][]{
                      u3filepathlen
                    , DataConvert.ToBytes(u3file)
                    , new byte[]{0}
                });
                byte[] buffer = ReadDevice(READFILEOPCODE, info, 0);
                if (!StopBusiness(0x00))
                {
                    if (beginBusiness)
                    {
                        isBusiness = false;
                    }
                    return null;
                }
                if (beginBusiness)
                {
                    isBusiness = false;
                }
                return buffer;
            }
            finally
            {
                if (beginBusiness)
                {
                    isBusiness = false;
                }
                ReleaseMutex(mtx);
            }
        }

        /// <summary>
        /// Reads several device files in one read session. buffer gets one entry per path in the
        /// same order, and stays null when the session cannot start and -1 is returned. Once the
        /// session has started, the finally block always closes it with 0x00, even when a read
        /// throws, and the exception then propagates.
        /// </summary>
        public int ReadU3Files(string[] u3files, out byte[][] buffer)
        {
            bool beginBusiness = false;
            if (!isBusiness)
            {
                this.isBusiness = true;
                beginBusiness = true;
            }
            buffer = null;

            Mutex mtx = CreateMutex();
            // Set only after StartBusiness succeeds, so the finally block never sends ENDOPCODE
            // for a session that was never opened.
            bool beginTransaction = false;
            try
            {
                //进入高级应用管理模式
                if (!StartBusiness(STARTREADOPCODE, new byte[] { 0x00 }))
                {
                    Log.error("StartBusiness fail");
                    if (beginBusiness)
                    {
                        isBusiness = false;
                    }
                    return -1;
                }
                Log.debug("StartBusiness success");
                beginTransaction = true;
                buffer = new byte[u3files.Length][];

                for (int i = 0; i < u3files.Length; i++)
                {
                    byte[] u3filepathlen = new byte[4];
                    u3filepathlen = BitConverter.GetBytes(u3files[i].Length + 1);
                    Array.Reverse(u3filepathlen);
 
                    byte[] info = DataConvert.ToBytes(new byte[][]{
                      u3filepathlen
                    , DataConvert.ToBytes(u3files[i])
                    , new byte[]{0}
                    });
                    Log.debug("Start ReadDevice");
                    buffer[i] = ReadDevice(READFILEOPCODE, info, 0);
                    Log.debug("ReadDevice " + u3files[i]);
                }

                if (beginBusiness)
                {
                    isBusiness = false;
                }
                Log.debug("ReadU3Files return 0");
                return 0;
            }
            finally
            {
                Log.debug("ReadU3Files finally");
                if (beginTransaction) StopBusiness(0x00);
                if (beginBusiness)
                {
                    isBusiness = false;
                }
                ReleaseMutex(mtx);
            }
        }
        /// <summary>
        /// Writes each byte array to the matching device path in one write session. It returns
        /// false when either array is null, their lengths differ, the session cannot start or a
        /// write is refused. Exceptions end the session with 0x01 and are rethrown; otherwise the
        /// result is that of the closing StopBusiness.
        /// </summary>
        public bool WriteU3Files(byte[][] files, string[] filesPath)
        {
            bool beginBusiness = false;
            if (!isBusiness)
            {
                this.isBusiness = true;
                beginBusiness = true;
            }
            if (files == null || filesPath == null || files.Length != filesPath.Length)
            {
                if (beginBusiness)
                {
                    isBusiness = false;
                }
                return false;
            }

            Mutex mtx = CreateMutex();
            try
            {
                //进入高级应用管理模式
                if (!StartBusiness(STARTWRITEOPCODE, new byte[] { 0x01 }))
                {
                    if (beginBusiness)
                    {
                        isBusiness = false;
                    }
                    return false;
                }
                for (int i = 0; i < files.Length; i++)
                {
                    try
                    {
                        byte[] filesize = new byte[4];
                        filesize = BitConverter.GetBytes((uint)files[i].Length);
                        Array.Reverse(filesize);
                        byte[] u3filepathlen = new byte[4];
                        u3filepathlen = BitConverter.GetBytes(filesPath[i].Length + 1);
                        Array.Reverse(u3filepathlen);
                        byte[] info = DataConvert.ToBytes(new byte[][]{
                            filesize
                            , u3filepathlen
                            , DataConvert.ToBytes(filesPath[i])
                            , new byte[]{0}
                        });
                        if (!WriteDevice(WRITEFILEOPCODE, info, files[i]))
                        {
                            StopBusiness(0x01);
                            return false;
                        }
                    }
                    catch
                    {
                        StopBusiness(0x01);
                        throw;
                    }
                }
                if (beginBusiness)
                {
                    isBusiness = false;
                }
                return StopBusiness(0x00);
            }
            finally
            {
                if (beginBusiness)
                {
                    isBusiness = false;
                }
                ReleaseMutex(mtx);
            }
        }
        /// <summary>
        /// Writes the key table to U3_KEYPATH in a STARTKEYOPCODE session, using the same size,
        /// path-length, path and zero-byte layout as file writes. U3_KEYPATH has 30 characters, so
        /// its path-length field is 31. It returns false on empty input or a refused start or
        /// write; otherwise it returns the closing StopBusiness result.
        /// </summary>
        public bool ProgrammingKey(byte[] keyTable)
        {
            bool beginBussiness = false;
            if (!isBusiness)
            {
                this.isBusiness = true;
                beginBussiness = true;
            }
            if (keyTable == null || keyTable.Length == 0)
            {
                if (beginBussiness)
                {
                    isBusiness = false;
                }
                return false;
            }

            Mutex mtx = CreateMutex();
            try
            {
                //进入高级应用管理模式
                if (!StartBusiness(STARTKEYOPCODE, new byte[] { 0x01 }))
                {
                    if (beginBussiness)
                    {
                        isBusiness = false;
                    }
                    return false;
                }
                try
                {
                    byte[] filesize = new byte[4];
                    filesize = BitConverter.GetBytes(keyTable.Length);
                    Array.Reverse(filesize);
                    byte[] u3filepathlen = new byte[4];
                    u3filepathlen = BitConverter.GetBytes(U3_KEYPATH.Length + 1);
                    Array.Reverse(u3filepathlen);
                    byte[] info = DataConvert.ToBytes(new byte[][]{
                        filesize
                        , u3filepathlen
                        , DataConvert.ToBytes(U3_KEYPATH)
                        , new byte[]{0}
                    });
                    if (!WriteDevice(WRITEFILEOPCODE, info, keyTable))
                    {
                        StopBusiness(0x01);
                        return false;
                    }
                }
                catch
                {
                    StopBusiness(0x01);
                    throw;
                }
                if (beginBussiness)
                {
                    isBusiness = false;
                }
                return StopBusiness(0x00);
            }
            finally
            {
                if (beginBussiness)
                {
                    isBusiness = false;
                }
                ReleaseMutex(mtx);
            }
        }
        /// <summary>
        /// Brings one database on the device up to the version offered by EngineProcessor. Inside a
        /// STARTUPDATEOPCODE session it compares version files, lists the device image folder and
        /// downloads the new database to TempPath. For image databases it syncs the images, then
        /// writes the database and finally its version file. Results are 0 updated, 1 already
        /// current, -1 session refused, -2 closing failed, -3 web version unavailable, -4 download
        /// failed, -5 database unreadable, -6 image transfer failed and -7 device delete failed.
        /// </summary>
        public int UpdateDatabase(DataType dbType)
        {
            bool beginBusiness = false;
            if (!isBusiness)
            {
                this.isBusiness = true;
                beginBusiness = true;
            }

            Mutex mtx = CreateMutex();
            try
            {
                // Computed inside the mutex but before the session starts. A DataType not listed
                // in GetParamterByType yields a default struct whose paths are null.
                UpdateParamters par = GetParamterByType(dbType);

                //进入高级应用管理模式
                if (!StartBusiness(STARTUPDATEOPCODE, new byte[] { 0x00 }))
                {
                    if (beginBusiness)
                    {
                        isBusiness = false;
                    }
                    return -1;
                }

                string webVerFile;
                int retCode = DBVersion(par, out webVerFile);
                if (retCode != 0)
                {
                    // Result 1 (nothing newer) closes the session as a success with 0x00, while -3
                    // closes it with 0x01. Either way the code is returned to the caller.
                    StopBusiness(retCode == 1 ? (byte)0x00 : (byte)0x01);
                    if (beginBusiness)
                    {
                        isBusiness = false;
                    }
                    return retCode;
                }
                // Lists the device image folder before any change is made. PrepareImages removes
                // matched names from this list, and DeleteFilesInU3 then deletes whatever remains.
                List<U3FileInfo> fileList = ReadU3Files(par);
                string webFile = par.TempPath + "web.db";

                try
                {
                    // Downloads the full database to TempPath\web.db, which is both the source of
                    // image names and the file later written to the device.
                    EngineProcessor.DefaultEngine.GetFile(dbType, ArchiveType.None, "2", webFile);
                }
                catch
                {
                    if (beginBusiness)
                    {
                        isBusiness = false;
                    }
                    StopBusiness(0x01);
                    return -4;
                }
                // If any image step fails, the session ends with 0x01 before the database is
                // written, so the device keeps its previous database and version file.
                if (par.HasImage)
                {
                    List<BurnImageFile> burnList = new List<BurnImageFile>();

                    retCode = PrepareImages(webFile, fileList, par, burnList);
                    if (retCode != 0)
                    {
                        StopBusiness(0x01);
                        if (beginBusiness)
                        {
                            isBusiness = false;
                        }
                        return retCode;
                    }

                    retCode = DeleteFilesInU3(fileList, par);
                    if (retCode != 0)
                    {
                        StopBusiness(0x01);
                        if (beginBusiness)
                        {
                            isBusiness = false;
                        }
                        return retCode;

                    }

                    retCode = ProgrammingImages(webFile, burnList, par);
                    if (retCode != 0)
                    {
                        StopBusiness(0x01);
                        if (beginBusiness)
                        {
                            isBusiness = false;
                        }
                        return retCode;
                    }

                }
                try
                {
                    // The version file is written last, so if the database write throws, the
                    // device still reports the old version and the next DBVersion check finds an
                    // update again.
                    ProgrammingFile(webFile, par.U3DBPath + par.DBFile, WRITEFILEOPCODE);
                    ProgrammingFile(webVerFile, par.U3DBPath + par.VersionFile, WRITEFILEOPCODE);
                }
                catch
                {
                    StopBusiness(0x01);
                    throw;
                }

                if (!StopBusiness(0x00))
                {
                    if (beginBusiness)
                    {
                        isBusiness = false;
                    }
                    return -2;
                }
                if (beginBusiness)
                {
                    isBusiness = false;
                }
                return 0;
            }
            finally
            {
                if (beginBusiness)
                {
                    isBusiness = false;
                }
                ReleaseMutex(mtx);
            }
        }
        /// <summary>
        /// 获取相应类型的<see cref="UpdateParamters"/>类型结构
        /// </summary>
        /// <param name="type"><see cref="DataType"/></param>
        /// <returns><see cref="UpdateParamters"/></returns>
        private UpdateParamters GetParamterByType(DataType type)
        {
            // MissingCar has no images. MissingPeople and Suspect keep images in per-type folders
            // under U3_DBSEARCHPATH, named by their Image column. Map uses the FileName column and
            // is the only type with idx files. Any other type gets default(UpdateParamters): null
            // strings, false flags and a null TempPath.
            switch (type)
            {
                case DataType.MissingCar:
                    return new UpdateParamters(type, "MissingCar.ver", "MissingCarDetail.db", @"/root/Applications/DatabaseSearch/MissingCar/", U3_DBSEARCHPATH, false, "", "", false);
                case DataType.MissingPeople:
                    return new UpdateParamters(type, "MissingPeople.ver", "MissingPeopleDetail.db", @"/root/Applications/DatabaseSearch/MissingPeople/"
                                               , U3_DBSEARCHPATH, true, "tabMissingPeopleDetail", "Image", false);
                case DataType.Suspect:
                    return new UpdateParamters(type, "Suspect.ver", "SuspectDetail.db", @"/root/Applications/DatabaseSearch/Suspect/"
                                               , U3_DBSEARCHPATH, true, "tabSuspectDetail", "Image", false);
                case DataType.Map:
                    return new UpdateParamters(type, "Map.ver", "map.db", U3_MAPSEARCHIMAGEPATH, U3_MAPSEARCHDBPATH
                                               , true, "tabMap", "FileName", true);
                default:
                    return default(UpdateParamters);
            }
        }
        /// <summary>
        /// 判断Web端是否是最新版本文件。如果是最新版本则返回1.如果不是则返回0，如果Web端数据文件有错误返回 -3
        /// </summary>
        /// <param name="up"><see cref="UpdateParamters"/>更新参数结构对象</param>
        /// <returns>0（有更新可用）1（无更新可用） －3 （Web端文件有错）</returns>
        private int DBVersion(UpdateParamters up, out string webVerFile)
        {
            //读取U3端的version.db文件
            byte[] receive = DataConvert.ToBytes(new byte[][]
             {
                      DataConvert.ToBytes(up.U3DBPath.Length+up.VersionFile.Length+1,4,true)
                    , DataConvert.ToBytes(up.U3DBPath+up.VersionFile)
                    , new byte[]{0}
             });
            // The device version stays -1 when its file cannot be read or parsed, because
            // exceptions here are swallowed. A device without a version file therefore counts as
            // older than any web version of 0 or more.
            byte[] ret = null;
            string u3VerFile = up.TempPath + @"radio.ver";
            int radioVer = -1;
            try
            {
                ret = ReadDevice(READFILEOPCODE, receive, 0);
                File.WriteAllBytes(u3VerFile, ret);
                radioVer = ReadDataByField(u3VerFile, U3_VERSION_FIELD);
            }
            catch
            {
            }

            //读取Web端的version.db文件
            webVerFile = up.TempPath + @"web.ver";
            // A failure to download or read the web version file returns -3 at once. For example,
            // device 5 and web 6 give 0 (update), device 6 and web 6 give 1, and a missing device
            // file with web 0 gives 0.
            int webver = 0;
            try
            {
                EngineProcessor.DefaultEngine.GetFile(up.DBType, ArchiveType.Radio, "1", webVerFile);
                webver = ReadDataByField(webVerFile, U3_VERSION_FIELD);
            }
            catch
            {
                return -3;
            }

            return webver > radioVer ? 0 : 1;
        }
        /// <summary>
        /// 从指定版本文件中读取版本号
        /// </summary>
        /// <param name="verFile">版本文件</param>
        /// <returns>成功则返回版本号，失败则返回－1</returns>
        private int ReadDataByField(string verFile, string field)
        {
            // Scans line by line for the first line that contains field, ignoring case, and parses
            // the rest of that line. "Version: 12" gives 12, since int.TryParse accepts the
            // leading space. A non-numeric remainder yields 0 and no matching line yields -1. A
            // missing file throws from the StreamReader constructor.
            using (StreamReader sr = new StreamReader(verFile))
            {
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    int start = line.ToLower().IndexOf(field.ToLower());
                    if (start >= 0)
                    {
                        string tmpVer = line.Substring(start + field.Length, line.Length - start - field.Length);
                        int ver = 0;
                        int.TryParse(tmpVer, out ver);
                        return ver;
                    }
                }
            }

            return -1;
        }
        /// <summary>
        /// 读取设备文件
        /// </summary>
        /// <param name="up"><see cref="UpdateParamters"/></param>
        /// <returns>返回一个<see cref="U3FileInfo"/>链表。该链表包括文件名及文件大小</returns>
        private List<U3FileInfo> ReadU3Files(UpdateParamters up)
        {
            // Lists U3ImagePath with READPATHOPCODE and relies on the caller's open session and
            // mutex. An empty or null reply yields an empty list.
            bool beginBusiness = false;
            if (!isBusiness)
            {
                this.isBusiness = true;
                beginBusiness = true;
            }
            byte[] receive = DataConvert.ToBytes(new byte[][]
             {
                      DataConvert.ToBytes(up.U3ImagePath.Length+1,4,true)
                    , DataConvert.ToBytes(up.U3ImagePath)
                    , new byte[]{0}
             });
            byte[] ret = ReadDevice(READPATHOPCODE, receive, 0);
            List<U3FileInfo> fileList = new List<U3FileInfo>();

            if (ret == null || ret.Length == 0)
            {
                if (beginBusiness)
                {
                    isBusiness = false;
                }
                return fileList;
            }
            // Each record is a 4-byte name length L, then L name bytes whose last byte is dropped,
            // then a 4-byte size. A length of 6 followed by "a.jpg", a zero byte and four size
            // bytes becomes FileName "a.jpg" and advances curIndex by 14. Parsing stops quietly at
            // a truncated record, or at a length below 1 or beyond the remaining bytes.
            int curIndex = 0;
            while (curIndex < ret.Length)
            {
                U3FileInfo fileInfo = new U3FileInfo();
                if (ret.Length - curIndex < 4)
                    break;
                byte[] len = new byte[4];
                Array.Copy(ret, curIndex, len, 0, 4);
                Array.Reverse(len);
                int length = DataConvert.ToInt(len);
                curIndex += 4;
                if (length < 1 || length > ret.Length - curIndex)
                    break;
                byte[] name = new byte[length - 1];
                Array.Copy(ret, curIndex, name, 0, length - 1);
                curIndex += length;
                fileInfo.FileName = DataConvert.ToString(name);
                if (ret.Length - curIndex < 4)
                    break;
                byte[] size = new byte[4];
                Array.Copy(ret, curIndex, size, 0, 4);
                Array.Reverse(size);
                curIndex += 4;
                fileInfo.FileSize = DataConvert.ToInt(size);

                fileList.Add(fileInfo);
            }

            if (beginBusiness)
            {
                isBusiness = false;
            }
            return fileList;
        }

        /// <summary>
        /// Public variant that returns only names for any device path. It skips each 4-byte size
        /// without reading it and takes no session or mutex of its own.
        /// </summary>
        public List<string> ReadU3Files(string u3Path)
        {
            bool beginBusiness = false;
            if (!isBusiness)
            {
                this.isBusiness = true;
                beginBusiness = true;
            }
            byte[] receive = DataConvert.ToBytes(new byte[][]
            {
                DataConvert.ToBytes(u3Path.Length+1, 4, true)
                , DataConvert.ToBytes(u3Path)
                , new byte[] { 0 }
            });
            byte[] ret = ReadDevice(READPATHOPCODE, receive, 0);
            List<string> fileList = new List<string>();

            if (ret == null || ret.Length == 0)
            {
                if (beginBusiness)
                {
                    isBusiness = false;
                }
                return fileList;
            }
            int curIndex = 0;
            while (curIndex < ret.Length)
            {
                string name = "";
                if (ret.Length - curIndex < 4)
                    break;
                byte[] len = new byte[4];
                Array.Copy(ret, curIndex, len, 0, 4);
                Array.Reverse(len);
                int length = DataConvert.ToInt(len);
                curIndex += 4;
                if (length < 1 || length > ret.Length - curIndex)
                    break;
                byte[] nameByte = new byte[length - 1];
                Array.Copy(ret, curIndex, nameByte, 0, length - 1);
                curIndex += length;
                name = DataConvert.ToString(nameByte);
                // Skips the size field; if the size is truncated, the loop test ends the scan.
                curIndex += 4;
                fileList.Add(name);
            }

            if (beginBusiness)
            {
                isBusiness = false;
            }
            return fileList;
        }

        /// <summary>
        /// 向U3写入图片文件
        /// </summary>
        /// <param name="dbFile">数据库文件（包含路径）</param>
        /// <param name="burnList"><see cref="BurnImageFile"/>的向量</param>
        /// <param name="up"><see cref="UpdateParamters"/></param>
        /// <returns>写入是否成功</returns>
        private int ProgrammingImages(string dbFile, List<BurnImageFile> burnList, UpdateParamters up)
        {
            // For each entry, downloads the image from EngineProcessor into TempPath and writes it
            // under the same name in U3ImagePath, plus its idx file when HasIDX is set. Any
            // exception returns -6 at once, and files already written stay on the device.
            bool beginBusiness = false;
            if (!isBusiness)
            {
                this.isBusiness = true;
                beginBusiness = true;
            }
            for (int i = 0; i < burnList.Count; i++)
            {
                string datFile = burnList[i].datFile;
                string idxFile = burnList[i].idxFile;

                try
                {
                    EngineProcessor.DefaultEngine.GetFile(up.DBType, ArchiveType.Radio, datFile, up.TempPath + datFile);
                    ProgrammingFile(up.TempPath + datFile, up.U3ImagePath + datFile, WRITEFILEOPCODE);
                    if (up.HasIDX)
                    {
                        EngineProcessor.DefaultEngine.GetFile(up.DBType, ArchiveType.Radio, idxFile, up.TempPath + idxFile);
                        ProgrammingFile(up.TempPath + idxFile, up.U3ImagePath + idxFile, WRITEFILEOPCODE);
                    }

                }
                catch
                {
                    if (beginBusiness)
                    {
                        isBusiness = false;
                    }
                    return -6;
                }
            }
            if (beginBusiness)
            {
                isBusiness = false;
            }
            return 0;
        }
        /// <summary>
        /// 准备要烧入的图片
        /// </summary>
        /// <param name="dbFile">数据库文件(包含路径)</param>
        /// <param name="fileList"><see cref="U3FileInfo"/>的向量，U3端图片文件列表</param>
        /// <param name="up"><see cref="UpdateParamters"/></param>
        /// <param name="burnList"><see cref="BurnImageFile"/>的向量， 将要烧入设备的图片文件列表</param>
        /// <returns></returns>
        private int PrepareImages(string dbFile, List<U3FileInfo> fileList, UpdateParamters up, List<BurnImageFile> burnList)
        {
            // Opens the downloaded database and builds burnList from the image column of
            // up.TableName, skipping images already present on the device. Failure to open the
            // database or read the table returns -5; otherwise the result is 0.
            bool beginBusiness = false;
            if (!isBusiness)
            {
                this.isBusiness = true;
                beginBusiness = true;
            }
            DataTable dt;
            SQLiteDataBase sql;

            try
            {
                sql = new SQLiteDataBase(dbFile);
                dt = sql.GetTableByName(up.TableName);
            }
            catch
            {
                if (beginBusiness)
                {
                    isBusiness = false;
                }
                return -5;
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // For Map, a FileName of "t1" gives t1.dat and t1.idx. For other types, an Image
                // value of "p.jpg" is used as is, with "p.jpg.idx" as the idx name.
                string datName = dt.Rows[i][up.ImageField].ToString() + (up.HasIDX ? ".dat" : "");
                string idxName = dt.Rows[i][up.ImageField].ToString() + ".idx";

                //判断文件是否在设备上有重复。相同则不烧入
                if (!IsNeedUpForU3(fileList, datName, idxName))
                    continue;
                BurnImageFile bif;
                bif.datFile = datName;
                bif.idxFile = idxName;

                burnList.Add(bif);
            }
            if (beginBusiness)
            {
                isBusiness = false;
            }
            return 0;
        }

        /// <summary>
        /// 判断文件是否在设备上有重复且相同，不相同则需要更新。
        /// </summary>
        /// <param name="fileList"><see cref="U3FileInfo"/></param>
        /// <param name="datFile">比较文件名</param>
        /// <param name="idxFile">比较文件名</param>
        /// <returns>文件重复且相同返回 false; 不相同返回true</returns>
        private bool IsNeedUpForU3(List<U3FileInfo> fileList, string datFile, string idxFile)
        {
            // Matches names ignoring case and ignores sizes. It returns false only when both the
            // dat and the idx name are on the device, so without a listed .idx name the image is
            // burned again. Each found name is removed from fileList even when true is returned,
            // which keeps it out of DeleteFilesInU3; the new burn then overwrites it.
            bool dat_exist = false;
            bool idx_exist = false;
            U3FileInfo datInfo = default(U3FileInfo);
            U3FileInfo idxInfo = default(U3FileInfo);
            foreach (U3FileInfo info in fileList)
            {
                if (info.FileName.ToLower() == datFile.ToLower())
                {
                    datInfo = info;
                    dat_exist = true;
                }
                else if (info.FileName.ToLower() == idxFile.ToLower())
                {
                    idx_exist = true;
                    idxInfo = info;
                }

                if (dat_exist && idx_exist)
                    break;
            }
            //删除个重复
            if(dat_exist)
            {
                // List.Remove drops the first entry equal to the struct, comparing both FileName
                // and FileSize.
                fileList.Remove(datInfo);
            }
            if (idx_exist)
            {
                fileList.Remove(idxInfo);
            }
            
            return !dat_exist || !idx_exist;
        }

        /// <summary>
        /// 烧入文件，当从web端获得patch路径文件，调用此方法烧入到设备
        /// </summary>
        /// <param name="pcFile">待烧入的文件</param>
        /// <param name="radioFile">设备上的路径地址</param>
        public void ProgrammingFile(string pcFile, string radioFile, byte[] opCode)
        {
            // Reads pcFile whole and writes it to radioFile with the given opcode, using the same
            // size, path-length, path and zero-byte layout as the other writes. It opens no
            // session and takes no mutex, so it must run inside them, as in UpdateDatabase.
            bool beginBusiness = false;
            if (!isBusiness)
            {
                this.isBusiness = true;
                beginBusiness = true;
            }
            byte[] pcByte = null;
            using (FileStream fs = new FileStream(pcFile, FileMode.Open))
            {
                pcByte = new byte[fs.Length];
                fs.Read(pcByte, 0, pcByte.Length);
            }

            byte[] filesize = DataConvert.ToBytes(pcByte.Length, 4, true);

            byte[] u3filepathlen = DataConvert.ToBytes(radioFile.Length + 1, 4, true);
           
            byte[] info = DataConvert.ToBytes(new byte[][]{
                        filesize
                        , u3filepathlen
                        , DataConvert.ToBytes(radioFile)
                        , new byte[]{0}
                    });
            // The write result is held until isBusiness is restored, so the flag is cleared before
            // the IOException below names radioFile.
            bool written = WriteDevice(opCode, info, pcByte);
            if (beginBusiness)
            {
                isBusiness = false;
            }
            if (!written)
            {
                throw new IOException("WriteDevice failed: " + radioFile);
            }
        }
        /// <summary>
        /// 删除U3上文件
        /// </summary>
        /// <param name="u3FileFullName">U3上存储的下文件名(包括路径)
        /// </param>
        /// <returns>删除成功返回true,删除失败返回false</returns>
        public bool DeleteU3File(string u3FileFullName)
        {
            // Sends DELETEFILEOPCODE with the path length, the path and a zero byte, and returns
            // true only when the command returns 0. No session or mutex is taken here.
            bool beginBusiness = false;
            if (!isBusiness)
            {
                this.isBusiness = true;
                beginBusiness = true;
            }
            byte[] filepathlen = DataConvert.ToBytes(u3FileFullName.Length + 1, 4, true);
            byte[] info = DataConvert.ToBytes(new byte[][]
            {
                      filepathlen
                    , DataConvert.ToBytes(u3FileFullName)
                    , new byte[]{0}
            });

            int ret = Command(DELETEFILEOPCODE, info);
            if (ret != 0)
            {
                if (beginBusiness)
                {
                    isBusiness = false;
                }
                return false;
            }
            if (beginBusiness)
            {
                isBusiness = false;
            }
            return true;
        }
        /// <summary>
        /// 删除U3上存储的文件
        /// </summary>
        /// <param name="fileList">文件列表 <see cref="U3FileInfo"/></param>
        /// <param name="up"><see cref="UpdateParamters"/></param>
        /// <returns>返回操作结果码。成功返回 0 否则返回 -7</returns>
        private int DeleteFilesInU3(List<U3FileInfo> fileList, UpdateParamters up)
        {
            // Deletes every entry left in the list by joining U3ImagePath and FileName. The first
            // nonzero status returns -7, leaving later files in place.
            bool beginBusiness = false;
            if (!isBusiness)
            {
                this.isBusiness = true;
                beginBusiness = true;
            }
            foreach (U3FileInfo fileinfo in fileList)
            {
                byte[] filepathlen = DataConvert.ToBytes((up.U3ImagePath + fileinfo.FileName).Length + 1, 4, true);
                byte[] info = DataConvert.ToBytes(new byte[][]
                {
                      filepathlen
                    , DataConvert.ToBytes(up.U3ImagePath + fileinfo.FileName)
                    , new byte[]{0}
                });

                int ret = Command(DELETEFILEOPCODE, info);
                if (ret != 0)
                {
                    if (beginBusiness)
                    {
                        isBusiness = false;
                    }
                    return -7;
                }
            }
            if (beginBusiness)
            {
                isBusiness = false;
            }
            return 0;
        }

        /// <summary>
        /// Heartbeat thread, null when stopped; StartHeartbeat ignores repeated calls while one is
        /// running.
        /// </summary>
        private Thread heartbeatThread = null;
        /// <summary>
        /// 启用心跳检测
        /// </summary>
        public void StartHeartbeat()
        {
            if (heartbeatThread != null) return;
            heartbeatThread = new Thread(Heartbeat);
            heartbeatThread.IsBackground = true;
            heartbeatThread.Start();
        }
        /// <summary>
        /// 心跳检测
        /// </summary>
        private void Heartbeat()
        {
            // Every two seconds, unless isBusiness is set, sends one BEATOPCODE command under the
            // mutex. num starts at 1, so the inner loop runs once, and an exception counts as
            // status 1. Status 0 re-handshakes only if the device was marked dead. Status 1 marks
            // it dead and raises DEVICEREMOVECOMPLETE on every such beat. Status 2 re-handshakes
            // and raises DEVICEARRIVAL. Other statuses change nothing.
            while (true)
            {
                if (!isBusiness)
                {
                    int ret = -1;
                    int num = 1;
                    while (ret != 0)
                    {
                        // The mutex covers only the beat itself; HandsShake below acquires it
                        // separately.
                        Mutex mtx = CreateMutex();
                        try
                        {
                            ret = Command(BEATOPCODE, null);
                        }
                        catch
                        {
                            ret = 1;
                            num = 0;
                        }
                        finally
                        {
                            ReleaseMutex(mtx);
                        }
                        num--;
                        if (num <= 0)
                            break;
                    }
                    switch (ret)
                    {
                        //在线
                        case 0:
                            if (death)
                            {
                                HandsShakeInfo arrivalInfo = HandsShake();
                                if (arrivalInfo != null)
                                {
                                    deviceInfo = arrivalInfo;
                                    DeviceChangeEventArgs arrivalArgs = new DeviceChangeEventArgs(true, this, DeviceChangeType.DEVICEARRIVAL, this.DevicePath);
                                    OnDeviceInformChange(arrivalArgs);
                                }
                            }
                            break;
                        //设备死亡
                        case 1:
                            this.death = true;
                            DeviceChangeEventArgs removedArgs = new DeviceChangeEventArgs(true, this, DeviceChangeType.DEVICEREMOVECOMPLETE, this.DevicePath);
                            OnDeviceInformChange(removedArgs);
                            break;
                        //广播——消息类型
                        case 2:
                            HandsShakeInfo broadcastInfo = HandsShake();
                            if (broadcastInfo != null)
                            {
                                deviceInfo = broadcastInfo;
                                DeviceChangeEventArgs broadcastArgs = new DeviceChangeEventArgs(true, this, DeviceChangeType.DEVICEARRIVAL, this.DevicePath);
                                OnDeviceInformChange(broadcastArgs);
                            }
                            break;
                    }
                }
                Thread.Sleep(2000); //2秒探测一次
            }
        }

        /// <summary>
        /// 停用心跳检测
        /// </summary>
        public void StopHeartbeat()
        {
            // The field is cleared before Abort so that StartHeartbeat can start a fresh thread
            // right away.
            if (heartbeatThread != null)
            {
                Thread beat = heartbeatThread;
                heartbeatThread = null;
                beat.Abort();
            }
        }
        //GPS坐标查看需要的打开串口校验密码
        public int accessPassword(byte[] param)
        {
            // Returns the protocol's result under the mutex. It returns 3 when there is no
            // protocol or the call throws, and any exception is logged.
            if (protocol != null)
            {
                Mutex mtx = CreateMutex();
                try
                {
                    return protocol.accessPassword(param);
                }
                catch (Exception ex)
                {
                    Log.exceptionToLog(ex);
                }
                finally
                {
                    ReleaseMutex(mtx);
                }
            }
            return 3;
        }
        //sample converage写打开串口校验密码
        public int accessPasswordWrite(byte[] param)
        {
            // Same pattern as accessPassword for the write check: 3 without a protocol or after a
            // logged exception.
            if (protocol != null)
            {
                Mutex mtx = CreateMutex();
                try
                {
                    return protocol.accessPasswordWrite(param);
                }
                catch (Exception ex)
                {
                    Log.exceptionToLog(ex);
                }
                finally
                {
                    ReleaseMutex(mtx);
                }
            }
            return 3;
        }

        /// <summary>
        /// 执行shell命令
        /// </summary>
        /// <param name="command">需执行命 </param>
        /// <returns>0：成功；3：失败（Protocol中的opcode=3(unknownCommand无此命令)）</returns>
        public int ExecuteCommand(string command)
        {
            // Runs the command through the protocol under the mutex; a logged exception and a
            // missing protocol both fall through to 3.
            if (protocol != null)
            {
                Mutex mtx = CreateMutex();
                try
                {
                    return protocol.ExecuteCommand(command);
                }
                catch (Exception ex)
                {
                    Log.exceptionToLog(ex);
                }
                finally
                {
                    ReleaseMutex(mtx);
                }
            }
            return 3;//执行失败
        }
        #endregion
    }
}
