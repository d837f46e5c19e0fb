/*
 * Edits, lays out and reports the encryption settings of one channel row. The row is a DataRow
 * handed to init, and the settings are an on/off checkbox, a secure-type choice, channel, private
 * and dynamic-regroup key choices, and a KMF system choice. init fills the key and KMF combos from
 * the profile tables, copies the row's values into the controls, and then builds the layout
 * through SecureType_SelectedIndexChanged, which runs again on every checkbox or secure-type
 * change. Save writes the controls back into the same row, and its choice of which key IDs to keep
 * depends on the Visible states that the layout pass set. DetailReport and setDefaut work from a
 * row passed in and use the controls only for their captions and item texts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.Policy;
using System.Text;
using System.Windows.Forms;
using Raldafen.PPSLog;
using View.BaseControl;
using View.Common;
using View.Profile;

namespace View.Zone
{
    /// <summary>
    /// The designer places every control on panel_control. At run time the panel is emptied and
    /// refilled with only the controls the current protocol needs.
    /// </summary>
    public class ChannelSecureSettingControl : BasePageControl
    {
        #region [GUI]
        private ParameterCheckBoxControl checkBoxControl_Encrypted;
        /// <summary>
        /// The three designer items of this combo line up with the stored EncryptionBy value, so
        /// index 0, 1 or 2 is both the selection and the saved number.
        /// </summary>
        private ParameterComboBoxControl comboBoxControl_SecureType;
        private ParameterBaseControl lableControl_Channel;
        private ParameterComboBoxControl comboBoxControl_Private;
        private ParameterBaseControl lableControl_Private;
        private ParameterComboBoxControl comboBoxControl_Channel;
        private ParameterComboBoxControl comboBoxControl_Dynamic;
        private ParameterBaseControl lableControl_Dynamic;
        private ParameterHeaderControl parameterHeaderControl1;
        private StepNoteControl stepNoteControl1;
        private ParameterComboBoxControl comboBoxControl_KMF;
        #endregion
        #region [INIT]
        /// <summary>
        /// Starts false and is set to true at the end of the first init, and never set back. On a
        /// later init the checkbox assignment inside init can therefore raise
        /// EncryptedEnableChangedEventHandler straight away.
        /// </summary>
        bool m_initFinished = false;
        public delegate void EncryptedEnableChangedHandler(bool Enable);
        /// <summary>
        /// Raised from Encrypted_CheckedChanged with the checkbox's new Checked value, after the
        /// layout has been refreshed.
        /// </summary>
        public event EncryptedEnableChangedHandler EncryptedEnableChangedEventHandler;
        /// <summary>
        /// Starts as an empty list, so a layout pass made before setProtocolType treats the
        /// protocol as not encryptable and hides the encryption group.
        /// </summary>
        List<ProtocolType> m_pTypeList = new List<ProtocolType>();
        /// <summary>
        /// The row being edited. It is null until init, and the layout handler does nothing while
        /// it is null. Save reads it directly, so init must have run first.
        /// </summary>
        DataRow m_knobRow = null;
        /// <summary>
        /// Read only by HelpPage. Neither init nor changeRecvMode rebuilds anything from it.
        /// </summary>
        ReceivingModeType m_recvMode = ReceivingModeType.None;

        /// <summary>
        /// The help page depends on the receiving mode. Modes not listed here give an empty page
        /// name.
        /// </summary>
        public override string HelpPage
        {
            get
            {
                if (m_recvMode == ReceivingModeType.SelectiveCall
                    || m_recvMode == ReceivingModeType.MonitorMode
                    || m_recvMode == ReceivingModeType.RadioCompatibleMode)
                {
                    return "7_1_SelectiveCall.html";
                }
                else if (m_recvMode == ReceivingModeType.MultiSelectiveCall
                       || m_recvMode == ReceivingModeType.MultiMonitorMode)
                {
                    return "7_2_MultiSelectiveCall.html";
                }
                else if (m_recvMode == ReceivingModeType.NormalScan
                  || m_recvMode == ReceivingModeType.PriorityScan
                  || m_recvMode == ReceivingModeType.SilentScan)
                {
                    return "7_3_MultiChannelScan.html";
                }
                else if (m_recvMode == ReceivingModeType.TrunkingTGScan
                  || m_recvMode == ReceivingModeType.TrunkingTGMonitor
                    || m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
                {
                    return "7_4_TrunkingTGScan.html";
                }
                else if (m_recvMode == ReceivingModeType.FreeScan)
                {
                    return "7_5_FreeScan.html";
                }
                else return "";
            }
        }

        /// <summary>
        /// The keys pair each control with a help key string. The three key combos share
        /// colEncrytionKey, while their labels each have their own key.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>()
             {
                 {checkBoxControl_Encrypted,"lblRecvEncryptVoice"},
                 {comboBoxControl_SecureType,"secureType"},
                 {lableControl_Channel,"lblChannelSecure"},
                 {comboBoxControl_Channel,"colEncrytionKey"},
                 {lableControl_Private,"lblPrivateSecure"},
                 {comboBoxControl_Private,"colEncrytionKey"},
                 {lableControl_Dynamic,"lblRegroupSecure"},
                 {comboBoxControl_Dynamic,"colEncrytionKey"},
                 {comboBoxControl_KMF,"KMFSystem"},
             };
        }

        /// <summary>
        /// The handlers are wired after InitializeComponent, so the designer's own property
        /// settings do not trigger them. Events fired before init reach
        /// SecureType_SelectedIndexChanged while m_knobRow is still null, so they change nothing.
        /// </summary>
        public ChannelSecureSettingControl()
        {
            InitializeComponent();

            comboBoxControl_SecureType.SettingComboBox.SelectedIndexChanged += new EventHandler(SecureType_SelectedIndexChanged);
            checkBoxControl_Encrypted.SettingCheckBox.CheckedChanged += new EventHandler(Encrypted_CheckedChanged);
        }

        /// <summary>
        /// The layout is refreshed before listeners are told, so any Enabled states they look at
        /// already match the new checkbox value.
        /// </summary>
        private void Encrypted_CheckedChanged(object sender, EventArgs e)
        {
            SecureType_SelectedIndexChanged(null, null);

            // m_initFinished keeps listeners from hearing the checkbox assignments made inside
            // init. init raises the event once at its end with the final state.
            if (EncryptedEnableChangedEventHandler != null && m_initFinished)
                EncryptedEnableChangedEventHandler(checkBoxControl_Encrypted.SettingCheckBox.Checked);
        }

        /// <summary>
        /// This runs on a secure-type change, on a checkbox change, and directly from
        /// setProtocolType. It turns the protocol list and the selected secure-type index into
        /// visibility flags, then enabling flags, then the panel contents.
        /// </summary>
        private void SecureType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_knobRow == null) return;

            // The panel is rebuilt from scratch each time, so only the controls for the current
            // protocol and secure type take up space. The adds below follow the same order as the
            // designer's Add calls, and upHeight runs last so the height fits what was added.
            panel_control.Controls.Clear();

            // Encryption is offered only for DMR, DVOA, P25C and P25T; any other protocol list
            // hides the whole group and leaves only the header and note on the panel.
            bool encryptable = m_pTypeList.Contains(ProtocolType.DMR) || m_pTypeList.Contains(ProtocolType.DVOA) || m_pTypeList.Contains(ProtocolType.P25C) || m_pTypeList.Contains(ProtocolType.P25T);
            checkBoxControl_Encrypted.Visible = encryptable;
            // Every flag starts false, so anything the branches below do not switch on stays
            // hidden.
            bool combobox_Visible = false, channel_Visible = false, channel_Enable = false, privte_Visible = false, privte_Enable = false, dynamic_Visible = false, dynamic_Enable = false,KMF_Visible=false;
            
            if (encryptable)
            {
                // P25T gets no secure-type choice. It always shows both the private and the
                // dynamic-regroup key, and Save always writes EncryptionBy 1 for it.
                if (m_pTypeList.Contains(ProtocolType.P25T))
                {
                    privte_Visible = true;
                    privte_Enable = true;
                    dynamic_Visible = true;
                    dynamic_Enable = true;
                    KMF_Visible = true;
                }
                else if (m_pTypeList.Contains(ProtocolType.DVOA) || m_pTypeList.Contains(ProtocolType.DMR) || m_pTypeList.Contains(ProtocolType.P25C))
                {
                    KMF_Visible = true;
                    combobox_Visible = true;
                    dynamic_Visible = false;
                    // For DVOA, DMR and P25C the secure-type index picks the key row: 0 shows the
                    // channel key and 1 shows the private key. Any other index shows neither.
                    channel_Visible = comboBoxControl_SecureType.SettingComboBox.SelectedIndex == 0;
                    channel_Enable = comboBoxControl_SecureType.SettingComboBox.SelectedIndex == 0;
                    privte_Visible = comboBoxControl_SecureType.SettingComboBox.SelectedIndex == 1;
                    privte_Enable = comboBoxControl_SecureType.SettingComboBox.SelectedIndex == 1;
                }
            }

            // Each label and its combo share one flag, so they always appear or disappear
            // together.
            comboBoxControl_SecureType.Visible = combobox_Visible;
            lableControl_Channel.Visible = channel_Visible;
            comboBoxControl_Channel.Visible = channel_Visible;
            lableControl_Private.Visible = privte_Visible;
            comboBoxControl_Private.Visible = privte_Visible;
            lableControl_Dynamic.Visible = dynamic_Visible;
            comboBoxControl_Dynamic.Visible = dynamic_Visible;
            comboBoxControl_KMF.Visible = KMF_Visible;

            // Visibility follows the protocol and enabling follows the checkbox, so unchecking
            // greys the fields out but keeps them on screen.
            comboBoxControl_SecureType.Enabled = checkBoxControl_Encrypted.SettingCheckBox.Checked;
            lableControl_Channel.Enabled = checkBoxControl_Encrypted.SettingCheckBox.Checked;
            comboBoxControl_Channel.Enabled = checkBoxControl_Encrypted.SettingCheckBox.Checked ;
            lableControl_Private.Enabled = checkBoxControl_Encrypted.SettingCheckBox.Checked ;
            comboBoxControl_Private.Enabled = checkBoxControl_Encrypted.SettingCheckBox.Checked;
            lableControl_Dynamic.Enabled = checkBoxControl_Encrypted.SettingCheckBox.Checked ;
            comboBoxControl_Dynamic.Enabled = checkBoxControl_Encrypted.SettingCheckBox.Checked ;
            comboBoxControl_KMF.Enabled = checkBoxControl_Encrypted.SettingCheckBox.Checked;
            // This runs after the Enabled assignments, so the nested pass caused by the index
            // change starts from the same checkbox state.
            if (m_pTypeList.Contains(ProtocolType.DMR))
            {
                if(comboBoxControl_SecureType.SettingComboBox.SelectedIndex != 0)
                {
                    // Setting SelectedIndex re-enters this handler. The second pass sees index 0,
                    // so it makes no further change and stops, and the layout it builds wins. DMR
                    // is always stored as channel-wide (EncryptionBy 0).
                    comboBoxControl_SecureType.SettingComboBox.SelectedIndex = 0;
                }
            }
            // The secure-type list can't be changed for DMR because the index was forced to 0
            // above.
            comboBoxControl_SecureType.SettingComboBox.Enabled = !m_pTypeList.Contains(ProtocolType.DMR);
            // Controls are added only when their flag is set, so a hidden control is also absent
            // from the panel.
            if (KMF_Visible)
                panel_control.Controls.Add(comboBoxControl_KMF);
            if (dynamic_Visible)
                panel_control.Controls.Add(comboBoxControl_Dynamic);
            if (dynamic_Visible)
                panel_control.Controls.Add(lableControl_Dynamic);

            if (privte_Visible)
                panel_control.Controls.Add(comboBoxControl_Private);
            if (privte_Visible)
                panel_control.Controls.Add(lableControl_Private);

            if (channel_Visible)
                panel_control.Controls.Add(comboBoxControl_Channel);
            if (channel_Visible)
                panel_control.Controls.Add(lableControl_Channel);

            if (combobox_Visible)
                panel_control.Controls.Add(comboBoxControl_SecureType);

            if (encryptable)
                panel_control.Controls.Add(checkBoxControl_Encrypted);

            // The header and step note are added on every pass, including the non-encryptable
            // case.
            panel_control.Controls.Add(parameterHeaderControl1);
            panel_control.Controls.Add(stepNoteControl1);
            upHeight();
        }

        /// <summary>
        /// Each key's alias is shown and its ID is stored. A missing or empty table gives an empty
        /// list.
        /// </summary>
        private List<NameValueVModel> keyAliasData()
        {
            DataTable dt = null;

            // The table is looked up by name through m_profileDB on every call, so each init sees
            // the current key list.
            dt = m_profileDB.GetTableByName("tabEncryptionKeyList");


            List<NameValueVModel> retData = new List<NameValueVModel>();
            if (dt != null && dt.Rows.Count > 0)
            {
                // The rows keep their table order. The ID is turned into a string, which is the
                // form init compares against the row's key columns.
                foreach (DataRow i in dt.Rows)
                    retData.Add(new NameValueVModel()
                    {
                        Name = i["KeyAlias"].ToString(),
                        Value = i["ID"].ToString()
                    });
            }
            return retData;
        }
        /// <summary>
        /// This lists the KMF systems from the OTAR connection table, showing KMFName and storing
        /// ID.
        /// </summary>
        private List<NameValueVModel> KMFData()
        {
            // This follows the same pattern as keyAliasData: a null or empty table gives an empty
            // list, and each ID is stored as a string.
            DataTable dt = m_profileDB.GetTableByName("tabOTARConnectionSetting");
            List<NameValueVModel> retData = new List<NameValueVModel>();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow i in dt.Rows)
                    retData.Add(new NameValueVModel()
                    {
                        Name = i["KMFName"].ToString(),
                        Value = i["ID"].ToString()
                    });
            }
            return retData;
        }

        /// <summary>
        /// This wraps a single protocol in a list so that the layout rules below check just that
        /// one protocol.
        /// </summary>
        public void setProtocolType(ProtocolType pType)
        {
            List<ProtocolType> pTypeList = new List<ProtocolType>();
            pTypeList.Add(pType);
            setProtocolType(pTypeList);
        }

        /// <summary>
        /// Callers can use this after init to switch protocols, and the layout is rebuilt straight
        /// away. Before init the call only stores the list.
        /// </summary>
        public void setProtocolType(List<ProtocolType> pType)
        {
            // The caller's list is kept by reference, not copied.
            m_pTypeList = pType;

            SecureType_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// This is the single-protocol form of init. It wraps pType in a one-item list and passes
        /// the other arguments through.
        /// </summary>
        public void init(ProtocolType pType, ReceivingModeType recvMode, DataRow knobRow)
        {
            List<ProtocolType> pTypeList = new List<ProtocolType>();
            pTypeList.Add(pType);
            init(pTypeList, recvMode, knobRow);
        }

        /// <summary>
        /// The order matters here. The combos are bound first, then the stored values are selected,
        /// then setProtocolType builds the final layout, then m_initFinished is set, and only then
        /// are listeners told.
        /// </summary>
        public void init(List<ProtocolType> pType, ReceivingModeType recvMode, DataRow knobRow)
        {
            // With m_knobRow set, the checkbox and secure-type assignments below already run the
            // layout handler. Those passes use the previous protocol list, and the setProtocolType
            // call near the end replaces their result.
            m_knobRow = knobRow;
            m_recvMode = recvMode;

            List<NameValueVModel> keyAliasData_Channel = keyAliasData();
            // Each combo gets its own copy of the list. With one shared list, the combos would
            // share a binding position, and picking a key in one would move the others.
            List<NameValueVModel> keyAliasData_Private = new List<NameValueVModel>(keyAliasData_Channel);
            List<NameValueVModel> keyAliasData_Dynamic = new List<NameValueVModel>(keyAliasData_Channel);

            // Display and value members are set before DataSource, so each combo binds with them
            // from the start.
            comboBoxControl_Channel.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_Channel.SettingComboBox.ValueMember = "Value";
            comboBoxControl_Channel.SettingComboBox.DataSource = keyAliasData_Channel;

            comboBoxControl_Private.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_Private.SettingComboBox.ValueMember = "Value";
            comboBoxControl_Private.SettingComboBox.DataSource = keyAliasData_Private;

            comboBoxControl_Dynamic.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_Dynamic.SettingComboBox.ValueMember = "Value";
            comboBoxControl_Dynamic.SettingComboBox.DataSource = keyAliasData_Dynamic;

            comboBoxControl_KMF.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_KMF.SettingComboBox.ValueMember = "Value";
            comboBoxControl_KMF.SettingComboBox.DataSource = KMFData();
            
            // Rows without EncryptedCallFlag encode "off" as EncryptionBy "2", so for them the
            // checkbox is on for any other value. A null flag counts as off.
            if (m_knobRow.Table.Columns.Contains("EncryptedCallFlag"))
            {
                // For example, a flag of 3 checks the box, while 0 or DBNull leaves it unchecked.
                checkBoxControl_Encrypted.SettingCheckBox.Checked = !m_knobRow.IsNull("EncryptedCallFlag") && Convert.ToInt32(m_knobRow["EncryptedCallFlag"]) > 0;
            }
            else
            {
                // For example, EncryptionBy "0" or "1" checks the box, and "2" leaves it
                // unchecked.
                checkBoxControl_Encrypted.SettingCheckBox.Checked = m_knobRow["EncryptionBy"].ToString() != "2";
            }

            // This must come before setProtocolType, because the layout reads SelectedIndex to
            // decide which key combo to show.
            comboBoxControl_SecureType.SettingComboBox.SelectedIndex = Convert.ToInt32(m_knobRow["EncryptionBy"]);

            string CHKeyID = m_knobRow["EncryptionKeyID"].ToString();

            // A stored ID that isn't in the key list falls back to the first key, so the combo
            // never shows as blank.
            int tabIndex = keyAliasData_Channel.FindIndex(k => k.Value.ToString() == CHKeyID);

            // When the key list is empty, the stored ID is kept unchanged and handed to the combo
            // as is.
            if (tabIndex < 0 && keyAliasData_Channel.Count > 0)
            {
                CHKeyID = keyAliasData_Channel[0].Value.ToString();
            }

            comboBoxControl_Channel.SettingComboBox.SelectedValue = CHKeyID;
            // This logs what the combo actually selected, which can differ from the ID in the row
            // after the fallback above.
            Log.debug("{0}", comboBoxControl_Channel.SettingComboBox.SelectedValue);
            string PrivateKeyID = m_knobRow["PrivateEncryptionKeyID"].ToString();

            // The private key follows the same fallback rule, checked against its own copy of the
            // key list.
            tabIndex = keyAliasData_Private.FindIndex(k => k.Value.ToString() == PrivateKeyID);

            if (tabIndex < 0 && keyAliasData_Private.Count > 0)
            {
                PrivateKeyID = keyAliasData_Private[0].Value.ToString();
            }

            comboBoxControl_Private.SettingComboBox.SelectedValue = PrivateKeyID;
            Log.debug("{0}", comboBoxControl_Private.SettingComboBox.SelectedValue);

            // The dynamic-regroup key is read only for rows whose table has this column. Otherwise
            // the dynamic combo keeps whatever it bound to.
            if (m_knobRow.Table.Columns.Contains("DynRegroupEncryptionKeyID"))
            {
                string DynRegroupKeyID = m_knobRow["DynRegroupEncryptionKeyID"].ToString();

                tabIndex = keyAliasData_Dynamic.FindIndex(k => k.Value.ToString() == DynRegroupKeyID);

                if (tabIndex < 0 && keyAliasData_Dynamic.Count > 0)
                {
                    DynRegroupKeyID = keyAliasData_Dynamic[0].Value.ToString();
                }

                comboBoxControl_Dynamic.SettingComboBox.SelectedValue = DynRegroupKeyID;

                Log.debug("{0}", comboBoxControl_Dynamic.SettingComboBox.SelectedValue);
            }


            // KMFSystemID is read only when the column exists, as with DynRegroupEncryptionKeyID
            // above. Older row layouts may lack these columns.
            if (m_knobRow.Table.Columns.Contains("KMFSystemID"))
                CommonFunction.initComboBoxValue(m_knobRow["KMFSystemID"].ToString(), comboBoxControl_KMF.SettingComboBox);

            // This builds the layout only after m_knobRow is set, because the handler returns
            // early while it is null.
            setProtocolType(pType);

            m_initFinished = true;

            // This raises EncryptedEnableChangedEventHandler once, now that m_initFinished is
            // true, and refreshes the layout with the final checkbox state.
            Encrypted_CheckedChanged(null, null);
        }
        #endregion

        #region [CHECK]

        /// <summary>
        /// This page never reports an error, and Save always returns true.
        /// </summary>
        public override bool checkError()
        {
            return true;
        }

        /// <summary>
        /// There is never a warning text here.
        /// </summary>
        public string checkWarning()
        {
            return string.Empty;
        }
        #endregion

        #region [SAVE]

        /// <summary>
        /// This writes the flag, then EncryptionBy, then the four IDs, and skips any column the
        /// row's table lacks. As an example, take DVOA with index 1 and the box checked. Save
        /// writes flag 1 and EncryptionBy 1, keeps the chosen private key, and sets the channel and
        /// dynamic IDs to the twelve-zero value.
        /// </summary>
        public override bool Save()
        {
            if (m_knobRow.Table.Columns.Contains("EncryptedCallFlag"))
                m_knobRow["EncryptedCallFlag"] = checkBoxControl_Encrypted.Visible ? (checkBoxControl_Encrypted.SettingCheckBox.Checked ? 1 : 0) : 0;

            if (m_knobRow.Table.Columns.Contains("EncryptionBy"))
            {
                // "Off" is written as 0 where EncryptedCallFlag holds it, and as 2 in rows without
                // that column, as init reads them.
                if (!checkBoxControl_Encrypted.SettingCheckBox.Checked)
                {
                    m_knobRow["EncryptionBy"] = m_knobRow.Table.Columns.Contains("EncryptedCallFlag") ? 0 : 2;
                }
                else
                {
                    // The protocol tests run in a fixed order: DMR first, then P25T, then the
                    // combo index for every other protocol.
                    if (m_pTypeList.Contains(ProtocolType.DMR))
                    {
                        m_knobRow["EncryptionBy"] = 0;
                    }
                    else if (m_pTypeList.Contains(ProtocolType.P25T))
                    {
                        m_knobRow["EncryptionBy"] = 1;
                    }
                    else
                    {
                        m_knobRow["EncryptionBy"] = comboBoxControl_SecureType.SettingComboBox.SelectedIndex;
                    }
                }
            }

            // A key that is hidden or unused saves as the twelve-zero ID rather than as a stale
            // selection. For example, P25C with channel-wide keys saves the private and dynamic
            // IDs as zeros.
            if (m_knobRow.Table.Columns.Contains("EncryptionKeyID"))
                m_knobRow["EncryptionKeyID"] = (checkBoxControl_Encrypted.SettingCheckBox.Checked && comboBoxControl_Channel.Visible) ? comboBoxControl_Channel.SettingComboBox.SelectedValue.ToString() : "000000000000";
            if (m_knobRow.Table.Columns.Contains("PrivateEncryptionKeyID"))
                m_knobRow["PrivateEncryptionKeyID"] = (checkBoxControl_Encrypted.SettingCheckBox.Checked && comboBoxControl_Private.Visible) ? comboBoxControl_Private.SettingComboBox.SelectedValue.ToString() : "000000000000";
            if (m_knobRow.Table.Columns.Contains("DynRegroupEncryptionKeyID"))
                m_knobRow["DynRegroupEncryptionKeyID"] = (checkBoxControl_Encrypted.SettingCheckBox.Checked && comboBoxControl_Dynamic.Visible) ? comboBoxControl_Dynamic.SettingComboBox.SelectedValue.ToString() : "000000000000";
            if (m_knobRow.Table.Columns.Contains("KMFSystemID"))
                m_knobRow["KMFSystemID"] = (checkBoxControl_Encrypted.SettingCheckBox.Checked && comboBoxControl_KMF.Visible) ? CommonFunction.getComboBoxValue(comboBoxControl_KMF, "000000000000") : "000000000000";

            return true;
        }

        /// <summary>
        /// This resets a row to encryption off. It sets EncryptionBy 1 while EncryptedCallFlag is
        /// 0 (2, off, in a row without that flag), and leaves KMFSystemID untouched.
        /// </summary>
        public static void setDefaut(DataRow row)
        {
            if (row.Table.Columns.Contains("EncryptedCallFlag"))
                row["EncryptedCallFlag"] = 0;

            if (row.Table.Columns.Contains("EncryptionBy"))
                row["EncryptionBy"] = row.Table.Columns.Contains("EncryptedCallFlag") ? 1 : 2;

            // The key IDs get the same twelve-zero value that Save writes for keys that are hidden
            // or unused.
            if (row.Table.Columns.Contains("EncryptionKeyID"))
                row["EncryptionKeyID"] = "000000000000";
            if (row.Table.Columns.Contains("PrivateEncryptionKeyID"))
                row["PrivateEncryptionKeyID"] = "000000000000";
            if (row.Table.Columns.Contains("DynRegroupEncryptionKeyID"))
                row["DynRegroupEncryptionKeyID"] = "000000000000";
        }

        #endregion

        #region [REPORT]
        /// <summary>
        /// This appends report rows for one channel and sets Encrypted from the stored flag.
        /// Protocols without encryption add nothing and leave Encrypted false.
        /// </summary>
        public void DetailReport(DataTable tab, ProtocolType p, DataRow knobRow, List<NameValueVModel> keyAliasList, ref Boolean Encrypted)
        {
            // Encrypted is cleared first, so every path, including protocols the switch ignores,
            // leaves it set.
            Encrypted = false;
            switch (p)
            {
                case ProtocolType.DMR:
                case ProtocolType.DVOA:
                case ProtocolType.P25C:
                case ProtocolType.P25T:
                    // rowSequence tracks the index of the row just appended, because AddTableRow
                    // adds to the end of the table.
                    int rowSequence = tab.Rows.Count;
                    {
                        Common.Common.AddTableRow(tab, 1);;
                        tab.Rows[rowSequence]["ParamName"] = checkBoxControl_Encrypted.ParameterText;

                        int encFlag = 0;
                        if (knobRow.Table.Columns.Contains("EncryptedCallFlag"))
                        {
                            // A DBNull flag counts as 0, the same rule init uses.
                            encFlag = knobRow.IsNull("EncryptedCallFlag") ? 0 : Convert.ToInt32(knobRow["EncryptedCallFlag"]);
                        }
                        else
                        {
                            // This is the same fallback as in init: without the flag column,
                            // EncryptionBy "2" means disabled.
                            encFlag = (knobRow["EncryptionBy"].ToString() != "2" ? 1 : 0);
                        }
                        tab.Rows[rowSequence]["ParamValue"] = GroupSetting.GroupList.ToEnableAndDisableString(encFlag);
                        rowSequence++;
                        Encrypted = encFlag > 0;
                        // This leaves the switch, so a disabled channel reports only the enable
                        // row.
                        if (encFlag < 1) break;

                        // Protocols other than P25T report the secure type plus at most one key
                        // row, matching the layout's single-key rule.
                        if (p != ProtocolType.P25T)
                        {
                            // For example, a stored 1 reports the second secure-type item and then
                            // the private key row.
                            int encrypionTypeIndex = Convert.ToInt32(knobRow["EncryptionBy"]);
                            {
                                Common.Common.AddTableRow(tab, 1);;
                                tab.Rows[rowSequence]["ParamName"] = comboBoxControl_SecureType.ParameterText;
                                // The stored EncryptionBy is used directly as an index into the
                                // secure-type items.
                                tab.Rows[rowSequence]["ParamValue"] = comboBoxControl_SecureType.Items[encrypionTypeIndex].ToString();
                                rowSequence++;
                            }
                            // Index 0 reports the channel key and 1 reports the private key. Any
                            // other index adds no key row.
                            if (encrypionTypeIndex == 0)
                            {
                                // rowSequence is not advanced after the key row, because no later
                                // row in this call uses it.
                                Common.Common.AddTableRow(tab, 1);;
                                tab.Rows[rowSequence]["ParamName"] = lableControl_Channel.ParameterText;
                                tab.Rows[rowSequence]["ParamValue"] = Common.Common.comboBoxString(keyAliasList, knobRow["EncryptionKeyID"].ToString());
                            }
                            else if (encrypionTypeIndex == 1)
                            {
                                Common.Common.AddTableRow(tab, 1);;
                                tab.Rows[rowSequence]["ParamName"] = lableControl_Private.ParameterText;
                                tab.Rows[rowSequence]["ParamValue"] = Common.Common.comboBoxString(keyAliasList, knobRow["PrivateEncryptionKeyID"].ToString());
                            }
                        }
                        else
                        {
                            // P25T always reports both the private and the dynamic-regroup key.
                            // This branch reads DynRegroupEncryptionKeyID without a column check,
                            // so a P25T row must have that column here.
                            Common.Common.AddTableRow(tab, 1);;
                            tab.Rows[rowSequence]["ParamName"] = lableControl_Private.ParameterText;
                            tab.Rows[rowSequence]["ParamValue"] = Common.Common.comboBoxString(keyAliasList, knobRow["PrivateEncryptionKeyID"].ToString());

                            rowSequence++;
                            Common.Common.AddTableRow(tab, 1);;
                            tab.Rows[rowSequence]["ParamName"] = lableControl_Dynamic.ParameterText;
                            tab.Rows[rowSequence]["ParamValue"] = Common.Common.comboBoxString(keyAliasList, knobRow["DynRegroupEncryptionKeyID"].ToString());
                        }
                    }

                    break;

            }
        }
        #endregion

        /// <summary>
        /// The layout and the stored row are left as they are, and HelpPage gives the page for the
        /// new mode on its next read.
        /// </summary>
        public void changeRecvMode(ReceivingModeType recvMode)
        {
            // This changes only which help page is chosen; the layout is not rebuilt.
            m_recvMode = recvMode;
        }

        #region [Designer]

        /// <summary>
        /// This is the designer's component container. Dispose releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes, texts and the three secure-type item strings come from the resource file. The
        /// controls are added to panel_control in the same order the layout handler later uses when
        /// it refills the panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChannelSecureSettingControl));
            this.checkBoxControl_Encrypted = new View.BaseControl.ParameterCheckBoxControl();
            this.comboBoxControl_SecureType = new View.BaseControl.ParameterComboBoxControl();
            this.lableControl_Channel = new View.BaseControl.ParameterBaseControl();
            this.comboBoxControl_Channel = new View.BaseControl.ParameterComboBoxControl();
            this.lableControl_Private = new View.BaseControl.ParameterBaseControl();
            this.comboBoxControl_Private = new View.BaseControl.ParameterComboBoxControl();
            this.lableControl_Dynamic = new View.BaseControl.ParameterBaseControl();
            this.comboBoxControl_Dynamic = new View.BaseControl.ParameterComboBoxControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.comboBoxControl_KMF = new View.BaseControl.ParameterComboBoxControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            resources.ApplyResources(this.panel_all, "panel_all");
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            // 
            // panel_control
            // 
            this.panel_control.Controls.Add(this.comboBoxControl_KMF);
            this.panel_control.Controls.Add(this.comboBoxControl_Dynamic);
            this.panel_control.Controls.Add(this.lableControl_Dynamic);
            this.panel_control.Controls.Add(this.comboBoxControl_Private);
            this.panel_control.Controls.Add(this.lableControl_Private);
            this.panel_control.Controls.Add(this.comboBoxControl_Channel);
            this.panel_control.Controls.Add(this.lableControl_Channel);
            this.panel_control.Controls.Add(this.comboBoxControl_SecureType);
            this.panel_control.Controls.Add(this.checkBoxControl_Encrypted);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // checkBoxControl_Encrypted
            // 
            this.checkBoxControl_Encrypted.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_Encrypted, "checkBoxControl_Encrypted");
            this.checkBoxControl_Encrypted.isOdd = false;
            this.checkBoxControl_Encrypted.isSecondParameter = false;
            this.checkBoxControl_Encrypted.Name = "checkBoxControl_Encrypted";
            this.checkBoxControl_Encrypted.SettingChecked = false;
            // 
            // comboBoxControl_SecureType
            // 
            this.comboBoxControl_SecureType.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_SecureType, "comboBoxControl_SecureType");
            this.comboBoxControl_SecureType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_SecureType.FormatString = "";
            this.comboBoxControl_SecureType.FormattingEnabled = true;
            this.comboBoxControl_SecureType.isOdd = false;
            this.comboBoxControl_SecureType.isSecondParameter = false;
            this.comboBoxControl_SecureType.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_SecureType.Items"),
            resources.GetString("comboBoxControl_SecureType.Items1"),
            resources.GetString("comboBoxControl_SecureType.Items2")});
            this.comboBoxControl_SecureType.Name = "comboBoxControl_SecureType";
            // 
            // lableControl_Channel
            // 
            this.lableControl_Channel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lableControl_Channel, "lableControl_Channel");
            this.lableControl_Channel.isOdd = false;
            this.lableControl_Channel.Name = "lableControl_Channel";
            // 
            // comboBoxControl_Channel
            // 
            this.comboBoxControl_Channel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_Channel, "comboBoxControl_Channel");
            this.comboBoxControl_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_Channel.FormatString = "";
            this.comboBoxControl_Channel.FormattingEnabled = true;
            this.comboBoxControl_Channel.isOdd = false;
            this.comboBoxControl_Channel.isSecondParameter = false;
            this.comboBoxControl_Channel.Name = "comboBoxControl_Channel";
            // 
            // lableControl_Private
            // 
            this.lableControl_Private.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lableControl_Private, "lableControl_Private");
            this.lableControl_Private.isOdd = false;
            this.lableControl_Private.Name = "lableControl_Private";
            // 
            // comboBoxControl_Private
            // 
            this.comboBoxControl_Private.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_Private, "comboBoxControl_Private");
            this.comboBoxControl_Private.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_Private.FormatString = "";
            this.comboBoxControl_Private.FormattingEnabled = true;
            this.comboBoxControl_Private.isOdd = false;
            this.comboBoxControl_Private.isSecondParameter = true;
            this.comboBoxControl_Private.Name = "comboBoxControl_Private";
            // 
            // lableControl_Dynamic
            // 
            this.lableControl_Dynamic.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lableControl_Dynamic, "lableControl_Dynamic");
            this.lableControl_Dynamic.isOdd = false;
            this.lableControl_Dynamic.Name = "lableControl_Dynamic";
            // 
            // comboBoxControl_Dynamic
            // 
            this.comboBoxControl_Dynamic.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_Dynamic, "comboBoxControl_Dynamic");
            this.comboBoxControl_Dynamic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_Dynamic.FormatString = "";
            this.comboBoxControl_Dynamic.FormattingEnabled = true;
            this.comboBoxControl_Dynamic.isOdd = false;
            this.comboBoxControl_Dynamic.isSecondParameter = true;
            this.comboBoxControl_Dynamic.Name = "comboBoxControl_Dynamic";
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // comboBoxControl_KMF
            // 
            this.comboBoxControl_KMF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_KMF, "comboBoxControl_KMF");
            this.comboBoxControl_KMF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_KMF.FormatString = "";
            this.comboBoxControl_KMF.FormattingEnabled = true;
            this.comboBoxControl_KMF.isOdd = false;
            this.comboBoxControl_KMF.isSecondParameter = false;
            this.comboBoxControl_KMF.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_KMF.Items"),
            resources.GetString("comboBoxControl_KMF.Items1"),
            resources.GetString("comboBoxControl_KMF.Items2")});
            this.comboBoxControl_KMF.Name = "comboBoxControl_KMF";
            // 
            // ChannelSecureSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ChannelSecureSettingControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
