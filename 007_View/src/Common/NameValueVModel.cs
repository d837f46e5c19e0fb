using System.Collections.Generic;
using System.Data;
using System.IO;
using PpsLanguage.Properties;
using Raldafen.SQLite;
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

        private static List<NameValueVModel> list(params string[] valueName)
        {
            List<NameValueVModel> items = new List<NameValueVModel>();
            for (int i = 0; i + 1 < valueName.Length; i += 2)
                items.Add(new NameValueVModel() { Value = valueName[i], Name = valueName[i + 1] });
            return items;
        }
    }
}
