using System;
using System.Collections.Generic;
using System.Data;
using Raldafen.SQLite;
using View.Profile;
using View.ResourcesDefine;

namespace View.ProgramVersion
{
    /// <summary>
    /// Converts a profile into the device DB (u3db) of one DB version: PPSU4ParamConverterFactory
    /// picks the converter of the version the radio reports. The profile is read through m_ppsDb,
    /// the menu and function bases through Data.db (m_dataDb) and the product series through the
    /// model's U4MFG.db (m_engineerDb, the profile's own model until setProject names another).
    /// </summary>
    public abstract class PPSU4ParamConverterBase
    {
        protected string m_ppsDbFile;
        protected SQLiteDataBase m_ppsDb;
        protected SQLiteDataBase m_dataDb;
        protected SQLiteDataBase m_engineerDb;

        // Profile IDs -> device numbers (zones 1..n, channels zone*100+knob, contacts).
        protected Dictionary<string, int> m_ZoneMap = new Dictionary<string, int>();
        protected Dictionary<string, int> m_channelMap = new Dictionary<string, int>();
        protected Dictionary<string, int> m_memberMap = new Dictionary<string, int>();
        protected Dictionary<string, int> m_groupMap = new Dictionary<string, int>();

        public PPSU4ParamConverterBase(string ppsDbFile)
        {
            m_ppsDbFile = ppsDbFile;
            m_ppsDb = new SQLiteDataBase(ppsDbFile);
            m_dataDb = new SQLiteDataBase(PathsManagement.GetDataDbPathFullName());
            setProject(InitSet.FindModelInfoInAllModel(new U4PPSDataRepository(ppsDbFile).GetModel()));
        }

        /// <summary>The model the profile is converted for: its U4MFG.db gives the product series.</summary>
        public void setProject(ModelNumberInfo modelInfo)
        {
            if (modelInfo == null) return;
            m_engineerDb = new SQLiteDataBase(modelInfo.DBFolderName + "\\" + PathsManagement.DB_U4MFG_Name);
        }

        public abstract void init();
        public abstract void ChangeProfile();
        public abstract bool CheckProfile(ref string errorMsg);
        public abstract bool convertPublic(string u4publicDbFile);
        public abstract bool convertPrivate(string u4privateDbFile, string memberId = "");
        public abstract bool updateDataToPPS(string u3DbFile);
        public abstract Dictionary<string, string> getToneMap();
        protected abstract bool makeZoneMap();
        protected abstract bool makeChannelMap();
        protected abstract int GetAlertToneID(string alertToneID);
        protected abstract int GetChannelAnnouncementID(string alertToneID);

        /// <summary>
        /// The rows of a Data.db base table (already narrowed to the product series) whose function
        /// is on in the profile's function list; a row without a FunctionID belongs to every radio.
        /// </summary>
        protected DataTable GetEnableFunctionList(DataTable baseTable, DataTable tabMfgProductCode, DataTable tabFunctionList)
        {
            DataTable ret = baseTable.Clone();
            foreach (DataRow dr in baseTable.Rows)
            {
                string functionId = baseTable.Columns.Contains("FunctionID") ? dr["FunctionID"].ToString() : "";
                if (functionId == "" || tabFunctionList.Select(string.Format("FunctionID='{0}' AND Enable<>'0'", insertStringReplace(functionId))).Length > 0)
                {
                    ret.ImportRow(dr);
                }
            }
            return ret;
        }

        /// <summary>The DB of the profile's trunking system sysId (in the profile's folder).</summary>
        protected string getTrunkingDBPath(string sysId)
        {
            return ProgramController.getTrunkingDBPath(m_ppsDbFile, sysId);
        }

        /// <summary>A value for a quoted SQL literal ("'" doubled).</summary>
        protected static string insertStringReplace(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// The knob information of a free (all band) scan channel, on the knob that convertZone
        /// wrote.
        /// </summary>
        protected bool convertFreeScanKnobInfo(DataRow row, ref List<string> sqlList, ref string errorMsg)
        {
            string channelId = row["ChannelID"].ToString();
            if (!m_channelMap.ContainsKey(channelId))
            {
                errorMsg = string.Format("convertAllBandScan Error: channel {0} has no zone", channelId);
                return false;
            }
            sqlList.Add(knobInfoSql(m_channelMap[channelId], row));
            return true;
        }

        /// <summary>Voice buffering and alert mode (the profile counts from 1, the radio from 0) of a knob.</summary>
        protected string knobInfoSql(int zoneKnobId, DataRow knobRow)
        {
            int voiceBuffering = knobRow.Table.Columns.Contains("VoiceBuffering") && !knobRow.IsNull("VoiceBuffering") ? Convert.ToInt32(knobRow["VoiceBuffering"]) : 0;
            int alertMode = knobRow.IsNull("AlertMode") ? 0 : Convert.ToInt32(knobRow["AlertMode"]) - 1;
            return string.Format("UPDATE tabKnobInfo SET VoiceBuffering='{0}',AlertMode='{1}' WHERE ZoneKnobID='{2}';", voiceBuffering, alertMode, zoneKnobId);
        }

        /// <summary>The SQL of an engineer's DSP parameters for the device DB; none, none.</summary>
        protected string convertDSPEngineerParam(string dspParamSql)
        {
            return dspParamSql ?? "";
        }
    }
}
