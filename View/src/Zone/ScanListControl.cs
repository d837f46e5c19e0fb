/*
 * Edits one multi-channel scan entry: it shows the channels that can be scanned in one list box
 * and the scan members in another, lets the user move members between them (at most 16) and
 * reorder them, and, in priority-scan mode only, choose a priority channel and sampling settings.
 * init must run first, because it stores the scan row, the scan-list table and the receiving mode
 * that checkError, Save and the button handlers read. getCh turns the knob tables into display
 * items for both lists and is shared by init and DetailReport. Save rewrites the scan-list rows
 * and scan-row fields from the current control state. DetailReport reads only the stored row
 * values, not the controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Raldafen.Controls;
using View.Common;
using System.Data;

namespace View.Zone
{
    public partial class ScanListControl : View.BaseControl.BasePageControl
    {
        public ScanListControl()
        {
            InitializeComponent();
            // The handler can only be attached here, after InitializeComponent has created the
            // checkbox control.
            this.checkBoxControl_PrioritySampling.SettingCheckBox.CheckedChanged += new EventHandler(PrioritySampling_CheckedChanged);
        }
        /// <summary>
        /// Puts panel_control's children back into a fixed child-index order, with the stay-time
        /// control at index 0 and the step note at index 6. It returns at once when the panel is
        /// missing or empty.
        /// </summary>
        private void resetControlChildIndex()
        {
            if (panel_control == null || panel_control.Controls.Count == 0) return;
            panel_control.Controls.SetChildIndex(this.numbericUpDownControl_StayTime, 0);
            panel_control.Controls.SetChildIndex(this.numbericUpDownControl_PriorityChCheckInterval, 1);
            panel_control.Controls.SetChildIndex(this.checkBoxControl_PrioritySampling, 2);
            panel_control.Controls.SetChildIndex(this.comboBoxControl_PriorityCh, 3);
            panel_control.Controls.SetChildIndex(this.parameterHeaderControl1, 4);
            panel_control.Controls.SetChildIndex(this.foucePanel_ScanList, 5);
            panel_control.Controls.SetChildIndex(this.stepNoteControl1, 6);
        }
        public override string HelpPage
        {
            get
            {
                // Returned as a bare file name.
                return "7_3_MultiChannelScan.html";
            }
        }
        protected override Dictionary<object, string> createHelpKey()
        {
            // Pairs each parameter control with its key string. The interval control uses
            // "lab_DewllTime", and the channel list is keyed through parameterBaseControl1.
            return new Dictionary<object, string>()
            {
                {this.parameterBaseControl1,"lab_WorkingChannelList"},
                {this.comboBoxControl_PriorityCh,"lab_PriorityCH1"},
                {this.checkBoxControl_PrioritySampling,"lab_PrioritySampling"},
                {this.numbericUpDownControl_PriorityChCheckInterval,"lab_DewllTime"},
                {this.numbericUpDownControl_StayTime,"lab_StayTime"}
            };
        }

        #region Init

        /// <summary>
        /// The interval control is shown only when the sampling checkbox is both visible and
        /// checked, so it stays hidden outside priority-scan mode whatever the checkbox state.
        /// upHeight then resizes the page to match.
        /// </summary>
        private void PrioritySampling_CheckedChanged(object sender, EventArgs e)
        {
            this.numbericUpDownControl_PriorityChCheckInterval.Visible = this.checkBoxControl_PrioritySampling.Visible && this.checkBoxControl_PrioritySampling.SettingCheckBox.Checked;
            this.upHeight();
        }
        /// <summary>
        /// Fills selectChList with the current scan members in their stored order and allChList
        /// with the other selectable channels. Each item's Value is a ChannelID and its Name looks
        /// like "Z2/P3 name". Example: a knob row with ZoneID 5, KnobIndex 3, ChannelID 17 maps
        /// "17" to "5_3"; if zone 5 is the second row of tabZone_New, the item is named "Z2/P3
        /// &lt;ChannelName&gt;" with Value "17".
        /// </summary>
        private void getCh(List<NameValueVModel> selectChList, List<NameValueVModel> allChList, DataTable tabSingleConvCHKnob,
            DataTable tabAdvancedConvCHKnob, DataTable tabMultiCHScanList, DataRow Row_tabMultiChannelScan, DataTable tabZone_New, DataTable tabReceivingMode_NewG4)
        {
            // dicChOri maps ChannelID to the "ZoneID_KnobIndex" key, and dicKnobChOri maps the
            // other way. In both, the first row wins, so the single-conventional table takes
            // precedence over the advanced one for duplicates.
            Dictionary<string, string> dicChOri = new Dictionary<string, string>();
            Dictionary<string, string> dicKnobChOri = new Dictionary<string, string>();

            DataRow row;
            string channelID;
            string knobIndex;
            foreach (DataRow item in tabSingleConvCHKnob.Rows)
            {
                row = item as DataRow;
                channelID = row["ChannelID"].ToString();
                knobIndex = string.Format("{0}_{1}", row["ZoneID"], row["KnobIndex"]);
                if (!dicChOri.ContainsKey(channelID)) dicChOri.Add(channelID, knobIndex);
                if (!dicKnobChOri.ContainsKey(knobIndex)) dicKnobChOri.Add(knobIndex, channelID);
            }
            foreach (DataRow item in tabAdvancedConvCHKnob.Rows)
            {
                row = item as DataRow;
                channelID = row["ChannelID"].ToString();
                knobIndex = string.Format("{0}_{1}", row["ZoneID"], row["KnobIndex"]);
                if (!dicChOri.ContainsKey(channelID)) dicChOri.Add(channelID, knobIndex);
                if (!dicKnobChOri.ContainsKey(knobIndex)) dicKnobChOri.Add(knobIndex, channelID);
            }


            // Knob keys of the current scan members, in the row order returned by Select. Members
            // whose channel is in neither knob table are dropped here.
            List<string> selectChOri = new List<string>();
            char[] c = new char[] { '_' };
            // The filter is built by quoting the row's ZoneID and KnobIndex values into the
            // expression.
            DataRow[] selectRows = tabMultiCHScanList.Select(string.Format("ZoneID = '{0}' and KnobIndex = '{1}'",
                Row_tabMultiChannelScan["ZoneID"], Row_tabMultiChannelScan["KnobIndex"]));
            if (selectRows != null && selectRows.Length > 0)
            {
                foreach (var item in selectRows)
                {
                    row = item as DataRow;
                    channelID = row["ChannelID"].ToString();
                    if (dicChOri.ContainsKey(channelID))
                        selectChOri.Add(dicChOri[channelID]);
                    else
                        continue;
                }
            }

            // Holds the selected items keyed by knob key, so they can be emitted later in
            // scan-list order rather than zone/knob order.
            Dictionary<string, NameValueVModel> selectChOe = new Dictionary<string, NameValueVModel>();


            // zoneIndex is the 1-based position of the zone in tabZone_New, not its ID. It
            // advances even for zones with no receiving-mode rows.
            int zoneIndex = 0;
            foreach (DataRow zone in tabZone_New.Rows)
            {
                zoneIndex++;
                DataRow[] ds = tabReceivingMode_NewG4.Select(string.Format("ZoneID = '{0}'", zone["ID"]));
                if (ds != null && ds.Length > 0)
                {
                    // Within a zone, knobs are visited in numeric KnobIndex order, so the left
                    // list is grouped by zone and then sorted by knob.
                    foreach (var item in from t in ds orderby Convert.ToInt32(t["KnobIndex"]) select t)
                    {
                        int mode = Convert.ToInt32(item["CurrentMode"]);
                        // Knobs in None mode are skipped, so a scan member on such a knob appears
                        // in neither list.
                        if (mode == (int)(Profile.ReceivingModeType.None) )
                            continue;
                        knobIndex = string.Format("{0}_{1}", item["ZoneID"], item["KnobIndex"]);
                        // Knobs with no channel in either knob table are skipped.
                        if (!dicKnobChOri.ContainsKey(knobIndex))
                        {
                            continue;
                        }
                        NameValueVModel newItem = new NameValueVModel()
                        {
                            Value = dicKnobChOri[knobIndex],
                            Name = string.Format("Z{0}/P{1} {2}", zoneIndex, item["KnobIndex"], item["ChannelName"])
                        };
                        if (selectChOri.Contains(knobIndex))
                            selectChOe.Add(knobIndex, newItem);
                        else
                            allChList.Add(newItem);
                    }


                }
            }
            // Rebuilds the selected list in the order of selectChOri. Keys that produced no item
            // above are skipped.
            foreach (string item in selectChOri)
            {
                knobIndex = item;
                if (selectChOe.ContainsKey(knobIndex))
                    selectChList.Add(selectChOe[knobIndex]);
            }

        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="Row_tabMultiChannelScan">tabMultiChannelScan当前行</param>
        /// <param name="tabMultiCHScanList">tabMultiCHScanList，此table用于存储电台列表</param>
        /// <param name="tabZone_New">tabZone_New，查询所用</param>
        /// <param name="tabReceivingMode_NewG4">tabReceivingMode_NewG4,查询所用</param>
        /// <param name="tabSingleConvCHKnob">tabSingleConvCHKnob,查询所用</param>
        /// <param name="tabAdvancedConvCHKnob">tabAdvancedConvCHKnob,查询所用</param>
        public void init(View.Profile.ReceivingModeType recvMode, DataRow Row_tabMultiChannelScan, DataTable tabMultiCHScanList,
            DataTable tabZone_New, DataTable tabReceivingMode_NewG4, DataTable tabSingleConvCHKnob, DataTable tabAdvancedConvCHKnob)
        {
            // These three fields are what Save, checkError, changedPriority and
            // updateControlVisible later work on.
            this.m_Row_tabMultiChannelScan = Row_tabMultiChannelScan;
            this.tabMultiCHScanList = tabMultiCHScanList;
            this.m_recvMode = recvMode;

            List<NameValueVModel> selectChList = new List<NameValueVModel>();
            List<NameValueVModel> allChList = new List<NameValueVModel>();

            getCh(selectChList, allChList, tabSingleConvCHKnob, tabAdvancedConvCHKnob, tabMultiCHScanList, Row_tabMultiChannelScan, tabZone_New, tabReceivingMode_NewG4);

            TrunkingRxGroupListControl.setListBox(this.ppsListBox_AllCh, allChList);
            TrunkingRxGroupListControl.setListBox(this.ppsListBox_SelectCh, selectChList);

            // The maximum of 16 matches the limit enforced by updateButton.
            lblMemberCount.Text = string.Format("List Members: {0} (Max: {1})", selectChList.Count(), 16);
            updateButton();
            this.comboBoxControl_PriorityCh.SettingComboBox.DisplayMember = "Name";
            this.comboBoxControl_PriorityCh.SettingComboBox.ValueMember = "Value";
            // Visibility is set from m_recvMode before the combo is bound, so the data binding
            // below happens only when the combo is shown.
            updateControlVisible();
            // The combo is bound to the same selectChList loaded into the right list box. A stored
            // FirstPriorityCH is matched by string comparison against item values. If it is not
            // found, the first member is chosen; if the list is empty, nothing is selected and
            // checkError will reject the page.
            if (recvMode == Profile.ReceivingModeType.PriorityScan)
            {
                this.comboBoxControl_PriorityCh.SettingComboBox.DataSource = selectChList;
                if (selectChList.FindIndex(t => t.Value.ToString() == this.m_Row_tabMultiChannelScan["FirstPriorityCH"].ToString()) > -1)
                    this.comboBoxControl_PriorityCh.SettingComboBox.SelectedValue = this.m_Row_tabMultiChannelScan["FirstPriorityCH"].ToString();
                else
                    if (selectChList.Count > 0)
                        this.comboBoxControl_PriorityCh.SettingComboBox.SelectedIndex = 0;
            }
            // Only the string "1" counts as checked.
            this.checkBoxControl_PrioritySampling.SettingCheckBox.Checked = this.m_Row_tabMultiChannelScan["SamplingFlag"].ToString() == "1" ? true : false;
            // DwellTime is stored in tenths, so a stored 6 shows as 0.6, matching the control's
            // one decimal place. Save multiplies by 10 again.
            this.numbericUpDownControl_PriorityChCheckInterval.Value = (Convert.ToDecimal(this.m_Row_tabMultiChannelScan["DwellTime"]) / 10);
            this.numbericUpDownControl_StayTime.Value = Convert.ToInt32(this.m_Row_tabMultiChannelScan["StayTime"]);

            // Called directly because assigning Checked its current value raises no
            // CheckedChanged, and the interval visibility must still be refreshed.
            PrioritySampling_CheckedChanged(null, null);
        }
        #endregion
        /// <summary>
        /// Only PriorityScan shows the priority combo and sampling checkbox. The interval control
        /// also needs the checkbox checked. Child order and height are then refreshed so the layout
        /// follows the new visibility.
        /// </summary>
        private void updateControlVisible()
        {
            bool singleVisible = m_recvMode == View.Profile.ReceivingModeType.PriorityScan;
            this.comboBoxControl_PriorityCh.Visible = singleVisible;
            this.checkBoxControl_PrioritySampling.Visible = singleVisible;
            this.numbericUpDownControl_PriorityChCheckInterval.Visible = singleVisible && this.checkBoxControl_PrioritySampling.SettingCheckBox.Checked;
            resetControlChildIndex();
            upHeight();
        }
        #region 验证
        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        public override bool checkError()
        {
            string strError = string.Empty;
            // A scan list needs at least two members. The method marks the first failing control,
            // shows its message and returns false, without checking further.
            if (this.ppsListBox_SelectCh.Items.Count < 2)
            {
                strError = PpsLanguage.Properties.LKeyU4.ucKonbInfoSetting_M_SelectChannel;
                this.ErrorProviderAddError(this.ppsListBox_SelectCh, strError);
                Raldafen.Controls.PPSMessageBox.PromptInfo(strError);
                return false;
            }

            // A priority channel is required only when the combo is visible, that is, in
            // priority-scan mode.
            if (comboBoxControl_PriorityCh.Visible)
            {
                if (this.comboBoxControl_PriorityCh.SettingComboBox.SelectedValue == null)
                {
                    strError = PpsLanguage.Properties.LKeyU4.ucKonbInfoSetting_M_SelectPriorityCH1;
                    this.ErrorProviderAddError(this.comboBoxControl_PriorityCh.SettingComboBox, strError);
                    Raldafen.Controls.PPSMessageBox.PromptInfo(strError);
                    return false;
                }
            }
            return true;
        }

        public string checkWarning()
        {
            // No warning condition is checked, so this always returns an empty string.
            string strWarning = string.Empty;
            return strWarning;
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // All scan-list rows for this zone and knob are deleted first. The current right list
            // is then written back, so removed members and old order do not remain.
            CommonFunction.deleteTable(tabMultiCHScanList, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'",
                m_Row_tabMultiChannelScan["ZoneID"], m_Row_tabMultiChannelScan["KnobIndex"]));
            int i = 0;

            DataRow newRow;
            foreach (var item in this.ppsListBox_SelectCh.Items)
            {
                i++;
                newRow = tabMultiCHScanList.NewRow();
                newRow["ZoneID"] = this.m_Row_tabMultiChannelScan["ZoneID"];
                newRow["KnobIndex"] = this.m_Row_tabMultiChannelScan["KnobIndex"];
                // ScanOrder is 1-based and follows the list box order, which the Up and Down
                // buttons change.
                newRow["ScanOrder"] = i;
                newRow["ChannelID"] = (item as NameValueVModel).Value.ToString();

                tabMultiCHScanList.Rows.Add(newRow);
            }


            // SelectedValue is read without a null check; this relies on checkError having passed.
            // Outside priority mode the field is cleared to an empty string.
            this.m_Row_tabMultiChannelScan["FirstPriorityCH"] = comboBoxControl_PriorityCh.Visible ? this.comboBoxControl_PriorityCh.SettingComboBox.SelectedValue.ToString() : "";
            // Hidden settings are saved as their defaults: sampling 0 and dwell time 6, the same
            // values setDefaut writes.
            this.m_Row_tabMultiChannelScan["SamplingFlag"] = checkBoxControl_PrioritySampling.Visible ? (this.checkBoxControl_PrioritySampling.SettingCheckBox.Checked ? 1 : 0) : 0;
            // The shown value is converted back to tenths, for example 0.6 becomes 6.
            this.m_Row_tabMultiChannelScan["DwellTime"] = this.numbericUpDownControl_PriorityChCheckInterval.Visible ? Convert.ToInt32(this.numbericUpDownControl_PriorityChCheckInterval.Value * 10) : 6;
            this.m_Row_tabMultiChannelScan["StayTime"] = Convert.ToInt32(numbericUpDownControl_StayTime.Value);
            // OpenSpeaker is 1 for normal scan and priority scan and 0 for any other mode.
            // PriorityScanType is 1 only for priority scan.
            this.m_Row_tabMultiChannelScan["OpenSpeaker"] = m_recvMode == View.Profile.ReceivingModeType.NormalScan || m_recvMode == View.Profile.ReceivingModeType.PriorityScan ? 1 : 0;
            this.m_Row_tabMultiChannelScan["PriorityScanType"] = m_recvMode == View.Profile.ReceivingModeType.PriorityScan ? 1 : 0;
            return true;
        }
        /// <summary>
        /// 设置默认值
        /// </summary>
        /// <param name="row"></param>
        public static void setDefaut(DataRow row)
        {
            // Writes the same defaults Save uses for hidden settings. StayTime 200 equals the
            // designer's initial control value.
            row["FirstPriorityCH"] = "";
            row["SamplingFlag"] = 0;
            row["DwellTime"] = 6;
            row["StayTime"] = 200;
        }

        #endregion

        #region 按钮
        private void updateButton()
        {
            // Add needs a channel on the left and fewer than 16 members on the right. Up and Down
            // need at least two members to swap.
            this.button_Add.Enabled = this.ppsListBox_AllCh.Items.Count > 0 && this.ppsListBox_SelectCh.Items.Count < 16;
            this.button_Remove.Enabled = this.ppsListBox_SelectCh.Items.Count > 0;
            this.button_Up.Enabled = this.ppsListBox_SelectCh.Items.Count > 1;
            this.button_Down.Enabled = this.ppsListBox_SelectCh.Items.Count > 1;
        }
        private void button_Add_Click(object sender, EventArgs e)
        {
            // Moves the selected left-hand item to the end of the right list and prompts if
            // nothing is selected. The removed item's former index is captured before removal so
            // the left list's selection can be placed near it.
            if (this.ppsListBox_AllCh.Items.Count == 0) return;

            object item = this.ppsListBox_AllCh.SelectedItem;
            if (item == null)
            {
                Raldafen.Controls.PPSMessageBox.PromptInfo(PpsLanguage.Properties.LKeyU4.frmZoneKnobSetting_M_SelectLeftCH, this.Parent);
                return;
            }

            int index = this.ppsListBox_AllCh.Items.IndexOf(item);
            this.ppsListBox_AllCh.Items.Remove(item);
            TrunkingRxGroupListControl.SetGroupSelectLayout(this.ppsListBox_AllCh, index);

            this.ppsListBox_SelectCh.Items.Add(item);
            TrunkingRxGroupListControl.SetGroupSelectLayout(this.ppsListBox_SelectCh, this.ppsListBox_SelectCh.Items.Count - 1);
            this.lblMemberCount.Text = string.Format("List Members: {0} (Max: {1})", this.ppsListBox_SelectCh.Items.Count, 16);
            updateButton();
            // The priority combo is rebound so it offers exactly the new member list.
            changedPriority();

        }

        /// <summary>
        /// Mirror of the add handler: moves the selected member back to the end of the left list,
        /// then refreshes the count, buttons and priority combo.
        /// </summary>
        private void button_Remove_Click(object sender, EventArgs e)
        {
            if (this.ppsListBox_SelectCh.Items.Count == 0) return;

            object item = this.ppsListBox_SelectCh.SelectedItem;
            if (item == null)
            {
                Raldafen.Controls.PPSMessageBox.PromptInfo(PpsLanguage.Properties.LKeyU4.frmZoneKnobSetting_M_SelectRightCH, this.Parent);
                return;
            }
            int index = this.ppsListBox_SelectCh.Items.IndexOf(item);
            this.ppsListBox_SelectCh.Items.Remove(item);
            TrunkingRxGroupListControl.SetGroupSelectLayout(this.ppsListBox_SelectCh, index);

            this.ppsListBox_AllCh.Items.Add(item);
            TrunkingRxGroupListControl.SetGroupSelectLayout(this.ppsListBox_AllCh, this.ppsListBox_AllCh.Items.Count - 1);
            this.lblMemberCount.Text = string.Format("List Members: {0} (Max: {1})", this.ppsListBox_SelectCh.Items.Count, 16);
            updateButton();

            changedPriority();
        }

        /// <summary>
        /// Swaps the selected member with the one above it by removing both at i-1 and reinserting
        /// them in reverse order. For example, with i = 3, items 2 and 3 are removed, the selected
        /// item is inserted at 2 and the former item 2 at 3. The selection follows the moved item.
        /// </summary>
        private void button_Up_Click(object sender, EventArgs e)
        {
            if (this.ppsListBox_SelectCh.SelectedItems.Count > 0)
            {
                if (this.ppsListBox_SelectCh.SelectedIndex > 0)
                {
                    int i = this.ppsListBox_SelectCh.SelectedIndex;
                    NameValueVModel nvm = (NameValueVModel)this.ppsListBox_SelectCh.Items[i];
                    NameValueVModel nvm_last = (NameValueVModel)this.ppsListBox_SelectCh.Items[i - 1];
                    this.ppsListBox_SelectCh.Items.RemoveAt(i - 1);
                    this.ppsListBox_SelectCh.Items.RemoveAt(i - 1);
                    this.ppsListBox_SelectCh.Items.Insert(i - 1, nvm);
                    this.ppsListBox_SelectCh.Items.Insert(i, nvm_last);
                    this.ppsListBox_SelectCh.SelectedIndex = i - 1;
                }
            }

            // Runs even when nothing moved, rebinding the combo to the current order.
            changedPriority();
        }

        /// <summary>
        /// Same swap as the up button but with the next item. The last item cannot move down.
        /// </summary>
        private void button_Down_Click(object sender, EventArgs e)
        {
            if (this.ppsListBox_SelectCh.SelectedItems.Count > 0)
            {
                int i = this.ppsListBox_SelectCh.SelectedIndex;
                if (i < this.ppsListBox_SelectCh.Items.Count - 1)
                {
                    NameValueVModel nvm = (NameValueVModel)this.ppsListBox_SelectCh.Items[i];
                    NameValueVModel nvm_next = (NameValueVModel)this.ppsListBox_SelectCh.Items[i + 1];
                    this.ppsListBox_SelectCh.Items.RemoveAt(i);
                    this.ppsListBox_SelectCh.Items.RemoveAt(i);
                    this.ppsListBox_SelectCh.Items.Insert(i, nvm_next);
                    this.ppsListBox_SelectCh.Items.Insert(i + 1, nvm);
                    this.ppsListBox_SelectCh.SelectedIndex = i + 1;
                }
            }
            changedPriority();
        }

        /// <summary>
        /// Rebinds the priority combo to the current right-list order and keeps the previous
        /// priority channel if it is still a member; otherwise it selects the first member. An
        /// empty list leaves no selection. Nothing happens when the combo is hidden.
        /// </summary>
        private void changedPriority()
        {
            if (!this.comboBoxControl_PriorityCh.Visible)
                return;
            string select = "";
            if (this.comboBoxControl_PriorityCh.SettingComboBox.SelectedValue != null)
                select = this.comboBoxControl_PriorityCh.SettingComboBox.SelectedValue.ToString();
            List<NameValueVModel> chs = new List<NameValueVModel>();
            foreach (var item in ppsListBox_SelectCh.Items)
            {
                chs.Add(item as NameValueVModel);
            }
            this.comboBoxControl_PriorityCh.SettingComboBox.DataSource = chs;
            if (chs.FindIndex(t => t.Value.ToString() == select) > -1)
                this.comboBoxControl_PriorityCh.SettingComboBox.SelectedValue = select;
            else
            {
                if (chs.Count > 0)
                    this.comboBoxControl_PriorityCh.SettingComboBox.SelectedIndex = 0;
            }
        }
        #endregion

        /// <summary>
        /// 导出报告用
        /// </summary>
        public void DetailReport(System.Data.DataTable tab, View.Profile.ReceivingModeType recvMode,
            DataRow Row_tabMultiChannelScan, DataTable tabMultiCHScanList,
            DataTable tabZone_New, DataTable tabReceivingMode_NewG4, DataTable tabSingleConvCHKnob, DataTable tabAdvancedConvCHKnob)
        {
            // Appends report rows to tab from the stored row values, calling getCh for the member
            // names. It writes the member list, then, in priority-scan mode, the priority channel
            // and sampling setting plus the interval only when SamplingFlag is "1", and the stay
            // time in every mode.
            List<NameValueVModel> selectChList = new List<NameValueVModel>();
            List<NameValueVModel> allChList = new List<NameValueVModel>();

            getCh(selectChList, allChList, tabSingleConvCHKnob, tabAdvancedConvCHKnob, tabMultiCHScanList, Row_tabMultiChannelScan, tabZone_New, tabReceivingMode_NewG4);

            // rowIndex starts at the table's current row count. After each AddTableRow(tab, 1)
            // call it is used to write that row and is then advanced.
            int rowIndex = tab.Rows.Count;

            Common.Common.AddTableRow(tab, 1);
            tab.Rows[rowIndex]["ParamName"] = parameterBaseControl1.ParameterText;
            string v = "";
            foreach (NameValueVModel item in selectChList)
            {
                v += string.Format("{0}, ", item.Name);
            }
            // Removes the trailing separator, so "A, B, " becomes "A, B".
            tab.Rows[rowIndex]["ParamValue"] = v.TrimEnd(',', ' ');

            rowIndex++;

            if (recvMode == Profile.ReceivingModeType.PriorityScan)
            {
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[rowIndex]["ParamName"] = comboBoxControl_PriorityCh.ParameterText;
                tab.Rows[rowIndex]["ParamValue"] = Common.Common.comboBoxString(selectChList, Row_tabMultiChannelScan["FirstPriorityCH"].ToString());
                rowIndex++;

                Common.Common.AddTableRow(tab, 1);
                tab.Rows[rowIndex]["ParamName"] = checkBoxControl_PrioritySampling.ParameterText;
                tab.Rows[rowIndex]["ParamValue"] = GroupSetting.GroupList.ToEnableAndDisableString(Row_tabMultiChannelScan["SamplingFlag"]);
                rowIndex++;
                if (Row_tabMultiChannelScan["SamplingFlag"].ToString() == "1")
                {
                    Common.Common.AddTableRow(tab, 1);
                    tab.Rows[rowIndex]["ParamName"] = numbericUpDownControl_PriorityChCheckInterval.ParameterText;
                    // DwellTime is shown in the same units as the control, stored value divided by
                    // 10.
                    tab.Rows[rowIndex]["ParamValue"] = string.Format("{0} {1}", Convert.ToDecimal(Row_tabMultiChannelScan["DwellTime"]) / 10, numbericUpDownControl_PriorityChCheckInterval.Unit);
                    rowIndex++;
                }
            }

                Common.Common.AddTableRow(tab, 1);
                tab.Rows[rowIndex]["ParamName"] = numbericUpDownControl_StayTime.ParameterText;
                tab.Rows[rowIndex]["ParamValue"] = string.Format("{0} {1}", Row_tabMultiChannelScan["StayTime"], numbericUpDownControl_StayTime.Unit);
           
        }
        /// <summary>
        /// Switching mode recomputes visibility first, so changedPriority then rebinds the combo
        /// only when priority mode makes it visible. That covers a control initialised in another
        /// mode, whose combo was never bound.
        /// </summary>
        public void changeRecvMode(Profile.ReceivingModeType recvMode)
        {
            m_recvMode = recvMode;
            updateControlVisible();
            changedPriority();
        }
        /// <summary>
        /// This field and the next two are null or None until init assigns them.
        /// </summary>
        private DataRow m_Row_tabMultiChannelScan = null;
        private System.Data.DataTable tabMultiCHScanList = null;
        private Profile.ReceivingModeType m_recvMode = Profile.ReceivingModeType.None;
    }
}
