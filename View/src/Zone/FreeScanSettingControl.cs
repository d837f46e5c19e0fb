/*
 * Edits one channel's free-scan settings: band type, start and end frequency, step size, enabled
 * protocols, DMR vocoder, bandwidth, stay time and alert mode. init reads the channel's rows from
 * a band-parameter table and a protocol-parameter table, plus a knob row, and finds the radio
 * model by matching the profile database connection string. checkError validates the input, and
 * Save deletes and rewrites the channel's rows in the caller's tables. DetailReport turns stored
 * rows into name/value report lines. Frequencies are stored as integer Hz and shown in MHz, so the
 * code multiplies or divides by 1,000,000 at each boundary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Raldafen.Controls;
using View.Common;
using View.BaseControl;
using View.Profile;
using ComboBox = System.Windows.Forms.ComboBox;
using Control = System.Windows.Forms.Control;
using PpsLanguage.Properties;

namespace View.Zone
{
  public class FreeScanSettingControl : BasePageControl
  {
    /// <summary>
    /// The band-type handler is attached after InitializeComponent, so filling the designer items
    /// cannot trigger updatefreqRange before init has loaded m_ModelInfo.
    /// </summary>
    public FreeScanSettingControl()
    {
      InitializeComponent();
      comboBoxControl_BandType.SettingComboBox.SelectedIndexChanged += new EventHandler(BandType_SelectedIndexChanged);

    }
    public override string HelpPage
    {
      get { return "7_5_FreeScan.html"; }
    }
    /// <summary>
    /// All four protocol check boxes and the protocol label share one help key; every other control
    /// has its own.
    /// </summary>
    protected override Dictionary<object, string> createHelpKey()
    {
      return new Dictionary<object, string>
                {
{lableControl_ScanRange,"lblScanRanges"},
{comboBoxControl_BandType, "lblBand"},
{numbericUpDownControl_StartFreq,"lblStartFreq"},
{numbericUpDownControl_EndFreq,"lblEndFreq"},
{numbericUpDownControl_stepSize,"lblStepSize"},
{lableControl_Protocol,"lblFreeScanProtocol"},
{checkBox_CSQ,"lblFreeScanProtocol"},
{checkBox_MDC, "lblFreeScanProtocol"},
{checkBox_DMR, "lblFreeScanProtocol"},
{checkBox_P25, "lblFreeScanProtocol"},
{comboBoxControl_DMRVocoder, "lblVocoder"},
{comboBoxControl_Bandwidth, "lblBandWidth"},
{numbericUpDownControl_StayTime, "lblFreeScanStayTime"},
{comboBoxControl_AlertMode, "lblAlertMode"},
                                };
    }

    /// <summary>
    /// Key used in every "ChannelID = '...'" row filter in init, Save and DetailReport.
    /// </summary>
    private string m_channelId = "";
    /// <summary>
    /// Knob row owned by the caller; its BandWide, StayTime and AlertMode columns are read in init
    /// and written in Save.
    /// </summary>
    private DataRow m_Row_tabAllBandScanCHKnob = null;
    private ModelNumberInfo m_ModelInfo = null;
    /// <summary>
    /// Index of the band whose limits are currently applied; -1 means none yet. The selection
    /// handler compares against it to skip redundant resets.
    /// </summary>
    private int m_bandTypeIndex = -1;
    private DataTable tabAllBandScanBandParam = null;
    private DataTable tabAllBandScanProtocolParam = null;
    /// <summary>
    /// The Value strings are matched against the AlertMode column through SelectedValue, so stored
    /// values must be "1" to "4". The list is static and shared by every instance.
    /// </summary>
    private static List<NameValueVModel> table_AlertMode = new List<NameValueVModel>()
                                                              {
                                                              new NameValueVModel(){Name="Tone",Value="1"},
                                                              new NameValueVModel(){Name="Vibrate",Value="2"},
                                                              new NameValueVModel(){Name="Silent",Value="3"},
                                                              new NameValueVModel(){Name="Tone & Vibrate",Value="4"},
                                                              };

    /// <summary>
    /// The guard keeps a selection of the same band from resetting the start and end values to the
    /// band limits. init relies on this by setting m_bandTypeIndex before it sets SelectedIndex.
    /// </summary>
    private void BandType_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (comboBoxControl_BandType.SettingComboBox.SelectedIndex == m_bandTypeIndex) return;
      m_bandTypeIndex = comboBoxControl_BandType.SettingComboBox.SelectedIndex;
      updatefreqRange();
    }

    /// <summary>
    /// Picks the first band's receive limits when its ID equals the selected value, and otherwise
    /// the second band's. It converts them from Hz to MHz and resets start to the minimum and end
    /// to the maximum. For example, RxMinFreq 136000000 gives 136 MHz.
    /// </summary>
    private void updatefreqRange()
    {
      // SelectedValue is null until the band list is bound, so there is nothing to apply yet.
      if (comboBoxControl_BandType.SettingComboBox.SelectedValue == null) return;
      int maxfreq = 0;
      int minFreq = 0;
      if (m_ModelInfo.FirstBandTypeInfo.ID == Convert.ToInt32(comboBoxControl_BandType.SettingComboBox.SelectedValue))
      {
        maxfreq = m_ModelInfo.FirstBandTypeInfo.RxMaxFreq;
        minFreq = m_ModelInfo.FirstBandTypeInfo.RxMinFreq;
      }
      else
      {
        maxfreq = m_ModelInfo.SecondBandTypeInfo.RxMaxFreq;
        minFreq = m_ModelInfo.SecondBandTypeInfo.RxMinFreq;
      }

      numbericUpDownControl_StartFreq.Minimum = Convert.ToDecimal(minFreq) / 1000000;
      numbericUpDownControl_StartFreq.Maximum = Convert.ToDecimal(maxfreq) / 1000000;
      // The value is set only after the new range, so it always lies inside it.
      numbericUpDownControl_StartFreq.Value = numbericUpDownControl_StartFreq.Minimum;
      numbericUpDownControl_StartFreq.DefaultText = string.Format("{0} MHz", numbericUpDownControl_StartFreq.Minimum);

      numbericUpDownControl_EndFreq.Minimum = Convert.ToDecimal(minFreq) / 1000000;
      numbericUpDownControl_EndFreq.Maximum = Convert.ToDecimal(maxfreq) / 1000000;
      numbericUpDownControl_EndFreq.Value = numbericUpDownControl_EndFreq.Maximum;
      numbericUpDownControl_EndFreq.DefaultText = string.Format("{0} MHz", numbericUpDownControl_EndFreq.Maximum);
    
    }

    /// <summary>
    /// The order matters: first the band list, then the stored band and frequencies, then
    /// protocols, then bandwidth (which depends on the protocol check boxes), then the knob values.
    /// m_profileDB must already point at the profile database.
    /// </summary>
    public void init(string ChannelID, DataRow Row_tabAllBandScanCHKnob, DataTable tabAllBandScanBandParam, DataTable tabAllBandScanProtocolParam)
    {
      m_channelId = ChannelID;
      m_Row_tabAllBandScanCHKnob = Row_tabAllBandScanCHKnob;
      this.tabAllBandScanBandParam = tabAllBandScanBandParam;
      this.tabAllBandScanProtocolParam = tabAllBandScanProtocolParam;

      // If no loaded profile uses this database, init returns here, leaving the combos unbound and
      // m_ModelInfo unset.
      ProfileInfo profileInfo = InitSet.Instance.AllProfileInfos.Find((ProfileInfo t) => { return t.DBFileAbsolutePath == m_profileDB.ConnectionString; });
      if (profileInfo == null) return;
      m_ModelInfo = InitSet.FindModelInfoInAllModel(profileInfo.Model);
      // Only non-null band infos are added, so the combo holds one or two entries, with the Value
      // being the band ID as a string.
      List<NameValueVModel> bandTypeData = new List<NameValueVModel>();
      if (m_ModelInfo.FirstBandTypeInfo != null)
        bandTypeData.Add(new NameValueVModel { Value = m_ModelInfo.FirstBandTypeInfo.ID.ToString(), Name = m_ModelInfo.FirstBandTypeInfo.Name });
      if (m_ModelInfo.SecondBandTypeInfo != null)
        bandTypeData.Add(new NameValueVModel { Value = m_ModelInfo.SecondBandTypeInfo.ID.ToString(), Name = m_ModelInfo.SecondBandTypeInfo.Name });
      comboBoxControl_BandType.SettingComboBox.ValueMember = "Value";
      comboBoxControl_BandType.SettingComboBox.DisplayMember = "Name";
      ((ComboBox)(comboBoxControl_BandType.SettingComboBox)).DataSource = bandTypeData;

      DataRow[] sr = tabAllBandScanBandParam.Select(string.Format("ChannelID = '{0}'", m_channelId));
      if (sr != null && sr.Length > 0)
      {
        // Because m_bandTypeIndex already equals the new index, the selection handler does
        // nothing. updatefreqRange is called explicitly to set the limits, and the stored Hz
        // values then replace the defaults, e.g. StartFreq 150000000 becomes 150 MHz.
        m_bandTypeIndex = bandTypeData.FindIndex(t=>t.Value.ToString()==sr[0]["RFBandTypeID"].ToString());
        if (m_bandTypeIndex > -1)
        {
          comboBoxControl_BandType.SettingComboBox.SelectedIndex = m_bandTypeIndex;
          updatefreqRange();

          numbericUpDownControl_StartFreq.Value = Convert.ToDecimal(sr[0]["StartFreq"]) / 1000000;
          numbericUpDownControl_EndFreq.Value = Convert.ToDecimal(sr[0]["EndFreq"]) / 1000000;
          numbericUpDownControl_stepSize.Value = Convert.ToInt32(sr[0]["StepSize"]);
        }
      }
      // This runs when there is no stored band row or the stored band ID is not in the list. It
      // falls back to the first band's full range and a 6250 step.
      if (m_bandTypeIndex < 0)
      {
        m_bandTypeIndex = 0;
        updatefreqRange();
        comboBoxControl_BandType.SettingComboBox.SelectedIndex = m_bandTypeIndex;
        numbericUpDownControl_stepSize.Value = 6250;
      }
      checkBox_CSQ.Visible = true;
      // MDC1200 and DVOA share one check box, which is shown when the model supports either.
      checkBox_MDC.Visible = m_ModelInfo.ProductProtocol.EnableMDC1200 || m_ModelInfo.ProductProtocol.EnableDVOA;
      checkBox_DMR.Visible = m_ModelInfo.ProductProtocol.EnableDMRC;
      checkBox_P25.Visible = m_ModelInfo.ProductProtocol.EnableP25C;

      DataRow[] pr = tabAllBandScanProtocolParam.Select(string.Format("ChannelID = '{0}'", m_channelId));
      // Without stored protocol rows, CSQ, MDC and DMR start checked and the vocoder is set to
      // index 2. Checking DMR also fires its handler, which unchecks P25.
      if (pr != null && pr.Length > 0) foreach (var r in pr) setProtocol(r);
      else
      {
        checkBox_CSQ.Checked = true;
        checkBox_MDC.Checked = true;
        checkBox_DMR.Checked = true;
        comboBoxControl_DMRVocoder.SettingComboBox.SelectedIndex = 2;
      }
      BindBandWidthDataSource();
      // Called directly so that vocoder visibility and the bandwidth list match the loaded check
      // boxes even if no CheckedChanged event fired.
      checkBox_DMR_CheckedChanged(null, null);
      // The bandwidth list is bound before this, so the stored "1" or "2" can be matched against
      // it.
      comboBoxControl_Bandwidth.SettingComboBox.SelectedValue = m_Row_tabAllBandScanCHKnob["BandWide"].ToString();
      numbericUpDownControl_StayTime.Value = Convert.ToInt32(m_Row_tabAllBandScanCHKnob["StayTime"]);
      comboBoxControl_AlertMode.SettingComboBox.DisplayMember = "Name";
      comboBoxControl_AlertMode.SettingComboBox.ValueMember = "Value";
      ((ComboBox)comboBoxControl_AlertMode.SettingComboBox).DataSource = table_AlertMode;
      comboBoxControl_AlertMode.SettingComboBox.SelectedValue = m_Row_tabAllBandScanCHKnob["AlertMode"].ToString();

    }
    /// <summary>
    /// Maps a stored protocol row onto its check box. Any type other than MDC1200, DVOA, DMR or
    /// P25C falls through to the CSQ box. OnOff "1" checks the box. Only a DMR row with a non-empty
    /// Vocoder sets the vocoder index.
    /// </summary>
    private void setProtocol(DataRow r)
    {
      ProtocolType protocol = (ProtocolType)Convert.ToInt32(r["ProtocolType"]);
      CheckBox c = checkBox_CSQ;
      if (protocol == ProtocolType.MDC1200 || protocol == ProtocolType.DVOA) c = checkBox_MDC;
      else if (protocol == ProtocolType.DMR) c = checkBox_DMR;
      else if (protocol == ProtocolType.P25C) c = checkBox_P25;
      c.Checked = (r["OnOff"].ToString() == "1" ? true : false);
      if (protocol == ProtocolType.DMR && !string.IsNullOrEmpty(r["Vocoder"].ToString()))
        comboBoxControl_DMRVocoder.SettingComboBox.SelectedIndex = Convert.ToInt32(r["Vocoder"]);

    }

    /// <summary>
    /// Converts the MHz values back to Hz and checks them against the band limits and against each
    /// other. The first failure marks the start-frequency control, shows a message and returns
    /// false.
    /// </summary>
    public override bool checkError()
    {
      int startFreq = Convert.ToInt32(numbericUpDownControl_StartFreq.Value * 1000000);
      int endFreq = Convert.ToInt32(numbericUpDownControl_EndFreq.Value * 1000000);
      int stepSize = Convert.ToInt32(numbericUpDownControl_stepSize.Value);
      string message = "";

      RFBandTypeInfo rFBandTypeInfo = null;
      // If the selected ID matches neither band, rFBandTypeInfo stays null and the band-limit
      // check is skipped.
      if (m_ModelInfo.FirstBandTypeInfo.ID == Convert.ToInt32(comboBoxControl_BandType.SettingComboBox.SelectedValue.ToString()))
      {
        rFBandTypeInfo = m_ModelInfo.FirstBandTypeInfo;
      }
      else if (m_ModelInfo.SecondBandTypeInfo.ID == Convert.ToInt32(comboBoxControl_BandType.SettingComboBox.SelectedValue.ToString()))
      {
        rFBandTypeInfo = m_ModelInfo.SecondBandTypeInfo;
      }
      if (rFBandTypeInfo != null)
      {
        if (!Common.Common.CheckStartEndFreqRange(rFBandTypeInfo, startFreq, endFreq, ref message))
        {
          ErrorProviderAddError(numbericUpDownControl_StartFreq.UnitLabel, message);
          PPSMessageBox.PromptInfo(message); return false;
        }
      }
      // The range must hold at least one step. For example, start 150 MHz, end 150.005 MHz and
      // step 6250 give 150006250 > 150005000, so the input is rejected.
      if (startFreq + stepSize > endFreq)
      {
        ErrorProviderAddError(numbericUpDownControl_StartFreq.UnitLabel, LKeyU4.ucKonbInfoSetting_M_CheckFreeScanFrequency);
        PPSMessageBox.PromptInfo(LKeyU4.ucKonbInfoSetting_M_CheckFreeScanFrequency);
        return false;
      }

      // When no visible protocol is checked, CSQ is turned on and validation still passes.
      if (!getCheck(checkBox_CSQ) && !getCheck(checkBox_MDC) && !getCheck(checkBox_DMR) && !getCheck(checkBox_P25))
        checkBox_CSQ.Checked = true;
      return true;
    }
    /// <summary>
    /// Hidden boxes count as unchecked, so a box hidden by the model flags cannot satisfy the
    /// protocol check.
    /// </summary>
    private bool getCheck(CheckBox box)
    {
      if (box.Visible) return box.Checked;
      return false;
    }

    /// <summary>
    /// Always returns an empty string.
    /// </summary>
    public string checkWarning()
    {
      return string.Empty;
    }

    /// <summary>
    /// Replaces the channel's rows rather than updating them: one band row with SeqNo 1, and always
    /// four protocol rows (CSQ, MDC1200, DMR, P25C). It always returns true, so checkError is
    /// expected to run first.
    /// </summary>
    public override bool Save()
    {
      CommonFunction.deleteTable(tabAllBandScanBandParam, string.Format("ChannelID = '{0}'", m_channelId));
      CommonFunction.deleteTable(tabAllBandScanProtocolParam, string.Format("ChannelID = '{0}'", m_channelId));
      DataRow row = tabAllBandScanBandParam.NewRow();
      tabAllBandScanBandParam.Rows.Add(row);
      row["ChannelID"] = m_channelId;
      row["SeqNo"] = 1;
      row["RFBandTypeID"] = comboBoxControl_BandType.SettingComboBox.SelectedValue.ToString();
      row["StartFreq"] = Convert.ToInt32(numbericUpDownControl_StartFreq.Value * 1000000);
      row["EndFreq"] = Convert.ToInt32(numbericUpDownControl_EndFreq.Value * 1000000);
      row["StepSize"] = Convert.ToInt32(numbericUpDownControl_stepSize.Value);

      DataRow csqRow = tabAllBandScanProtocolParam.NewRow();
      tabAllBandScanProtocolParam.Rows.Add(csqRow);
      csqRow["ChannelID"] = m_channelId;
      csqRow["ProtocolType"] = (int)ProtocolType.CSQ;
      csqRow["OnOff"] = checkBox_CSQ.Visible ? (checkBox_CSQ.Checked ? 1 : 0) : 0;
      csqRow["Vocoder"] = 0;
      DataRow mdc1200Row = tabAllBandScanProtocolParam.NewRow();
      tabAllBandScanProtocolParam.Rows.Add(mdc1200Row);
      mdc1200Row["ChannelID"] = m_channelId;
      // The MDC box is always saved as MDC1200, even though setProtocol also maps DVOA rows onto
      // it.
      mdc1200Row["ProtocolType"] = (int)ProtocolType.MDC1200;
      mdc1200Row["OnOff"] = checkBox_MDC.Visible ? (checkBox_MDC.Checked ? 1 : 0) : 0;
      mdc1200Row["Vocoder"] = 0;
      DataRow dmrRow = tabAllBandScanProtocolParam.NewRow();
      tabAllBandScanProtocolParam.Rows.Add(dmrRow);
      dmrRow["ChannelID"] = m_channelId;
      dmrRow["ProtocolType"] = (int)ProtocolType.DMR;
      dmrRow["OnOff"] = checkBox_DMR.Visible ? (checkBox_DMR.Checked ? 1 : 0) : 0;
      // When the vocoder combo is hidden because DMR is unchecked, index 2 is stored, matching the
      // default init uses.
      dmrRow["Vocoder"] = comboBoxControl_DMRVocoder.Visible ? comboBoxControl_DMRVocoder.SettingComboBox.SelectedIndex : 2;
      
      DataRow p25Row = tabAllBandScanProtocolParam.NewRow();
      tabAllBandScanProtocolParam.Rows.Add(p25Row);
      p25Row["ChannelID"] = m_channelId;
      p25Row["ProtocolType"] = (int)ProtocolType.P25C;
      p25Row["OnOff"] = checkBox_P25.Visible ? (checkBox_P25.Checked ? 1 : 0) : 0;
      p25Row["Vocoder"] = 0;

      m_Row_tabAllBandScanCHKnob["BandWide"] = comboBoxControl_Bandwidth.SettingComboBox.SelectedValue.ToString();
      m_Row_tabAllBandScanCHKnob["StayTime"] = Convert.ToInt32(numbericUpDownControl_StayTime.Value);
      m_Row_tabAllBandScanCHKnob["AlertMode"] = comboBoxControl_AlertMode.SettingComboBox.SelectedValue.ToString();
      return true;
    }

    /// <summary>
    /// Fills a knob row with defaults: BandWide 1 matches the 12.5 KHz item, StayTime 500 matches
    /// the designer default, and AlertMode 1 is "Tone" in table_AlertMode.
    /// </summary>
    public static void setDefaut(DataRow row)
    {
      row["BandWide"] = 1;
      row["StayTime"] = 500;
      row["RxPauseBetweenScanPaths"] = 0;
      row["AutoContinueTime"] = 0;
      row["AlertMode"] = 1;
      row["RecordFlag"] = 0;
      row["DutyStatus"] = 0;
    }

    /// <summary>
    /// P25 and DMR are mutually exclusive. Checking P25 unchecks DMR, which fires the DMR handler
    /// as well. The bandwidth choices are then rebuilt and the layout height updated.
    /// </summary>
    private void checkBox_P25_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBox_P25.Checked)
        checkBox_DMR.Checked = false;
      BindBandWidthDataSource();
      upHeight();
    }

    private void checkBox_DMR_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBox_DMR.Checked)
        checkBox_P25.Checked = false;
      // The vocoder is only shown for DMR, and Save relies on this visibility to decide what
      // vocoder value to write.
      comboBoxControl_DMRVocoder.Visible = checkBox_DMR.Checked;
      BindBandWidthDataSource();
      upHeight();
    }

    /// <summary>
    /// Bandwidth items whose Values "1" and "2" are the codes stored in the BandWide column.
    /// </summary>
    NameValueVModel l12500KItem = new NameValueVModel { Name = "12.5 KHz", Value = "1" };
    NameValueVModel l25000KItem = new NameValueVModel { Name = "25 KHz", Value = "2" };

    /// <summary>
    /// 25 KHz is offered only when neither P25 nor DMR is checked. Rebinding the DataSource
    /// replaces the list, so if nothing is selected afterwards the first item, 12.5 KHz, is chosen.
    /// </summary>
    private void BindBandWidthDataSource()
    {
      List<NameValueVModel> allBandwidthInfo = new List<NameValueVModel>();
      allBandwidthInfo.Add(l12500KItem);
      if (!checkBox_P25.Checked && !checkBox_DMR.Checked)
      {
        allBandwidthInfo.Add(l25000KItem);
      }

      comboBoxControl_Bandwidth.SettingComboBox.DisplayMember = "Name";
      comboBoxControl_Bandwidth.SettingComboBox.ValueMember = "Value";
      ((ComboBox)comboBoxControl_Bandwidth.SettingComboBox).DataSource = allBandwidthInfo;

      if (comboBoxControl_Bandwidth.SettingComboBox.SelectedIndex < 0)
      {
        comboBoxControl_Bandwidth.SettingComboBox.SelectedIndex = 0;
      }
      comboBoxControl_Bandwidth.DefaultText = l12500KItem.Name;
    }


    /// <summary>
    /// Appends report rows for the given channel from the tables passed in, not from this control's
    /// fields. The controls only supply labels, units and vocoder item text. It returns without
    /// adding anything if either table has no row for the channel. Each new row is reached through
    /// index, which starts at the table's current row count.
    /// </summary>
    public void DetailReport(DataTable tab, string ChannelID, DataRow Row_tabAllBandScanCHKnob, DataTable tabAllBandScanBandParam, DataTable tabAllBandScanProtocolParam)
    {
      DataRow[] bR = CommonFunction.getRow(tabAllBandScanBandParam, string.Format("ChannelID = '{0}'", ChannelID));
      if (bR == null || bR.Length == 0) return;
      DataRow[] pr = CommonFunction.getRow(tabAllBandScanProtocolParam, string.Format("ChannelID = '{0}'", ChannelID));
      if (pr == null || pr.Length == 0) return;

      int index = tab.Rows.Count;
      DataRow row ;

      Common.Common.AddTableRow(tab, 1);
      row = tab.Rows[index];
      row["ParamName"] = comboBoxControl_BandType.ParameterText;
      string text = "";
      // Looks up the band name among all known band types by the stored RFBandTypeID.
      RFBandTypeInfo item = InitSet.Instance.AllRFBandType.Find(t => t.ID == Convert.ToInt32(bR[0]["RFBandTypeID"]));
      text = item.Name;
      row["ParamValue"] = text;

      index++;
      Common.Common.AddTableRow(tab, 1);
      row = tab.Rows[index];
      row["ParamName"] = numbericUpDownControl_StartFreq.ParameterText;
      row["ParamValue"] = string.Format("{0} {1}", Convert.ToDecimal(bR[0]["StartFreq"]) / 1000000, numbericUpDownControl_StartFreq.Unit);

      index++;
      Common.Common.AddTableRow(tab, 1);
      row = tab.Rows[index];
      row["ParamName"] = numbericUpDownControl_EndFreq.ParameterText;
      row["ParamValue"] = string.Format("{0} {1}", Convert.ToDecimal(bR[0]["EndFreq"]) / 1000000, numbericUpDownControl_EndFreq.Unit);

      index++;
      Common.Common.AddTableRow(tab, 1);
      row = tab.Rows[index];
      row["ParamName"] = numbericUpDownControl_stepSize.ParameterText;
      row["ParamValue"] = string.Format("{0} {1}", bR[0]["StepSize"], numbericUpDownControl_stepSize.Unit);

      index++;
      Common.Common.AddTableRow(tab, 1);
      row = tab.Rows[index];
      row["ParamName"] = lableControl_Protocol.ParameterText;
      string protocol = "";
      string vocoder = "";
      // Lists each enabled protocol followed by ", " and trims the trailing separator, so two
      // enabled protocols A and B give "A, B". The vocoder text is captured only from an enabled
      // DMR row.
      foreach (var r in pr)
      {
        if (r["OnOff"].ToString() == "1")
        {
          var p = (ProtocolType)Convert.ToInt32(r["ProtocolType"]);
          if (p == ProtocolType.MDC1200)
            protocol += string.Format("{0}, ", checkBox_MDC.Text);
          else if (p == ProtocolType.CSQ)
            protocol += string.Format("{0}, ", checkBox_CSQ.Text);
          else
            protocol += string.Format("{0}, ", Common.Common.GetProtocolShortName((int)p));
          if (p == ProtocolType.DMR)
            vocoder = comboBoxControl_DMRVocoder.Items[Convert.ToInt32(r["Vocoder"])].ToString();
        }
      }
      row["ParamValue"] = protocol.TrimEnd(',', ' ');

      index++;
      // The vocoder line is added only when DMR was enabled. index advances only then, so the
      // bandwidth row still lands on the next new row.
      if (!string.IsNullOrEmpty(vocoder))
      {
        Common.Common.AddTableRow(tab, 1);
        row = tab.Rows[index];
        row["ParamName"] = comboBoxControl_DMRVocoder.ParameterText;
        row["ParamValue"] = vocoder;
        index++;
      }

      Common.Common.AddTableRow(tab, 1);
      row = tab.Rows[index];
      row["ParamName"] = comboBoxControl_Bandwidth.ParameterText;
      // Both bandwidth items are listed regardless of the current check boxes, so a stored "2"
      // still shows as 25 KHz.
      var allBandwidthInfo = new List<NameValueVModel>();
      allBandwidthInfo.Add(l12500KItem);
      allBandwidthInfo.Add(l25000KItem);
      row["ParamValue"] = Common.Common.comboBoxString(allBandwidthInfo, Row_tabAllBandScanCHKnob["BandWide"].ToString());
      index++;

    }
    #region Component Designer generated code

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Releases the designer component container, if one was created, before the base cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FreeScanSettingControl));
      this.lableControl_ScanRange = new View.BaseControl.ParameterBaseControl();
      this.comboBoxControl_BandType = new View.BaseControl.ParameterComboBoxControl();
      this.numbericUpDownControl_stepSize = new View.BaseControl.ParameterNumbericUpDownControl();
      this.numbericUpDownControl_EndFreq = new View.BaseControl.ParameterNumbericUpDownControl();
      this.numbericUpDownControl_StartFreq = new View.BaseControl.ParameterNumbericUpDownControl();
      this.lableControl_Protocol = new View.BaseControl.ParameterBaseControl();
      this.foucePanel_Protocol = new Raldafen.Controls.FoucePanel();
      this.checkBox_P25 = new System.Windows.Forms.CheckBox();
      this.checkBox_DMR = new System.Windows.Forms.CheckBox();
      this.checkBox_MDC = new System.Windows.Forms.CheckBox();
      this.checkBox_CSQ = new System.Windows.Forms.CheckBox();
      this.foucePanel2 = new Raldafen.Controls.FoucePanel();
      this.comboBoxControl_Bandwidth = new View.BaseControl.ParameterComboBoxControl();
      this.numbericUpDownControl_StayTime = new View.BaseControl.ParameterNumbericUpDownControl();
      this.comboBoxControl_AlertMode = new View.BaseControl.ParameterComboBoxControl();
      this.comboBoxControl_DMRVocoder = new View.BaseControl.ParameterComboBoxControl();
      this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
      this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
      this.panel_all.SuspendLayout();
      this.panel_control.SuspendLayout();
      this.foucePanel_Protocol.SuspendLayout();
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
      this.panel_control.Controls.Add(this.comboBoxControl_AlertMode);
      this.panel_control.Controls.Add(this.numbericUpDownControl_StayTime);
      this.panel_control.Controls.Add(this.comboBoxControl_Bandwidth);
      this.panel_control.Controls.Add(this.comboBoxControl_DMRVocoder);
      this.panel_control.Controls.Add(this.foucePanel_Protocol);
      this.panel_control.Controls.Add(this.lableControl_Protocol);
      this.panel_control.Controls.Add(this.numbericUpDownControl_stepSize);
      this.panel_control.Controls.Add(this.numbericUpDownControl_EndFreq);
      this.panel_control.Controls.Add(this.numbericUpDownControl_StartFreq);
      this.panel_control.Controls.Add(this.comboBoxControl_BandType);
      this.panel_control.Controls.Add(this.lableControl_ScanRange);
      this.panel_control.Controls.Add(this.parameterHeaderControl1);
      this.panel_control.Controls.Add(this.stepNoteControl1);
      resources.ApplyResources(this.panel_control, "panel_control");
      // 
      // lableControl_ScanRange
      // 
      this.lableControl_ScanRange.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.lableControl_ScanRange, "lableControl_ScanRange");
      this.lableControl_ScanRange.isOdd = false;
      this.lableControl_ScanRange.Name = "lableControl_ScanRange";
      // 
      // comboBoxControl_BandType
      // 
      this.comboBoxControl_BandType.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.comboBoxControl_BandType, "comboBoxControl_BandType");
      this.comboBoxControl_BandType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxControl_BandType.FormatString = "";
      this.comboBoxControl_BandType.FormattingEnabled = true;
      this.comboBoxControl_BandType.isOdd = false;
      this.comboBoxControl_BandType.isSecondParameter = true;
      this.comboBoxControl_BandType.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_BandType.Items"),
            resources.GetString("comboBoxControl_BandType.Items1")});
      this.comboBoxControl_BandType.Name = "comboBoxControl_BandType";
      // 
      // numbericUpDownControl_stepSize
      // 
      this.numbericUpDownControl_stepSize.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.numbericUpDownControl_stepSize, "numbericUpDownControl_stepSize");
      this.numbericUpDownControl_stepSize.Hexadecimal = false;
      this.numbericUpDownControl_stepSize.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numbericUpDownControl_stepSize.isOdd = false;
      this.numbericUpDownControl_stepSize.isSecondParameter = false;
      this.numbericUpDownControl_stepSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numbericUpDownControl_stepSize.Name = "numbericUpDownControl_stepSize";
      this.numbericUpDownControl_stepSize.Value = new decimal(new int[] {
            12500,
            0,
            0,
            0});
      // 
      // numbericUpDownControl_EndFreq
      // 
      this.numbericUpDownControl_EndFreq.BackColor = System.Drawing.Color.Transparent;
      this.numbericUpDownControl_EndFreq.DecimalPlaces = 5;
      resources.ApplyResources(this.numbericUpDownControl_EndFreq, "numbericUpDownControl_EndFreq");
      this.numbericUpDownControl_EndFreq.Hexadecimal = false;
      this.numbericUpDownControl_EndFreq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            327680});
      this.numbericUpDownControl_EndFreq.isOdd = false;
      this.numbericUpDownControl_EndFreq.isSecondParameter = true;
      this.numbericUpDownControl_EndFreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numbericUpDownControl_EndFreq.Name = "numbericUpDownControl_EndFreq";
      this.numbericUpDownControl_EndFreq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // numbericUpDownControl_StartFreq
      // 
      this.numbericUpDownControl_StartFreq.BackColor = System.Drawing.Color.Transparent;
      this.numbericUpDownControl_StartFreq.DecimalPlaces = 5;
      resources.ApplyResources(this.numbericUpDownControl_StartFreq, "numbericUpDownControl_StartFreq");
      this.numbericUpDownControl_StartFreq.Hexadecimal = false;
      this.numbericUpDownControl_StartFreq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            327680});
      this.numbericUpDownControl_StartFreq.isOdd = false;
      this.numbericUpDownControl_StartFreq.isSecondParameter = true;
      this.numbericUpDownControl_StartFreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numbericUpDownControl_StartFreq.Name = "numbericUpDownControl_StartFreq";
      this.numbericUpDownControl_StartFreq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // lableControl_Protocol
      // 
      this.lableControl_Protocol.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.lableControl_Protocol, "lableControl_Protocol");
      this.lableControl_Protocol.isOdd = false;
      this.lableControl_Protocol.Name = "lableControl_Protocol";
      // 
      // foucePanel_Protocol
      // 
      this.foucePanel_Protocol.Controls.Add(this.checkBox_P25);
      this.foucePanel_Protocol.Controls.Add(this.checkBox_DMR);
      this.foucePanel_Protocol.Controls.Add(this.checkBox_MDC);
      this.foucePanel_Protocol.Controls.Add(this.checkBox_CSQ);
      this.foucePanel_Protocol.Controls.Add(this.foucePanel2);
      resources.ApplyResources(this.foucePanel_Protocol, "foucePanel_Protocol");
      this.foucePanel_Protocol.Name = "foucePanel_Protocol";
      // 
      // checkBox_P25
      // 
      resources.ApplyResources(this.checkBox_P25, "checkBox_P25");
      this.checkBox_P25.ForeColor = System.Drawing.SystemColors.ControlText;
      this.checkBox_P25.Name = "checkBox_P25";
      this.checkBox_P25.UseVisualStyleBackColor = true;
      this.checkBox_P25.CheckedChanged += new System.EventHandler(this.checkBox_P25_CheckedChanged);
      // 
      // checkBox_DMR
      // 
      resources.ApplyResources(this.checkBox_DMR, "checkBox_DMR");
      this.checkBox_DMR.ForeColor = System.Drawing.SystemColors.ControlText;
      this.checkBox_DMR.Name = "checkBox_DMR";
      this.checkBox_DMR.UseVisualStyleBackColor = true;
      this.checkBox_DMR.CheckedChanged += new System.EventHandler(this.checkBox_DMR_CheckedChanged);
      // 
      // checkBox_MDC
      // 
      resources.ApplyResources(this.checkBox_MDC, "checkBox_MDC");
      this.checkBox_MDC.ForeColor = System.Drawing.SystemColors.ControlText;
      this.checkBox_MDC.Name = "checkBox_MDC";
      this.checkBox_MDC.UseVisualStyleBackColor = true;
      // 
      // checkBox_CSQ
      // 
      resources.ApplyResources(this.checkBox_CSQ, "checkBox_CSQ");
      this.checkBox_CSQ.ForeColor = System.Drawing.SystemColors.ControlText;
      this.checkBox_CSQ.Name = "checkBox_CSQ";
      this.checkBox_CSQ.UseVisualStyleBackColor = true;
      // 
      // foucePanel2
      // 
      resources.ApplyResources(this.foucePanel2, "foucePanel2");
      this.foucePanel2.Name = "foucePanel2";
      // 
      // comboBoxControl_Bandwidth
      // 
      this.comboBoxControl_Bandwidth.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.comboBoxControl_Bandwidth, "comboBoxControl_Bandwidth");
      this.comboBoxControl_Bandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxControl_Bandwidth.FormatString = "";
      this.comboBoxControl_Bandwidth.FormattingEnabled = true;
      this.comboBoxControl_Bandwidth.isOdd = false;
      this.comboBoxControl_Bandwidth.isSecondParameter = false;
      this.comboBoxControl_Bandwidth.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_Bandwidth.Items"),
            resources.GetString("comboBoxControl_Bandwidth.Items1")});
      this.comboBoxControl_Bandwidth.Name = "comboBoxControl_Bandwidth";
      // 
      // numbericUpDownControl_StayTime
      // 
      this.numbericUpDownControl_StayTime.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.numbericUpDownControl_StayTime, "numbericUpDownControl_StayTime");
      this.numbericUpDownControl_StayTime.Hexadecimal = false;
      this.numbericUpDownControl_StayTime.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.numbericUpDownControl_StayTime.isOdd = false;
      this.numbericUpDownControl_StayTime.isSecondParameter = false;
      this.numbericUpDownControl_StayTime.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.numbericUpDownControl_StayTime.Name = "numbericUpDownControl_StayTime";
      this.numbericUpDownControl_StayTime.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
      // 
      // comboBoxControl_AlertMode
      // 
      this.comboBoxControl_AlertMode.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.comboBoxControl_AlertMode, "comboBoxControl_AlertMode");
      this.comboBoxControl_AlertMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxControl_AlertMode.FormatString = "";
      this.comboBoxControl_AlertMode.FormattingEnabled = true;
      this.comboBoxControl_AlertMode.isOdd = false;
      this.comboBoxControl_AlertMode.isSecondParameter = false;
      this.comboBoxControl_AlertMode.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_AlertMode.Items"),
            resources.GetString("comboBoxControl_AlertMode.Items1"),
            resources.GetString("comboBoxControl_AlertMode.Items2")});
      this.comboBoxControl_AlertMode.Name = "comboBoxControl_AlertMode";
      // 
      // comboBoxControl_DMRVocoder
      // 
      this.comboBoxControl_DMRVocoder.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.comboBoxControl_DMRVocoder, "comboBoxControl_DMRVocoder");
      this.comboBoxControl_DMRVocoder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxControl_DMRVocoder.FormatString = "";
      this.comboBoxControl_DMRVocoder.FormattingEnabled = true;
      this.comboBoxControl_DMRVocoder.isOdd = false;
      this.comboBoxControl_DMRVocoder.isSecondParameter = true;
      this.comboBoxControl_DMRVocoder.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_DMRVocoder.Items"),
            resources.GetString("comboBoxControl_DMRVocoder.Items1"),
            resources.GetString("comboBoxControl_DMRVocoder.Items2")});
      this.comboBoxControl_DMRVocoder.Name = "comboBoxControl_DMRVocoder";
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
      this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
      this.stepNoteControl1.isBold = false;
      this.stepNoteControl1.Name = "stepNoteControl1";
      // 
      // FreeScanSettingControl
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "FreeScanSettingControl";
      this.panel_all.ResumeLayout(false);
      this.panel_control.ResumeLayout(false);
      this.foucePanel_Protocol.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    private View.BaseControl.ParameterBaseControl lableControl_ScanRange;
    private View.BaseControl.ParameterComboBoxControl comboBoxControl_BandType;
    private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_stepSize;
    private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_EndFreq;
    private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_StartFreq;
    private View.BaseControl.ParameterBaseControl lableControl_Protocol;
    private Raldafen.Controls.FoucePanel foucePanel_Protocol;
    private View.BaseControl.ParameterComboBoxControl comboBoxControl_Bandwidth;
    private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_StayTime;
    private View.BaseControl.ParameterComboBoxControl comboBoxControl_AlertMode;
    private System.Windows.Forms.CheckBox checkBox_CSQ;
    private Raldafen.Controls.FoucePanel foucePanel2;
    private System.Windows.Forms.CheckBox checkBox_DMR;
    private System.Windows.Forms.CheckBox checkBox_MDC;
    private System.Windows.Forms.CheckBox checkBox_P25;
    /// <summary>
    /// Its three resource items are the targets of the Vocoder index stored in the protocol table;
    /// index 2 is the third item.
    /// </summary>
    private View.BaseControl.ParameterComboBoxControl comboBoxControl_DMRVocoder;
    private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
    private View.BaseControl.StepNoteControl stepNoteControl1;

    #endregion
  }
}
