/*
 * Reads the radio-programming reference tables from the SQLite data database into typed lists,
 * dictionaries and raw DataTables. Each method opens its own SQLiteDataBase on the path from
 * ConnString, runs a query or loads a whole table, and converts rows field by field with Convert.
 * The function-definition lists (types, functions, per-user functions and types, dependencies,
 * partners, A-or-B pairs) are held in static fields, so every instance shares them. They are
 * loaded once on first call, and later calls get a new list copied from that cache. The P25T tone
 * table and the hardware and software code-name maps are also loaded once into static members,
 * while every other method queries the database on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
namespace View.Profile
{
    public class BaseDataRepository
    {
        /// <summary>
        /// Static caches shared across all instances; null means "not loaded yet", and once
        /// assigned (even to an empty list) the matching Get method never reads the database again
        /// for the life of the process.
        /// </summary>
        static List<U4FunctionType> m_lstU4FunctionType = null;
        static List<U4FunctionEntity> m_lstU4Function = null;
        private static List<FunctionForUser> m_AllFunctionForUserList = null;
        private static List<U4FunctionType> m_AllFunctionTypeForUserlist = null;
        private static List<RelyFunction> m_AllRelyFunctionlist = null;
        private static List<PartnerFunction> m_AllPartnerFunctionlist = null;
        private static List<AOrBFunction> m_AllAOrBFunctionlist = null;
		/// <summary>
		/// Public static copy of tabP25TDigitalToneAddr, filled on the first
		/// getP25TSubGroupToneInfo call and given a composite primary key there; anything assigning
		/// it from outside bypasses that setup.
		/// </summary>
		public static DataTable s_tabP25TDigitalToneAddr = null;
       
        /// <summary>
        /// Resolved again on every read; every method passes it to a new SQLiteDataBase, so each
        /// call opens its own database object rather than sharing one.
        /// </summary>
        public string ConnString
        {
            get {
                return View.ResourcesDefine.PathsManagement.GetDataDbPathFullName();
            }
        }

        /// <summary>
        /// Loads band types and all band ranges with two queries and joins them in memory: for each
        /// band it selects the range rows whose BandTypeID matches, so the range table is read once
        /// no matter how many bands there are.
        /// </summary>
        public List<RFBandTypeInfo> GetAllRFBandTypes()
        {
            List<RFBandTypeInfo> lstBandInfo = new List<RFBandTypeInfo>();
            Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);

            DataTable tabBandInfo = dataBase.ExcDataTable("SELECT * FROM tabRFBandTypeInfo", "tabRFBandTypeInfo");
            DataTable tabBandRanges = dataBase.ExcDataTable("SELECT * FROM tabRFBandRanges", "tabRFBandRanges");

            if (tabBandInfo!=null && tabBandInfo.Rows.Count>0)
            {
                foreach(DataRow drB in tabBandInfo.Rows)
                {
                    RFBandTypeInfo bd=new RFBandTypeInfo();
                    bd.ID=Convert.ToInt32(drB["ID"]);
                    bd.Code=drB["Code"].ToString();
                    bd.name=drB["Name"].ToString();
                    bd.MinFreq=Convert.ToInt32(drB["MinFreq"]);
                    bd.MaxFreq=Convert.ToInt32(drB["MaxFreq"]);
                    bd.Comment=drB["Comment"].ToString();

                    List<RFBandRange> lstBR=new List<RFBandRange>();
                    if (tabBandRanges!=null)
                    {
                        // Ranges are sorted by RangeNo so BandRanges and RxFreqRange are filled in
                        // range order; a band with no matching rows gets an empty list rather than
                        // null.
                        DataRow[] drsBR=tabBandRanges.Select(string.Format("BandTypeID='{0}'",bd.ID),"RangeNo ASC");
                        if (drsBR!=null)
                        {
                            foreach(DataRow _drBR in drsBR)
                            {
                                RFBandRange br=new RFBandRange();
                                br.BandTypeID=Convert.ToInt32(_drBR["BandTypeID"]);
                                br.RxTx=Convert.ToInt32(_drBR["RxTx"]);
                                br.RandNo=Convert.ToInt32(_drBR["RangeNo"]);
                                br.MinFreq=Convert.ToInt32(_drBR["MinFreq"]);
                                br.MaxFreq=Convert.ToInt32(_drBR["MaxFreq"]);
                                lstBR.Add(br);

                                // Only receive ranges (RxTx 0) go into RxFreqRange, with both
                                // limits divided by 1,000,000, e.g. 136000000 and 174000000 become
                                // 136 and 174; transmit ranges (RxTx 1) appear only in BandRanges.
                                if (br.RxTx==0)//0,Rx;1,Tx
                                    bd.RxFreqRange.Add(Convert.ToDecimal(br.MinFreq)/1000000M,Convert.ToDecimal(br.MaxFreq)/1000000M);
                            }
                        }

                    }
                    bd.BandRanges=lstBR;
                    lstBandInfo.Add(bd);
                }
            }

            return lstBandInfo;
        }


        /// <summary>
        /// Returns the whole named table as loaded by the database helper, with no conversion or
        /// caching.
        /// </summary>
        public DataTable GetTableByName(string tabName)
        {
            Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);
            return dataBase.GetTableByName(tabName);
        }

        /// <summary>
        /// Builds a map from ProtocolCode to the number parsed from ProtocolModeHex as base 16,
        /// e.g. "1A" becomes 26.
        /// </summary>
        public Dictionary<string, uint> GetAllProtocolCodeInfo()
        {
            Dictionary<string, uint> dicProtocolCode = new Dictionary<string, uint>();

            Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);

            DataTable tb = dataBase.ExcDataTable("SELECT * FROM tabProtocolCode","");
            if (tb!=null && tb.Rows.Count>0)
            {
                foreach(DataRow dr in tb.Rows)
                {
                    // No try here: a repeated ProtocolCode makes Dictionary.Add throw
                    // ArgumentException, and a value that is not valid hex throws FormatException,
                    // both reaching the caller.
                    dicProtocolCode.Add(dr["ProtocolCode"].ToString(),Convert.ToUInt32(dr["ProtocolModeHex"].ToString(),16));
                }
            }

            return dicProtocolCode;
        }

        /// <summary>
        /// 获取设备型号列表。
        /// </summary>
        public List<type_Model> GetModelList(ref string errorMsg)
        {
            List<type_Model> modelAList = new List<type_Model>();
            Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);

            // Only device models whose Enable column equals '0' are returned; errorMsg is never
            // written, and a non-numeric ModelID throws out of the method.
            DataTable tb = dataBase.ExcDataTable("select * from tabDeviceModel where Enable = '0';","");

            if (tb != null && tb.Rows.Count > 0)
            {
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    type_Model model = new type_Model();
                    model.ID = Convert.ToInt32(tb.Rows[i]["ModelID"].ToString());
                    model.ModelName = tb.Rows[i]["ModelName"].ToString();
                    
                    modelAList.Add(model);
                }
            }
            return modelAList;
        }

        /// <summary>
        /// 获取所有的HardwareCode
        /// </summary>
        public List<HardwareCode> AllHwardwareCode
        {
            get
            {
                List<HardwareCode> hwCodeList = new List<HardwareCode>();

                Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);

                DataTable dt = dataBase.ExcDataTable("SELECT * FROM tabHardWareBlock", "");

                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        HardwareCode hwCode = new HardwareCode();

                        hwCode.Code = dr["Code"].ToString();
                        hwCode.Name = dr["Name"].ToString();

                        hwCodeList.Add(hwCode);
                    }
                }

                return hwCodeList;
            }
        }

        /// <summary>
        /// 获取所有的功能类型
        /// </summary>
        public List<U4FunctionType> GetAllFunctionType()
        {
            // Returns a copy of the cached list so callers can add or remove entries without
            // changing the shared cache.
            List<U4FunctionType> u4Function = new List<U4FunctionType>();

            if (m_lstU4FunctionType != null)
            {
                u4Function.AddRange(m_lstU4FunctionType);
                return u4Function;
            }

            // Any exception is swallowed; rows converted before the failure stay in u4Function and
            // are cached below, so later calls see that partial list.
            try
            {
                Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);

                DataTable tb = dataBase.GetTableByName("tabU4FunctionType");
                if (tb != null && tb.Rows.Count > 0)
                {
                    u4Function = new List<U4FunctionType>();
                    for (int i = 0; i < tb.Rows.Count; i++)
                    {
                        DataRow dr = tb.Rows[i];
                        U4FunctionType function = new U4FunctionType();
                        function.TypeID = Convert.ToInt32(dr["TypeID"]);
                        function.TypeName = dr["TypeName"].ToString();
                        u4Function.Add(function);
                    }
                }
            }
            catch
            {
            }

            // The cache is set even when the table was missing or empty, so an empty result is
            // final until the process restarts.
            m_lstU4FunctionType = new List<U4FunctionType>();
            m_lstU4FunctionType.AddRange(u4Function);
            return u4Function;
        }

        /// <summary>
        /// 获取所有的具体功能项
        /// </summary>
        public List<U4FunctionEntity> GetAllFunctions()
        {
            // Same load-once-then-copy pattern as GetAllFunctionType, over tabU4Function.
            List<U4FunctionEntity> u4Function = new List<U4FunctionEntity>();

            if (m_lstU4Function != null)
            {
                u4Function.AddRange(m_lstU4Function);
                return u4Function;
            }


            try
            {
                Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);

                DataTable tb = dataBase.GetTableByName("tabU4Function");
                if (tb != null && tb.Rows.Count > 0)
                {
                    u4Function = new List<U4FunctionEntity>();
                    for (int i = 0; i < tb.Rows.Count; i++)
                    {
                        DataRow dr = tb.Rows[i];
                        U4FunctionEntity function = new U4FunctionEntity();
                        // CustomerType is always set to an empty string here; no column supplies
                        // it.
                        function.CustomerType = "";
                        function.FunctionID = Convert.ToInt32(dr["FunctionID"]);
                        function.FunctionName = dr["FunctionName"].ToString();
                        function.TypeID = Convert.ToInt32(dr["TypeID"]);
                        function.FucntionOnOff = Convert.ToInt32(dr["FunctionOnOff"]);

                        // A NULL ParentFuncID marks a function with no parent: ParentFuncID
                        // becomes -1 and the parent list is empty.
                        if (dr.IsNull("ParentFuncID"))
                        {
                            function.ParentFuncID = -1;
                            function.ParentFuncIDList = new List<int>();
                        }
                        else
                        {
                            // ParentFuncID holds a comma-separated list: "12,15" gives
                            // ParentFuncIDList [12, 15] and ParentFuncID 12, the first entry. An
                            // empty or non-numeric part such as in "12," throws FormatException,
                            // which ends loading through the catch below.
                            string parentFuncIDString = dr["ParentFuncID"].ToString();
                            string[] parentFuncIDArray = parentFuncIDString.Split(',');
                            List<int> parentFunctionIDList = new List<int>();
                            foreach (string parentFunctionID in parentFuncIDArray)
                            {
                                int id = Convert.ToInt32(parentFunctionID);
                                parentFunctionIDList.Add(id);
                            }

                            function.ParentFuncID = Convert.ToInt32(parentFuncIDArray[0]);
                            function.ParentFuncIDList = parentFunctionIDList;
                        }

                        u4Function.Add(function);
                    }
                }
            }
            catch
            {
            }

            m_lstU4Function = new List<U4FunctionEntity>();
            m_lstU4Function.AddRange(u4Function);
            return u4Function;
        }
        /// <summary>
        /// 获取所有的型号
        /// </summary>
        public List<ModelNumberInfo> GetAllModelNumberInfo()
        {
            // Queries on every call with no cache and returns only rows with Enable = 1.
            List<ModelNumberInfo> modelInfoList = new List<ModelNumberInfo>();

            try
            {
                Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);

                DataTable tb = dataBase.ExcDataTable("select * from tabModelNumberInfo where Enable=1;","tabModelNumberInfo");
                if (tb != null && tb.Rows.Count > 0)
                {
                    for (int i = 0; i < tb.Rows.Count; i++)
                    {
                        ModelNumberInfo modelInfo = new ModelNumberInfo();
                        modelInfo.ID = Convert.ToInt32(tb.Rows[i]["ID"]);
                        modelInfo.ModelNumber = tb.Rows[i]["ModelNumber"].ToString();
                        modelInfo.DBFolderName = tb.Rows[i]["DBFolderName"].ToString();
                        modelInfo.Enbale = Convert.ToInt32(tb.Rows[i]["Enable"]);
                        modelInfo.Engineer = Convert.ToInt32(tb.Rows[i]["Engineer"]);
                        modelInfo.Customer = Convert.ToInt32(tb.Rows[i]["Customer"]);
                        modelInfoList.Add(modelInfo);
                    }
                   
                }
            }
            catch (Exception e)
            {
                Raldafen.PPSLog.Log.exception(e, false);
            }
            return modelInfoList;
        }

        /// <summary>
        /// 获取所有的不同等级(工程和工程师)的功能列表
        /// </summary>
       public List<FunctionForUser> GetAllFunctionForUser()
       {
           // Cached like GetAllFunctionType, but with no try block: a conversion error propagates
           // to the caller and leaves the cache unset, so the next call reads the database again.
           List<FunctionForUser> allFunctionForUser = new List<FunctionForUser>();
           if(m_AllFunctionForUserList!=null)
           {
                allFunctionForUser.AddRange(m_AllFunctionForUserList);
                return allFunctionForUser;
           }

           Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);
           DataTable tb = dataBase.ExcDataTable("select * from tabFunctionForUser;", "");
           foreach (DataRow row in tb.Rows)
           {
               FunctionForUser funforUser = new FunctionForUser();
               funforUser.FunctionID = Convert.ToInt32(row["FunctionID"]);
               funforUser.Sequence = Convert.ToInt32(row["Sequence"]);
               funforUser.TypeForUI= Convert.ToInt32(row["TypeForUI"]);
               allFunctionForUser.Add(funforUser);
           }

           m_AllFunctionForUserList = new List<FunctionForUser>();
           m_AllFunctionForUserList.AddRange(allFunctionForUser);
           return allFunctionForUser;
       }

       /// <summary>
       /// 获取所有的不同等级(工程和工程师)的功能列表中的TypeID
       /// </summary>
       public List<U4FunctionType> GetAllFunctionTypeForUser()
       {
           // Cached per-user function types, read from tabFunctionTypeForUser rather than
           // tabU4FunctionType.
           List<U4FunctionType> allFunTypeForUser = new List<U4FunctionType>();
           if (m_AllFunctionTypeForUserlist != null)
           {
               allFunTypeForUser.AddRange(m_AllFunctionTypeForUserlist);
               return allFunTypeForUser;
           }
           Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);
           DataTable tb = dataBase.ExcDataTable("select * from tabFunctionTypeForUser;", "");
           foreach (DataRow row in tb.Rows)
           {
               U4FunctionType u4Type = new U4FunctionType();
               u4Type.TypeID =Convert.ToInt32(row["TypeID"].ToString());
               u4Type.TypeName = row["TypeName"].ToString();

               allFunTypeForUser.Add(u4Type);
           }
           // Sorted by TypeID before caching, e.g. rows 3, 1, 2 come back as 1, 2, 3; this is the
           // only function list that is reordered.
           allFunTypeForUser = allFunTypeForUser.OrderBy(f => f.TypeID).ToList();
           m_AllFunctionTypeForUserlist = new List<U4FunctionType>();
           m_AllFunctionTypeForUserlist.AddRange(allFunTypeForUser);
           return allFunTypeForUser;
       }
        /// <summary>
        /// 获取所有的功能依赖列表
        /// </summary>
       public List<RelyFunction> GetAllRelyFunction()
       {
           // Loads son/father function ID pairs from tabRelyFunction once and caches them; an
           // empty table caches an empty list.
           List<RelyFunction> allRelyFunctionList = new List<RelyFunction>();
           if (m_AllRelyFunctionlist != null)
           {
               allRelyFunctionList.AddRange(m_AllRelyFunctionlist);
               return allRelyFunctionList;
           }
           Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);
           DataTable tb = dataBase.ExcDataTable("select * from tabRelyFunction;", "");
           if (tb != null && tb.Rows.Count > 0)
           {
               allRelyFunctionList = new List<RelyFunction>();
               for (int i = 0; i < tb.Rows.Count; i++)
               {
                   RelyFunction relyFunction = new RelyFunction();
                   relyFunction.SonFunctionID = Convert.ToInt32(tb.Rows[i]["SonFunctionID"].ToString());
                   relyFunction.FatherFunctionID = Convert.ToInt32(tb.Rows[i]["FatherFunctionID"].ToString());

                   allRelyFunctionList.Add(relyFunction);
               }

           }
           m_AllRelyFunctionlist = new List<RelyFunction>();
           m_AllRelyFunctionlist.AddRange(allRelyFunctionList);
           return allRelyFunctionList;
       }
        /// <summary>
        /// 获取所有的关联的功能列表
        /// </summary>
       public List<PartnerFunction> GetAllPartnerFunction()
       {
           // Loads the FunctionIDA/FunctionIDB pairs of tabPartnerFunction once; same caching and
           // copy rules as GetAllRelyFunction.
           List<PartnerFunction> allPartnerFunctionList = new List<PartnerFunction>();
           if (m_AllPartnerFunctionlist != null)
           {
               allPartnerFunctionList.AddRange(m_AllPartnerFunctionlist);
               return allPartnerFunctionList;
           }
           Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);
           DataTable tb = dataBase.ExcDataTable("select * from tabPartnerFunction;", "");
           if (tb != null && tb.Rows.Count > 0)
           {
               allPartnerFunctionList = new List<PartnerFunction>();
               for (int i = 0; i < tb.Rows.Count; i++)
               {
                   PartnerFunction partnerInfo = new PartnerFunction();
                   partnerInfo.FunctionIDA = Convert.ToInt32(tb.Rows[i]["FunctionIDA"].ToString());
                   partnerInfo.FunctionIDB = Convert.ToInt32(tb.Rows[i]["FunctionIDB"].ToString());

                   allPartnerFunctionList.Add(partnerInfo);
               }

           }
           m_AllPartnerFunctionlist = new List<PartnerFunction>();
           m_AllPartnerFunctionlist.AddRange(allPartnerFunctionList);
           return allPartnerFunctionList;
       }

        /// <summary>
        /// 获取所有的互斥功能项
        /// </summary>
       public List<AOrBFunction> GetAllAOrBFunction()
       {
           // Loads the FunctionIDA/FunctionIDB pairs of tabAOrBFunction once; same structure as
           // GetAllPartnerFunction, but a separate cache and table.
           List<AOrBFunction> allAOrBFunctionList = new List<AOrBFunction>();
           if (m_AllAOrBFunctionlist != null)
           {
               allAOrBFunctionList.AddRange(m_AllAOrBFunctionlist);
               return allAOrBFunctionList;
           }
           Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);
           DataTable tb = dataBase.ExcDataTable("select * from tabAOrBFunction;", "");
           if (tb != null && tb.Rows.Count > 0)
           {
               allAOrBFunctionList = new List<AOrBFunction>();
               for (int i = 0; i < tb.Rows.Count; i++)
               {
                   AOrBFunction aorbInfo = new AOrBFunction();
                   aorbInfo.FunctionIDA = Convert.ToInt32(tb.Rows[i]["FunctionIDA"].ToString());
                   aorbInfo.FunctionIDB = Convert.ToInt32(tb.Rows[i]["FunctionIDB"].ToString());

                   allAOrBFunctionList.Add(aorbInfo);
               }

           }
           m_AllAOrBFunctionlist = new List<AOrBFunction>();
           m_AllAOrBFunctionlist.AddRange(allAOrBFunctionList);
           return allAOrBFunctionList;
       }

       /// <summary>
       /// 获取数据库中tabImportOldVoiceDataConfig表
       /// </summary>
        public DataTable GetImportOldVoiceDataConfig()
        {
            // Returns the whole table each call with no caching.
            Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);
            DataTable dt = dataBase.GetTableByName("tabImportOldVoiceDataConfig");

            return dt;
        }
        /// <summary>
        /// 得到所有的双音
        /// </summary>
        public List<TwoToneTable> GetAllTwoToneTable()
        {
            // Flattens each tone group into one TwoToneTable per matching row in
            // tabTwoToneTableFreqSets, copying the group's ID and name into each. A group with
            // three frequency rows yields three entries, and a group with none yields nothing.
            Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);
            DataTable dtTone = dataBase.GetTableByName("tabTwoToneTableGroup");
            DataTable dtToneFreqSets = dataBase.GetTableByName("tabTwoToneTableFreqSets");

            List<TwoToneTable> lstTwotone = new List<TwoToneTable>();

            foreach (DataRow dataRow in dtTone.Rows)
            {
                // ToneGroupID is converted to int before being put into the filter, so a stored
                // "05" is matched as '5'.
                DataRow[] drc = dtToneFreqSets.Select(string.Format("ToneTableID='{0}' AND ToneGroupID='{1}'", dataRow["ToneTableID"].ToString(), Convert.ToInt32(dataRow["ToneGroupID"].ToString())));
                foreach (DataRow dc in drc)
                {
                    TwoToneTable twotone = new TwoToneTable();
                    twotone.ToneTableID = dataRow["ToneTableID"].ToString();
                    twotone.ToneGroupID = Convert.ToInt32(dataRow["ToneGroupID"].ToString());
                    twotone.ToneGroupName = dataRow["ToneGroupName"].ToString();
                    twotone.ToneFreq = Convert.ToInt32(dc["ToneFreq"]);
                    lstTwotone.Add(twotone);
                }
            }
            return lstTwotone;
        }

        /// <summary>
        /// 获取支持的U3数据版本
        /// </summary>
        public string GetSupportU3DBVersion()
        {
            // Joins every SupportedU3DBVersion value with commas, e.g. rows "1.0" and "1.2" give
            // "1.0,1.2"; an empty table gives an empty string.
            Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);
            DataTable dt = dataBase.GetTableByName("tabSupportU3DBVersion");

            string[] tmp = new string[dt.Rows.Count];
            int i = 0;
            foreach (DataRow dr in dt.Rows)
            {
                tmp[i] = dr["SupportedU3DBVersion"].ToString();
                i++;
            }
            if (i > 0)
            {
                string verLst = string.Join(",", tmp);
                return verLst;
            }
            else
            {
                return "";
            }
        }

		
		        /// <summary>
        /// 直接访问数据库，获取对应的SubGroupTone 信息
        /// </summary>
        /// <param name="toneType">0：subTone1；1：subTone2</param>
        /// <param name="index"></param>
        public P25TSubGroup getP25TSubGroupToneInfo(int toneType, int index)
        {
            // The table is loaded once into the static field and given a primary key of
            // (ToneTableType, ToneIndex). Assigning that key requires every pair in the table to
            // be unique, otherwise the assignment throws.
            if (s_tabP25TDigitalToneAddr == null)
            {
                Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);
                s_tabP25TDigitalToneAddr = dataBase.GetTableByName("tabP25TDigitalToneAddr");
                List<DataColumn> pk = new List<DataColumn>();
                pk.Add(s_tabP25TDigitalToneAddr.Columns["ToneTableType"]);
                pk.Add(s_tabP25TDigitalToneAddr.Columns["ToneIndex"]);
                s_tabP25TDigitalToneAddr.PrimaryKey = pk.ToArray();

            }
            // Default result: type 0 and index 0, with the frequency strings left at
            // P25TSubGroup's defaults; it is returned unchanged when the table is empty or no row
            // matches.
            P25TSubGroup p25TSubGroup = new P25TSubGroup();
            p25TSubGroup.ToneTableType = 0;
            p25TSubGroup.ToneIndex = 0;
            if (s_tabP25TDigitalToneAddr != null && s_tabP25TDigitalToneAddr.Rows.Count > 0)
            {
                // toneType 0 selects subTone1 and 1 selects subTone2. When several rows match,
                // only the first is used.
                DataRow[] drs = s_tabP25TDigitalToneAddr.Select(string.Format("ToneIndex = '{0}' and ToneTableType = '{1}'", index, toneType));
                if (drs != null && drs.Length > 0)
                {
                    p25TSubGroup.ToneTableType = toneType;
                    p25TSubGroup.ToneIndex = index;
                    p25TSubGroup.MinFreq = drs[0]["minFreq"].ToString();
                    p25TSubGroup.MaxFreq = drs[0]["maxFreq"].ToString();
                    p25TSubGroup.DecodeFreq = drs[0]["decodeFreq"].ToString();
                }
                s_tabP25TDigitalToneAddr.AcceptChanges();
            }
            return p25TSubGroup;
			
        }

         /// <summary>
        /// 直接访问数据库，获取对应的SubGroupTone 信息列表
        /// </summary>
        /// <param name="subTone1">true：subTone1；false：subTone2</param>
        public List<P25TSubGroup> getP25TSubGroupToneInfoList(bool subTone1)
        {
            List<P25TSubGroup> lstp25TSubGroup = new List<P25TSubGroup>();
            Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);
            // Unlike getP25TSubGroupToneInfo, this reads the database on each call and does not
            // use the static table. true maps to ToneTableType 0 and false to 1, with rows ordered
            // by ToneIndex.
            DataTable dtP25TSubGroupToneInfo = dataBase.ExcDataTable(string.Format("select ToneTableType,ToneIndex,minFreq,maxFreq,decodeFreq from tabP25TDigitalToneAddr where ToneTableType = {0} order by ToneIndex ASC", subTone1 ? 0 : 1), "");

            foreach (DataRow dataRow in dtP25TSubGroupToneInfo.Rows)
            {
                P25TSubGroup p25TSubGroup = new P25TSubGroup();
                p25TSubGroup.ToneTableType = Convert.ToInt32(dataRow["ToneTableType"]);
                p25TSubGroup.ToneIndex = Convert.ToInt32(dataRow["ToneIndex"]);
                p25TSubGroup.MinFreq = dataRow["minFreq"].ToString();
                p25TSubGroup.MaxFreq = dataRow["maxFreq"].ToString();
                p25TSubGroup.DecodeFreq = dataRow["decodeFreq"].ToString();
                lstp25TSubGroup.Add(p25TSubGroup);
            }
            return lstp25TSubGroup;
        }
        /// <summary>
        /// 获取获取商务开关选项
        /// </summary>
        public BusinessOption GetBusinessOption()
        {
            // Uses only the first row of tabBusinessOption. Returns null when the table has no
            // rows or any conversion fails, for example a NULL in a limit column makes
            // Convert.ToInt32 throw.
            BusinessOption bo = null;
            try
            {

                DataTable dataTable = null;

                Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);
                dataTable = dataBase.GetTableByName("tabBusinessOption");

                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    DataRow data = dataTable.Rows[0];
                    bo = new BusinessOption();
                    // ChannelLimit and ZoneLimit must exist; a missing column throws and leads to
                    // the null return.
                    bo.ChannelLimit = Convert.ToInt32(data["ChannelLimit"]);
                    bo.ZoneLimit = Convert.ToInt32(data["ZoneLimit"]);
                    // The remaining limits are optional columns: when absent they keep
                    // BusinessOption's default values instead of failing.
                    if (dataTable.Columns.Contains("ConvFreqLimit"))
                        bo.ConvFreqLimit = Convert.ToInt32(data["ConvFreqLimit"]);
                    if (dataTable.Columns.Contains("TrunkingSystemLimit"))
                        bo.TrunkingSystemLimit = Convert.ToInt32(data["TrunkingSystemLimit"]);
                    if (dataTable.Columns.Contains("TrunkingCtrlCHLimit"))
                        bo.TrunkingCtrlCHLimit = Convert.ToInt32(data["TrunkingCtrlCHLimit"]);
                    if (dataTable.Columns.Contains("TrunkingSiteLimit"))
                        bo.TrunkingSiteLimit = Convert.ToInt32(data["TrunkingSiteLimit"]);
                    if (dataTable.Columns.Contains("ProtocolLimit"))
                        bo.ProtocolLimit = Convert.ToInt32(data["ProtocolLimit"]);
                    if (dataTable.Columns.Contains("GroupLimit"))
                        bo.GroupLimit = Convert.ToInt32(data["GroupLimit"]);
                    if (dataTable.Columns.Contains("RadioLimit"))
                        bo.RadioLimit = Convert.ToInt32(data["RadioLimit"]);
                    
                }
            }
            catch
            {
                return null;
            }
            return bo;
        }

        /// <summary>
        /// 通过ID获得一条TwoToneFreqSets数据。
        /// </summary>
        /// <param name="strId"></param>
        public DataRow GetTwoToneFreqSets(string strId)
        {
            try
            {
                Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);
                // A null id becomes an empty string, and single quotes are doubled so the value
                // stays one SQL literal, e.g. a'b becomes a''b.
                string sql = string.Format("select * from tabTwoToneTable where ID = '{0}';", (strId ?? "").Replace("'", "''"));

                DataTable dataTable = dataBase.ExcDataTable(sql,"");

                // Returns the first matching row, or null when nothing matches or the query
                // throws.
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    return dataTable.Rows[0];
                }
                
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// HWCode与名称的对照表。
        /// </summary>
        static Dictionary<string, string> m_HardwareCodeMap = null;
        /// <summary>
        /// Built on first read, then the same static dictionary is returned on each read, not a
        /// copy, so changes by any caller are seen by all. A temporary instance is created only
        /// because initHardwareCodeMap uses the instance property ConnString.
        /// </summary>
        public static Dictionary<string, string> HardwareCodeMap
        {
            get
            {
                if (m_HardwareCodeMap == null)
                {
                    BaseDataRepository baseRepository = new BaseDataRepository();
                    baseRepository.initHardwareCodeMap();
                }
                return m_HardwareCodeMap;
            }
        }
        void initHardwareCodeMap()
        {
            // The map is assigned before the table is read, so if loading throws, the empty or
            // partly filled map stays and is never reloaded.
            m_HardwareCodeMap = new Dictionary<string, string>();
            Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);
            DataTable dataTable = dataBase.GetTableByName("tabHWCodeName");
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // When a HWCode occurs more than once, the first row wins, e.g. rows (A1, X)
                    // then (A1, Y) map A1 to X.
                    if (m_HardwareCodeMap.ContainsKey(dataRow["HWCode"].ToString()))
                        continue;
                    m_HardwareCodeMap.Add(dataRow["HWCode"].ToString(), dataRow["Name"].ToString());
                }
            }
        }

        /// <summary>
        /// SWCode与名称的对照表。
        /// </summary>
        static Dictionary<string, string> m_SoftwareCodeMap = null;
        /// <summary>
        /// Same lazy, shared, uncopied pattern as HardwareCodeMap, over tabSWCodeName.
        /// </summary>
        public static Dictionary<string, string> SoftwareCodeMap
        {
            get
            {
                if (m_SoftwareCodeMap == null)
                {
                    BaseDataRepository baseRepository = new BaseDataRepository();
                    baseRepository.initSoftwareCodeMap();
                }
                return m_SoftwareCodeMap;
            }
        }
        void initSoftwareCodeMap()
        {
            // Assigned before reading, so a failed load leaves an empty or partial map that later
            // reads return as is.
            m_SoftwareCodeMap = new Dictionary<string, string>();
            Raldafen.SQLite.SQLiteDataBase dataBase = new Raldafen.SQLite.SQLiteDataBase(ConnString);
            DataTable dataTable = dataBase.GetTableByName("tabSWCodeName");
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // Repeated SWCode rows are skipped, so the first row's Name is the one kept.
                    if (m_SoftwareCodeMap.ContainsKey(dataRow["SWCode"].ToString()))
                        continue;
                    m_SoftwareCodeMap.Add(dataRow["SWCode"].ToString(), dataRow["Name"].ToString());
                }
            }
        }
    }
}
