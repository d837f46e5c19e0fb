/*
 * Reads product settings from a SQLite database through the base class's ExcDataTable, using
 * PathsManagement.GetU4BSSDbPathFullName() unless a constructor supplies another value. Each
 * reader runs a select-all on one table and maps columns into a model object. GetBssParameters
 * fills four out values from the first row of four tables, each in its own try block so one
 * failure does not affect the others. The list and setting readers return null both for an empty
 * table and for any exception, so callers cannot tell the two apart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Raldafen.SQLite;
using View.ResourcesDefine;

namespace View.Profile
{
    /// <summary>
    /// 这里是U4B的数据库访问类,BBSData.sqlite文件在相应的U4B文件夹内
    /// </summary>
    public class BbsDataRepository : SQLiteDataRepository
    {
        /// <summary>
        /// Set when the object is created; the string constructor replaces it through the protected
        /// setter of ConnString.
        /// </summary>
        private string connString = PathsManagement.GetU4BSSDbPathFullName();
        public override string ConnString
        {
            get { return connString; }
            protected set { connString = value; }
        }

        public BbsDataRepository() { }

        public BbsDataRepository(string connString)
        {
            this.ConnString = connString;
        }

        /// <summary>
        /// All four outputs start as null, and each stays null when its table has no rows or any of
        /// its reads throws, including a missing column or a DBNull sent to Convert.ToInt32.
        /// </summary>
        public void GetBssParameters(out Customer customer,
            out ProductProtocol productProtocol,
            out VoiceCallVocoderSetting vocoderSetting,
            out ProductAppearance prodAppearance)
        {
            customer = null;
            productProtocol = null;
            vocoderSetting = null;
            prodAppearance = null;
            String sql = null;
            DataTable table = null;

            #region Customer
            try
            {
                sql = "select * from tabCustomer;";
                table = this.ExcDataTable(sql.ToString(), "");
                if (table != null && table.Rows.Count > 0)
                {
                    // Only the first row is used; further rows in the table are ignored.
                    DataRow row = table.Rows[0];
                    customer = new Customer();
                    customer.CustomerCode = row["CustomerCode"].ToString();
                    customer.CustomerName = row["CustomerName"].ToString();
                    customer.CustomerNationCode = row["CustomerNationCode"].ToString();
                    customer.CustomerNote = row["CustomerNote"].ToString();
                    customer.CustomerType = row["CustomerType"].ToString();
                    customer.Version = Convert.ToInt32(row["Version"]);
                    customer.Language = row["Language"].ToString();
                }
            }
            catch
            {
                // Discards an object that was already partly filled, so a caller gets either a
                // complete Customer or null.
                customer = null;
            }
            #endregion

            #region ProductProtocol
            try
            {
                sql = "select * from tabProtocolMode;";
                table = this.ExcDataTable(sql.ToString(), "");
                if (table != null && table.Rows.Count > 0)
                {
                    DataRow row = table.Rows[0];
                    productProtocol = new ProductProtocol();
                    productProtocol.CommraldafenMode = row["CommraldafenMode"].ToString();
                    // A flag is true only when the column converts to exactly 1; for example, 0 or
                    // 2 both give false.
                    productProtocol.EnableARDS = (Convert.ToInt32(row["ARDS"]) == 1 ? true : false);
                    productProtocol.EnableCSQ = (Convert.ToInt32(row["CarrierSquelch"]) == 1 ? true : false);
                    productProtocol.EnableCtcssCdcss = (Convert.ToInt32(row["CtcssCdcss"]) == 1 ? true : false);
                    productProtocol.EnableDMRC = (Convert.ToInt32(row["DMRC"]) == 1 ? true : false);
                    productProtocol.EnableDMRT = (Convert.ToInt32(row["DMRT"]) == 1 ? true : false);
                    productProtocol.EnableDTMF = (Convert.ToInt32(row["DTMF"]) == 1 ? true : false);
                    productProtocol.EnableDVOA = (Convert.ToInt32(row["DVOA"]) == 1 ? true : false);
                    productProtocol.EnableFiveTone = (Convert.ToInt32(row["FiveTone"]) == 1 ? true : false);
                    productProtocol.EnableFLEX = (Convert.ToInt32(row["FLEX"]) == 1 ? true : false);
                    productProtocol.EnableMDC1200 = (Convert.ToInt32(row["MDC1200"]) == 1 ? true : false);
                    productProtocol.EnableMPT1327 = (Convert.ToInt32(row["MPT1327"]) == 1 ? true : false);
                    productProtocol.EnableP25C = (Convert.ToInt32(row["P25C"]) == 1 ? true : false);
                    productProtocol.EnableP25T = (Convert.ToInt32(row["P25T"]) == 1 ? true : false);
                    productProtocol.EnablePOCSAG = (Convert.ToInt32(row["POCSAG"]) == 1 ? true : false);
                    productProtocol.EnableTwoTone = (Convert.ToInt32(row["TwoTone"]) == 1 ? true : false);
                }
            }
            catch
            {
                productProtocol = null;
            }
            #endregion

            #region VoiceCallVocoderSetting
            try
            {
                sql = "select * from tabVoiceCallVocoderSetting;";
                table = this.ExcDataTable(sql.ToString(), "");
                if (table != null && table.Rows.Count > 0)
                {
                    vocoderSetting = new VoiceCallVocoderSetting();
                    DataRow row = table.Rows[0];
                    vocoderSetting.DMRVocoder = Convert.ToInt32(row["DMRVocoder"]);
                    // The DMRCompatibility column is stored in the MotoloraCRC property; the names
                    // differ.
                    vocoderSetting.MotoloraCRC = Convert.ToInt32(row["DMRCompatibility"]);
                }
            }
            catch
            {
                vocoderSetting = null;
            }
            #endregion

            #region ProductAppearance

            try
            {
                sql = "select * from tabProductAppearance;";
                table = this.ExcDataTable(sql.ToString(), "");
                if (table != null && table.Rows.Count > 0)
                {
                    prodAppearance = new ProductAppearance();
                    DataRow row = table.Rows[0];
                    prodAppearance.ProductColor = row["ProductColor"].ToString();
                    prodAppearance.ProductPackage = Convert.ToInt32(row["ProductPackage"]);
                }
            }
            catch
            {
                prodAppearance = null;
            }

            #endregion
        }

        /// <summary>
        /// Builds one item per row in table order; an empty table gives null, not an empty list.
        /// </summary>
        public List<FunctionList> GetFunctionList()
        {
            List<FunctionList> li = null;
            try
            {
                DataTable table = null;
                string sql = string.Format("select * from tabFunctionList;");
                table = ExcDataTable(sql, "");
                if (table != null && table.Rows.Count > 0)
                {
                    li = new List<FunctionList>();
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        DataRow row = table.Rows[i];
                        FunctionList item = new FunctionList();
                        item.FunctionID = Convert.ToInt32(row["FunctionID"]);
                        item.Enable = Convert.ToInt32(row["Enable"]);
                        li.Add(item);
                    }
                }
            }
            catch { return null; }
            return li;
        }
        public List<PowerLevel> GetPowerLevel()
        {
            List<PowerLevel> li = null;
            try
            {
                DataTable table = null;
                string sql = string.Format("select * from tabPowerLevel;");
                table = ExcDataTable(sql, "");
                if (table != null && table.Rows.Count > 0)
                {
                    li = new List<PowerLevel>();
                    // Every row becomes one PowerLevel; if one row fails to convert, the catch
                    // returns null for the whole list.
                    foreach (DataRow row in table.Rows)
                    {
                        PowerLevel item = new PowerLevel();
                        item.ModelID = Convert.ToInt32(row["ModelID"]);
                        item.SettingID = Convert.ToInt32(row["SettingID"]);
                        item.UIName = row["UIName"].ToString();
                        item.SettingType = Convert.ToInt32(row["SettingType"]);
                        item.Value = Convert.ToInt32(row["Value"]);
                        li.Add(item);
                    }
                }
            }
            catch { return null; }
            return li;
        }
        public TowTruckSetting GetTowTruckSetting()
        {
            TowTruckSetting li = null;
            try
            {
                DataTable table = null;
                string sql = string.Format("select * from tabTowTruckSetting;");
                table = ExcDataTable(sql, "");
                if (table != null && table.Rows.Count > 0)
                {
                    li = new TowTruckSetting();
                    // Each row overwrites the same object, so the last row wins; for example,
                    // CradleType rows of 1 then 2 give 2.
                    foreach (DataRow row in table.Rows)
                    {
                        // Convert.ToInt32 on the string form throws a FormatException for an empty
                        // or non-numeric value, and the method then returns null.
                        li.CradleType = Convert.ToInt32(row["CradleType"].ToString());
                        li.PowerControlMode = Convert.ToInt32(row["PowerControlMode"].ToString());
                    }
                }
            }
            catch { return null; }
            return li;
        }
    }
}
