/*
 * Edits the radio's own member entry of a profile. init finds or creates that row, reads the P25T
 * address from the first tabPagerSUID row, and fills the alias box, the three combo boxes and one
 * address button for each protocol type. Each address button carries its ProtocolType in its Tag,
 * so one click handler opens the matching editor and writes the result either into the row's
 * address column or into m_p25tAddr. checkParam only requires a non-blank alias. Save copies the
 * controls into the row, mirrors the row into the table fetched again by name, and saves both
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using View.BaseControl;
using View.Common;
using View.Profile;

namespace View.GroupSetting
{
    /// <summary>
    /// "Pager ID" (6-3) of Group ID Setting: the radio's own entry, the tabMember_New row whose
    /// RadioNo is 99999 (the individual call list leaves it out): its alias, alert, background colour
    /// and an address for each protocol of the profile's protocol list; the P25T SUID is kept in
    /// tabPagerSUID. The detail report shows the same rows.
    /// </summary>
    public partial class PagerID : BasePageControl
    {
        /// <summary>
        /// Null until init has run; checkParam and Save treat null as having nothing to check or
        /// write.
        /// </summary>
        private DataRow m_pagerRow = null;
        /// <summary>
        /// The P25T address is held here rather than in the member row, because it is stored in
        /// tabPagerSUID; Save writes it back.
        /// </summary>
        private string m_p25tAddr = "";
        /// <summary>
        /// Filled once in the constructor; init uses it to show and label the buttons, and the
        /// click handler uses it to refresh the label of the edited button.
        /// </summary>
        private Dictionary<ProtocolType, ParameterButtonControl> m_addrButtons = new Dictionary<ProtocolType, ParameterButtonControl>();

        public PagerID()
        {
            InitializeComponent();
            m_addrButtons.Add(ProtocolType.TwoTone, buttonControl_2Tone);
            m_addrButtons.Add(ProtocolType.FiveSixTone, buttonControl_5Tone);
            m_addrButtons.Add(ProtocolType.MDC1200, buttonControl_MDC);
            m_addrButtons.Add(ProtocolType.DVOA, buttonControl_UDC);
            m_addrButtons.Add(ProtocolType.DMR, buttonControl_DMR);
            m_addrButtons.Add(ProtocolType.P25C, buttonControl_P25);
            m_addrButtons.Add(ProtocolType.P25T, buttonControl_P25T);
            foreach (KeyValuePair<ProtocolType, ParameterButtonControl> kv in m_addrButtons)
            {
                // addrButton_Click casts this Tag back to ProtocolType, so every button wired to
                // that handler needs it.
                kv.Value.SettingButton.Tag = kv.Key;
                kv.Value.SettingButton.Click += addrButton_Click;
            }
            // init also calls this handler directly, so the tone box's visibility matches the
            // loaded mode even when binding raises no change event.
            comboBoxControl_alertMode.SettingComboBox.SelectedValueChanged += AlertMode_SelectedValueChanged;
        }

        public override string HelpPage
        {
            get
            {
                return "6_3_IndividualID.html";
            }
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>()
            {
                { textBoxControl_PagerAlias, "colCallAlias" },
                { comboBoxControl_alertMode, "colMemberAlertMode" },
                { comboBoxControl_AlertTone, "colMemberAlertTone" },
                { comboBoxControl_BackgroundColor, "colMemberBgColor" },
                { buttonControl_2Tone, "colMemberTwoTone" },
                { buttonControl_5Tone, "colMemberFiveTone" },
                { buttonControl_MDC, "colMemberMDC1200" },
                { buttonControl_UDC, "colMemberDVOA" },
                { buttonControl_DMR, "colMemberDMR" },
                { buttonControl_P25, "colMemberP25C" },
                { buttonControl_P25T, "colMemberP25T" },
            };
        }

        public override void init()
        {
            DataTable tabMember = m_profileDB.GetTableByName("tabMember_New");
            DataRow[] drs = tabMember.Select("RadioNo = '99999'");
            if (drs.Length > 0)
            {
                // If several rows have RadioNo 99999, only the first is edited.
                m_pagerRow = drs[0];
            }
            else
            {
                // A profile without the entry gets it, with the defaults of a new call.
                m_pagerRow = tabMember.NewRow();
                m_pagerRow["MemberID"] = Guid.NewGuid().ToString();
                m_pagerRow["MemberName"] = "Pager";
                m_pagerRow["MemberType"] = 0;
                m_pagerRow["RadioNo"] = 99999;
                m_pagerRow["RadioType"] = 0;
                m_pagerRow["AlertMode"] = "1";
                m_pagerRow["AlertToneID"] = "9999";
                m_pagerRow["BackgroundColor"] = "0";
                // The new row goes into the in-memory table at once, so the Select in Save finds
                // it again.
                tabMember.Rows.Add(m_pagerRow);
            }
            DataTable tabPagerSUID = m_profileDB.GetTableByName("tabPagerSUID");
            // No tabPagerSUID row yields an empty P25T address; Save creates that row when it is
            // missing.
            m_p25tAddr = tabPagerSUID.Rows.Count > 0 ? tabPagerSUID.Rows[0]["P25TAddr"].ToString() : "";

            textBoxControl_PagerAlias.SettingTextBox.Text = m_pagerRow["MemberName"].ToString();
            setComboBox(comboBoxControl_alertMode.SettingComboBox, NameValueVModel.AlertModeData(), m_pagerRow["AlertMode"]);
            setComboBox(comboBoxControl_AlertTone.SettingComboBox, NameValueVModel.AlertToneData(m_profileDB.ConnectionString), m_pagerRow["AlertToneID"]);
            setComboBox(comboBoxControl_BackgroundColor.SettingComboBox, NameValueVModel.BackgroundColorData(), m_pagerRow["BackgroundColor"]);
            AlertMode_SelectedValueChanged(null, null);

            // One address a protocol of the profile's protocol list.
            DataTable tabProtocol = m_profileDB.GetTableByName("tabProtocolSetting");
            foreach (KeyValuePair<ProtocolType, ParameterButtonControl> kv in m_addrButtons)
            {
                // The button shows only when tabProtocolSetting has a row whose ProtocolType
                // equals the enum's integer value, for example the filter "ProtocolType = 'n'" for
                // a protocol of value n. Hidden buttons still get their label.
                kv.Value.Visible = GroupList.hadRow(tabProtocol, String.Format("ProtocolType = '{0}'", (int)kv.Key));
                kv.Value.Setting = GroupList.addrToString(kv.Key, getAddr(kv.Key), false);
            }
        }

        private static void setComboBox(ComboBox comboBox, List<NameValueVModel> list, object value)
        {
            comboBox.DisplayMember = "Name";
            comboBox.ValueMember = "Value";
            comboBox.DataSource = list;
            // SelectedValue is set after DataSource, so the bound list exists to match against;
            // the stored value is passed as text.
            comboBox.SelectedValue = value.ToString();
        }

        private void AlertMode_SelectedValueChanged(object sender, EventArgs e)
        {
            // As for a group: only Tone and Tone & Vibrate play an alert tone.
            object mode = comboBoxControl_alertMode.SettingComboBox.SelectedValue;
            comboBoxControl_AlertTone.Visible = mode != null && (mode.ToString() == "1" || mode.ToString() == "4");
        }

        private string getAddr(ProtocolType pType)
        {
            if (pType == ProtocolType.P25T)
                return m_p25tAddr;
            // Other protocols keep their address in a column of the member row whose name is
            // derived from the protocol's integer value.
            return m_pagerRow[Common.Common.getAddrColName((int)pType)].ToString();
        }

        private void addrButton_Click(object sender, EventArgs e)
        {
            ProtocolType pType = (ProtocolType)((Control)sender).Tag;
            string name = textBoxControl_PagerAlias.SettingTextBox.Text;
            string value = getAddr(pType);
            DataTable tabMember = m_pagerRow.Table;
            Form form;
            // The tone editors receive the row's index within its table. Every other protocol,
            // P25T included, uses DigitAddrForm, which first gets the profile's connection string.
            if (pType == ProtocolType.TwoTone)
                form = new TwoToneForm(name, value, tabMember.Rows.IndexOf(m_pagerRow), tabMember, true);
            else if (pType == ProtocolType.FiveSixTone)
                form = new FiveToneForm(name, value, tabMember.Rows.IndexOf(m_pagerRow), tabMember, true);
            else
            {
                DigitAddrForm digitAddrForm = new DigitAddrForm(pType, name, value, tabMember);
                digitAddrForm.addFromHelp(m_profileDB.ConnectionString);
                form = digitAddrForm;
            }
            form.StartPosition = FormStartPosition.CenterParent;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The editor's type decides which getAddr to call; the result replaces the address
                // only when the dialog returned OK.
                string addr = form is TwoToneForm ? ((TwoToneForm)form).getAddr()
                    : form is FiveToneForm ? ((FiveToneForm)form).getAddr() : ((DigitAddrForm)form).getAddr();
                if (pType == ProtocolType.P25T)
                    m_p25tAddr = addr;
                else
                    m_pagerRow[Common.Common.getAddrColName((int)pType)] = addr;
                m_addrButtons[pType].Setting = GroupList.addrToString(pType, addr, false);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // on both the OK and the Cancel path.
            form.Dispose();
        }

        public override List<string> checkParam()
        {
            ErrorProviderClear();
            // Null means the page passes. The error list only ever holds the alias message, and it
            // is shown on the alias box.
            if (m_pagerRow != null && string.IsNullOrWhiteSpace(textBoxControl_PagerAlias.SettingTextBox.Text))
            {
                string msg = "Alias can't be left blank.";
                ErrorProviderAddError(textBoxControl_PagerAlias.SettingTextBox, msg);
                return new List<string>() { msg };
            }
            return null;
        }

        /// <summary>
        /// Writes the entry into the profile's tabMember_New as it stands now (the individual call
        /// list may have saved it before), and the P25T SUID into tabPagerSUID.
        /// </summary>
        public override bool Save()
        {
            // Before init there is nothing loaded to save, and that counts as success.
            if (m_pagerRow == null)
                return true;
            m_pagerRow["MemberName"] = textBoxControl_PagerAlias.SettingTextBox.Text;
            m_pagerRow["AlertMode"] = comboBoxControl_alertMode.SettingComboBox.SelectedValue;
            m_pagerRow["AlertToneID"] = comboBoxControl_AlertTone.SettingComboBox.SelectedValue;
            m_pagerRow["BackgroundColor"] = comboBoxControl_BackgroundColor.SettingComboBox.SelectedValue;

            DataTable tabMember = m_profileDB.GetTableByName("tabMember_New");
            DataRow[] drs = tabMember.Select("RadioNo = '99999'");
            DataRow row = drs.Length > 0 ? drs[0] : tabMember.Rows.Add();
            // If GetTableByName returns the same table as in init, drs[0] is m_pagerRow and this
            // copy changes nothing. Otherwise every value, MemberID included, is copied onto the
            // matching row or onto a new one, which assumes both tables have the same column
            // layout.
            row.ItemArray = m_pagerRow.ItemArray;

            DataTable tabPagerSUID = m_profileDB.GetTableByName("tabPagerSUID");
            if (tabPagerSUID.Rows.Count == 0)
                tabPagerSUID.Rows.Add();
            // Only the first tabPagerSUID row is read or written.
            tabPagerSUID.Rows[0]["P25TAddr"] = m_p25tAddr;
            // The && short-circuits, so if saving tabMember_New fails, tabPagerSUID is not saved
            // and the result is false.
            return m_profileDB.SaveDataTableEx(tabMember) && m_profileDB.SaveDataTableEx(tabPagerSUID);
        }
    }
}
