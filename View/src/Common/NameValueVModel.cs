using System.Collections.Generic;
using System.Data;
using System.IO;
using PpsLanguage.Properties;
using Raldafen.SQLite;
using View.Profile;
using View.ResourcesDefine;

namespace View.Common
{
    /// <summary>
    /// An item of a combo box or grid combo column: the text shown (DisplayMember "Name") and the
    /// value stored (ValueMember "Value"). The lists below hold their values as the database text,
    /// so a grid cell bound to a table column matches them.
    /// </summary>
    public class NameValueVModel
    {
        public string Name { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>The alert modes of tabGroup_New / tabMember_New.AlertMode.</summary>
        public static List<NameValueVModel> AlertModeData()
        {
            return list("1", "Tone", "2", "Vibrate", "3", "Silent", "4", "Tone & Vibrate");
        }

        /// <summary>The colours of tabGroup_New / tabMember_New.BackgroundColor.</summary>
        public static List<NameValueVModel> BackgroundColorData()
        {
            return list("0", "Black (Off)", "1", "Green", "2", "Blue", "3", "Cyan", "4", "Red", "5", "Yellow", "6", "Magenta", "7", "White");
        }

        /// <summary>The key strap options of tabGroup_New.KeyStrapOption (View.Profile.KeyOptions).</summary>
        public static List<NameValueVModel> KeyOptionData()
        {
            return list("0", "Clear", "1", "Secure", "2", "Enhanced Privacy");
        }

        /// <summary>
        /// The alert tones a profile (or, given the public AlertToneTotal.db, the library) offers:
        /// the default tone (9999), the chirp tone (10000), tones 1 to 8, then the custom tones.
        /// </summary>
        public static List<NameValueVModel> AlertToneData(string dbPath)
        {
            List<NameValueVModel> tones = list("9999", LKeyU4.P_93_DefaultTone, "10000", "Chirp Tone");
            for (int i = 1; i <= 8; i++)
                tones.Add(new NameValueVModel() { Name = string.Format("Tone {0}", i), Value = i.ToString() });
            string tonePath = dbPath;
            if (dbPath != PathsManagement.PublicAlertToneSourcePath())
                tonePath = Directory.Exists(dbPath.Replace(".db", "")) ? PathsManagement.ProfileAlertToneSourcePath(dbPath) : null;
            if (tonePath != null && File.Exists(tonePath))
            {
                foreach (DataRow row in new SQLiteDataBase(tonePath).GetTableByName("tabCustomAlertTone").Rows)
                    tones.Add(new NameValueVModel() { Name = row["ToneAlias"].ToString(), Value = row["ID"].ToString() });
            }
            return tones;
        }

        /// <summary>AlertToneData as a map from tone ID to its name.</summary>
        public static Dictionary<string, string> AlertToneDataToMap(string dbPath)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            foreach (NameValueVModel tone in AlertToneData(dbPath))
                map[tone.Value.ToString()] = tone.Name;
            return map;
        }

        /// <summary>
        /// The encryption keys of the profile (tabEncryptionKeyList: KeyAlias by ID); the default
        /// key when it has none.
        /// </summary>
        public static List<NameValueVModel> keyAliasData(SQLiteDataBase profileDB)
        {
            List<NameValueVModel> keys = new List<NameValueVModel>();
            if (profileDB != null && profileDB.TableExist("tabEncryptionKeyList"))
            {
                foreach (DataRow row in profileDB.GetTableByName("tabEncryptionKeyList").Rows)
                    keys.Add(new NameValueVModel() { Name = row["KeyAlias"].ToString(), Value = row["ID"].ToString() });
            }
            if (keys.Count == 0)
                keys.Add(new NameValueVModel() { Name = "Default key", Value = "000000000000" });
            return keys;
        }

        /// <summary>
        /// The receive modes a knob of the model can take (value: the mode as stored in
        /// tabReceivingMode_NewG4.CurrentMode), None first; the trunking modes only where the model
        /// offers P25 trunking (any model when it is not known). Radio compatible mode stands once,
        /// its trunking variant is picked by the knob's system type.
        /// </summary>
        public static List<NameValueVModel> ReceiveModeData(string model)
        {
            ModelNumberInfo info = InitSet.FindModelInfoInAllModel(model);
            bool trunking = info == null || info.ProductProtocol.EnableP25T;
            List<NameValueVModel> modes = new List<NameValueVModel>();
            foreach (ReceivingModeType mode in new ReceivingModeType[] { ReceivingModeType.None, ReceivingModeType.SelectiveCall,
                ReceivingModeType.MonitorMode, ReceivingModeType.MultiSelectiveCall, ReceivingModeType.MultiMonitorMode,
                ReceivingModeType.NormalScan, ReceivingModeType.PriorityScan, ReceivingModeType.SilentScan,
                ReceivingModeType.TrunkingTGScan, ReceivingModeType.TrunkingTGMonitor, ReceivingModeType.FreeScan,
                ReceivingModeType.RadioCompatibleMode })
            {
                if (!trunking && (mode == ReceivingModeType.TrunkingTGScan || mode == ReceivingModeType.TrunkingTGMonitor))
                    continue;
                modes.Add(new NameValueVModel() { Name = Common.ReceMode(mode, false), Value = ((int)mode).ToString() });
            }
            return modes;
        }

        /// <summary>
        /// The built-in voice prompt (its ID in the default prompt list) each receive mode
        /// announces unless the knob picks another.
        /// </summary>
        public static Dictionary<int, int> ReceivingModeVoicePromtMap()
        {
            return new Dictionary<int, int>()
            {
                { (int)ReceivingModeType.SelectiveCall, 1 }, { (int)ReceivingModeType.MonitorMode, 2 },
                { (int)ReceivingModeType.NormalScan, 3 }, { (int)ReceivingModeType.PriorityScan, 4 },
                { (int)ReceivingModeType.SilentScan, 5 }, { (int)ReceivingModeType.TrunkingTGScan, 6 },
                { (int)ReceivingModeType.FreeScan, 7 }, { (int)ReceivingModeType.MultiSelectiveCall, 9 },
                { (int)ReceivingModeType.MultiMonitorMode, 10 }, { (int)ReceivingModeType.TrunkingTGMonitor, 11 },
                { (int)ReceivingModeType.RadioCompatibleMode, 12 }, { (int)ReceivingModeType.RadioCompatibleTrunkingMode, 12 },
            };
        }

        /// <summary>
        /// The voice prompts a knob of this receive mode can announce: none ("0"), the mode's
        /// built-in prompt, then the profile's own channel prompts.
        /// </summary>
        public static List<NameValueVModel> VoicePromptData(int recvMode, SQLiteDataBase profileDB)
        {
            List<NameValueVModel> prompts = list("0", "None");
            int id;
            if (ReceivingModeVoicePromtMap().TryGetValue(recvMode, out id))
                prompts.AddRange(View.VoicePrompt.DefaultVoicePromptListControl.ListDefaultVoicePrompt.FindAll(p => p.Value.ToString() == id.ToString()));
            prompts.AddRange(customVoicePrompts(profileDB));
            return prompts;
        }

        /// <summary>The voice prompts of any receive mode: none, every built-in one and the profile's own.</summary>
        public static List<NameValueVModel> VoicePromptData(SQLiteDataBase profileDB)
        {
            List<NameValueVModel> prompts = list("0", "None");
            prompts.AddRange(View.VoicePrompt.DefaultVoicePromptListControl.ListDefaultVoicePrompt);
            prompts.AddRange(customVoicePrompts(profileDB));
            return prompts;
        }

        /// <summary>The channel prompts of the profile's VoicePromptTotal.db (tabKnobChAnnouncement).</summary>
        private static List<NameValueVModel> customVoicePrompts(SQLiteDataBase profileDB)
        {
            List<NameValueVModel> prompts = new List<NameValueVModel>();
            if (profileDB == null || !Directory.Exists(profileDB.ConnectionString.Replace(".db", "")))
                return prompts;
            SQLiteDataBase db = new SQLiteDataBase(PathsManagement.ProfileVoicePromptSourcePath(profileDB.ConnectionString));
            foreach (DataRow row in db.GetTableByName("tabKnobChAnnouncement").Rows)
                prompts.Add(new NameValueVModel() { Name = row["VoicePromptAlias"].ToString(), Value = row["ID"].ToString() });
            return prompts;
        }

        private static List<NameValueVModel> list(params string[] valueName)
        {
            List<NameValueVModel> items = new List<NameValueVModel>();
            for (int i = 0; i + 1 < valueName.Length; i += 2)
                items.Add(new NameValueVModel() { Value = valueName[i], Name = valueName[i + 1] });
            return items;
        }
    }
}
