using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;
using Raldafen.PPSLog;
using RadioReference.ServiceReference;
using Global;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using Ionic.Zip;
using System.Windows.Forms;



namespace RadioReference
{
    public partial class RadioReferenceController
    {
        /// <summary>
        /// Win32 probe used by IsNetworkConnect; the boolean result is the only part used, and the
        /// flags returned through the out parameter are discarded.
        /// </summary>
        [DllImport("wininet")]
        private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);
        /// <summary>
        /// Single shared controller, created on the first Instance() call. The static
        /// network-change handlers and every caller reach the same flags, credentials and maps
        /// through it.
        /// </summary>
        private static RadioReferenceController instance = null;
        /// <summary>
        /// Lazily builds the controller on first use. That first call runs the private constructor,
        /// which probes connectivity and subscribes to the system network events; every later call
        /// returns the same object.
        /// </summary>
        public static RadioReferenceController Instance()
        {
            if (instance == null)
            {
                instance = new RadioReferenceController();

            }
            return instance;
        }

        /// <summary>
        /// Raised by the networkConnect setter with the new value, and only when the value actually
        /// changes, so listeners see transitions rather than every probe.
        /// </summary>
        public event networkConnectEvent networkConnectEventHandler = null;

        private bool m_networkConnect = false;
        /// <summary>
        /// The setter compares against the stored value before raising networkConnectEventHandler.
        /// A probe that yields true while the field is already true raises nothing; a change from
        /// true to false raises one event carrying false.
        /// </summary>
        public bool networkConnect
        {
            get { return m_networkConnect; }
            set
            {
                if (value != m_networkConnect)
                {
                    m_networkConnect = value;
                    if (this.networkConnectEventHandler != null)
                        this.networkConnectEventHandler(value);
                }
            }
        }
        /// <summary>
        /// Re-probes through wininet and stores the answer through the property, so listeners are
        /// told about changes. The online branches of the getters read m_networkConnect directly
        /// and never probe, so the flag is only as fresh as the last call here, which the
        /// constructor and both network-change handlers make.
        /// </summary>
        public bool IsNetworkConnect()
        {
            int desc = 0;
            networkConnect = InternetGetConnectedState(out desc, 0);
            return networkConnect;
        }

        /// <summary>
        /// One SOAP client and one credential object are shared by every request. setUserPassWord
        /// overwrites the username and password in m_auth, so every call after it authenticates
        /// with the new values.
        /// </summary>
        private RRWsdlPortTypeClient m_service = null;
        private authInfo m_auth = null;

        /// <summary>
        /// When true, every cached getter skips the service and reads its CSV file. getCountyName
        /// sets it temporarily so that building its county list never calls the service.
        /// </summary>
        private bool m_offLine = false;

        public bool offline
        { get { return m_offLine; } }
        
        /// <summary>
        /// Root of the cache tree. It ends with a directory separator, so callers append the
        /// country id directly: for example m_root + 1 + separator yields the folder that holds
        /// country 1's CountryInfo, State, Trs, Site and other subfolders.
        /// </summary>
        private string m_root = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + System.IO.Path.DirectorySeparatorChar + "Raldafen" + System.IO.Path.DirectorySeparatorChar + "RadioReference" + System.IO.Path.DirectorySeparatorChar + "OffLine" + System.IO.Path.DirectorySeparatorChar;

        public string offlineDataDir
        {
            get { return m_root; }
        }

        /// <summary>
        /// Passed to Encrypt's 32-character-key AES helpers both when the login files are written
        /// and when they are read. Changing it makes previously stored files fail to decrypt, and
        /// getUserPassWord then logs the error and returns empty strings.
        /// </summary>
        private string key = "REPLACE_WITH_32_CHAR_AES_KEY_000";

        /// <summary>
        /// Holds the last accepted account record. It is written only through the loginUserInfo
        /// setter, which filters out expired subscriptions.
        /// </summary>
        private UserInfo m_info = null;
        /// <summary>
        /// Zip code to ZipInfo, filled once from the country's getZipcodeInfo.csv by
        /// getZipcodeInfo. While it stays empty, lookups go to the service instead.
        /// </summary>
        private Dictionary<int, ZipInfo> m_zipcodeMap = new Dictionary<int, ZipInfo>();
        /// <summary>
        /// Maps ctid to County. getCountyName fills it once, either from m_root's countyList.csv or
        /// by collecting the cached state files of countries 1 and 2.
        /// </summary>
        private Dictionary<int, County> m_AllCountryMap = new Dictionary<int, County>();

        /// <summary>
        /// Private so that Instance() is the only way in. Username and password start empty and are
        /// filled later by setUserPassWord. The network probe runs before the event subscriptions,
        /// so networkConnect already holds a real value when the first getter is called.
        /// </summary>
        private RadioReferenceController()
        {
            m_service = new RRWsdlPortTypeClient();
            m_auth = new authInfo();
            m_auth.appKey = "YOUR_APP_KEY";
            m_auth.username = "";
            m_auth.password = "";
            m_auth.version = "latest";

            IsNetworkConnect();
            NetworkChange.NetworkAddressChanged += new NetworkAddressChangedEventHandler(NetworkChange_NetworkAddressChanged);
            NetworkChange.NetworkAvailabilityChanged += new NetworkAvailabilityChangedEventHandler(NetworkChange_NetworkAvailabilityChanged);
        }

        /// <summary>
        /// Both system events only trigger a fresh wininet probe through the singleton. The
        /// availability flag carried in NetworkAvailabilityEventArgs is ignored in favour of that
        /// probe.
        /// </summary>
        private static void NetworkChange_NetworkAddressChanged(object sender, EventArgs e)
        {
            Instance().IsNetworkConnect();
        }
        static void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            Instance().IsNetworkConnect();
        }

        /// <summary>
        /// Reads two files next to the executable: "login" holds the password and "login2" the
        /// username, each AES-decrypted with key and decoded as ASCII. Both outputs are reset to
        /// empty strings first, so a missing file leaves "" and a file that fails to decrypt is
        /// logged and also yields "".
        /// </summary>
        public void getUserPassWord(ref string userName, ref string password)
        {
            string file2 = Application.StartupPath + Path.DirectorySeparatorChar + "login2";
            string file = Application.StartupPath + Path.DirectorySeparatorChar + "login";
            userName = "";
            password = "";

            if (File.Exists(file))
            {
                try
                {
                    // ASCII matches the encoding setUserPassWord uses when storing, so a round
                    // trip returns the same text for plain ASCII input.
                    password = Encoding.ASCII.GetString(Encrypt.AesDecryptBy32Key(System.IO.File.ReadAllBytes(file), key));
                }
                catch (Exception e)
                {
                    Log.exceptionToLog(e);
                    password = "";
                }
            }
            if (File.Exists(file2))
            {
                try
                {
                    userName = Encoding.ASCII.GetString(Encrypt.AesDecryptBy32Key(System.IO.File.ReadAllBytes(file2), key));
                }
                catch (Exception e)
                {
                    Log.exceptionToLog(e);
                    userName = "";
                }
            }

        }

        /// <summary>
        /// The setter accepts a value only if it is non-null and its subExpireDate either contains
        /// "Never" or parses to a date on or after today's date. Otherwise it silently keeps the
        /// previous value. DateTime.Parse throws on an unparseable string, and that exception goes
        /// to whoever assigned the value.
        /// </summary>
        public UserInfo loginUserInfo
        {
            get { return m_info; }
            set { if (value != null && (value.subExpireDate.Contains("Never") || DateTime.Parse(value.subExpireDate).Date >= DateTime.Now.Date)) m_info = value; }
        }

        /// <summary>
        /// Order matters: the credentials go into m_auth first, the remember files are written or
        /// deleted next, and getUserData runs last with the new credentials. The returned UserInfo
        /// is the service's answer even when the setter rejected it as expired, so a caller can get
        /// an object back while loginUserInfo still holds the earlier account. Any exception,
        /// including a date-parse failure inside the setter, is logged and yields null.
        /// </summary>
        public UserInfo setUserPassWord(string userName, string password, bool remember)
        {
            m_auth.username = userName;
            m_auth.password = password;

            string file2 = Application.StartupPath + Path.DirectorySeparatorChar + "login2";
            string file = Application.StartupPath + Path.DirectorySeparatorChar + "login";

            // With remember set, both encrypted files are overwritten. Without it, any existing
            // files are deleted, so the next getUserPassWord returns empty strings.
            if (remember)
            {
                System.IO.File.WriteAllBytes(file2, Encrypt.AesEncryptBy32Key(Encoding.ASCII.GetBytes(userName), key));
                System.IO.File.WriteAllBytes(file, Encrypt.AesEncryptBy32Key(Encoding.ASCII.GetBytes(password), key));
            }
            else
            {
                if (File.Exists(file2)) File.Delete(file2);
                if (File.Exists(file)) File.Delete(file);
            }


            try
            {
                // The service validates the credentials that were just stored. A rejection
                // surfaces as an exception, which the catch turns into a null return.
                UserInfo userinfo = m_service.getUserData(m_auth);
                loginUserInfo = userinfo;
                return userinfo;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return null;
            }
        }

        /// <summary>
        /// Only flips the flag and makes sure the cache root exists. It neither fetches nor clears
        /// cached data, and it does not touch the connectivity flag.
        /// </summary>
        public void setOffLine(bool v)
        {
            m_offLine = v;
            if (!Directory.Exists(m_root))
                Directory.CreateDirectory(m_root);

            return;
        }

        /// <summary>
        /// Returns a fixed list of three countries with coids 1, 2 and 16 and never queries the
        /// service. searchByTrunkingID and getCountyName only iterate coids 1 and 2.
        /// </summary>
        public Country[] getCountryList()
        {
            try
            {
                Country[] arr = new Country[3];
                arr[0] = new Country();
                arr[0].coid = 1;
                arr[0].countryName = "United States";
                arr[0].countryCode = "US";
                arr[1] = new Country();
                arr[1].coid = 2;
                arr[1].countryName = "Canada";
                arr[1].countryCode = "CA";
                arr[2] = new Country();
                arr[2].coid = 16;
                arr[2].countryName = "Australia";
                arr[2].countryCode = "AU";
                return arr;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return null;
            }

        }
        /// <summary>
        /// Offline builder for a country. It returns an object as long as at least one of the two
        /// files exists; a list whose file has no rows is left null, so callers must null-check
        /// stateList and agencyList. A missing column or a non-numeric stid, aid or aType throws,
        /// which is logged with the coid and yields null.
        /// </summary>
        public CountryInfo getCountryInfo(int coid, string stateFilePath, string agencyFilePath)
        {
            try
            {
                if (File.Exists(stateFilePath) || File.Exists(agencyFilePath))
                {
                    CountryInfo countryInfo = new CountryInfo();
                    countryInfo.coid = coid;
                    countryInfo.stateList = null;
                    DataTable stateDt = new DataTable();
                    CsvFileConverter.readCsvFile(stateFilePath, ref stateDt, false);
                    // stateList is set to null above, so an empty or unreadable state file gives
                    // null rather than an empty array.
                    if (stateDt != null && stateDt.Rows.Count > 0)
                    {
                        List<State> lt = new List<State>();
                        foreach (DataRow dr in stateDt.Rows)
                        {
                            State state = new State();
                            state.stid = Convert.ToInt32(dr["stid"]);
                            state.stateName = dr["stateName"].ToString();
                            state.stateCode = dr["stateCode"].ToString();
                            lt.Add(state);
                        }
                        countryInfo.stateList = lt.ToArray();
                    }

                    DataTable dt = new DataTable();
                    CsvFileConverter.readCsvFile(agencyFilePath, ref dt, false);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        List<Agency> lt = new List<Agency>();
                        foreach (DataRow dr in dt.Rows)
                        {
                            Agency agency = new Agency();
                            agency.aid = Convert.ToInt32(dr["aid"]);
                            agency.aName = dr["aName"].ToString();
                            agency.aType = Convert.ToInt32(dr["aType"]);
                            lt.Add(agency);
                        }
                        countryInfo.agencyList = lt.ToArray();
                    }
                    return countryInfo;
                }
            }
            catch (Exception e)
            {
                Log.error(coid.ToString());
                Log.exceptionToLog(e);
            }
            return null;
        }

        /// <summary>
        /// Cache files for a country sit directly in its folder, e.g.
        /// m_root/1/CountryInfo_stateList.csv. When online, the service answer is written to both
        /// files and returned; a null answer is returned as null without consulting the cache. When
        /// offline or not connected, or when the call or a write throws, the files are read
        /// instead.
        /// </summary>
        public CountryInfo getCountryInfo(int coid)
        {
            string dir = m_root + coid + System.IO.Path.DirectorySeparatorChar;
            string stateFilePath = string.Format("{0}CountryInfo_stateList.csv", dir);
            string agencyFilePath = string.Format("{0}CountryInfo_agencyList.csv", dir);
            try
            {
                // Both conditions are needed: m_offLine is the user's choice, while
                // m_networkConnect is the last wininet probe. Either one falling back routes the
                // call to the files.
                if (m_offLine == false && m_networkConnect)
                {
                    CountryInfo countryInfo = m_service.getCountryInfo(coid, m_auth);
                    if (countryInfo != null)
                    {
                        if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                        CsvFileConverter.writeCsvFile(stateFilePath, countryInfo.stateList, true);
                        Log.debug("get CountryInfo_stateList.csv end");
                        CsvFileConverter.writeCsvFile(agencyFilePath, countryInfo.agencyList, true);
                        Log.debug("get CountryInfo_agencyList.csv end");
                    }
                    return countryInfo;
                }
                else
                {
                    // Same file paths as the online branch writes, so whatever a previous online
                    // call cached is what comes back here.
                    return getCountryInfo(coid, stateFilePath, agencyFilePath);
                }
            }
            catch (Exception e)
            {
                Log.error(coid.ToString());
                Log.exceptionToLog(e);
                return getCountryInfo(coid, stateFilePath, agencyFilePath);
            }
        }
        /// <summary>
        /// filePath is only tested for existence. All four files are then read from its directory:
        /// getStateInfo.csv supplies the state fields from its first row only, and trsList.csv,
        /// countyList.csv and agencyList.csv each supply one array element per row. If the first
        /// file has no rows, the result is null even when the list files hold data.
        /// </summary>
        public StateInfo getStateInfo(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    string dir = System.IO.Path.GetDirectoryName(filePath) + System.IO.Path.DirectorySeparatorChar;
                    StateInfo stateInfo = new StateInfo();
                    DataTable dt = new DataTable();
                    CsvFileConverter.readCsvFile(string.Format("{0}getStateInfo.csv", dir), ref dt, false);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        stateInfo.stid = Convert.ToInt32(dr["stid"]);
                        stateInfo.stateName = dr["stateName"].ToString();
                        stateInfo.stateEntityType = dr["stateEntityType"].ToString();

                        stateInfo.trsList = null;
                        DataTable trslistDt = new DataTable();
                        CsvFileConverter.readCsvFile(string.Format("{0}trsList.csv", dir), ref trslistDt, false);

                        if (trslistDt != null && trslistDt.Rows.Count > 0)
                        {
                            stateInfo.trsList = new TrsListDef[trslistDt.Rows.Count];
                            int i = 0;
                            for (; i < trslistDt.Rows.Count; i++)
                            {
                                DataRow dr2 = trslistDt.Rows[i];
                                stateInfo.trsList[i] = new TrsListDef();
                                stateInfo.trsList[i].sid = Convert.ToInt32(dr2["sid"]);
                                stateInfo.trsList[i].sName = dr2["sName"].ToString();
                                stateInfo.trsList[i].sType = Convert.ToInt32(dr2["sType"]);
                                stateInfo.trsList[i].sVoice = Convert.ToInt32(dr2["sVoice"]);
                                stateInfo.trsList[i].sFlavor = Convert.ToInt32(dr2["sFlavor"]);
                                stateInfo.trsList[i].sCity = dr2["sCity"].ToString();
                                DateTime tempTime = new DateTime();
                                // TryParse leaves DateTime.MinValue when lastUpdated is empty or
                                // unparseable, so a bad date never aborts the load.
                                DateTime.TryParse(dr2["lastUpdated"].ToString(), out tempTime);
                                stateInfo.trsList[i].lastUpdated = tempTime;
                            }
                        }

                        stateInfo.countyList = null;
                        DataTable countyDt = new DataTable();
                        CsvFileConverter.readCsvFile(string.Format("{0}countyList.csv", dir), ref countyDt, false);
                        if (countyDt != null && countyDt.Rows.Count > 0)
                        {
                            stateInfo.countyList = new County[countyDt.Rows.Count];
                            int i = 0;
                            for (; i < countyDt.Rows.Count; i++)
                            {
                                DataRow dr2 = countyDt.Rows[i];
                                stateInfo.countyList[i] = new County();
                                stateInfo.countyList[i].ctid = Convert.ToInt32(dr2["ctid"]);
                                stateInfo.countyList[i].countyName = dr2["countyName"].ToString();
                                stateInfo.countyList[i].countyHeader = dr2["countyHeader"].ToString();
                            }
                        }

                        stateInfo.agencyList = null;
                        DataTable agencyDt = new DataTable();
                        CsvFileConverter.readCsvFile(string.Format("{0}agencyList.csv", dir), ref agencyDt, false);
                        if (agencyDt != null && agencyDt.Rows.Count > 0)
                        {
                            stateInfo.agencyList = new Agency[agencyDt.Rows.Count];
                            int i = 0;
                            for (; i < agencyDt.Rows.Count; i++)
                            {
                                DataRow dr2 = agencyDt.Rows[i];
                                stateInfo.agencyList[i] = new Agency();
                                stateInfo.agencyList[i].aid = Convert.ToInt32(dr2["aid"]);
                                stateInfo.agencyList[i].aName = dr2["aName"].ToString();
                                stateInfo.agencyList[i].aType = Convert.ToInt32(dr2["aType"]);
                            }
                        }

                        return stateInfo;
                    }
                }
            }
            catch (Exception e)
            {
                Log.error(filePath);
                Log.exceptionToLog(e);
            }

            return null;
        }
        /// <summary>
        /// Cache folder is m_root/coid/State/stid/; for example coid 1 and stid 5 give
        /// ...1/State/5/getStateInfo.csv. The online result is written only when coid is non-zero,
        /// so a call with the default coid of 0 fetches but saves nothing, and its offline read
        /// looks under folder 0. stateName is used only in the console trace.
        /// </summary>
        public StateInfo getStateInfo(int stid, int coid = 0, string stateName = "")
        {
            Console.WriteLine(string.Format("getStateInfo {0} {1} {2}", coid, stid, stateName));
            string dir = m_root + coid + System.IO.Path.DirectorySeparatorChar + "State" + System.IO.Path.DirectorySeparatorChar + stid + System.IO.Path.DirectorySeparatorChar;
            string filePath = string.Format("{0}getStateInfo.csv", dir);
            try
            {
                if (m_offLine == false && m_networkConnect)
                {
                    StateInfo stateInfo = m_service.getStateInfo(stid, m_auth);
                    if (stateInfo != null && coid != 0)
                    {
                        if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                        // getStateInfo.csv is written first. It is the file whose existence and
                        // first row the offline overload requires before it reads the three list
                        // files.
                        CsvFileConverter.writeCsvFile(string.Format("{0}getStateInfo.csv", dir), stateInfo);
                        Log.debug("get getStateInfo.csv end");
                        CsvFileConverter.writeCsvFile(string.Format("{0}trsList.csv", dir), stateInfo.trsList, true);
                        Log.debug("get trsList.csv end");
                        CsvFileConverter.writeCsvFile(string.Format("{0}countyList.csv", dir), stateInfo.countyList, true);
                        Log.debug("get countyList.csv end");
                        CsvFileConverter.writeCsvFile(string.Format("{0}agencyList.csv", dir), stateInfo.agencyList, true);
                        Log.debug("get agencyList.csv end");
                    }
                    return stateInfo;
                }
                else
                {
                    return getStateInfo(filePath);
                }
            }
            catch (Exception e)
            {
                Log.error(stid.ToString());
                Log.exceptionToLog(e);
                return getStateInfo(filePath);
            }

        }
        /// <summary>
        /// Offline builder for a county. It checks filepath for existence but rebuilds every file
        /// name from dir and ctid, so both must name the same county as the other overload passes.
        /// Scalar fields come from the first row of the getCountyInfo file; the system list,
        /// categories and agencies come from their own County_{ctid}_ files. A missing main row
        /// yields null.
        /// </summary>
        public CountyInfo getCountyInfo(int ctid, string filepath, string dir)
        {
            try
            {
                if (File.Exists(filepath))
                {
                    CountyInfo countyInfo = new CountyInfo();
                    DataTable dt = new DataTable();
                    CsvFileConverter.readCsvFile(string.Format("{0}County_{1}_getCountyInfo.csv", dir, ctid), ref dt, false);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        countyInfo.ctid = Convert.ToInt32(dr["ctid"]);
                        countyInfo.countyName = dr["countyName"].ToString();
                        countyInfo.countyHeader = dr["countyHeader"].ToString();
                        countyInfo.fips = dr["fips"].ToString();
                        countyInfo.lat = Convert.ToDecimal(dr["lat"]);
                        countyInfo.lon = Convert.ToDecimal(dr["lon"]);
                        DateTime tempTime = new DateTime();
                        // An empty or malformed date becomes DateTime.MinValue instead of failing
                        // the whole county.
                        DateTime.TryParse(dr["lastUpdated"].ToString(), out tempTime);
                        countyInfo.lastUpdated = tempTime;
                        countyInfo.range = Convert.ToDecimal(dr["range"]);
                        countyInfo.stid = Convert.ToInt32(dr["stid"]);

                        countyInfo.trsList = null;
                        DataTable trslistDt = new DataTable();
                        CsvFileConverter.readCsvFile(string.Format("{0}County_{1}_trsList.csv", dir, ctid), ref trslistDt, false);

                        if (trslistDt != null && trslistDt.Rows.Count > 0)
                        {
                            countyInfo.trsList = new TrsListDef[trslistDt.Rows.Count];
                            int i = 0;
                            for (; i < trslistDt.Rows.Count; i++)
                            {
                                DataRow dr2 = trslistDt.Rows[i];
                                countyInfo.trsList[i] = new TrsListDef();
                                countyInfo.trsList[i].sid = Convert.ToInt32(dr2["sid"]);
                                countyInfo.trsList[i].sName = dr2["sName"].ToString();
                                countyInfo.trsList[i].sType = Convert.ToInt32(dr2["sType"]);
                                countyInfo.trsList[i].sVoice = Convert.ToInt32(dr2["sVoice"]);
                                countyInfo.trsList[i].sFlavor = Convert.ToInt32(dr2["sFlavor"]);
                                countyInfo.trsList[i].sCity = dr2["sCity"].ToString();
                                tempTime = new DateTime();
                                DateTime.TryParse(dr2["lastUpdated"].ToString(), out tempTime);
                                countyInfo.trsList[i].lastUpdated = tempTime;
                            }
                        }

                        // ConvertToCatArray returns null for an empty table, so a county with no
                        // categories gets null cats rather than an empty array.
                        DataTable catsDt = new DataTable();
                        CsvFileConverter.readCsvFile(string.Format("{0}County_{1}_cats.csv", dir, ctid), ref catsDt, false);
                        countyInfo.cats = ConvertToCatArray(catsDt);

                        countyInfo.agencyList = null;
                        DataTable dt2 = new DataTable();
                        CsvFileConverter.readCsvFile(string.Format("{0}County_{1}_agencyList.csv", dir, ctid), ref dt2, false);
                        if (dt2 != null && dt2.Rows.Count > 0)
                        {
                            countyInfo.agencyList = new Agency[dt2.Rows.Count];
                            int i = 0;
                            for (; i < dt2.Rows.Count; i++)
                            {
                                DataRow dr2 = dt2.Rows[i];
                                countyInfo.agencyList[i] = new Agency();
                                countyInfo.agencyList[i].aid= Convert.ToInt32(dr2["aid"]);
                                countyInfo.agencyList[i].aName = dr2["aName"].ToString();
                                countyInfo.agencyList[i].aType = Convert.ToInt32(dr2["aType"]);
                            }
                        }
                        return countyInfo;
                    }
                }
            }
            catch (Exception e)
            {
                Log.error(ctid.ToString());
                Log.exceptionToLog(e);
            }

            return null;
        }
        /// <summary>
        /// County files share the state's folder and are prefixed with the ctid, e.g.
        /// m_root/1/State/5/County_42_trsList.csv. The online result is cached only when both coid
        /// and stid are non-zero; a call like getCountyInfo(42) fetches but writes nothing, and
        /// offline it reads from m_root/0/State/0/. countyName is only traced.
        /// </summary>
        public CountyInfo getCountyInfo(int ctid, int stid = 0, int coid = 0, string countyName = "")
        {
            Console.WriteLine(string.Format("getCountyInfo {0} {1} {2} {3}", coid, stid, ctid, countyName));
            string dir = m_root + coid + System.IO.Path.DirectorySeparatorChar + "State" + System.IO.Path.DirectorySeparatorChar + stid + System.IO.Path.DirectorySeparatorChar;
            string filePath = string.Format("{0}County_{1}_getCountyInfo.csv", dir, ctid);
            try
            {
                if (m_offLine == false && m_networkConnect)
                {
                    CountyInfo countyInfo = m_service.getCountyInfo(ctid, m_auth);
                    if (countyInfo != null && coid != 0 && stid != 0)
                    {
                        if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                        CsvFileConverter.writeCsvFile(string.Format("{0}County_{1}_getCountyInfo.csv", dir, ctid), countyInfo);
                        Log.debug("get getCountyInfo.csv end");
                        CsvFileConverter.writeCsvFile(string.Format("{0}County_{1}_trsList.csv", dir, ctid), countyInfo.trsList, true);
                        Log.debug("get trsList.csv end");
                        // Categories nest subcategories, so they go through this class's own cat[]
                        // writer, which produces the multi-row layout that ConvertToCatArray reads
                        // back.
                        writeCsvFile(string.Format("{0}County_{1}_cats.csv", dir, ctid), countyInfo.cats);
                        Log.debug("get cats.csv end");
                        CsvFileConverter.writeCsvFile(string.Format("{0}County_{1}_agencyList.csv", dir, ctid), countyInfo.agencyList, true);
                        Log.debug("get agencyList.csv end");
                    }
                    return countyInfo;
                }
                else
                {
                    return getCountyInfo(ctid, filePath, dir);
                }
            }
            catch (Exception e)
            {
                Log.error(ctid.ToString());
                Log.exceptionToLog(e);
                return getCountyInfo(ctid, filePath, dir);
            }
        }
 

        /// <summary>
        /// One file holds the agency on its first row and its categories on that row and the
        /// following rows. The cats column of the first row decides: "count:0" means no categories.
        /// Any other value hands the whole table to ConvertToCatArray, which reads the cid, cName
        /// and subcats columns starting at row 0.
        /// </summary>
        public AgencyInfo getAgencyInfo(string file)
        {
            try
            {
                if (File.Exists(file))
                {
                    AgencyInfo agencyInfo = new AgencyInfo();
                    DataTable dt = new DataTable();
                    CsvFileConverter.readCsvFile(file, ref dt, false);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        agencyInfo.aid = Convert.ToInt32(dr["aid"]);
                        agencyInfo.agencyName = dr["agencyName"].ToString();
                        agencyInfo.agencyType = dr["agencyType"].ToString();
                        agencyInfo.stid = Convert.ToInt32(dr["stid"]);
                        agencyInfo.ctid = Convert.ToInt32(dr["ctid"]);
                        agencyInfo.lat = Convert.ToDecimal(dr["alat"]);
                        agencyInfo.lon = Convert.ToDecimal(dr["alon"]);
                        DateTime tempTime = new DateTime();
                        DateTime.TryParse(dr["lastUpdated"].ToString(), out tempTime);
                        agencyInfo.lastUpdated = tempTime;
                        agencyInfo.range = Convert.ToDecimal(dr["arange"]);
                        // Compared as an exact string because the AgencyInfo writer emits exactly
                        // "count:0" when an agency has no categories.
                        if (dr["cats"].ToString() == "count:0")
                            agencyInfo.cats = null;
                        else
                            agencyInfo.cats = ConvertToCatArray(dt);
                        return agencyInfo;
                    }
                }
            }
            catch (Exception e)
            {
                Log.error(file);
                Log.exceptionToLog(e);
            }
            return null;
        }

        /// <summary>
        /// Files are bucketed by aid divided by 100 to keep folders small: aid 12345 lands in
        /// m_root/coid/Agency/123/12345_getAgencyInfo.csv, and aid 99 lands in bucket 0. There is
        /// no lastTime check, so every online call refetches. Results are written only when coid is
        /// non-zero.
        /// </summary>
        public AgencyInfo getAgencyInfo(int aid, int coid)
        {
            Console.WriteLine(string.Format("getAgencyInfo {0} {1} ", coid, aid));
            int i = aid / 100;
            string dir = string.Format("{0}{1}{2}Agency{2}{3}{2}", m_root, coid, System.IO.Path.DirectorySeparatorChar, i.ToString());
            string filePath = string.Format("{0}{1}_getAgencyInfo.csv", dir, aid);
            try
            {
                if (m_offLine == false && m_networkConnect)
                {
                    AgencyInfo agencyInfo = m_service.getAgencyInfo(aid, m_auth);
                    if (agencyInfo != null && coid != 0)
                    {
                        if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                        
                        // This overload flattens the categories with the agency columns prefixed,
                        // which is the layout getAgencyInfo(string) parses.
                        writeCsvFile(filePath, agencyInfo);
                        Log.debug("get getAgencyInfo.csv end");
                    }
                    return agencyInfo;
                }
                else
                {
                    return getAgencyInfo(filePath);
                }
            }
            catch (Exception e)
            {
                Log.error(aid.ToString());
                Log.exceptionToLog(e);
                return getAgencyInfo(filePath);
            }
        }
        /// <summary>
        /// Returns null when the file is missing, has no rows or fails to parse; parse failures are
        /// logged with the path.
        /// </summary>
        public Trs getTrsDetails(string file)
        {
            try
            {
                if (File.Exists(file))
                {

                    DataTable dt = new DataTable();
                    CsvFileConverter.readCsvFile(file, ref dt, false);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            return ConvertToTrs(dt);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.error(file);
                Log.exceptionToLog(e);
            }
            return null;
        }
        /// <summary>
        /// onlyReadFile forces the cache path even when online; searchByTrunkingID uses it to probe
        /// country folders without calling the service. Files are bucketed as sid/100 under the Trs
        /// folder. Unlike most getters, this one writes the online result regardless of coid, so a
        /// coid of 0 caches under m_root/0/Trs/.
        /// </summary>
        public Trs getTrsDetails(int sid, int coid, bool onlyReadFile = false)
        {
            Console.WriteLine(string.Format("getTrsDetails {0} {1} ", coid, sid));
            int i = sid / 100;
            string dir = string.Format("{0}{1}{2}Trs{2}{3}{2}", m_root, coid, System.IO.Path.DirectorySeparatorChar, i.ToString());
            string filePath = string.Format("{0}{1}_getTrsDetails.csv", dir, sid);
            try
            {
                if (m_offLine == false && m_networkConnect && onlyReadFile == false)
                {
                    Trs trs = m_service.getTrsDetails(sid, m_auth);
                    if (trs != null)
                    {
                        if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                        writeCsvFile(filePath, trs);
                        Log.debug("get getTrsDetails.csv end");
                    }
                    return trs;
                }
                else
                {
                    return getTrsDetails(filePath);
                }
            }
            catch (Exception e)
            {
                Log.error(sid.ToString());
                Log.exceptionToLog(e);
                return getTrsDetails(filePath);
            }
        }



        /// <summary>
        /// ConvertToTrsSiteArray returns null for a table with no rows, so an empty cache file
        /// reads as null.
        /// </summary>
        public TrsSite[] getTrsSites(string file)
        {
            try
            {
                if (File.Exists(file))
                {

                    DataTable dt = new DataTable();
                    CsvFileConverter.readCsvFile(file, ref dt, false);
                    if (dt != null)
                    {
                        return ConvertToTrsSiteArray(dt);
                    }
                }
            }
            catch (Exception e)
            {
                Log.error(file);
                Log.exceptionToLog(e);
            }
            return null;
        }
        /// <summary>
        /// needUpdateFile decides whether an online call refetches. With the default empty lastTime
        /// it always does; with a parseable lastTime it reuses a cache file written after that
        /// moment. The result is written only when coid is non-zero, under Site/ bucketed by
        /// sid/100.
        /// </summary>
        public TrsSite[] getTrsSites(int sid, int coid, string lastTime = "")
        {
            Console.WriteLine(string.Format("getTrsSites {0} {1} ", coid, sid));
            int i = sid / 100;
            string dir = string.Format("{0}{1}{2}Site{2}{3}{2}", m_root, coid, System.IO.Path.DirectorySeparatorChar, i.ToString());
            string filePath = string.Format("{0}{1}_getTrsSites.csv", dir, sid);
            try
            {
                if (m_offLine == false && m_networkConnect && needUpdateFile(lastTime, filePath))
                {
                    TrsSite[] trsSite = m_service.getTrsSites(sid, m_auth);
                    if (trsSite != null && coid != 0)
                    {
                        if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                        writeCsvFile(filePath, trsSite);
                        Log.debug("get getTrsSites.csv end");
                    }
                    return trsSite;
                }
                else
                {
                    return getTrsSites(filePath);
                }
            }
            catch (Exception e)
            {
                Log.error(sid.ToString());
                Log.exceptionToLog(e);
                return getTrsSites(filePath);
            }
        }
        public Talkgroup[] getTrsTalkgroups(string file)
        {
            try
            {
                if (File.Exists(file))
                {

                    DataTable dt = new DataTable();
                    CsvFileConverter.readCsvFile(file, ref dt, false);
                    if (dt != null)
                    {
                        return ConvertToTalkgroupArray(dt);
                    }
                }
            }
            catch (Exception e)
            {
                Log.error(file);
                Log.exceptionToLog(e);
            }
            return null;
        }
        /// <summary>
        /// tgCid, tgTag and tgDec are forwarded to the service as query arguments, but the cache
        /// file name depends only on sid, so a call with any of them set replaces whatever was
        /// cached for that sid. The result is written regardless of coid.
        /// </summary>
        public Talkgroup[] getTrsTalkgroups(int sid, int coid, string lastTime = "", int tgCid = 0, int tgTag = 0, int tgDec = 0)
        {
            Console.WriteLine(string.Format("getTrsTalkgroups {0} {1} ", coid, sid));
            int i = sid / 100;
            string dir = string.Format("{0}{1}{2}Talkgroup{2}{3}{2}", m_root, coid, System.IO.Path.DirectorySeparatorChar, i.ToString());
            string filePath = string.Format("{0}{1}_getTrsTalkgroups.csv", dir, sid);
            try
            {
                if (m_offLine == false && m_networkConnect && needUpdateFile(lastTime, filePath))
                {
                    Talkgroup[] tgs = m_service.getTrsTalkgroups(sid, tgCid, tgTag, tgDec, m_auth);
                    if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                    writeCsvFile(filePath, tgs);
                    Log.debug("get getTrsTalkgroups.csv end");
                    return tgs;
                }
                else
                {
                    return getTrsTalkgroups(filePath);
                }
            }
            catch (Exception e)
            {
                Log.error(sid.ToString());
                Log.exceptionToLog(e);
                return getTrsTalkgroups(filePath);
            }
        }

        /// <summary>
        /// Unlike the nested formats, each row here is one complete category. A file holding only a
        /// header reads as null, which mirrors a null service answer.
        /// </summary>
        public TalkgroupCat[] getTrsTalkgroupCats(string file)
        {
            try
            {
                if (File.Exists(file))
                {

                    DataTable dt = new DataTable();
                    CsvFileConverter.readCsvFile(file, ref dt, false);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            List<TalkgroupCat> lt = new List<TalkgroupCat>();
                            foreach (DataRow dr in dt.Rows)
                            {
                                TalkgroupCat tgCat = new TalkgroupCat();
                                // The object is added before its fields are filled. If a
                                // conversion throws, the catch discards the whole list and returns
                                // null, so a half-built array never escapes.
                                lt.Add(tgCat);
                                tgCat.tgCid = Convert.ToInt32(dr["tgCid"]);
                                tgCat.sid = Convert.ToInt32(dr["sid"]);
                                tgCat.tgCname = dr["tgCname"].ToString();
                                tgCat.tgSort = Convert.ToInt32(dr["tgSort"]);
                                tgCat.tgSortBy = Convert.ToInt32(dr["tgSortBy"]);
                                tgCat.lat = Convert.ToDecimal(dr["lat"]);
                                tgCat.lon = Convert.ToDecimal(dr["lon"]);
                                tgCat.range = Convert.ToDecimal(dr["range"]);
                                DateTime tempTime = new DateTime();
                                DateTime.TryParse(dr["lastUpdated"].ToString(), out tempTime);
                                tgCat.lastUpdated = tempTime;

                            }
                            return lt.ToArray();
                        }
                        return null;
                    }

                }
            }
            catch (Exception e)
            {
                Log.error(file);
                Log.exceptionToLog(e);
            }
            return null;
        }
        /// <summary>
        /// Same freshness rule as getTrsSites via needUpdateFile, with files under TalkgroupCat/
        /// bucketed by sid/100, and it writes regardless of coid.
        /// </summary>
        public TalkgroupCat[] getTrsTalkgroupCats(int sid, int coid, string lastTime = "")
        {
            Console.WriteLine(string.Format("getTrsTalkgroupCats {0} {1} ", coid, sid));
            int i = sid / 100;
            string dir = string.Format("{0}{1}{2}TalkgroupCat{2}{3}{2}", m_root, coid, System.IO.Path.DirectorySeparatorChar, i.ToString());
            string filePath = string.Format("{0}{1}_getTrsTalkgroupCats.csv", dir, sid);
            try
            {
                if (m_offLine == false && m_networkConnect && needUpdateFile(lastTime, filePath))
                {
                    TalkgroupCat[] tgCats = m_service.getTrsTalkgroupCats(sid, m_auth);
                    if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                    if (tgCats != null)
                    {
                        CsvFileConverter.writeCsvFile(filePath, tgCats, true);
                    }
                    else
                    {
                        // When the service returns null, a header-only file is still written.
                        // needUpdateFile then finds an existing file with a timestamp and can skip
                        // refetching, and the offline read of it yields null, the same as the
                        // service gave.
                        System.IO.File.WriteAllLines(filePath, new string[] { "tgCid,sid,tgCname,tgSort,tgSortBy,lat,lon,range,lastUpdated" }, Encoding.Default);
                    }
                    Log.debug("get getTrsTalkgroupCats.csv end");
                    return tgCats;
                }
                else
                {
                    return getTrsTalkgroupCats(filePath);
                }
            }
            catch (Exception e)
            {
                Log.error(sid.ToString());
                Log.exceptionToLog(e);
                return getTrsTalkgroupCats(filePath);
            }
        }

        /// <summary>
        /// This lookup and the three after it go straight to the service with no cache file and no
        /// check of m_offLine or m_networkConnect. Any exception is logged with the requested id
        /// and yields null.
        /// </summary>
        public trsTypeDef[] getTrsType(int sType)
        {
            try
            {
                return m_service.getTrsType(sType, m_auth);
            }
            catch (Exception e)
            {
                Log.error(sType.ToString());
                Log.exceptionToLog(e);
                return null;
            }
        }
        public trsVoiceDef[] getTrsVoice(int sVoice)
        {
            try
            {
                return m_service.getTrsVoice(sVoice, m_auth);
            }
            catch (Exception e)
            {
                Log.error(sVoice.ToString());
                Log.exceptionToLog(e);
                return null;
            }
        }
        public tag[] getTag(int tagId)
        {
            try
            {
                return m_service.getTag(tagId, m_auth);
            }
            catch (Exception e)
            {
                Log.error(tagId.ToString());
                Log.exceptionToLog(e);
                return null;
            }
        }

        public trsFlavorDef[] getTrsFlavor(int sFlavor)
        {
            try
            {
                return m_service.getTrsFlavor(sFlavor, m_auth);
            }
            catch (Exception e)
            {
                Log.error(sFlavor.ToString());
                Log.exceptionToLog(e);
                return null;
            }
        }

        /// <summary>
        /// Parses a flattened frequency file through ConvertToFreqArray; a missing file or a parse
        /// error gives null.
        /// </summary>
        public freq[] getSubcatFreqs(string file)
        {
            try
            {
                if (File.Exists(file))
                {

                    DataTable dt = new DataTable();
                    CsvFileConverter.readCsvFile(file, ref dt, false);
                    if (dt != null)
                    {
                        return ConvertToFreqArray(dt);
                    }
                }
            }
            catch (Exception e)
            {
                Log.error(file);
                Log.exceptionToLog(e);
            }
            return null;
        }

        /// <summary>
        /// Returns true, meaning "refetch", when lastTime is null or empty, when the cache file
        /// does not exist, or when lastTime cannot be parsed. Otherwise it returns true only if
        /// lastTime is later than the file's last write time. For example, a lastTime one hour
        /// after the file was written returns true, and a file written after lastTime returns false
        /// so the cache is reused.
        /// </summary>
        public bool needUpdateFile(string lastTime, string filePath)
        {
            if (string.IsNullOrEmpty(lastTime))
                return true;

            if (!File.Exists(filePath))
                return true;

            try
            {
                DateTime t1 = new DateTime();
                if (DateTime.TryParse(lastTime, out t1))
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(filePath);
                    // LastWriteTime is local time, so lastTime is compared as a local moment.
                    return t1 > fi.LastWriteTime;
                }
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
            }
            return true;
        }

        /// <summary>
        /// Frequencies for a subcategory are bucketed by scid/100 under Frequency/, e.g. scid 2050
        /// goes to Frequency/20/2050_getSubcatFreqs.csv. The result is written regardless of coid
        /// and follows the needUpdateFile freshness rule.
        /// </summary>
        public freq[] getSubcatFreqs(int scid, int coid, string lastTime = "")
        {
            Console.WriteLine(string.Format("getSubcatFreqs {0} {1} ", coid, scid));
            int i = scid / 100;
            string dir = string.Format("{0}{1}{2}Frequency{2}{3}{2}", m_root, coid, System.IO.Path.DirectorySeparatorChar, i.ToString());
            string filePath = string.Format("{0}{1}_getSubcatFreqs.csv", dir, scid);
            try
            {
                if (m_offLine == false && m_networkConnect && needUpdateFile(lastTime, filePath))
                {
                    freq[] freqs = m_service.getSubcatFreqs(scid, m_auth);
                    if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                    writeCsvFile(filePath, freqs);
                    Log.debug("get getSubcatFreqs.csv end");
                    return freqs;
                }
                else
                {
                    return getSubcatFreqs(filePath);
                }
            }
            catch (Exception e)
            {
                Log.error(scid.ToString());
                Log.exceptionToLog(e);
                return getSubcatFreqs(filePath);
            }
        }

        /// <summary>
        /// Uncached pass-through search. A failure is logged and reported as null, the same as an
        /// empty answer.
        /// </summary>
        public searchFreqResult[] searchCountyFreq(int ctid, decimal freq, string tone)
        {
            try
            {
                return m_service.searchCountyFreq(ctid, freq, tone, m_auth);
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
            }

            Console.WriteLine(string.Format("searchCountyFreq return null"));
            return null;
        }

        /// <summary>
        /// On the first call the whole zip table is loaded from m_root/coid/getZipcodeInfo.csv into
        /// m_zipcodeMap, so coid only matters until that map is non-empty. Later calls answer from
        /// memory; the service is asked only when no cached table could be loaded at all.
        /// </summary>
        public ZipInfo getZipcodeInfo(int zipcode, int coid = 1)
        {
            ZipInfo zip = null;
            try
            {
                if (m_zipcodeMap.Count == 0)
                {
                    string filePath = m_root + coid + System.IO.Path.DirectorySeparatorChar + "getZipcodeInfo.csv";
                    if (File.Exists(filePath))
                    {
                        DataTable dt = new DataTable();
                        CsvFileConverter.readCsvFile(filePath, ref dt, false);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                ZipInfo zipInfo = new ZipInfo();
                                zipInfo.zipCode = Convert.ToInt32(dr["zipCode"]);
                                zipInfo.lat = dr["lat"].ToString();
                                zipInfo.lon = dr["lon"].ToString();
                                zipInfo.city = dr["city"].ToString();
                                zipInfo.stid = Convert.ToInt32(dr["stid"]);
                                zipInfo.ctid = Convert.ToInt32(dr["ctid"]);
                                // Dictionary.Add throws on a duplicate zip code. The catch below
                                // logs it and returns null, and the entries added before the
                                // duplicate stay in the map, so later calls use that partial
                                // table.
                                m_zipcodeMap.Add(zipInfo.zipCode, zipInfo);
                            }
                        }
                    }
                }
                // The service is consulted only while the map is empty and the last probe found a
                // connection; m_offLine is not checked here. Once any cached entries exist, an
                // unknown zip code returns null without a service query.
                if (m_zipcodeMap.Count == 0)
                {
                    if (m_networkConnect)
                    {
                        zip = m_service.getZipcodeInfo(zipcode, m_auth);
                    }
                }
                else
                {
                    if (m_zipcodeMap.ContainsKey(zipcode))
                        zip = m_zipcodeMap[zipcode];
                }
                return zip;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
            }

            Console.WriteLine(string.Format("getZipcodeInfo return null"));
            return zip;
        }

        /// <summary>
        /// Finds a system by sid without knowing its country. It tries the cached files of coid 1
        /// and then coid 2 without calling the service. Failing both, it fetches online under coid
        /// 0 and, for sType 8 only, works out the country from the cached state and county lists.
        /// coid reports the country found, or 0 when none could be determined.
        /// </summary>
        public Trs searchByTrunkingID(int sid, out int coid)
        {
            coid = 1;
            Trs trs = getTrsDetails(sid, coid, true);
            if (trs == null)
            {
                coid = 2;
                trs = getTrsDetails(sid, coid, true);
            }
            if (trs == null)
            {
                coid = 0;
                // onlyReadFile is false here, so when online this fetches from the service and
                // caches under m_root/0/Trs/. When offline it reads that folder instead.
                trs = getTrsDetails(sid, coid, false);
                if (trs != null)
                {
                    // Only a system with sType 8 goes through country resolution; any other type
                    // found through coid 0 is returned with coid left at 0.
                    if (trs.sType == 8)
                    {
                        bool correct = false;
                        if (trs.sState != null && trs.sState.Length > 0)
                        {
                            coid = 1;
                            //find out prom coid by state
                            for (; coid < 3; coid++)
                            {
                                string dir = m_root + coid + System.IO.Path.DirectorySeparatorChar;
                                string stateFilePath = string.Format("{0}CountryInfo_stateList.csv", dir);
                                string agencyFilePath = string.Format("{0}CountryInfo_agencyList.csv", dir);
                                CountryInfo countryInfo = getCountryInfo(coid, stateFilePath, agencyFilePath);
                                // Only the first listed state is compared, against each country's
                                // cached state list read through the offline getCountryInfo
                                // overload.
                                if (countryInfo != null && countryInfo.stateList != null && countryInfo.stateList.ToList().FindIndex(t => t.stid == trs.sState[0].stid1) >= 0)
                                {
                                    correct = true;
                                    break;
                                }
                            }
                        }
                        // Fallback when no state matched: scan every cached state of countries 1
                        // and 2 for a county list containing the system's first county.
                        if (correct == false && trs.sCounty != null && trs.sCounty.Length > 0)
                        {
                            coid = 1;
                            for (; coid < 3; coid++)
                            {
                                string dir = m_root + coid + System.IO.Path.DirectorySeparatorChar;
                                string stateFilePath = string.Format("{0}CountryInfo_stateList.csv", dir);
                                string agencyFilePath = string.Format("{0}CountryInfo_agencyList.csv", dir);
                                CountryInfo countryInfo = getCountryInfo(coid, stateFilePath, agencyFilePath);
                                if (countryInfo == null || countryInfo.stateList == null)
                                    continue;
                                foreach (State state in countryInfo.stateList)
                                {
                                    string stateDir = m_root + coid + System.IO.Path.DirectorySeparatorChar + "State" + System.IO.Path.DirectorySeparatorChar + state.stid + System.IO.Path.DirectorySeparatorChar;
                                    string filePath = string.Format("{0}getStateInfo.csv", stateDir);
                                    StateInfo stateInfo = getStateInfo(filePath);
                                    // On a county match, sState is replaced with a single entry
                                    // for the state that owns the county. The caller therefore
                                    // always gets a state id when a country is reported.
                                    if (stateInfo != null && stateInfo.countyList != null && stateInfo.countyList.ToList().FindIndex(t => t.ctid == trs.sCounty[0].ctid1) >= 0)
                                    {
                                        correct = true;
                                        trs.sState = new stid[1];
                                        trs.sState[0] = new stid();
                                        trs.sState[0].stid1 = state.stid;
                                        break;
                                    }
                                }
                                if (correct)
                                    break;
                            }
                        }
                        // A loop that runs to its end without a match leaves coid at 3, so this
                        // reset is what makes a failed resolution report 0.
                        if (correct == false)
                        {
                            coid = 0;
                        }
                    }
                }
            }

            return trs;
        }

        /// <summary>
        /// Scans the country's cached state list on every call and compares ids as strings. It
        /// returns "" when the id is absent or the file has no rows, and it never calls the
        /// service.
        /// </summary>
        public string getStateName(int stid, int coid = 1)
        {
            string stateName = "";
            string dir = m_root + coid + System.IO.Path.DirectorySeparatorChar;
            string stateFilePath = string.Format("{0}CountryInfo_stateList.csv", dir);
            DataTable stateDt = new DataTable();
            CsvFileConverter.readCsvFile(stateFilePath, ref stateDt, false);
            if (stateDt != null && stateDt.Rows.Count > 0)
            {
                string id = stid.ToString();
                foreach (DataRow dr in stateDt.Rows)
                {
                    if (id == dr["stid"].ToString())
                    {
                        stateName = dr["stateName"].ToString();
                        break;
                    }
                }
            }
            return stateName;
        }
        /// <summary>
        /// Fills m_AllCountryMap once, then answers by ctid alone, returning "" for an unknown
        /// county. The map comes from m_root/countyList.csv when that file exists; otherwise it is
        /// assembled from the cached state files of countries 1 and 2 and then saved to that file
        /// for the next run. If nothing loads, the map stays empty and the next call tries again.
        /// </summary>
        public string getCountyName(int ctid, int stid, int coid = 1)
        {
            if (m_AllCountryMap.Count() == 0)
            {

                string filePath = m_root + "countyList.csv";

                if (!File.Exists(filePath))
                {
                    //if no file first query all county

                    bool oldOffLine = m_offLine;

                    // Forcing the offline flag makes getCountryInfo and getStateInfo read only
                    // cached files, so building the list never triggers service calls or cache
                    // writes; the saved value is restored afterwards.
                    m_offLine = true;

                    List<County> lt = new List<County>();
                    CountryInfo countryInfo = getCountryInfo(1);
                    if (countryInfo != null && countryInfo.stateList != null)
                    {
                        foreach (State st in countryInfo.stateList)
                        {
                            StateInfo stateInfo = getStateInfo(st.stid, 1);
                            if (stateInfo != null && stateInfo.countyList != null && stateInfo.countyList.Count() > 0)
                                lt.AddRange(stateInfo.countyList);
                        }
                    }
                    countryInfo = getCountryInfo(2);
                    if (countryInfo != null && countryInfo.stateList != null)
                    {
                        foreach (State st in countryInfo.stateList)
                        {
                            StateInfo stateInfo = getStateInfo(st.stid, 2);
                            if (stateInfo != null && stateInfo.countyList != null && stateInfo.countyList.Count() > 0)
                                lt.AddRange(stateInfo.countyList);
                        }
                    }
                    m_offLine = oldOffLine;
                    foreach (County ct in lt)
                    {
                        // A ctid that appears under more than one state is kept once, with its
                        // first occurrence winning.
                        if (!m_AllCountryMap.ContainsKey(ct.ctid))
                            m_AllCountryMap.Add(ct.ctid, ct);
                    }

                    // The full list, duplicates included, is saved at the cache root so later runs
                    // take the quicker file branch.
                    CsvFileConverter.writeCsvFile(filePath, lt.ToArray(), true);

                }
                else
                {
                    // Starts as null and is passed by ref; the null check below covers a reader
                    // that leaves it null.
                    DataTable countyDt = null;
                    CsvFileConverter.readCsvFile(filePath, ref countyDt, false);
                    if (countyDt != null && countyDt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in countyDt.Rows)
                        {
                            County county = new County();
                            county.ctid = Convert.ToInt32(dr["ctid"]);
                            county.countyName = dr["countyName"].ToString();
                            county.countyHeader = dr["countyHeader"].ToString();

                            if (!m_AllCountryMap.ContainsKey(county.ctid))
                                m_AllCountryMap.Add(county.ctid, county);
                        }
                    }
                }
            }
            if (m_AllCountryMap.ContainsKey(ctid))
                return m_AllCountryMap[ctid].countyName;
            else
                return "";
        }

        /**
		 * 导出db
		 * */
        public void getUSA()
        {
            // These dictionaries act as sets, with their values unused. They make sure that each
            // agency, subcategory, system and type, flavor, voice or tag id is fetched once
            // however many states and counties list it. Every getter called during the walk caches
            // its own answer, so running this online fills the offline tree for country 1; with
            // m_offLine set, it only reads existing files.
            Dictionary<int, Agency> aidDic = new Dictionary<int, Agency>();
            Dictionary<int, int> scidDic = new Dictionary<int, int>();
            Dictionary<int, int> sidDic = new Dictionary<int, int>();
            Dictionary<int, int> sTypeDic = new Dictionary<int, int>();
            Dictionary<int, int> sFlavorDic = new Dictionary<int, int>();
            Dictionary<int, int> sVoiceDic = new Dictionary<int, int>();
            Dictionary<int, int> tgTagIdDic = new Dictionary<int, int>();

            // Country 1 is crawled. The same id selects the cache folders for every fetch and the
            // output folder for the summary files.
            int i = 1;
            CountryInfo countryInfo = getCountryInfo(i);
            if (countryInfo != null && countryInfo.agencyList != null && countryInfo.agencyList.Length > 0)
            {
                foreach (Agency agency in countryInfo.agencyList)
                {
                    if (!aidDic.ContainsKey(agency.aid))
                        aidDic.Add(agency.aid, agency);
                }
            }
            if (countryInfo != null && countryInfo.stateList != null && countryInfo.stateList.Length > 0)
            {
                foreach (State st in countryInfo.stateList)
                {
                    // Passing the country id makes getStateInfo write its four files; the default
                    // of 0 would skip caching.
                    StateInfo stateInfo = getStateInfo(st.stid, i, st.stateName);
                    if (stateInfo != null)
                    {
                        if (stateInfo.agencyList != null && stateInfo.agencyList.Length > 0)
                        {
                            foreach (Agency agency in stateInfo.agencyList)
                            {
                                if (!aidDic.ContainsKey(agency.aid))
                                    aidDic.Add(agency.aid, agency);
                            }
                        }
                        if (stateInfo.trsList != null && stateInfo.trsList.Length > 0)
                        {
                            foreach (TrsListDef trsDef in stateInfo.trsList)
                            {
                                // A system listed by the state and by several of its counties is
                                // fetched only once, because its sid is recorded before the
                                // fetches.
                                if (sidDic.ContainsKey(trsDef.sid))
                                    continue;
                                sidDic.Add(trsDef.sid, 0);
                                // The sites and categories results are not examined; fetching them
                                // is what writes their cache files. The talkgroups and details are
                                // also read to gather tag ids and definition ids.
                                Trs trs = getTrsDetails(trsDef.sid, i);
                                TrsSite[] trsSites = getTrsSites(trsDef.sid, i);
                                TalkgroupCat[] tgCats = getTrsTalkgroupCats(trsDef.sid, i);
                                Talkgroup[] tgs = getTrsTalkgroups(trsDef.sid, i);
                                if (tgs != null && tgs.Length > 0)
                                {
                                    foreach (Talkgroup talkgroup in tgs)
                                    {
                                        if (talkgroup.tags != null && talkgroup.tags.Length > 0)
                                        {
                                            foreach (tag tagItem in talkgroup.tags)
                                            {
                                                if (!tgTagIdDic.ContainsKey(tagItem.tagId))
                                                    tgTagIdDic.Add(tagItem.tagId, 0);
                                            }
                                        }
                                    }
                                }
                                if (trs != null)
                                {
                                    if (!sTypeDic.ContainsKey(trs.sType))
                                        sTypeDic.Add(trs.sType, 0);
                                    if (!sFlavorDic.ContainsKey(trs.sFlavor))
                                        sFlavorDic.Add(trs.sFlavor, 0);
                                    if (!sVoiceDic.ContainsKey(trs.sVoice))
                                        sVoiceDic.Add(trs.sVoice, 0);
                                }
                            }
                        }

                        if (stateInfo.countyList != null && stateInfo.countyList.Length > 0)
                        {
                            foreach (County c in stateInfo.countyList)
                            {
                                // The state's stid and the country id are both passed so that
                                // getCountyInfo's caching condition holds and the county files are
                                // written.
                                CountyInfo countyInfo = getCountyInfo(c.ctid, stateInfo.stid, i, c.countyName);
                                if (countyInfo != null)
                                {
                                    if (countyInfo.agencyList != null && countyInfo.agencyList.Length > 0)
                                    {
                                        foreach (Agency agency in countyInfo.agencyList)
                                        {
                                            if (!aidDic.ContainsKey(agency.aid))
                                                aidDic.Add(agency.aid, agency);
                                        }
                                    }
                                    if (countyInfo.trsList != null && countyInfo.trsList.Length > 0)
                                    {
                                        foreach (TrsListDef trsDef in countyInfo.trsList)
                                        {
                                            if (sidDic.ContainsKey(trsDef.sid))
                                                continue;
                                            sidDic.Add(trsDef.sid, 0);
                                            Trs trs = getTrsDetails(trsDef.sid, i);
                                            TrsSite[] trsSites = getTrsSites(trsDef.sid, i);
                                            TalkgroupCat[] tgCats = getTrsTalkgroupCats(trsDef.sid, i);
                                            Talkgroup[] tgs = getTrsTalkgroups(trsDef.sid, i);
                                            if (tgs != null && tgs.Length > 0)
                                            {
                                                foreach (Talkgroup tg in tgs)
                                                {
                                                    if (tg.tags != null && tg.tags.Length > 0)
                                                    {
                                                        foreach (tag tagItem in tg.tags)
                                                        {
                                                            if (!tgTagIdDic.ContainsKey(tagItem.tagId))
                                                                tgTagIdDic.Add(tagItem.tagId, 0);
                                                        }
                                                    }
                                                }
                                            }
                                            if (trs != null)
                                            {
                                                if (!sTypeDic.ContainsKey(trs.sType))
                                                    sTypeDic.Add(trs.sType, 0);
                                                if (!sFlavorDic.ContainsKey(trs.sFlavor))
                                                    sFlavorDic.Add(trs.sFlavor, 0);
                                                if (!sVoiceDic.ContainsKey(trs.sVoice))
                                                    sVoiceDic.Add(trs.sVoice, 0);
                                            }
                                        }
                                    }

                                    if (countyInfo.cats != null && countyInfo.cats.Length > 0)
                                    {
                                        foreach (cat category in countyInfo.cats)
                                        {
                                            if (category.subcats != null && category.subcats.Length > 0)
                                            {
                                                foreach (subcat subcategory in category.subcats)
                                                {
                                                    // scidDic is shared with the agency pass further
                                                    // down, so a subcategory already fetched here is
                                                    // skipped there.
                                                    if (scidDic.ContainsKey(subcategory.scid))
                                                        continue;
                                                    scidDic.Add(subcategory.scid, 0);
                                                    freq[] freqs = getSubcatFreqs(subcategory.scid, i);
                                                    if (freqs != null && freqs.Length > 0)
                                                    {
                                                        foreach (freq frequency in freqs)
                                                        {
                                                            if (frequency.tags != null && frequency.tags.Length > 0)
                                                            {
                                                                foreach (tag tagItem in frequency.tags)
                                                                {
                                                                    if (!tgTagIdDic.ContainsKey(tagItem.tagId))
                                                                        tgTagIdDic.Add(tagItem.tagId, 0);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Definitions are fetched only after the crawl, with one service call per distinct id
            // collected above. Each call can return several entries, and they are all
            // concatenated.
            List<trsTypeDef> trsTypes = new List<trsTypeDef>();
            foreach (int sType in sTypeDic.Keys)
            {
                trsTypeDef[] arr = getTrsType(sType);
                if (arr != null && arr.Length > 0)
                {
                    trsTypes.AddRange(arr);
                }
            }
            List<trsFlavorDef> trsFlavors = new List<trsFlavorDef>();
            foreach (int sFlavor in sFlavorDic.Keys)
            {
                trsFlavorDef[] arr = getTrsFlavor(sFlavor);
                if (arr != null && arr.Length > 0)
                {
                    trsFlavors.AddRange(arr);
                }
            }
            List<trsVoiceDef> trsVoices = new List<trsVoiceDef>();
            foreach (int sVoice in sVoiceDic.Keys)
            {
                trsVoiceDef[] arr = getTrsVoice(sVoice);
                if (arr != null && arr.Length > 0)
                {
                    trsVoices.AddRange(arr);
                }
            }

            // Summary files go to the country folder, m_root/1/.
            string dir = m_root + i + System.IO.Path.DirectorySeparatorChar;

            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            CsvFileConverter.writeCsvFile(string.Format("{0}getTrsType.csv", dir), trsTypes.ToArray());
            CsvFileConverter.writeCsvFile(string.Format("{0}getTrsFlavor.csv", dir), trsFlavors.ToArray());
            CsvFileConverter.writeCsvFile(string.Format("{0}getTrsVoice.csv", dir), trsVoices.ToArray());
            // Agencies from the country, state and county lists are merged and sorted by aid, so
            // the file order does not depend on crawl order.
            CsvFileConverter.writeCsvFile(string.Format("{0}all_agencyList.csv", dir), aidDic.Values.ToList().OrderBy(t => t.aid).ToArray());

            // This pass runs after every agency id has been collected. Each agency's categories
            // can add subcategories that no county listed, and their frequencies add more tag ids.
            foreach (int aid in aidDic.Keys)
            {
                AgencyInfo agencyInfo = getAgencyInfo(aid, i);
                if (agencyInfo != null)
                {
                    if (agencyInfo.cats != null && agencyInfo.cats.Length > 0)
                    {
                        foreach (cat category in agencyInfo.cats)
                        {
                            if (category.subcats != null && category.subcats.Length > 0)
                            {
                                foreach (subcat subcategory in category.subcats)
                                {
                                    if (scidDic.ContainsKey(subcategory.scid))
                                        continue;
                                    scidDic.Add(subcategory.scid, 0);
                                    freq[] freqs = getSubcatFreqs(subcategory.scid, i);
                                    if (freqs != null && freqs.Length > 0)
                                    {
                                        foreach (freq frequency in freqs)
                                        {
                                            if (frequency.tags != null && frequency.tags.Length > 0)
                                            {
                                                foreach (tag tagItem in frequency.tags)
                                                {
                                                    if (!tgTagIdDic.ContainsKey(tagItem.tagId))
                                                        tgTagIdDic.Add(tagItem.tagId, 0);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Tags come last because their ids are collected from talkgroups and from both
            // frequency passes.
            List<tag> tags = new List<tag>();
            foreach (int tgTagId in tgTagIdDic.Keys)
            {
                tag[] arr = getTag(tgTagId);
                if (arr != null && arr.Length > 0)
                {
                    tags.AddRange(arr);
                }
            }

            CsvFileConverter.writeCsvFile(string.Format("{0}getTag.csv", dir), tags.ToArray());
        }

        /// <summary>
        /// Each frequency starts on a new row. When its tags cell reads "count:N", the N tags sit
        /// in the tagId and tagDescr columns of that row and the N-1 rows after it. "count:0" means
        /// no tags and a single row.
        /// </summary>
        public static freq[] ConvertToFreqArray(System.Data.DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                List<freq> lt = new List<freq>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    freq freq = new freq();
                    lt.Add(freq);

                    freq.fid = Convert.ToInt32(dr["fid"]);
                    freq.@out = Convert.ToDecimal(dr["@out"]);
                    freq.@in = Convert.ToDecimal(dr["@in"]);
                    freq.callsign = dr["callsign"].ToString();
                    freq.descr = dr["descr"].ToString();
                    freq.alpha = dr["alpha"].ToString();
                    freq.tone = dr["tone"].ToString();
                    freq.colorCode = dr["colorCode"].ToString();
                    freq.tg = dr["tg"].ToString();
                    freq.slot = dr["slot"].ToString();
                    freq.mode = dr["mode"].ToString();
                    freq.@class = dr["@class"].ToString();
                    freq.scid = Convert.ToInt32(dr["scid"]);
                    freq.enc = Convert.ToInt32(dr["enc"]);
                    freq.sort = Convert.ToInt32(dr["sort"]);
                    DateTime tempTime = new DateTime();
                    DateTime.TryParse(dr["lastUpdated"].ToString(), out tempTime);
                    freq.lastUpdated = tempTime;

                    if (dr["tags"].ToString() != "count:0")
                    {
                        // Substring(6) drops the six-character "count:" prefix, so "count:3" gives
                        // 3. Tags are then read from rows i, i+1 and i+2.
                        int tagsCount = Convert.ToInt32(dr["tags"].ToString().Substring(6));
                        freq.tags = new tag[tagsCount];
                        for (int i2 = 0; i2 < tagsCount; i2++)
                        {
                            DataRow dr2 = dt.Rows[i + i2];
                            freq.tags[i2] = new tag();
                            freq.tags[i2].tagId = Convert.ToInt32(dr2["tagId"]);
                            freq.tags[i2].tagDescr = dr2["tagDescr"].ToString();
                        }
                        // Together with the loop's own increment this skips the continuation rows:
                        // with 3 tags, i advances by 2 and then by 1, so the next frequency starts
                        // at row i+3.
                        i += tagsCount - 1;
                    }
                    else
                    {
                        freq.tags = null;
                    }
                }
                if (lt.Count > 0)
                    return lt.ToArray();
                else
                    return null;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// ConvertToStringArray flattens the categories, and its first line is treated as the
        /// category header and its second as the first category row. The ten agency columns are
        /// prefixed onto both, so the file reads back through getAgencyInfo(string).
        /// </summary>
        public static bool writeCsvFile(string csvFile, AgencyInfo agencyInfo)
        {
            string[] ss = ConvertToStringArray(agencyInfo.cats);
            // No categories: a fixed header and one data row with "count:0" in the cats column,
            // followed by nine empty category columns (cid through sids).
            if (ss == null)
            { ss = new string[2] { "aid,agencyName,agencyType,ctid,stid,alat,alon,arange,lastUpdated,cats,cid,cName,subcats,scid,scName,lat,lon,range,sids", 
                    string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},count:0,,,,,,,,,", agencyInfo.aid, CsvFileConverter.ConvertToCsvString(agencyInfo.agencyName), agencyInfo.agencyType, agencyInfo.ctid, agencyInfo.stid, agencyInfo.lat, agencyInfo.lon, agencyInfo.range, agencyInfo.lastUpdated) }; }
            else
            {
                ss[0] = "aid,agencyName,agencyType,ctid,stid,alat,alon,arange,lastUpdated,cats," + ss[0];
                // The agency's cats column records how many categories follow, e.g. "count:2".
                ss[1] = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},count:{9},", agencyInfo.aid, CsvFileConverter.ConvertToCsvString(agencyInfo.agencyName), agencyInfo.agencyType, agencyInfo.ctid, agencyInfo.stid, agencyInfo.lat, agencyInfo.lon, agencyInfo.range, agencyInfo.lastUpdated,agencyInfo.cats.Length) + ss[1];
                // Ten leading commas leave the ten agency columns (aid through cats) empty, so
                // category continuation rows line up under the header.
                for (int i = 2; i < ss.Length; i++) ss[i] = ",,,,,,,,,," + ss[i];
            }
            try
            {
                System.IO.File.WriteAllLines(csvFile, ss, Encoding.Default);
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }
        /// <summary>
        /// One header row plus as many data rows as the longer of the sysid and bandplan arrays.
        /// Row 1 carries the system's scalar fields, fleetmap, counts and first entries; later rows
        /// carry only the sysid and bandplan columns.
        /// </summary>
        public static bool writeCsvFile(string csvFile, Trs Trs)
        {
            if (Trs == null)
                return false;

            int lineCount = 0;
            // A null array counts as 1, so a system with 3 sysids and no bandplan gets 3 data
            // lines, and one with both arrays null still gets a single data line.
            lineCount = Math.Max(Trs.bandplan != null ? Trs.bandplan.Length : 1, Trs.sysid != null ? Trs.sysid.Length : 1);

            string[] ss = new string[lineCount + 1];
            ss[0] = "sName,sType,sFlavor,sVoice,sCity,sCounty,sState,sCountry,lat,lon,range,lastUpdated,b0,b1,b2,b3,b4,b5,b6,b7,sysids,sysid,ct,wacn,bandplan,@base,spacing,offset";

            string scountys = "";
            // Null lists become empty loops. Ids are joined with ';', so counties 5 and 9 are
            // written as "5;9", the form ConvertToTrs splits back apart.
            foreach (ctid ctid in Trs.sCounty ?? new ctid[0])
                scountys += ctid.ctid1.ToString() + ";";
            scountys = scountys.TrimEnd(';');

            string sstates = "";
            foreach (stid stid in Trs.sState ?? new stid[0])
                sstates += stid.stid1.ToString() + ";";
            sstates = sstates.TrimEnd(';');

            bool sysidB = (Trs.sysid != null && Trs.sysid.Length > 0);
            bool bandplanB = (Trs.bandplan != null && Trs.bandplan.Length > 0);

            // Twelve fields, each followed by a comma, fill the columns sName through lastUpdated.
            ss[1] = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},", CsvFileConverter.ConvertToCsvString(Trs.sName), Trs.sType, Trs.sFlavor, Trs.sVoice, CsvFileConverter.ConvertToCsvString(Trs.sCity), scountys, sstates, CsvFileConverter.ConvertToCsvString(Trs.sCountry), Trs.lat, Trs.lon, Trs.range, Trs.lastUpdated);
            // Eight commas leave b0 through b7 empty when there is no fleetmap; ConvertToTrs turns
            // eight empty cells back into a null fleetmap.
            if (Trs.fleetmap == null)
                ss[1] += ",,,,,,,,";
            else
                ss[1] += string.Format("{0},{1},{2},{3},{4},{5},{6},{7},", Trs.fleetmap.b0, Trs.fleetmap.b1, Trs.fleetmap.b2, Trs.fleetmap.b3, Trs.fleetmap.b4, Trs.fleetmap.b5, Trs.fleetmap.b6, Trs.fleetmap.b7);
            // The sysids column holds "count:N" and the next three columns hold the first entry;
            // ConvertToTrs reads N from this row.
            ss[1] += string.Format("{0},{1},{2},{3},", "count:" + (sysidB ? Trs.sysid.Length : 0).ToString(), sysidB ? Trs.sysid[0].sysid : "", sysidB ? CsvFileConverter.ConvertToCsvString(Trs.sysid[0].ct) : "", sysidB ? CsvFileConverter.ConvertToCsvString(Trs.sysid[0].wacn) : "");
            ss[1] += string.Format("{0},{1},{2},{3}", "count:" + (bandplanB ? Trs.bandplan.Length : 0).ToString(), bandplanB ? CsvFileConverter.ConvertToCsvString(Trs.bandplan[0].@base) : "", bandplanB ? CsvFileConverter.ConvertToCsvString(Trs.bandplan[0].spacing) : "", bandplanB ? CsvFileConverter.ConvertToCsvString(Trs.bandplan[0].offset) : "");
            // Each continuation row starts with 21 commas so its first value lands in the sysid
            // column; the ",," gap leaves the bandplan count column empty. Row i carries entry j =
            // i-1, so the third data line (i = 3) holds sysid[2] and bandplan[2] where they exist.
            for (int i = 2; i < ss.Length; i++)
            {
                int j = i - 1;
                sysidB = (Trs.sysid != null && Trs.sysid.Length > i - 1);
                bandplanB = (Trs.bandplan != null && Trs.bandplan.Length > i - 1);
                ss[i] = string.Format(",,,,,,,,,,,,,,,,,,,,,{0},{1},{2},,{3},{4},{5}", sysidB ? Trs.sysid[j].sysid.ToString() : "", sysidB ? CsvFileConverter.ConvertToCsvString(Trs.sysid[j].ct) : "", sysidB ? CsvFileConverter.ConvertToCsvString(Trs.sysid[j].wacn) : "", bandplanB ? Trs.bandplan[j].@base : "", bandplanB ? CsvFileConverter.ConvertToCsvString(Trs.bandplan[j].spacing) : "", bandplanB ? CsvFileConverter.ConvertToCsvString(Trs.bandplan[j].offset) : "");
            }
            try
            {
                System.IO.File.WriteAllLines(csvFile, ss, Encoding.Default);
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }
        /// <summary>
        /// Reverses writeCsvFile(Trs). Scalar fields and the two counts come from the first data
        /// row, and list entries are read from that row onward. Malformed count cells throw, which
        /// getTrsDetails catches and reports as null.
        /// </summary>
        private static Trs ConvertToTrs(System.Data.DataTable dt)
        {
            Trs trs = new Trs();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    trs.sName = dr["sName"].ToString();
                    trs.sType = Convert.ToInt32(dr["sType"]);
                    trs.sFlavor = Convert.ToInt32(dr["sFlavor"]);
                    trs.sVoice = Convert.ToInt32(dr["sVoice"]);
                    trs.sCity = dr["sCity"].ToString();
                    var scountys = dr["sCounty"].ToString();
                    // RemoveEmptyEntries makes an empty cell produce no ids and tolerates a
                    // trailing ';'. With no ids, sCounty becomes null rather than an empty array.
                    string[] countyIds = scountys.Split(new char[]{';'}, StringSplitOptions.RemoveEmptyEntries);
                    List<ctid> ctidl = new List<ctid>();
                    foreach (string s in countyIds)
                    {
                        ctid ctid = new ctid();
                        ctid.ctid1 = Convert.ToInt32(s);
                        ctidl.Add(ctid);
                    }
                    if (ctidl.Count > 0)
                        trs.sCounty = ctidl.ToArray();
                    else
                        trs.sCounty = null;

                    var sstates = dr["sState"].ToString();
                    string[] stateIds = sstates.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    List<stid> stidl = new List<stid>();
                    foreach (string s in stateIds)
                    {
                        stid stid = new stid();
                        stid.stid1 = Convert.ToInt32(s);
                        stidl.Add(stid);
                    }
                    if (stidl.Count > 0)
                        trs.sState = stidl.ToArray();
                    else
                        trs.sState = null;

                    trs.sCountry = dr["sCountry"].ToString();
                    trs.lat = Convert.ToDecimal(dr["lat"]);
                    trs.lon = Convert.ToDecimal(dr["lon"]);
                    trs.range = Convert.ToDecimal(dr["range"]);
                    DateTime tempTime = new DateTime();
                    DateTime.TryParse(dr["lastUpdated"].ToString(), out tempTime);
                    trs.lastUpdated = tempTime;

                    trs.fleetmap = new TrsFleetmap();
                    trs.fleetmap.b0 = dr["b0"].ToString();
                    trs.fleetmap.b1 = dr["b1"].ToString();
                    trs.fleetmap.b2 = dr["b2"].ToString();
                    trs.fleetmap.b3 = dr["b3"].ToString();
                    trs.fleetmap.b4 = dr["b4"].ToString();
                    trs.fleetmap.b5 = dr["b5"].ToString();
                    trs.fleetmap.b6 = dr["b6"].ToString();
                    trs.fleetmap.b7 = dr["b7"].ToString();
                    // When all eight cells are empty, the fleetmap is set back to null, matching a
                    // system that had none when it was written.
                    if (string.IsNullOrEmpty(trs.fleetmap.b0) && string.IsNullOrEmpty(trs.fleetmap.b1) && string.IsNullOrEmpty(trs.fleetmap.b2) && string.IsNullOrEmpty(trs.fleetmap.b3) && string.IsNullOrEmpty(trs.fleetmap.b4) && string.IsNullOrEmpty(trs.fleetmap.b5) && string.IsNullOrEmpty(trs.fleetmap.b6) && string.IsNullOrEmpty(trs.fleetmap.b7))
                        trs.fleetmap = null;
                    // "count:N" minus its six-character prefix; a cell without that prefix makes
                    // Substring or Convert throw.
                    int sysidCount = Convert.ToInt32(dr["sysids"].ToString().Substring(6));

                    if (sysidCount == 0)
                        trs.sysid = null;
                    else
                    {
                        List<trsSysidDef> lt = new List<trsSysidDef>();
                        for (int i = 0; i < sysidCount; i++)
                        {
                            trsSysidDef tsd = new trsSysidDef();
                            lt.Add(tsd);
                            // Entries start at row 0 because the writer places the first sysid and
                            // bandplan on the same data row as the scalar fields.
                            DataRow dr2 = dt.Rows[i];
                            tsd.sysid = dr2["sysid"].ToString();
                            tsd.ct = dr2["ct"].ToString();
                            tsd.wacn = dr2["wacn"].ToString();
                        }
                        trs.sysid = lt.ToArray();
                    }
                    int bandplanCount = Convert.ToInt32(dr["bandplan"].ToString().Substring(6));
                    if (bandplanCount == 0)
                        trs.bandplan = null;
                    else
                    {
                        List<trsBandplanDef> lt = new List<trsBandplanDef>();
                        for (int i = 0; i < bandplanCount; i++)
                        {
                            trsBandplanDef tsd = new trsBandplanDef();
                            lt.Add(tsd);
                            DataRow dr2 = dt.Rows[i];
                            tsd.@base = dr2["@base"].ToString();
                            tsd.spacing = dr2["spacing"].ToString();
                            tsd.offset = dr2["offset"].ToString();
                        }
                        trs.bandplan = lt.ToArray();
                    }
                }
            }
            return trs;
        }

        /// <summary>
        /// Each category starts on a new row, and when its subcats cell reads "count:N" its N
        /// subcategories occupy that row and the N-1 rows after it. A missing "count:" or "count:0"
        /// means no subcategories and a single row. The same routine parses county category files
        /// and the category part of agency files.
        /// </summary>
        public static cat[] ConvertToCatArray(System.Data.DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                List<cat> lt = new List<cat>();
                // Checked once for the whole table; when the sids column is absent, every
                // subcategory gets null sids.
                bool sidsCol = dt.Columns.Contains("sids");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    cat cat = new cat();
                    lt.Add(cat);
                    cat.cid = Convert.ToInt32(dr["cid"]);
                    cat.cName = dr["cName"].ToString();
                    if (dr["subcats"].ToString().Contains("count:"))
                    {
                        int subcatsCount = Convert.ToInt32(dr["subcats"].ToString().Substring(6));
                        if (subcatsCount == 0)
                            cat.subcats = null;
                        else
                        {
                            cat.subcats = new subcat[subcatsCount];
                            for (int j = 0; j < subcatsCount; j++)
                            {
                                // The first subcategory shares its category's row, so rows are
                                // read at i + j starting from j = 0.
                                DataRow dr2 = dt.Rows[i + j];
                                cat.subcats[j] = new subcat();
                                cat.subcats[j].scid = Convert.ToInt32(dr2["scid"]);
                                cat.subcats[j].scName = dr2["scName"].ToString();
                                cat.subcats[j].range = Convert.ToDecimal(dr2["range"]);
                                cat.subcats[j].lat = Convert.ToDecimal(dr2["lat"]);
                                cat.subcats[j].lon = Convert.ToDecimal(dr2["lon"]);
                                cat.subcats[j].sids = null;
                                if (sidsCol && !string.IsNullOrEmpty(dr2["sids"].ToString()))
                                {
                                    // sids are ';'-joined, so "3;7" yields two sid entries, 3 and
                                    // 7.
                                    string[] sids = dr2["sids"].ToString().Split(new char[] { ';' });
                                    cat.subcats[j].sids = new sid[sids.Length];
                                    for (int k = 0; k < sids.Length; k++)
                                    {
                                        cat.subcats[j].sids[k] = new sid();
                                        cat.subcats[j].sids[k].sid1 = Convert.ToInt32(sids[k]);
                                    }
                                }
                            }
                            // Skips the continuation rows: a category with 3 subcategories uses
                            // rows i to i+2, and the next category starts at i+3 after the loop's
                            // increment.
                            i += subcatsCount - 1;
                        }
                    }
                    else
                    {
                        cat.subcats = null;
                    }
                }
                if (lt.Count > 0)
                    return lt.ToArray();
                else
                    return null;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Flattens with the shared ConvertToStringArray helper and writes in the system default
        /// encoding. A null conversion result returns false with nothing written, and I/O errors
        /// are logged and also return false.
        /// </summary>
        public static bool writeCsvFile(string csvFile, cat[] cats)
        {
            try
            {
                string[] ss = ConvertToStringArray(cats);
                if (ss == null)
                    return false;
                System.IO.File.WriteAllLines(csvFile, ss, Encoding.Default);
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }

        /// <summary>
        /// Each site starts on a new row and owns three nested lists (licenses, frequencies and
        /// bandplan entries), each announced by its own "count:N" cell. All three are read in
        /// parallel from the site's row onward, so they share rows instead of following one
        /// another.
        /// </summary>
        public static TrsSite[] ConvertToTrsSiteArray(System.Data.DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                List<TrsSite> lt = new List<TrsSite>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    TrsSite trsSite = new TrsSite();
                    lt.Add(trsSite);
                    trsSite.siteId = Convert.ToInt32(dr["siteId"]);
                    trsSite.sid = Convert.ToInt32(dr["sid"]);
                    trsSite.siteNumber = Convert.ToInt32(dr["siteNumber"]);
                    trsSite.siteDescr = dr["siteDescr"].ToString();
                    trsSite.zoneNumber = Convert.ToInt32(dr["zoneNumber"]);
                    trsSite.zoneDescr = dr["zoneDescr"].ToString();
                    trsSite.rfss = Convert.ToInt32(dr["rfss"]);
                    trsSite.nac = dr["nac"].ToString();
                    trsSite.ran = Convert.ToInt32(dr["ran"]);
                    trsSite.siteNeighbors = dr["siteNeighbors"].ToString();
                    trsSite.siteLocation = dr["siteLocation"].ToString();
                    trsSite.siteCtid = Convert.ToInt32(dr["siteCtid"]);
                    trsSite.siteCt = dr["siteCt"].ToString();
                    trsSite.siteModulation = dr["siteModulation"].ToString();
                    trsSite.siteNotes = dr["siteNotes"].ToString();
                    trsSite.lat = Convert.ToDecimal(dr["lat"]);
                    trsSite.lon = Convert.ToDecimal(dr["lon"]);
                    trsSite.range = Convert.ToDecimal(dr["range"]);
                    trsSite.splinter = Convert.ToInt32(dr["splinter"]);
                    trsSite.rebanded = Convert.ToInt32(dr["rebanded"]);

                    int siteLicensesCount = 0;
                    if (dr["siteLicenses"].ToString() != "count:0")
                    {
                        siteLicensesCount = Convert.ToInt32(dr["siteLicenses"].ToString().Substring(6));
                        List<TrsSiteLicense> lt2 = new List<TrsSiteLicense>();
                        for (int i2 = 0; i2 < siteLicensesCount; i2++)
                        {
                            DataRow dr2 = dt.Rows[i + i2];
                            TrsSiteLicense trsSiteLicense = new TrsSiteLicense();
                            lt2.Add(trsSiteLicense);
                            trsSiteLicense.license = dr2["license"].ToString();
                        }
                        trsSite.siteLicenses = lt2.ToArray();
                    }
                    else
                    {
                        trsSite.siteLicenses = null;
                    }

                    int siteFreqsCount = 0;
                    if (dr["siteFreqs"].ToString() != "count:0")
                    {
                        siteFreqsCount = Convert.ToInt32(dr["siteFreqs"].ToString().Substring(6));
                        List<TrsSiteFreq> lt2 = new List<TrsSiteFreq>();
                        for (int i2 = 0; i2 < siteFreqsCount; i2++)
                        {
                            DataRow dr2 = dt.Rows[i + i2];
                            TrsSiteFreq trsSiteFreq = new TrsSiteFreq();
                            lt2.Add(trsSiteFreq);
                            trsSiteFreq.lcn = Convert.ToInt32(dr2["lcn"]);
                            trsSiteFreq.freq = Convert.ToDecimal(dr2["freq"]);
                            trsSiteFreq.use = dr2["use"].ToString();
                            trsSiteFreq.colorCode = dr2["colorCode"].ToString();
                            trsSiteFreq.ch_id = dr2["ch_id"].ToString();
                        }
                        trsSite.siteFreqs = lt2.ToArray();
                    }
                    else
                    {
                        trsSite.siteFreqs = null;
                    }

                    int bandPlanCount = 0;
                    if (dr["bandplan"].ToString() != "count:0")
                    {
                        bandPlanCount = Convert.ToInt32(dr["bandplan"].ToString().Substring(6));
                        List<trsBandplanDef> lt2 = new List<trsBandplanDef>();
                        for (int i2 = 0; i2 < bandPlanCount; i2++)
                        {
                            DataRow dr2 = dt.Rows[i + i2];
                            trsBandplanDef trsBandplanDef = new trsBandplanDef();
                            lt2.Add(trsBandplanDef);
                            trsBandplanDef.@base = dr2["@base"].ToString();
                            trsBandplanDef.spacing = dr2["spacing"].ToString();
                            trsBandplanDef.offset = dr2["offset"].ToString();
                        }
                        trsSite.bandplan = lt2.ToArray();
                    }
                    else
                    {
                        trsSite.bandplan = null;
                    }
                    // The site spans as many rows as its longest list, with a minimum of one: 2
                    // licenses, 5 frequencies and 1 bandplan entry give 5 rows, so i advances by 4
                    // and the loop's increment moves to the next site.
                    int lineCount = Math.Max(Math.Max(1, siteLicensesCount), Math.Max(siteFreqsCount,bandPlanCount));
                    i += lineCount - 1;
                }
                if (lt.Count > 0)
                    return lt.ToArray();
                else
                    return null;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Same contract as the cat[] writer: false when there is nothing to write or the write
        /// fails, true once the file is replaced.
        /// </summary>
        public static bool writeCsvFile(string csvFile, TrsSite[] trsSite)
        {
            try
            {
                string[] ss = ConvertToStringArray(trsSite);
                if (ss == null)
                    return false;
                System.IO.File.WriteAllLines(csvFile, ss, Encoding.Default);
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }

        /// <summary>
        /// Each talkgroup starts on a new row, and its tags follow the same "count:N" rule as
        /// frequency tags: the first tag shares the talkgroup's row and the rest use the following
        /// rows.
        /// </summary>
        public static Talkgroup[] ConvertToTalkgroupArray(System.Data.DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                List<Talkgroup> lt = new List<Talkgroup>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    Talkgroup tg = new Talkgroup();
                    lt.Add(tg);
                    tg.tgId = Convert.ToInt32(dr["tgId"]);
                    tg.tgDec = Convert.ToInt32(dr["tgDec"]);
                    tg.tgSubfleet = dr["tgSubfleet"].ToString();
                    // tgLtr is stored as an integer cell: 0 reads as false and any other number as
                    // true.
                    tg.tgLtr = (Convert.ToInt32(dr["tgLtr"]) == 0 ? false : true);
                    tg.tgSlot = dr["tgSlot"].ToString();
                    tg.tgDescr = dr["tgDescr"].ToString();
                    tg.tgAlpha = dr["tgAlpha"].ToString();
                    tg.tgMode = dr["tgMode"].ToString();
                    tg.enc = Convert.ToInt32(dr["enc"]);
                    tg.tgCid = Convert.ToInt32(dr["tgCid"]);
                    tg.tgSort = Convert.ToInt32(dr["tgSort"]);
                    DateTime tempTime = new DateTime();
                    DateTime.TryParse(dr["tgDate"].ToString(), out tempTime);
                    tg.tgDate = tempTime;
                    int tagsCount = 0;
                    if (dr["tags"].ToString() != "count:0")
                    {
                        tagsCount = Convert.ToInt32(dr["tags"].ToString().Substring(6));
                        List<tag> lt2 = new List<tag>();
                        for (int i2 = 0; i2 < tagsCount; i2++)
                        {
                            DataRow dr2 = dt.Rows[i + i2];
                            tag tag = new tag();
                            lt2.Add(tag);
                            tag.tagId = Convert.ToInt32(dr2["tagId"]);
                            tag.tagDescr = dr2["tagDescr"].ToString();
                        }
                        tg.tags = lt2.ToArray();
                    }
                    else
                    {
                        tg.tags = null;
                    }
                    // A talkgroup without tags still takes one row; with 4 tags it takes 4, so i
                    // advances by 3 before the loop's increment.
                    int lineCount = Math.Max(1, tagsCount);
                    i += lineCount - 1;
                }
                if (lt.Count > 0)
                    return lt.ToArray();
                else
                    return null;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Writes the flattened talkgroup rows in the system default encoding, returning false when
        /// the conversion yields null or the write throws.
        /// </summary>
        public static bool writeCsvFile(string csvFile, Talkgroup[] tgs)
        {
            try
            {
                string[] ss = ConvertToStringArray(tgs);
                if (ss == null)
                    return false;
                System.IO.File.WriteAllLines(csvFile, ss, Encoding.Default);
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }
    }
}
