using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using View.BaseControl;
using View.Profile;

namespace View.Common
{
    /// <summary>
    /// Helpers on the DataTables the pages edit, on combo boxes and on device versions.
    /// </summary>
    public static partial class CommonFunction
    {
        /// <summary>The tone table last chosen in the 2-tone table dialog (1-based, 0 = none).</summary>
        public static int g_lastToneType = 0;

        #region DataTable
        /// <summary>The rows matching <paramref name="filter"/>; none for a missing table.</summary>
        public static DataRow[] getRow(DataTable table, string filter)
        {
            if (table == null) return new DataRow[0];
            return table.Select(filter);
        }

        /// <summary>
        /// The rows matching the filter <paramref name="format"/> filled with <paramref name="args"/>,
        /// each ' of an argument doubled so it stays inside its quotes.
        /// </summary>
        public static DataRow[] DataTableSelect(DataTable table, string format, params object[] args)
        {
            object[] safe = args.Select(a => (object)Common.convertToDBName(a)).ToArray();
            return getRow(table, string.Format(format, safe));
        }

        /// <summary>Removes the rows matching <paramref name="filter"/>.</summary>
        public static void deleteTable(DataTable table, string filter)
        {
            if (table == null) return;
            foreach (DataRow row in table.Select(filter))
                table.Rows.Remove(row);
        }

        /// <summary>Removes the rows whose <paramref name="column"/> holds one of <paramref name="values"/>.</summary>
        public static void deleteTable(DataTable table, string column, List<string> values)
        {
            if (table == null || values == null) return;
            HashSet<string> set = new HashSet<string>(values);
            foreach (DataRow row in table.Rows.Cast<DataRow>().Where(r => set.Contains(r[column].ToString())).ToList())
                table.Rows.Remove(row);
        }

        /// <summary>Copies the rows whose <paramref name="keyColumn"/> is <paramref name="source"/> under <paramref name="dest"/>.</summary>
        public static void cloneTableSelf(DataTable table, string keyColumn, string source, string dest)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            map.Add(source, dest);
            cloneTableSelf(table, keyColumn, map);
        }

        /// <summary>
        /// Copies the rows whose <paramref name="keyColumn"/> is <paramref name="source"/> under
        /// <paramref name="dest"/>, giving each copy the new ID that <paramref name="idMap"/> holds
        /// for its old <paramref name="idColumn"/>.
        /// </summary>
        public static void cloneTableSelf(DataTable table, string keyColumn, string source, string dest,
            string idColumn, Dictionary<string, string> idMap)
        {
            Dictionary<string, Dictionary<string, string>> columns = new Dictionary<string, Dictionary<string, string>>();
            columns.Add(keyColumn, new Dictionary<string, string>() { { source, dest } });
            columns.Add(idColumn, idMap);
            cloneTableSelf(table, string.Format("{0} = '{1}'", keyColumn, Common.convertToDBName(source)), columns);
        }

        /// <summary>
        /// For each old value of <paramref name="keyColumn"/> in <paramref name="map"/>, copies its
        /// rows under the new value.
        /// </summary>
        public static void cloneTableSelf(DataTable table, string keyColumn, Dictionary<string, string> map)
        {
            if (table == null || map == null) return;
            foreach (DataRow row in table.Rows.Cast<DataRow>().Where(r => map.ContainsKey(r[keyColumn].ToString())).ToList())
            {
                DataRow copy = table.NewRow();
                copy.ItemArray = row.ItemArray;
                copy[keyColumn] = map[row[keyColumn].ToString()];
                table.Rows.Add(copy);
            }
        }

        /// <summary>
        /// Copies the rows matching <paramref name="where"/>; in each copy a column of
        /// <paramref name="columns"/> gets the new value mapped to its old one.
        /// </summary>
        public static void cloneTableSelf(DataTable table, string where, Dictionary<string, Dictionary<string, string>> columns)
        {
            if (table == null) return;
            foreach (DataRow row in table.Select(where))
            {
                DataRow copy = table.NewRow();
                copy.ItemArray = row.ItemArray;
                mapColumns(copy, columns);
                table.Rows.Add(copy);
            }
        }

        /// <summary>
        /// In the rows matching <paramref name="where"/>, replaces the old values of the columns of
        /// <paramref name="columns"/> by the new ones mapped to them.
        /// </summary>
        public static void updateTableSelf(DataTable table, string where, Dictionary<string, Dictionary<string, string>> columns)
        {
            if (table == null) return;
            foreach (DataRow row in table.Select(where))
                mapColumns(row, columns);
        }

        private static void mapColumns(DataRow row, Dictionary<string, Dictionary<string, string>> columns)
        {
            foreach (KeyValuePair<string, Dictionary<string, string>> column in columns)
            {
                string newValue;
                if (row.Table.Columns.Contains(column.Key) && column.Value != null
                    && column.Value.TryGetValue(row[column.Key].ToString(), out newValue))
                    row[column.Key] = newValue;
            }
        }

        /// <summary>
        /// The first free name "<paramref name="prefix"/> n" (n = 1, 2, ...) of the column, or with
        /// <paramref name="numeric"/> the first free number n.
        /// </summary>
        public static string GetNextName(string prefix, DataTable table, string column, bool numeric = false)
        {
            HashSet<string> used = new HashSet<string>();
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                        used.Add(row[column].ToString().Trim());
                }
            }
            for (int n = 1; ; n++)
            {
                string name = numeric ? n.ToString() : string.Format("{0} {1}", prefix, n);
                if (!used.Contains(name))
                    return name;
            }
        }

        /// <summary>
        /// The index of the first row other than <paramref name="exceptIndex"/> whose column holds
        /// the name, both trimmed; -1 when there is none.
        /// </summary>
        public static int FindRowIndexWithSameName(string name, DataTable table, string column, int exceptIndex = -1)
        {
            if (table == null || name == null) return -1;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];
                if (i == exceptIndex || row.RowState == DataRowState.Deleted) continue;
                if (row[column].ToString().Trim() == name.Trim())
                    return i;
            }
            return -1;
        }
        #endregion

        #region Frequency
        /// <summary>
        /// The frequency (Hz) kept when it lies in a receive (or, with <paramref name="isTx"/>,
        /// transmit) range of one of the bands, else moved to the nearest edge of those ranges.
        /// </summary>
        public static int convertRxFreqByRange(object freq, RFBandTypeInfo first, RFBandTypeInfo second, bool isTx)
        {
            int value = Convert.ToInt32(freq);
            List<RFBandRange> ranges = new List<RFBandRange>();
            foreach (RFBandTypeInfo band in new RFBandTypeInfo[] { first, second })
            {
                if (band != null && band.BandRanges != null)
                    ranges.AddRange(band.BandRanges.FindAll(r => r.RxTx == (isTx ? 1 : 0)));
            }
            if (ranges.Count == 0 || ranges.Exists(r => r.MinFreq <= value && value <= r.MaxFreq))
                return value;
            int best = value;
            long distance = long.MaxValue;
            foreach (RFBandRange r in ranges)
            {
                foreach (int edge in new int[] { r.MinFreq, r.MaxFreq })
                {
                    if (Math.Abs((long)edge - value) < distance)
                    {
                        distance = Math.Abs((long)edge - value);
                        best = edge;
                    }
                }
            }
            return best;
        }

        /// <summary>The ranges of a map in MHz, e.g. "136 - 174, 400 - 470".</summary>
        public static string getMultiRangeMapDisplay(Dictionary<decimal, decimal> rangeMap)
        {
            if (rangeMap == null) return "";
            return string.Join(", ", rangeMap.OrderBy(r => r.Key).Select(r => string.Format("{0} - {1}", r.Key, r.Value)));
        }
        #endregion

        #region ComboBox
        /// <summary>
        /// Binds the list to the combo box; <paramref name="handler"/>, its SelectedValueChanged
        /// handler, does not run while the list is bound.
        /// </summary>
        public static void setComboBoxData(List<NameValueVModel> list, ComboBox comboBox, EventHandler handler = null)
        {
            if (handler != null) comboBox.SelectedValueChanged -= handler;
            comboBox.DisplayMember = "Name";
            comboBox.ValueMember = "Value";
            comboBox.DataSource = list;
            if (handler != null) comboBox.SelectedValueChanged += handler;
        }

        /// <summary>Selects the item of the value; the first item when no item has it.</summary>
        public static void initComboBoxValue(string value, ComboBox comboBox)
        {
            List<NameValueVModel> list = comboBox.DataSource as List<NameValueVModel>;
            if (list != null && list.Exists(t => t.Value != null && t.Value.ToString() == value))
                comboBox.SelectedValue = list.Find(t => t.Value != null && t.Value.ToString() == value).Value;
            else if (comboBox.Items.Count > 0)
                comboBox.SelectedIndex = 0;
        }

        /// <summary>The selected value, or <paramref name="defaultValue"/> when nothing is selected.</summary>
        public static string getComboBoxValue(ParameterComboBoxControl comboBoxControl, string defaultValue)
        {
            object value = comboBoxControl.SettingComboBox.SelectedValue;
            return value == null ? defaultValue : value.ToString();
        }

        /// <summary>Shows "No data" at (x, y) of the panel.</summary>
        public static void AddEmptyTipWhenNoData(Control panel, int x, int y, int fontSize)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Text = "No data";
            label.Font = new Font(panel.Font.FontFamily, fontSize);
            label.ForeColor = SystemColors.GrayText;
            label.Location = new Point(x, y);
            panel.Controls.Add(label);
        }
        #endregion

        #region Display
        /// <summary>
        /// The alert of a group or call: its mode, with the tone's name when the mode plays a tone
        /// (Tone, Tone &amp; Vibrate).
        /// </summary>
        public static string GetAlertToneDisplay(int alertMode, string alertToneID, Dictionary<string, string> alertToneMap)
        {
            string mode = Common.comboBoxString(NameValueVModel.AlertModeData(), alertMode.ToString());
            string tone;
            if ((alertMode == 1 || alertMode == 4) && alertToneMap != null && alertToneID != null && alertToneMap.TryGetValue(alertToneID, out tone))
                return string.Format("{0}: {1}", mode, tone);
            return mode;
        }

        /// <summary>
        /// A 2-tone address "type,toneA,toneB" (tones in 0.1 Hz) in Hz: type 0 shows both tones, one
        /// a line with <paramref name="branch"/>, any other type the first tone only.
        /// </summary>
        public static string Format2ToneDisplay(string address, bool branch)
        {
            string[] parts = (address ?? "").Split(',');
            decimal toneA, toneB;
            if (parts.Length < 2 || !decimal.TryParse(parts[1], out toneA))
                return address;
            if (parts[0] == "0" && parts.Length > 2 && decimal.TryParse(parts[2], out toneB))
                return string.Format("{0} Hz{1}{2} Hz", toneA / 10, branch ? "\n" : ", ", toneB / 10);
            return string.Format("{0} Hz", toneA / 10);
        }

        /// <summary>
        /// A P25 sub-group tone address "0,a,b" or "1,a" (indexes into the sub tone list of
        /// <paramref name="protocolType"/>, as GroupList.ParseP25SubValue writes it) as the indexes
        /// entered, one a line with <paramref name="branch"/>.
        /// </summary>
        public static string FormatP25SubGroupTwoToneDisplay_New(ProtocolType protocolType, string address, bool branch)
        {
            string[] parts = (address ?? "").Split(',');
            if (parts.Length < 2)
                return address;
            if (parts[0] == "0" && parts.Length > 2)
                return string.Format("{0}{1}{2}", parts[1], branch ? "\n" : ", ", parts[2]);
            return parts[1];
        }

        /// <summary>
        /// Whether two tones (0.1 Hz) make a 2-tone address: they must differ unless
        /// <paramref name="allowSame"/>.
        /// </summary>
        public static bool Check2ToneFrequencyValue(double toneA, double toneB, bool allowSame)
        {
            return allowSame || toneA != toneB;
        }
        #endregion

        #region Device
        /// <summary>Whether the data DB lists the device DB version among the supported ones.</summary>
        public static bool CheckSupportU3DBVersion(string dbVersion)
        {
            if (string.IsNullOrEmpty(dbVersion)) return false;
            return new BaseDataRepository().GetSupportU3DBVersion().Split(',').Contains(dbVersion);
        }
        #endregion

        #region Zone
        /// <summary>
        /// Whether the profile takes acknowledgements on its talk groups: its database holds the
        /// dispatch centre acknowledgement setting (tabDispathCenterACK).
        /// </summary>
        public static bool isSupportACKFunction(string profileDbPath)
        {
            return new Raldafen.SQLite.SQLiteDataBase(profileDbPath).TableExist("tabDispathCenterACK");
        }
        #endregion
    }
}
