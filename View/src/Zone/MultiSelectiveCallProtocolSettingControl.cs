/*
 * Runs a WinForms settings page for the receive setup of one channel. That setup is a conventional
 * frequency, an analog group (carrier squelch, 2Tone/5Tone, MDC1200/DVOA) whose protocols tick
 * among up to five shared SA slots, and a digital DMR or P25C protocol. init must run first: it
 * loads the channel row and the frequency, protocol-setting and receive-SA tables into the
 * controls. The change handlers then keep visibility, alias lists, child order and height in step,
 * and raise ProtocolChangedEventHandler when the chosen protocols change. checkError validates,
 * Save writes back to the row and rebuilds the channel's SA rows, and DetailReport turns stored
 * data into report rows.
 */
using PpsLanguage.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;
using View.Common;
using View.GroupSetting;
using View.Profile;

namespace View.Zone
{
    /// <summary>
    /// Builds on BasePageControl, overriding HelpPage, createHelpKey, NotifyApplyRowChange,
    /// upHeight, checkError and Save. Its edit target is the single channel row handed to init.
    /// </summary>
    public class MultiSelectiveCallProtocolSettingControl : BasePageControl
    {
        /// <summary>
        /// Save writes this value into CSQProtocolSettingID when carrier squelch is on, and
        /// setDefault writes it into new rows. Because the field is public, static and assignable,
        /// both methods read whatever value it holds at the time of the call.
        /// </summary>
        public static string CSQ_ProtocolID = "0000000000000000";

        #region 事件定义

        /// <summary>
        /// Receives the list built by curProtocolList: carrier squelch first, then the tone type,
        /// the MDC-group type and the digital type, each only when selected.
        /// </summary>
        public delegate void ProtocolListHandler(List<ProtocolType> pTypeList);

        #endregion

        #region 事件封装

        //事件模型
        private ProtocolListHandler protocolChangedHandler = null;

        /// <summary>
        /// Subscribers are invoked from notifyProtocolChange, and only when the list differs from
        /// the one last reported.
        /// </summary>
        public event ProtocolListHandler ProtocolChangedEventHandler
        {
            // Delegates are immutable, so subscribing means building a combined delegate and
            // swapping it into the field without a lock.
            add
            {
                ProtocolListHandler oldhandler;
                ProtocolListHandler currenthandler = protocolChangedHandler;
                do
                {
                    oldhandler = currenthandler;
                    ProtocolListHandler newhandler =
                        (ProtocolListHandler)System.Delegate.Combine(oldhandler, value);
                    // CompareExchange stores newhandler only if the field still holds oldhandler,
                    // and it returns the value it found. A different value means another add or
                    // remove ran in between, so the loop rebuilds from that value and tries again.
                    currenthandler = System.Threading.Interlocked.CompareExchange
                    (ref protocolChangedHandler, newhandler, oldhandler);
                } while (currenthandler != oldhandler);
            }
            // Mirrors add with Delegate.Remove and the same compare-and-swap retry. Removing a
            // handler that was never added leaves the stored delegate unchanged.
            remove
            {
                ProtocolListHandler oldhandler;
                ProtocolListHandler currenthandler = protocolChangedHandler;
                do
                {
                    oldhandler = currenthandler;
                    ProtocolListHandler newhandler =
                        (ProtocolListHandler)System.Delegate.Remove(oldhandler, value);
                    currenthandler = System.Threading.Interlocked.CompareExchange
                    (ref protocolChangedHandler, newhandler, oldhandler);
                } while (currenthandler != oldhandler);
            }
        }

        #endregion

        /// <summary>
        /// Holds the comma-joined integer signature of the last list sent to subscribers. An empty
        /// current list builds the same string as this initial value, so it is not reported.
        /// </summary>
        string m_pStr = "";

        /// <summary>
        /// Each of these three fields remembers the protocol type whose alias list is currently
        /// bound to that group's alias combo. The handlers compare against it so the DataSource is
        /// replaced only when the type really changes. Starting at None makes the first real type
        /// trigger a bind.
        /// </summary>
        private ProtocolType m_digitalProtocol = ProtocolType.None;
        private ProtocolType m_mdcProtocol = ProtocolType.None;
        private ProtocolType m_toneProtocol = ProtocolType.None;

        /// <summary>
        /// The channel row being edited. It stays null until init runs, and
        /// RxSaCount_CheckedChanged uses that null to skip work while the designer-time events
        /// fire.
        /// </summary>
        DataRow m_tabAdvancedConvCHKnobRow = null;
        /// <summary>
        /// Used to select and rewrite only this channel's rows in tabRecvSaList.
        /// </summary>
        private String m_ChannelID = null;

        /// <summary>
        /// The three tables given to init are kept so that NotifyApplyRowChange, initSaList and
        /// Save can query or modify them later.
        /// </summary>
        private DataTable tabProtocolSetting = null;
        private DataTable tabRecvSaList = null;
        private DataTable tabConvFreqList = null;

        #region 初始化备用列表
        /// <summary>
        /// The six alias lists are filled in init with one entry per tabProtocolSetting row of the
        /// matching type: Value is the row ID and Name is its ProtocolName. The handlers bind the
        /// right list to an alias combo when the chosen type changes.
        /// </summary>
        private List<NameValueVModel> TwoToneAliasList = new List<NameValueVModel>();
        private List<NameValueVModel> FiveToneAliasList = new List<NameValueVModel>();
        private List<NameValueVModel> MDCAliasList = new List<NameValueVModel>();
        private List<NameValueVModel> UDCAliasList = new List<NameValueVModel>();
        private List<NameValueVModel> DMRAliasList = new List<NameValueVModel>();
        private List<NameValueVModel> P25CAliasList = new List<NameValueVModel>();
        #endregion


        /// <summary>
        /// Wires the controls to the handlers below. Handlers that need data guard themselves until
        /// init has stored the channel row.
        /// </summary>
        public MultiSelectiveCallProtocolSettingControl()
        {
            InitializeComponent();

            #region 限制SAList显示数目
            var upDown = numbericUpDownControl_RxSaCount.NumericUpDown;
            // Typing into the SA count or changing the first combo of any SA slot re-runs the slot
            // enabling, so the three tick lists always match the count.
            upDown.TextChanged += new System.EventHandler(this.RxSaCount_CheckedChanged);

            ((ComboBox)saControl_1.getComboBoxControl(0).SettingComboBox).SelectedIndexChanged += new System.EventHandler(this.RxSaCount_CheckedChanged);
            ((ComboBox)saControl_2.getComboBoxControl(0).SettingComboBox).SelectedIndexChanged += new System.EventHandler(this.RxSaCount_CheckedChanged);
            ((ComboBox)saControl_3.getComboBoxControl(0).SettingComboBox).SelectedIndexChanged += new System.EventHandler(this.RxSaCount_CheckedChanged);
            ((ComboBox)saControl_4.getComboBoxControl(0).SettingComboBox).SelectedIndexChanged += new System.EventHandler(this.RxSaCount_CheckedChanged);
            ((ComboBox)saControl_5.getComboBoxControl(0).SettingComboBox).SelectedIndexChanged += new System.EventHandler(this.RxSaCount_CheckedChanged);
            #endregion


            #region Model事件响应

            ((PPSComboBox)this.comboBoxControl_CarrerSquelch.SettingComboBox).SelectedIndexChanged += new System.EventHandler(this.CarrerSquelch_SelectedIndexChanged);
            ((PPSComboBox)this.comboBoxControl_Tone.SettingComboBox).SelectedIndexChanged += new System.EventHandler(this.Tone_SelectedIndexChanged);
            ((PPSComboBox)this.comboBoxControl_mdc.SettingComboBox).SelectedIndexChanged += new System.EventHandler(this.MDC_SelectedIndexChanged);

            // The analog checkbox drives all three analog groups through
            // AnalogProtocol_CheckedChanged.
            this.checkBoxControl_AnalogProtocol.SettingCheckBox.CheckedChanged += new System.EventHandler(this.AnalogProtocol_CheckedChanged);

            ((PPSComboBox)this.comboBoxControl_digital.SettingComboBox).SelectedValueChanged += new System.EventHandler(this.digital_SelectedValueChanged);
            // The digital checkbox and the digital type combo share one handler, because each of
            // them changes which digital controls are visible.
            this.checkBoxControl_DigitalProtocol.SettingCheckBox.CheckedChanged += new System.EventHandler(this.digital_SelectedValueChanged);
            #endregion

        }

        /// <summary>
        /// Reapplies a fixed child order to panel_control, from stepNoteControl1 at 18 down to
        /// digitAddrControl_P25Nac at 0. This is the same order that InitializeComponent's Add
        /// calls produce.
        /// </summary>
        private void resetControls()
        {

            // The header, frequency, analog checkbox, SA count, SA panel, carrier squelch combo
            // and CSQ tick list are set without a Contains check. The optional groups below are
            // checked first, since SetChildIndex requires the control to be a child of the panel.
            this.panel_control.Controls.SetChildIndex(this.stepNoteControl1, 18);
            this.panel_control.Controls.SetChildIndex(this.parameterHeaderControl1, 17);

            this.panel_control.Controls.SetChildIndex(this.comboBoxControl_Frequency, 16);
            this.panel_control.Controls.SetChildIndex(checkBoxControl_AnalogProtocol, 15);

            this.panel_control.Controls.SetChildIndex(this.numbericUpDownControl_RxSaCount, 14);
            this.panel_control.Controls.SetChildIndex(foucePanel_SaList, 13);

            this.panel_control.Controls.SetChildIndex(comboBoxControl_CarrerSquelch, 12);
            this.panel_control.Controls.SetChildIndex(this.protocolSAListControl_CSQ, 11);

            // Tone, MDC and digital controls are reordered only if they are still children of
            // panel_control.
            if (this.panel_control.Controls.Contains(comboBoxControl_Tone))
                this.panel_control.Controls.SetChildIndex(comboBoxControl_Tone, 10);

            if (this.panel_control.Controls.Contains(comboBoxControl_toneProtocolAlias))
                this.panel_control.Controls.SetChildIndex(comboBoxControl_toneProtocolAlias, 9);

            if (this.panel_control.Controls.Contains(this.protocolSAListControl_tone))
                this.panel_control.Controls.SetChildIndex(this.protocolSAListControl_tone, 8);

            if (this.panel_control.Controls.Contains(comboBoxControl_mdc))
                this.panel_control.Controls.SetChildIndex(comboBoxControl_mdc, 7);

            if (this.panel_control.Controls.Contains(comboBoxControl_mdcProtoclAlias))
                this.panel_control.Controls.SetChildIndex(comboBoxControl_mdcProtoclAlias, 6);

            if (this.panel_control.Controls.Contains(this.protocolSAListControl_mdc))
                this.panel_control.Controls.SetChildIndex(this.protocolSAListControl_mdc, 5);

            if (this.panel_control.Controls.Contains(checkBoxControl_DigitalProtocol))
                this.panel_control.Controls.SetChildIndex(checkBoxControl_DigitalProtocol, 4);

            if (this.panel_control.Controls.Contains(comboBoxControl_digital))
                this.panel_control.Controls.SetChildIndex(comboBoxControl_digital, 3);

            if (this.panel_control.Controls.Contains(comboBoxControl_digitalProtocplAlias))
                this.panel_control.Controls.SetChildIndex(comboBoxControl_digitalProtocplAlias, 2);

            if (this.panel_control.Controls.Contains(digitAddrControl_dmrColorCode))
                this.panel_control.Controls.SetChildIndex(digitAddrControl_dmrColorCode, 1);

            if (this.panel_control.Controls.Contains(digitAddrControl_P25Nac))
                this.panel_control.Controls.SetChildIndex(digitAddrControl_P25Nac, 0);


        }

        /// <summary>
        /// Restores indices 4 to 0 for the digital checkbox, type combo, alias combo, DMR color
        /// code and P25 NAC. The values match resetControls, so a group can be fixed without
        /// touching the rest.
        /// </summary>
        private void resetDigitalControls()
        {
            if (this.panel_control.Controls.Contains(checkBoxControl_DigitalProtocol))
                this.panel_control.Controls.SetChildIndex(checkBoxControl_DigitalProtocol, 4);

            if (this.panel_control.Controls.Contains(comboBoxControl_digital))
                this.panel_control.Controls.SetChildIndex(comboBoxControl_digital, 3);

            if (this.panel_control.Controls.Contains(comboBoxControl_digitalProtocplAlias))
                this.panel_control.Controls.SetChildIndex(comboBoxControl_digitalProtocplAlias, 2);

            if (this.panel_control.Controls.Contains(digitAddrControl_dmrColorCode))
                this.panel_control.Controls.SetChildIndex(digitAddrControl_dmrColorCode, 1);

            if (this.panel_control.Controls.Contains(digitAddrControl_P25Nac))
                this.panel_control.Controls.SetChildIndex(digitAddrControl_P25Nac, 0);

        }

        /// <summary>
        /// Restores indices 7 to 5 for the MDC type combo, its alias combo and its SA tick list.
        /// </summary>
        private void resetMDCControls()
        {
            if (this.panel_control.Controls.Contains(comboBoxControl_mdc))
                this.panel_control.Controls.SetChildIndex(comboBoxControl_mdc, 7);

            if (this.panel_control.Controls.Contains(comboBoxControl_mdcProtoclAlias))
                this.panel_control.Controls.SetChildIndex(comboBoxControl_mdcProtoclAlias, 6);

            if (this.panel_control.Controls.Contains(this.protocolSAListControl_mdc))
                this.panel_control.Controls.SetChildIndex(this.protocolSAListControl_mdc, 5);
        }

        /// <summary>
        /// Restores indices 10 to 8 for the tone type combo, its alias combo and its SA tick list.
        /// </summary>
        private void resetToneControls()
        {
            if (this.panel_control.Controls.Contains(comboBoxControl_Tone))
                this.panel_control.Controls.SetChildIndex(comboBoxControl_Tone, 10);

            if (this.panel_control.Controls.Contains(comboBoxControl_toneProtocolAlias))
                this.panel_control.Controls.SetChildIndex(comboBoxControl_toneProtocolAlias, 9);

            if (this.panel_control.Controls.Contains(this.protocolSAListControl_tone))
                this.panel_control.Controls.SetChildIndex(this.protocolSAListControl_tone, 8);
        }

        #region 帮助
        /// <summary>
        /// The help file opened for this page.
        /// </summary>
        public override string HelpPage
        {
            get
            {
                return "7_2_MultiSelectiveCall.html";

            }
        }
        /// <summary>
        /// Maps each control to an anchor in the help page. Every protocol control shares the
        /// "lblProtocol" anchor, while the frequency, NAC, color code and SA count have their own.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>() 
            {  
                {comboBoxControl_Frequency,"lblChannelFreq"},
                {checkBoxControl_AnalogProtocol,"lblProtocol"},
                {comboBoxControl_CarrerSquelch,"lblProtocol"},
                {protocolSAListControl_CSQ,"lblProtocol"},
                {comboBoxControl_Tone,"lblProtocol"},
                {comboBoxControl_toneProtocolAlias,"lblProtocol"},
                {protocolSAListControl_tone,"lblProtocol"},
                {comboBoxControl_mdc,"lblProtocol"},
                {comboBoxControl_mdcProtoclAlias,"lblProtocol"},
                {protocolSAListControl_mdc,"lblProtocol"},
                {checkBoxControl_DigitalProtocol,"lblProtocol"},
                {comboBoxControl_digital,"lblProtocol"},
                {comboBoxControl_digitalProtocplAlias,"lblProtocol"},
                {digitAddrControl_P25Nac,"lblRXNAC"},
                {digitAddrControl_dmrColorCode,"lblRXColorCode"},
                {numbericUpDownControl_RxSaCount,"lblRX"},
            };

        }
        #endregion

        /************************************************************************/
        /* 获取当前的列表                                                                     */
        /************************************************************************/
        void notifyProtocolChange()
        {
            // Builds a signature by appending each type's integer value and a comma. Two equal
            // lists give equal strings, so an unchanged selection is filtered out even when
            // several handlers call this in a row.
            string str = "";
            List<ProtocolType> list = curProtocolList();
            foreach (var m in list)
            {
                str += $"{(int)m},";
            }
            // Returns without raising the event when nothing changed, which also drops the
            // duplicate calls made by AnalogProtocol_CheckedChanged's nested handlers.
            if (m_pStr == str) return;
            m_pStr = str;
            // Copying the field to a local first means a concurrent remove between the null check
            // and the call cannot leave a null to invoke.
            ProtocolListHandler handler = protocolChangedHandler;
            if (handler != null)
                handler(list);
        }


        /// <summary>
        /// Reads the current control state rather than the saved row, so the result reflects
        /// unsaved edits.
        /// </summary>
        public List<ProtocolType> curProtocolList()
        {
            List<ProtocolType> list = new List<ProtocolType>();
            // Analog protocols count only while the analog checkbox is ticked, whatever their
            // combos show.
            if (checkBoxControl_AnalogProtocol.SettingCheckBox.Checked)
            {
                // Index 1 is the second item of the carrier squelch combo; that is the only state
                // that adds CSQ.
                if (((ComboBox)comboBoxControl_CarrerSquelch.SettingComboBox).SelectedIndex == 1)
                    list.Add(ProtocolType.CSQ);

                // The SelectedValue strings were built in init from each type's integer value, so
                // Convert.ToInt32 followed by the cast gets back the ProtocolType.
                ProtocolType tp1 = (ProtocolType)Convert.ToInt32(((ComboBox)comboBoxControl_Tone.SettingComboBox).SelectedValue);
                if (tp1 != ProtocolType.None)
                    list.Add(tp1);

                ProtocolType tp2 = (ProtocolType)Convert.ToInt32(((ComboBox)comboBoxControl_mdc.SettingComboBox).SelectedValue);
                if (tp2 != ProtocolType.None)
                    list.Add(tp2);
            }

            // The digital type is added last, and only while the digital checkbox is ticked.
            if (checkBoxControl_DigitalProtocol.SettingCheckBox.Checked)
            {
                ProtocolType tp = (ProtocolType)Convert.ToInt32(((ComboBox)comboBoxControl_digital.SettingComboBox).SelectedValue);
                if (tp != ProtocolType.None)
                    list.Add(tp);
            }

            return list;
        }


        #region 事件处理

        /// <summary>
        /// Runs when the digital checkbox or the digital type combo changes, and once from the Load
        /// handler.
        /// </summary>
        private void digital_SelectedValueChanged(object sender, EventArgs e)
        {

            ProtocolType tp = (ProtocolType)Convert.ToInt32(((ComboBox)comboBoxControl_digital.SettingComboBox).SelectedValue);

            // The alias combo and the address controls appear only when digital is ticked and a
            // real type is chosen. The color code additionally requires DMR, and the NAC requires
            // P25C.
            bool show = checkBoxControl_DigitalProtocol.SettingCheckBox.Checked && tp != ProtocolType.None;

            digitAddrControl_dmrColorCode.Visible = show && tp == ProtocolType.DMR;
            digitAddrControl_P25Nac.Visible = show && tp == ProtocolType.P25C;

            comboBoxControl_digitalProtocplAlias.Visible = show;

            // The type combo itself depends only on the checkbox, so the user can pick a type once
            // digital is ticked.
            comboBoxControl_digital.Visible = checkBoxControl_DigitalProtocol.SettingCheckBox.Checked ;

            // Rebinds the alias combo only on a real type change, so the user's alias choice
            // survives unrelated events. A type other than DMR or P25C keeps the previous binding.
            if (tp != m_digitalProtocol)
            {
                m_digitalProtocol = tp;

                if (tp == ProtocolType.DMR)
                {
                    ((ComboBox)comboBoxControl_digitalProtocplAlias.SettingComboBox).DataSource = DMRAliasList;
                }
                else if (tp == ProtocolType.P25C)
                {
                    ((ComboBox)comboBoxControl_digitalProtocplAlias.SettingComboBox).DataSource = P25CAliasList;
                }
            }

            // Visibility changes can disturb the panel's child order, so the digital indices are
            // reapplied before the height is recomputed.
            resetDigitalControls();

            upHeight();

            notifyProtocolChange();
        }

        /// <summary>
        /// Runs each analog sub-handler first, so that the tick lists and alias combos follow the
        /// new checkbox state; after that it shows or hides the type combos themselves.
        /// </summary>
        private void AnalogProtocol_CheckedChanged(object sender, EventArgs e)
        {
            #region MDC equents
            // Calling the handlers with null sender and args is safe because none of them reads
            // those parameters.
            MDC_SelectedIndexChanged(null,null);
            comboBoxControl_mdc.Visible = checkBoxControl_AnalogProtocol.SettingCheckBox.Checked;
            #endregion

            #region Tone events
            Tone_SelectedIndexChanged(null, null);
            comboBoxControl_Tone.Visible = checkBoxControl_AnalogProtocol.SettingCheckBox.Checked;
            #endregion

            #region CarrerSquelch events
            CarrerSquelch_SelectedIndexChanged(null, null);
            comboBoxControl_CarrerSquelch.Visible = checkBoxControl_AnalogProtocol.SettingCheckBox.Checked;
            #endregion

            #region SAList
            // Re-enables the SA slots for the current count and then shows or hides the SA panel
            // and count with the checkbox. upHeight sizes the panel only while it is visible.
            RxSaCount_CheckedChanged(null, null);
            ((Control)foucePanel_SaList).Visible = checkBoxControl_AnalogProtocol.SettingCheckBox.Checked;
            numbericUpDownControl_RxSaCount.Visible = checkBoxControl_AnalogProtocol.SettingCheckBox.Checked;
            #endregion

            upHeight();

            notifyProtocolChange();
        }

        /// <summary>
        /// Shows the MDC tick list and alias combo only when analog is ticked and the combo holds a
        /// type other than None.
        /// </summary>
        private void MDC_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProtocolType tp = (ProtocolType)Convert.ToInt32(((ComboBox)comboBoxControl_mdc.SettingComboBox).SelectedValue);

            bool show = checkBoxControl_AnalogProtocol.SettingCheckBox.Checked && tp != ProtocolType.None;

            protocolSAListControl_mdc.Visible = show;
            comboBoxControl_mdcProtoclAlias.Visible = show;

            // MDC1200 binds MDCAliasList and DVOA binds UDCAliasList. Other values keep the last
            // binding, and m_mdcProtocol stops repeated rebinds.
            if (tp != m_mdcProtocol)
            {
                m_mdcProtocol = tp;

                if (tp == ProtocolType.MDC1200)
                {
                    ((ComboBox)comboBoxControl_mdcProtoclAlias.SettingComboBox).DataSource = MDCAliasList;
                }
                else if (tp == ProtocolType.DVOA)
                {
                    ((ComboBox)comboBoxControl_mdcProtoclAlias.SettingComboBox).DataSource = UDCAliasList;
                }
            }
            resetMDCControls();

            upHeight();

            notifyProtocolChange();
        }

        /// <summary>
        /// Works like the MDC handler for the tone group: TwoTone binds TwoToneAliasList and
        /// FiveSixTone binds FiveToneAliasList.
        /// </summary>
        private void Tone_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProtocolType tp = (ProtocolType)Convert.ToInt32(((ComboBox)comboBoxControl_Tone.SettingComboBox).SelectedValue);

            bool show = (checkBoxControl_AnalogProtocol.SettingCheckBox.Checked && tp != ProtocolType.None);

            protocolSAListControl_tone.Visible = show;
            comboBoxControl_toneProtocolAlias.Visible = show;

            if (tp != m_toneProtocol)
            {
                m_toneProtocol = tp;

                if (tp == ProtocolType.TwoTone)
                {
                    ((ComboBox)comboBoxControl_toneProtocolAlias.SettingComboBox).DataSource = TwoToneAliasList;
                }
                else if (tp == ProtocolType.FiveSixTone)
                {
                    ((ComboBox)comboBoxControl_toneProtocolAlias.SettingComboBox).DataSource = FiveToneAliasList;
                }
            }

            resetToneControls();

            upHeight();

            notifyProtocolChange();
        }

        /// <summary>
        /// The CSQ tick list is visible only when analog is ticked and the second carrier squelch
        /// item is chosen. This is the same test that curProtocolList and Save use.
        /// </summary>
        private void CarrerSquelch_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.protocolSAListControl_CSQ.Visible =
                this.checkBoxControl_AnalogProtocol.SettingCheckBox.Checked &&
                ((ComboBox)comboBoxControl_CarrerSquelch.SettingComboBox).SelectedIndex == 1;

            upHeight();

            notifyProtocolChange();
        }

        /// <summary>
        /// Enables the first N SA slots in all three tick lists, where N is the SA count. For
        /// example, a count of 2 enables slots 0 and 1 and disables slots 2 to 4 in the CSQ, MDC
        /// and tone lists.
        /// </summary>
        private void RxSaCount_CheckedChanged(object sender, EventArgs e)
        {

            //界面尚未初始化时，不执行以下操作
            if (m_tabAdvancedConvCHKnobRow == null) return;

            //设置saControl使用情况
            int count = Convert.ToInt32(this.numbericUpDownControl_RxSaCount.NumericUpDown.Value);

            // The loop is fixed at five because there are five SaControl instances. Counts above
            // five leave every slot enabled.
            for (int i = 0; i < 5; i++)
            {
                bool enable = i < count;
                protocolSAListControl_CSQ.setSAEnable(i, enable);
                protocolSAListControl_mdc.setSAEnable(i, enable);
                protocolSAListControl_tone.setSAEnable(i, enable);
            }

            upHeight();
        }

        #endregion

        #region initial

        /// <summary>
        /// Loads one channel into the page. The frequency list comes first, then the address
        /// values, then the SA slots, then the alias lists and type combos, and the checkboxes
        /// last. Ticking a checkbox fires its handler, which reads combos that must already be
        /// bound.
        /// </summary>
        public void init(String ChannelID
            ,DataTable tabConvFreqList
            ,DataRow tabAdvancedConvCHKnobRow
            , DataTable tabProtocolSetting
            , DataTable tabRecvSaList)
        {
            m_ChannelID = ChannelID;
            m_tabAdvancedConvCHKnobRow = tabAdvancedConvCHKnobRow;
            this.tabProtocolSetting = tabProtocolSetting;
            this.tabRecvSaList = tabRecvSaList;
            this.tabConvFreqList = tabConvFreqList;

            #region 将 当前所有的convFreq List回显

            //控件数据
            NameValueVModel tNv;
            List<NameValueVModel> tVmList = new List<NameValueVModel>();
            // Each frequency row becomes a combo entry whose Value is FreqID. Its Name combines
            // the row Name, RxFreq scaled from Hz to MHz and the bandwidth short name. For
            // example, RxFreq 146520000 times 0.000001 gives 146.52, which prints as "146.52000".
            foreach (DataRow r in tabConvFreqList.Rows)
            {
                tNv = new NameValueVModel();
                tNv.Name = String.Format("{0} ({1}MHz / {2}KHz)",
                        r["Name"].ToString()
                        , String.Format("{0:000.00000}", Convert.ToDecimal(r["RxFreq"].ToString()) * (decimal)0.000001)
                        , Common.Common.GetBandWidthShortName(Convert.ToInt32(r["RxBandWidth"])));
                tNv.Value = r["FreqID"].ToString();
                tVmList.Add(tNv);
            }
            ((PPSComboBox)comboBoxControl_Frequency.SettingComboBox).ValueMember = "Value";
            ((PPSComboBox)comboBoxControl_Frequency.SettingComboBox).DisplayMember = "Name";
            ((PPSComboBox)comboBoxControl_Frequency.SettingComboBox).DataSource = tVmList;

            //进行回显
            ((PPSComboBox)comboBoxControl_Frequency.SettingComboBox).SelectedValue = m_tabAdvancedConvCHKnobRow["ConvFreqID"].ToString();

            #endregion

            // Both address values are loaded even though only one of them is shown for a given
            // digital type. Save later stores 0 for whichever one is hidden.
            digitAddrControl_P25Nac.Value = Convert.ToInt32(m_tabAdvancedConvCHKnobRow["RxNAC"]);
            digitAddrControl_dmrColorCode.Value = Convert.ToInt32(m_tabAdvancedConvCHKnobRow["RxColorCode"]);

            #region 初始化protocolSettingList，和 recvSa内容
            //初始化protocolSettingList
            //慎用string，易地化时会出问题
            initSaList();
            #endregion

            #region 初始化下拉列表，和备用列表
            // Each of these three dictionaries serves only as a set of the protocol types that
            // have at least one setting row. The int value is never read, and each type is added
            // when it is first met.
            Dictionary<ProtocolType, int> TwoTAlias = new Dictionary<ProtocolType, int>();
            Dictionary<ProtocolType, int> MdcAlias = new Dictionary<ProtocolType, int>();
            Dictionary<ProtocolType, int> DMRAlias = new Dictionary<ProtocolType, int>();

            foreach (DataRow r in this.tabProtocolSetting.Rows)
            {
                ProtocolType tp = (ProtocolType)Convert.ToInt32(r["ProtocolType"]);

                if (tp == ProtocolType.TwoTone)
                {
                    if (!TwoTAlias.ContainsKey(tp))
                        TwoTAlias.Add(tp, 0);
                    addProtocalAlias(ref TwoToneAliasList, r);
                }
                else if (tp == ProtocolType.FiveSixTone)
                {
                    if (!TwoTAlias.ContainsKey(tp))
                        TwoTAlias.Add(tp, 0);
                    addProtocalAlias(ref FiveToneAliasList, r);
                }
                else if (tp == ProtocolType.MDC1200)
                {
                    if (!MdcAlias.ContainsKey(tp))
                        MdcAlias.Add(tp, 0);
                    addProtocalAlias(ref MDCAliasList, r);
                }
                else if (tp == ProtocolType.DVOA)
                {
                    if (!MdcAlias.ContainsKey(tp))
                        MdcAlias.Add(tp, 0);
                    addProtocalAlias(ref UDCAliasList, r);
                }
                else if (tp == ProtocolType.DMR)
                {
                    if (!DMRAlias.ContainsKey(tp))
                        DMRAlias.Add(tp, 0);
                    addProtocalAlias(ref DMRAliasList, r);
                }
                else if (tp == ProtocolType.P25C)
                {
                    if (!DMRAlias.ContainsKey(tp))
                        DMRAlias.Add(tp, 0);
                    addProtocalAlias(ref P25CAliasList, r);
                }
            }
            // Each type combo starts with a None entry whose Value is "-1". initProtocol selects
            // that entry for an empty column, and checkError treats index 0 as nothing chosen.
            var tComboBoxTMenbers = new List<NameValueVModel>();
            tComboBoxTMenbers.Add(new NameValueVModel()
            {
                Name = Common.Common.GetProtocol(ProtocolType.None),
                Value = "-1"
            });

            foreach (var pi in TwoTAlias.Keys)
            {
                var ctp = pi;
                tComboBoxTMenbers.Add(new NameValueVModel()
                {
                    Name = Common.Common.GetProtocol(ctp),
                    Value = ((int)ctp).ToString()
                });
            }

            var tComboBoxMDCMenbers = new List<NameValueVModel>();
            tComboBoxMDCMenbers.Add(new NameValueVModel()
            {
                Name = Common.Common.GetProtocol(ProtocolType.None),
                Value = "-1"
            });

            foreach (var pi in MdcAlias.Keys)
            {
                var ctp = pi;
                tComboBoxMDCMenbers.Add(new NameValueVModel()
                {
                    Name = Common.Common.GetProtocol(ctp),
                    Value = ((int)ctp).ToString()
                });
            }

            var tComboBoxDigitalList = new List<NameValueVModel>();
            tComboBoxDigitalList.Add(new NameValueVModel()
            {
                Name = Common.Common.GetProtocol(ProtocolType.None),
                Value = "-1"
            });

            foreach (var pi in DMRAlias.Keys)
            {
                var ctp = pi;
                tComboBoxDigitalList.Add(new NameValueVModel()
                {
                    Name = Common.Common.GetProtocol(ctp),
                    Value = ((int)ctp).ToString()
                });
            }


            ///初始化
            ((ComboBox)comboBoxControl_CarrerSquelch.SettingComboBox).SelectedIndex = string.IsNullOrEmpty(m_tabAdvancedConvCHKnobRow["CSQProtocolSettingID"].ToString())?0:1;

            // Tone and MDC are bound before the analog checkbox is set, so the handler that fires
            // when it becomes checked reads populated combos.
            initProtocol(comboBoxControl_Tone.SettingComboBox, tComboBoxTMenbers, comboBoxControl_toneProtocolAlias.SettingComboBox, "ToneProtocolSettingID", tabProtocolSetting);
            initProtocol(comboBoxControl_mdc.SettingComboBox, tComboBoxMDCMenbers, comboBoxControl_mdcProtoclAlias.SettingComboBox, "MDCProtocolSettingID", tabProtocolSetting);

            // Analog is ticked when any of the three analog ID columns is non-empty; digital is
            // ticked when its own column is.
            this.checkBoxControl_AnalogProtocol.SettingCheckBox.Checked = !string.IsNullOrEmpty(m_tabAdvancedConvCHKnobRow["CSQProtocolSettingID"].ToString())
                || !string.IsNullOrEmpty(m_tabAdvancedConvCHKnobRow["ToneProtocolSettingID"].ToString())
                || !string.IsNullOrEmpty(m_tabAdvancedConvCHKnobRow["MDCProtocolSettingID"].ToString());

            this.checkBoxControl_DigitalProtocol.SettingCheckBox.Checked=!string.IsNullOrEmpty(m_tabAdvancedConvCHKnobRow["DigitalProtocolSettingID"].ToString());

            initProtocol(comboBoxControl_digital.SettingComboBox, tComboBoxDigitalList, comboBoxControl_digitalProtocplAlias.SettingComboBox, "DigitalProtocolSettingID", tabProtocolSetting);

            #endregion

        }

        /// <summary>
        /// Called when a row in another table was applied. For tabConvFreqList the frequency combo
        /// takes the key. For tabProtocolSetting the row's type chooses which group receives it.
        /// </summary>
        public override void NotifyApplyRowChange(string tabName, string PrimaryKey)
        {
            if (tabName == "tabConvFreqList")
            {
                ApplyComboBoxControlValue(comboBoxControl_Frequency.SettingComboBox, PrimaryKey);
            }
            else if (tabName == "tabProtocolSetting")
            {
                // The key is inserted into a DataTable filter string, so it must not contain a
                // quote. If no row matches, nothing happens.
                DataRow[] r = tabProtocolSetting.Select(String.Format("ID = '{0}'", PrimaryKey));
                if (r != null && r.Length > 0)
                {
                    int protocolType = Convert.ToInt32(r[0]["ProtocolType"]);
                    ProtocolType tp = (ProtocolType)protocolType;

                    // P25T settings do not belong on this page and are ignored.
                    if (tp == ProtocolType.P25T)
                    { return;}
                    else if (tp == ProtocolType.TwoTone || tp == ProtocolType.FiveSixTone)
                    {
                        // A group is updated only while its checkbox is ticked. Setting the type
                        // combo's SelectedValue fires its handler, which binds the matching alias
                        // list before ApplyComboBoxControlValue receives the key.
                        if (checkBoxControl_AnalogProtocol.SettingCheckBox.Checked)
                        {
                            ((ComboBox)comboBoxControl_Tone.SettingComboBox).SelectedValue =protocolType.ToString();
                            ApplyComboBoxControlValue(comboBoxControl_toneProtocolAlias.SettingComboBox, PrimaryKey);
                        }
                    }
                    else if (tp == ProtocolType.MDC1200 || tp == ProtocolType.DVOA)
                    {
                        if (checkBoxControl_AnalogProtocol.SettingCheckBox.Checked)
                        {
                            ((ComboBox)comboBoxControl_mdc.SettingComboBox).SelectedValue = protocolType.ToString();
                            ApplyComboBoxControlValue(comboBoxControl_mdcProtoclAlias.SettingComboBox, PrimaryKey);
                        }
                    }
                    else if (tp == ProtocolType.DMR || tp == ProtocolType.P25C)
                    {
                        if (checkBoxControl_DigitalProtocol.SettingCheckBox.Checked)
                        {
                            ((ComboBox)comboBoxControl_digital.SettingComboBox).SelectedValue = protocolType.ToString();
                            ApplyComboBoxControlValue(comboBoxControl_digitalProtocplAlias.SettingComboBox, PrimaryKey);
                        }
                    }
                }
            }
        }

        /************************************************************************/
        /* 首先显示是否有值，然后初始化combobox的备选所有值
         * 如果有被保存的别名则覆盖共用的别名
         */
        /************************************************************************/
        void initProtocol(PPSComboBox pBox, List<NameValueVModel> pDataSource,PPSComboBox pAliasBox,String colName, DataTable tabProtocolSetting)
        {
            ((PPSComboBox)pBox).ValueMember = "Value";
            ((PPSComboBox)pBox).DisplayMember = "Name";
            ((PPSComboBox)pBox).DataSource = pDataSource;
            //该下拉表不与table绑定
            ((PPSComboBox)pAliasBox).ValueMember = "Value";
            ((PPSComboBox)pAliasBox).DisplayMember = "Name";


            // An empty saved ID selects the None entry. The alias box is then left without a
            // DataSource, and the type handler binds one once a type is picked.
            if (string.IsNullOrEmpty(m_tabAdvancedConvCHKnobRow[colName].ToString()))
            {
                ((PPSComboBox)pBox).SelectedValue = "-1";
            }
            else
            {
                // Looks up the saved ID to learn its type. The type combo is set to that type, the
                // matching alias list is bound and the saved row is selected by ID. If the ID has
                // no row, both boxes keep their current state.
                DataRow[] r1 = tabProtocolSetting.Select(String.Format("ID = '{0}'", m_tabAdvancedConvCHKnobRow[colName]));
                if (r1 != null && r1.Length > 0)
                {
                    ProtocolType tp = (ProtocolType)Convert.ToInt32(r1[0]["ProtocolType"]);
                    ((PPSComboBox)pBox).SelectedValue = ((int)tp).ToString();

                    if (tp == ProtocolType.TwoTone)((PPSComboBox)pAliasBox).DataSource = TwoToneAliasList;
                    else if (tp == ProtocolType.FiveSixTone)((PPSComboBox)pAliasBox).DataSource = FiveToneAliasList;
                    else if (tp == ProtocolType.MDC1200)((PPSComboBox)pAliasBox).DataSource = MDCAliasList;
                    else if (tp == ProtocolType.DVOA)((PPSComboBox)pAliasBox).DataSource = UDCAliasList;
                    else if (tp == ProtocolType.DMR)((PPSComboBox)pAliasBox).DataSource = DMRAliasList;
                    else if (tp == ProtocolType.P25C)((PPSComboBox)pAliasBox).DataSource = P25CAliasList;

                    ((PPSComboBox)pAliasBox).SelectedValue = r1[0]["ID"].ToString();
                }
            }

        }

        /// <summary>
        /// Appends a single alias entry; ref is not needed, because the list object itself is
        /// changed.
        /// </summary>
        void addProtocalAlias(ref List<NameValueVModel> list,DataRow pR)
        {
            list.Add(new NameValueVModel()
            {
                Value = pR["ID"].ToString(),
                Name = pR["ProtocolName"].ToString()
            });
        }

        /// <summary>
        /// Rebuilds the five SA slots from this channel's stored rows. Rows that share identical SA
        /// parameters become one slot, and each protocol group's tick list gets the slot indices
        /// its rows refer to.
        /// </summary>
        void initSaList()
        {
            #region
            // Only rows of the current channel are read; an empty result leaves every slot blank
            // and the count at 0.
            DataRow[] raw = tabRecvSaList.Select(String.Format("ChannelID = '{0}'", m_ChannelID));

            Dictionary<String, int> tSaDic = new Dictionary<string, int>();
            List<DataRow> saList = new List<DataRow>();
            List<int> tCSQCKList = new List<int>();
            List<int> tToneCKList = new List<int>();
            List<int> tMDCCKList = new List<int>();
            //SA去重
            if (raw != null && raw.Length > 0)
            {
                foreach (DataRow r in raw)
                {
                    // A SaType of 0 has no parameters here and is skipped.
                    if (r["SaType"].ToString() == "0") continue;//忽略转接书
                    string tStr = "";
                    // SaType 1 keys on ctFreq and ctSte, and any other type keys on cdCodeWord,
                    // cdSte and cdModSense. For example, two rows with SaType 1, ctFreq 885 and
                    // ctSte 1 both give "1_885_1".
                    if (r["SaType"].ToString() == "1")
                        tStr = String.Format("{0}_{1}_{2}", r["SaType"], r["ctFreq"], r["ctSte"]);
                    else
                        tStr = String.Format("{0}_{1}_{2}_{3}", r["SaType"], r["cdCodeWord"], r["cdSte"], r["cdModSense"]);

                    // A new key gets the next slot index, equal to the dictionary size before the
                    // add. Its first row supplies the slot's parameters.
                    if (!tSaDic.ContainsKey(tStr))
                    {
                        tSaDic.Add(tStr,tSaDic.Count);
                        saList.Add(r);
                    }

                    // A duplicate row still records its slot for its own SigType. The CSQ and tone
                    // rows in the example above would therefore both tick slot 0.
                    ProtocolType type = (ProtocolType)Convert.ToInt32(r["SigType"]);
                    if (type == ProtocolType.CSQ) tCSQCKList.Add(tSaDic[tStr]);
                    else if (type == ProtocolType.TwoTone || type == ProtocolType.FiveSixTone) tToneCKList.Add(tSaDic[tStr]);
                    else if (type == ProtocolType.MDC1200 || type == ProtocolType.DVOA) tMDCCKList.Add(tSaDic[tStr]);
                }
            }

            //记录列表数目
            this.numbericUpDownControl_RxSaCount.Value = saList.Count;
            //SA列表
            saListInitial(this.saControl_1, saList.Count>0?saList[0]:null);
            saListInitial(this.saControl_2, saList.Count > 1 ? saList[1] : null);
            saListInitial(this.saControl_3, saList.Count > 2 ? saList[2] : null);
            saListInitial(this.saControl_4, saList.Count > 3 ? saList[3] : null);
            saListInitial(this.saControl_5, saList.Count > 4 ? saList[4] : null);

            //勾选SA
            for (int i = 0; i < 5; i++)
            {
                // Only ticks are set here; slots beyond the unique count are then disabled in all
                // three lists.
                if (tCSQCKList.Contains(i))
                    this.protocolSAListControl_CSQ.setSAChecked(i, true);
                if (tToneCKList.Contains(i))
                    this.protocolSAListControl_tone.setSAChecked(i, true);
                if (tMDCCKList.Contains(i))
                    this.protocolSAListControl_mdc.setSAChecked(i, true);

                //默认不显示的SA
                if (i >= saList.Count)
                {
                    // The matching code in RxSaCount_CheckedChanged would do this too, but it
                    // exits early while the channel row is null. That guard does not apply here,
                    // because init stores the row before calling initSaList.
                    this.protocolSAListControl_CSQ.setSAEnable(i, false);
                    this.protocolSAListControl_tone.setSAEnable(i, false);
                    this.protocolSAListControl_mdc.setSAEnable(i, false);
                }

            }
            #endregion
        }

        /// <summary>
        /// Passes SaType, ctFreq, cdCodeWord and cdModSense into a slot; a null row yields SaType 0
        /// with zero parameters. ctSte and cdSte are not passed.
        /// </summary>
        void saListInitial(SaControl c
            ,DataRow row)
        {
            if (row == null)
                c.init(0, 0, 0, 0);
            else
                c.init(Convert.ToInt32(row["SaType"]),
                    Convert.ToInt32(row["ctFreq"]),
                    Convert.ToInt32(row["cdCodeWord"]),
                    Convert.ToInt32(row["cdModSense"]));
        }

        #endregion
        #region 排版方法
        /// <summary>
        /// Sizes the SA panel to the slots in use and then lets the base class lay out the page.
        /// The panel is sized only while it is visible.
        /// </summary>
        protected override void upHeight()
        {
            //如果控件显示，才会执行排版方法
            if (this.foucePanel_SaList.Visible)
            {
                //计算SA List层高度
                int Count = Convert.ToInt32(this.numbericUpDownControl_RxSaCount.NumericUpDown.Value);

                // Adds the heights of the first Count slots. For example, a count of 3 with
                // 30-pixel slots makes the panel 90 pixels tall, and counts above five stop at all
                // five.
                this.foucePanel_SaList.Height =
                    (Count > 0 ? saControl_1.Height : 0) +
                    (Count > 1 ? saControl_2.Height : 0) +
                    (Count > 2 ? saControl_3.Height : 0) +
                    (Count > 3 ? saControl_4.Height : 0) +
                    (Count > 4 ? saControl_5.Height : 0);
            }

            #region 设置本容器内控件的位置和大小
            //设置总高度
            base.upHeight();
            #endregion
        }



        #endregion

        

        #region 错误和警告

        /// <summary>
        /// Returns false at the first failed rule, after marking the control and showing a message.
        /// The rules are checked in order: frequency chosen, at least one group ticked, a digital
        /// type when digital is ticked, an analog protocol when analog is ticked, and no SA shared
        /// between carrier squelch and tone or MDC.
        /// </summary>
        public override bool checkError()
        {
            String error = String.Empty;

            //必须选中 Freuqency
            if (((PPSComboBox)comboBoxControl_Frequency.SettingComboBox).SelectedValue == null)
            {
                error = LKeyU4.ucKonbInfoSetting_M_SelectProtocolSetting;
                ErrorProviderAddError(comboBoxControl_Frequency.SettingComboBox, error);
                PPSMessageBox.PromptInfo(error);
                return false;
            }
            //必须选一或选二
            else if (!checkBoxControl_AnalogProtocol.SettingCheckBox.Checked && !checkBoxControl_DigitalProtocol.SettingCheckBox.Checked)
            {
                error = "Please select at least one protocol, please check.";
                ErrorProviderAddError(checkBoxControl_AnalogProtocol.SettingCheckBox, error);
                ErrorProviderAddError(checkBoxControl_DigitalProtocol.SettingCheckBox, error);
                PPSMessageBox.PromptInfo(error);
                return false;
            }

            // Index 0 is the None entry added first in init, so any index below 1 means no digital
            // type was chosen.
            if (checkBoxControl_DigitalProtocol.SettingCheckBox.Checked && ((PPSComboBox)comboBoxControl_digital.SettingComboBox).SelectedIndex < 1)
            {
                error = "Please select at least one Digital protocol, please check.";
                ErrorProviderAddError(comboBoxControl_digital.SettingComboBox, error);
                PPSMessageBox.PromptInfo(error);
                return false;
            }

            //必须选一或选二
            if (checkBoxControl_AnalogProtocol.SettingCheckBox.Checked)
            {
                // Carrier squelch counts as chosen at any index other than 0, while tone and MDC
                // need an index above the None entry.
                bool CSQSelected = !(((PPSComboBox)comboBoxControl_CarrerSquelch.SettingComboBox).SelectedIndex == 0);

                bool tSelected = (((PPSComboBox)comboBoxControl_Tone.SettingComboBox).SelectedIndex > 0);

                bool MDCSelected = (((PPSComboBox)comboBoxControl_mdc.SettingComboBox).SelectedIndex > 0);

                if (!CSQSelected && !tSelected && !MDCSelected)
                {
                    error = "Please select at least one Analog protocol, please check.";

                    ErrorProviderAddError(checkBoxControl_AnalogProtocol.SettingCheckBox, error);

                    PPSMessageBox.PromptInfo(error);
                    return false;
                }
                //Protocol of CSQ并不能于 Tone 或 MDC 共用SA
                else if (CSQSelected && (tSelected || MDCSelected))
                {
                    // The sharing rule applies only when carrier squelch runs together with tone
                    // or MDC. Carrier squelch alone, or tone with MDC, may tick any slots.
                    Dictionary<string, int> tCSQDic = getProtocolMap(this.protocolSAListControl_CSQ);
                    //必须有至少一个有效
                    if (tCSQDic.Count == 0)
                    {
                        error = "Please select a least one valid SA to Carrer Squelch!";
                        ErrorProviderAddError(protocolSAListControl_CSQ, error);
                        PPSMessageBox.PromptInfo(error);
                        return false;
                    }
                    //并且不允许有重复
                    if (tSelected)
                    {
                        // Compares SA keys instead of slot indices, so two slots with equal
                        // parameters still clash. The message quotes the slot index stored in the
                        // tone or MDC map.
                        Dictionary<string, int> tMap = getProtocolMap(this.protocolSAListControl_tone);
                        foreach (string key in tMap.Keys)
                        {
                            if (tCSQDic.ContainsKey(key))
                            {
                                error = String.Format("Carrier Squelch must have unique SA#{0}, please remove it from 2Tone/5Tone.", tMap[key]);
                                ErrorProviderAddError(protocolSAListControl_tone, error);
                                PPSMessageBox.PromptInfo(error);
                                return false;
                            }
                        }
                    }
                    // The same comparison runs for the MDC group once the tone group has passed.
                    if (MDCSelected)
                    {
                        Dictionary<string, int> tMap = getProtocolMap(this.protocolSAListControl_mdc);
                        foreach (string key in tMap.Keys)
                        {
                            if (tCSQDic.ContainsKey(key))
                            {
                                error = String.Format("Carrier Squelch must have unique SA#{0}, please remove it from MDC/DVOA.", tMap[key]);
                                ErrorProviderAddError(protocolSAListControl_mdc, error);
                                PPSMessageBox.PromptInfo(error);
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /************************************************************************/
        /* 获取选中的有效SA列表（去重），
        /*  键为SA的类型和参数，值为SA index
        /************************************************************************/
        Dictionary<string,int> getProtocolMap(ProtocolSAListControl saListControl)
        {
            // Keys each ticked, non-empty slot by its parameters and keeps the first slot index
            // for each key. Only the first RxSaCount slots are looked at, so disabled slots never
            // count.
            Dictionary<string, int> tSaDic = new Dictionary<string, int>();
            //检查是否有重复的SA
            for (int i = 0; i < (int)this.numbericUpDownControl_RxSaCount.Value; i++)
            {
                SaControl tSa = this.getSA(i);
                // A slot with SaType 0 is treated as empty, even if it is ticked.
                if (saListControl.getSAChecked(i) && tSa.SaType!=0)
                {
                    string tStr = "";
                    // The key is "1_freq" for SaType 1 and "type_codeword_modsense" otherwise. For
                    // example, a CDCSS slot of type 2 with codeword 19 and mod sense 1 gives
                    // "2_19_1".
                    if (tSa.SaType == 1)
                        tStr = String.Format("{0}_{1}", tSa.SaType, tSa.CTCSSFreq);
                    else
                        tStr = String.Format("{0}_{1}_{2}", tSa.SaType, tSa.CDCSSCodeWord, tSa.CDCSSModSense);

                    // Duplicate parameters inside one group keep only the earliest slot index.
                    if (tSaDic.ContainsKey(tStr)) continue;
                    tSaDic.Add(tStr, i);
                }
            }

            return tSaDic;
        }

        /// <summary>
        /// This page raises no warnings; callers always get an empty string.
        /// </summary>
        public string checkWarning()
        {
            return String.Empty;
        }
        #endregion

        /// <summary>
        /// Fills a new channel row with defaults: the first frequency if any, carrier squelch on,
        /// the other protocols cleared and both addresses set to 0.
        /// </summary>
        public static void setDefault(DataRow r, DataTable tabConvFreqList)
        {
            // With an empty frequency table the ID is left empty; init then selects nothing, and
            // checkError stops the save.
            r["ConvFreqID"] = tabConvFreqList.Rows.Count > 0 ? tabConvFreqList.Rows[0]["FreqID"].ToString() : "";// 默认为第一个conv0
            r["CSQProtocolSettingID"] = MultiSelectiveCallProtocolSettingControl.CSQ_ProtocolID;//默认为csq
            r["ToneProtocolSettingID"] = "";
            r["MDCProtocolSettingID"] = "";
            r["DigitalProtocolSettingID"] = "";
            r["RxNAC"] = 0;
            r["RxColorCode"] = 0;
        }

        /// <summary>
        /// Expects checkError to have passed, because a null frequency or alias SelectedValue would
        /// throw in ToString. Each column is written from whether its control is visible, so the
        /// checkbox and type state settles what gets stored.
        /// </summary>
        public override bool Save()
        {
            //保存频率与csq
            m_tabAdvancedConvCHKnobRow["ConvFreqID"] = ((PPSComboBox)this.comboBoxControl_Frequency.SettingComboBox).SelectedValue.ToString();
            // Carrier squelch is stored only when its combo is visible, which means analog is
            // ticked, and its second item is chosen.
            m_tabAdvancedConvCHKnobRow["CSQProtocolSettingID"] = (comboBoxControl_CarrerSquelch.Visible &&
                ((PPSComboBox)this.comboBoxControl_CarrerSquelch.SettingComboBox).SelectedIndex == 1) ? CSQ_ProtocolID : "";

            // A visible alias combo means its group is ticked and has a real type, so the chosen
            // alias row ID is stored; otherwise the column is cleared.
            m_tabAdvancedConvCHKnobRow["ToneProtocolSettingID"] = comboBoxControl_toneProtocolAlias.Visible ? ((PPSComboBox)this.comboBoxControl_toneProtocolAlias.SettingComboBox).SelectedValue.ToString() : "";
            m_tabAdvancedConvCHKnobRow["MDCProtocolSettingID"] = comboBoxControl_mdcProtoclAlias.Visible ? ((PPSComboBox)this.comboBoxControl_mdcProtoclAlias.SettingComboBox).SelectedValue.ToString() : "";
            m_tabAdvancedConvCHKnobRow["DigitalProtocolSettingID"] = comboBoxControl_digitalProtocplAlias.Visible ? ((PPSComboBox)this.comboBoxControl_digitalProtocplAlias.SettingComboBox).SelectedValue.ToString() : "";

            // The NAC and color code are visible only for P25C and DMR, so the address of the
            // other digital type is stored as 0.
            m_tabAdvancedConvCHKnobRow["RxNAC"] = digitAddrControl_P25Nac.Visible?Convert.ToInt32(this.digitAddrControl_P25Nac.NumericUpDown.Value):0;
            m_tabAdvancedConvCHKnobRow["RxColorCode"] = digitAddrControl_dmrColorCode.Visible ?Convert.ToInt32(this.digitAddrControl_dmrColorCode.NumericUpDown.Value):0;

            #region 保存所有SA列表 

            //先撤销所有已有记录
            CommonFunction.deleteTable(this.tabRecvSaList, String.Format("ChannelID = '{0}'", m_ChannelID));

            // SA rows are written only for visible groups. The tone and MDC groups are written
            // under their chosen type's integer value, and carrier squelch is written under 0.
            if(comboBoxControl_CarrerSquelch.Visible)
                saveSAList(0, this.protocolSAListControl_CSQ);
            
            if(comboBoxControl_toneProtocolAlias.Visible)
                saveSAList(Convert.ToInt32(((PPSComboBox)this.comboBoxControl_Tone.SettingComboBox).SelectedValue), this.protocolSAListControl_tone);

            if (comboBoxControl_mdcProtoclAlias.Visible) 
                saveSAList(Convert.ToInt32(((PPSComboBox)this.comboBoxControl_mdc.SettingComboBox).SelectedValue), this.protocolSAListControl_mdc);
            #endregion

            return true;
        }

        /// <summary>
        /// Writes one tabRecvSaList row per distinct ticked, non-empty SA in this group's tick
        /// list, tagged with SigType pT. It uses the same key and first-wins rule as
        /// getProtocolMap.
        /// </summary>
        void saveSAList(Int32 pT , ProtocolSAListControl saListControl)
        {
            //先滤除相同的转接书然后再保存
            Dictionary<String, int> tSaDic = new Dictionary<string, int>();
            for (Int32 i = 0; i < this.numbericUpDownControl_RxSaCount.Value; ++i)
            {
                SaControl t = this.getSA(i);
                if (saListControl.getSAChecked(i) && t.SaType!=0)
                {
                    string tStr = "";
                    if (t.SaType == 1)
                        tStr = String.Format("{0}_{1}", t.SaType, t.CTCSSFreq);
                    else
                        tStr = String.Format("{0}_{1}_{2}", t.SaType, t.CDCSSCodeWord, t.CDCSSModSense);

                    if (tSaDic.ContainsKey(tStr)) continue;
                    tSaDic.Add(tStr, i);

                    // The row is added to the table before its columns are filled; the fields are
                    // then set on the attached row.
                    DataRow r = this.tabRecvSaList.NewRow();
                    this.tabRecvSaList.Rows.Add(r);
                    r["ChannelID"] = this.m_ChannelID;
                    r["SigType"] = pT;
                    r["SaType"] = t.SaType;
                    r["ctFreq"] = t.CTCSSFreq;
                    // ctSte and cdSte are always written as "1"; the slot controls do not supply
                    // them.
                    r["ctSte"] = "1";
                    r["cdCodeWord"] = t.CDCSSCodeWord;
                    r["cdModSense"] = t.CDCSSModSense;
                    r["cdSte"] = "1";
                }
            }
        }

        /// <summary>
        /// Maps slot indices 0 to 3 to the first four controls; every other index goes to
        /// saControl_5.
        /// </summary>
        private SaControl getSA(int index)
        {
            if (index == 0) return saControl_1;
            else if (index == 1) return saControl_2;
            else if (index == 2) return saControl_3;
            else if (index == 3) return saControl_4;
            else return saControl_5;
        }

        /// <summary>
        /// Runs both top-level handlers once the control loads, so visibility, alias binding, child
        /// order and height match the state that init set.
        /// </summary>
        private void MultiSelectiveCallProtocolSettingControl_Load(object sender, EventArgs e)
        {
            AnalogProtocol_CheckedChanged(null, null);
            digital_SelectedValueChanged(null, null);
        }


        #region Report
        /************************************************************************/
        /* 为每一种导出report
         * ------     Conv Freq
                  -  CSQ        
         * 
         */
        /************************************************************************/

        public void ProtocolDetailReport(DataTable tab, string ChannelID, int pType, DataTable tabRecvSaList)
        {
            // Appends a single row, whose index is the row count before the add, and fills its
            // name and value. The value lists the channel's SA rows for one SigType.
            int tindex = tab.Rows.Count;
            Common.Common.AddTableRow(tab, 1);
            tab.Rows[tindex]["ParamName"] = String.Format("CTCSS / CDCSS for {0}", Common.Common.GetProtocolShortName(pType));
            string tStr = "";


            #region 添加SA信息
            // SAs are numbered by their position in this query's result, starting at 1, not by
            // slot.
            DataRow[] tSaList = tabRecvSaList.Select(String.Format("ChannelID = '{0}' and SigType = '{1}'", ChannelID, pType));
            if (tSaList != null && tSaList.Length > 0)
            {
                for (int i = 0; i < tSaList.Length; i++)
                {
                    // For CTCSS, ctFreq is divided by 10 and printed as "00.0". For example, 885
                    // gives "88.5" and 670 gives "67.0".
                    if (tSaList[i]["SaType"].ToString() == "1")//ctcss
                    {
                        tStr += String.Format("SA#{0}: CTCSS Frequency {1} Hz;\n"
                            , i + 1
                            , (Convert.ToDecimal(tSaList[i]["ctFreq"]) / (decimal)10).ToString("00.0"));
                    }
                    else//cdcss
                    {
                        // For CDCSS, the codeword is printed in octal padded to three digits, and
                        // mod sense "1" appends " Invert". For example, 19 gives "023".
                        tStr += String.Format("SA#{0}: CDCSS Codeword {1}{2};\n"
                            , i + 1
                            , Convert.ToString(Convert.ToInt32(tSaList[i]["cdCodeWord"]), 8).PadLeft(3, '0')
                            , tSaList[i]["cdModSense"].ToString() == "1" ? " Invert" : "");
                    }
                }

                // Removes every trailing ';' and '\n', so the last entry carries no separator.
                tStr = tStr.TrimEnd(new char[] { ';', '\n' });
            }
            else
            {
                tStr = "NA";
            }

            tab.Rows[tindex]["ParamValue"] = tStr;

            #endregion
        }

        /// <summary>
        /// Builds report rows from the stored row instead of the controls. The stored carrier
        /// squelch, tone, MDC and digital types are returned through the ref parameters, and each
        /// starts at None.
        /// </summary>
        public void DetailReport(DataTable tab
            , String ChannelID
            , ref ProtocolType pCsq
            , ref ProtocolType pTone
            , ref ProtocolType pMdc
            , ref ProtocolType pDigital
            , DataTable tabConvFreqList
            , DataRow tabSingleConvCHKnobRow
            , DataTable tabProtocolSetting
            ,DataTable tabRecvSaList)
        {
            #region Frequency

            ///属性
            int tTmpTabCount = tab.Rows.Count;
            // tTmpTabCount follows the index of the next row this method will fill, and it must
            // advance once for every row added.
            Common.Common.AddTableRow(tab, 1);
            tab.Rows[tTmpTabCount]["ParamName"] = this.comboBoxControl_Frequency.ParameterText;

            ///值
            DataRow[] row = tabConvFreqList.Select(String.Format("FreqID = '{0}'", tabSingleConvCHKnobRow["ConvFreqID"]));
            string ConvFreqName = "";
            // An unknown FreqID leaves the frequency value empty rather than failing.
            if (row != null && row.Length > 0)
            {
                ConvFreqName = String.Format("{0} ({1}MHz / {2}KHz)"
                        , row[0]["Name"].ToString()
                        , String.Format("{0:000.00000}", Convert.ToDecimal(row[0]["RxFreq"].ToString()) * (decimal)0.000001)
                        , Common.Common.GetBandWidthShortName(Convert.ToInt32(row[0]["RxBandWidth"])));
            }
            tab.Rows[tTmpTabCount]["ParamValue"] = ConvFreqName;
            tTmpTabCount++;

            #endregion

            #region 回显当前的Protocol CSQ TW FSG MSG SI UDC DOC DPC TR1 TR2
            pCsq = ProtocolType.None;

            if (!String.IsNullOrEmpty(tabSingleConvCHKnobRow["CSQProtocolSettingID"].ToString()))
            {
                pCsq = ProtocolType.CSQ;

                Common.Common.AddTableRow(tab, 1);
                tab.Rows[tTmpTabCount]["ParamName"] = this.comboBoxControl_CarrerSquelch.ParameterText;
                tab.Rows[tTmpTabCount]["ParamValue"] = GroupSetting.GroupList.ToEnableAndDisableString("1");
                tTmpTabCount++;

                // ProtocolDetailReport adds its own row, which is why the counter is advanced once
                // more after each call.
                ProtocolDetailReport(tab, ChannelID, 0, tabRecvSaList);

                tTmpTabCount++;
            }
            pTone = ProtocolType.None;
            if (!String.IsNullOrEmpty(tabSingleConvCHKnobRow["ToneProtocolSettingID"].ToString()))
            {
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[tTmpTabCount]["ParamName"] = this.comboBoxControl_Tone.ParameterText;
                DataRow[] tToneDr = tabProtocolSetting.Select(String.Format("ID = '{0}'", tabSingleConvCHKnobRow["ToneProtocolSettingID"]));
                string tProtocolAlias = "";
                if (tToneDr != null && tToneDr.Length > 0)
                {
                    // The type comes from the referenced protocol-setting row. If that row is
                    // missing, pTone stays None and the SA row is queried with None's integer
                    // value.
                    pTone = (ProtocolType)(Convert.ToInt32(tToneDr[0]["ProtocolType"]));
                    tProtocolAlias = String.Format("Protocol Type: {0} / Alias: {1}", Common.Common.GetProtocolShortName((int)pTone),tToneDr[0]["ProtocolName"]);
                }
                tab.Rows[tTmpTabCount]["ParamValue"] = tProtocolAlias;
                tTmpTabCount++;
                
                ProtocolDetailReport(tab, ChannelID, (int)pTone, tabRecvSaList);

                tTmpTabCount++;
            }
            pMdc = ProtocolType.None;
            if (!String.IsNullOrEmpty(tabSingleConvCHKnobRow["MDCProtocolSettingID"].ToString()))
            {
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[tTmpTabCount]["ParamName"] = this.comboBoxControl_mdc.ParameterText;
                DataRow[] tMDCDr = tabProtocolSetting.Select(String.Format("ID = '{0}'", tabSingleConvCHKnobRow["MDCProtocolSettingID"]));
                string tProtocolAlias = "";
                if (tMDCDr != null && tMDCDr.Length > 0)
                {
                    pMdc = (ProtocolType)(Convert.ToInt32(tMDCDr[0]["ProtocolType"]));
                    tProtocolAlias = String.Format("Protocol Type: {0} / Alias: {1}", Common.Common.GetProtocolShortName((int)pMdc),tMDCDr[0]["ProtocolName"]);
                }
                tab.Rows[tTmpTabCount]["ParamValue"] = tProtocolAlias;
                tTmpTabCount++;

                ProtocolDetailReport(tab, ChannelID, (int)pMdc, tabRecvSaList);

                tTmpTabCount++;
            }

            pDigital = ProtocolType.None;

            if (!String.IsNullOrEmpty(tabSingleConvCHKnobRow["DigitalProtocolSettingID"].ToString()))
            {
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[tTmpTabCount]["ParamName"] = this.comboBoxControl_digital.ParameterText;
                DataRow[] tToneDr = tabProtocolSetting.Select(String.Format("ID = '{0}'", tabSingleConvCHKnobRow["DigitalProtocolSettingID"]));
                string tProtocolAlias = "";
                if (tToneDr != null && tToneDr.Length > 0)
                {
                    pDigital = (ProtocolType)(Convert.ToInt32(tToneDr[0]["ProtocolType"]));
                    tProtocolAlias = String.Format("Protocol Type: {0} / Alias: {1}", Common.Common.GetProtocolShortName((int)pDigital), tToneDr[0]["ProtocolName"]);
                }
                tab.Rows[tTmpTabCount]["ParamValue"] = tProtocolAlias;
                tTmpTabCount++;

                // Adds a row for the digital address whatever the type, but fills it only for DMR
                // (color code) or P25C (NAC).
                Common.Common.AddTableRow(tab, 1);

                if (pDigital == ProtocolType.DMR)
                {
                    tab.Rows[tTmpTabCount]["ParamName"] = this.digitAddrControl_dmrColorCode.ParameterText;
                    tab.Rows[tTmpTabCount]["ParamValue"] = GroupSetting.GroupList.addrToString(ProtocolType.DMR, tabSingleConvCHKnobRow["RxColorCode"],false);
                }
                else if (pDigital == ProtocolType.P25C)
                {
                    tab.Rows[tTmpTabCount]["ParamName"] = this.digitAddrControl_P25Nac.ParameterText;
                    tab.Rows[tTmpTabCount]["ParamValue"] = GroupSetting.GroupList.addrToString(ProtocolType.P25C, tabSingleConvCHKnobRow["RxNAC"], false);
                }

                tTmpTabCount++;
            }
            #endregion

        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer container for components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The fields below are the controls built in InitializeComponent, and the handlers above
        /// use them directly.
        /// </summary>
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_Frequency;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_AnalogProtocol;
        /// <summary>
        /// The five SA slots, in reverse order. getSA maps slot indices 0 to 4 onto saControl_1
        /// through saControl_5.
        /// </summary>
        private SaControl saControl_5;
        private SaControl saControl_4;
        private SaControl saControl_3;
        private SaControl saControl_2;
        private SaControl saControl_1;
        /// <summary>
        /// Its value is the number of SA slots in use; upHeight, RxSaCount_CheckedChanged,
        /// getProtocolMap and saveSAList all read it.
        /// </summary>
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_RxSaCount;
        private Raldafen.Controls.FoucePanel foucePanel_SaList;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_CarrerSquelch;
        private ProtocolSAListControl protocolSAListControl_CSQ;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_Tone;
        private ProtocolSAListControl protocolSAListControl_mdc;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_mdcProtoclAlias;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_mdc;
        private ProtocolSAListControl protocolSAListControl_tone;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_toneProtocolAlias;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_DigitalProtocol;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_digital;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_digitalProtocplAlias;
        /// <summary>
        /// The designer sets the color code range to 0 through 15 and the NAC range to 0 through
        /// 4095.
        /// </summary>
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_dmrColorCode;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_P25Nac;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;

        /// <summary>
        /// Disposes the designer container when disposing is true, and then lets the base class
        /// release the rest.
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
        /// Creates the controls, applies resources and adds them to panel_control from P25 NAC up
        /// to the step note. Those Add calls give the child indices 0 to 18 that the reset methods
        /// later restore. It also hooks Load to the handler that syncs visibility after init.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiSelectiveCallProtocolSettingControl));
            this.comboBoxControl_Frequency = new View.BaseControl.ParameterComboBoxControl();
            this.checkBoxControl_AnalogProtocol = new View.BaseControl.ParameterCheckBoxControl();
            this.saControl_5 = new SaControl();
            this.saControl_4 = new SaControl();
            this.saControl_3 = new SaControl();
            this.saControl_2 = new SaControl();
            this.saControl_1 = new SaControl();
            this.numbericUpDownControl_RxSaCount = new View.BaseControl.ParameterNumbericUpDownControl();
            this.foucePanel_SaList = new Raldafen.Controls.FoucePanel();
            this.comboBoxControl_CarrerSquelch = new View.BaseControl.ParameterComboBoxControl();
            this.protocolSAListControl_CSQ = new ProtocolSAListControl();
            this.comboBoxControl_Tone = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_toneProtocolAlias = new View.BaseControl.ParameterComboBoxControl();
            this.protocolSAListControl_tone = new ProtocolSAListControl();
            this.comboBoxControl_mdc = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_mdcProtoclAlias = new View.BaseControl.ParameterComboBoxControl();
            this.protocolSAListControl_mdc = new ProtocolSAListControl();
            this.checkBoxControl_DigitalProtocol = new View.BaseControl.ParameterCheckBoxControl();
            this.comboBoxControl_digital = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_digitalProtocplAlias = new View.BaseControl.ParameterComboBoxControl();
            this.digitAddrControl_dmrColorCode = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.digitAddrControl_P25Nac = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.foucePanel_SaList.SuspendLayout();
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
            resources.ApplyResources(this.panel_control, "panel_control");
            this.panel_control.Controls.Add(this.digitAddrControl_P25Nac);
            this.panel_control.Controls.Add(this.digitAddrControl_dmrColorCode);
            this.panel_control.Controls.Add(this.comboBoxControl_digitalProtocplAlias);
            this.panel_control.Controls.Add(this.comboBoxControl_digital);
            this.panel_control.Controls.Add(this.checkBoxControl_DigitalProtocol);
            this.panel_control.Controls.Add(this.protocolSAListControl_mdc);
            this.panel_control.Controls.Add(this.comboBoxControl_mdcProtoclAlias);
            this.panel_control.Controls.Add(this.comboBoxControl_mdc);
            this.panel_control.Controls.Add(this.protocolSAListControl_tone);
            this.panel_control.Controls.Add(this.comboBoxControl_toneProtocolAlias);
            this.panel_control.Controls.Add(this.comboBoxControl_Tone);
            this.panel_control.Controls.Add(this.protocolSAListControl_CSQ);
            this.panel_control.Controls.Add(this.comboBoxControl_CarrerSquelch);
            this.panel_control.Controls.Add(this.foucePanel_SaList);
            this.panel_control.Controls.Add(this.numbericUpDownControl_RxSaCount);
            this.panel_control.Controls.Add(this.checkBoxControl_AnalogProtocol);
            this.panel_control.Controls.Add(this.comboBoxControl_Frequency);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            // 
            // comboBoxControl_Frequency
            // 
            resources.ApplyResources(this.comboBoxControl_Frequency, "comboBoxControl_Frequency");
            this.comboBoxControl_Frequency.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_Frequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_Frequency.FormatString = "";
            this.comboBoxControl_Frequency.FormattingEnabled = true;
            this.comboBoxControl_Frequency.isOdd = false;
            this.comboBoxControl_Frequency.isSecondParameter = false;
            this.comboBoxControl_Frequency.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_Frequency.Items"),
            resources.GetString("comboBoxControl_Frequency.Items1"),
            resources.GetString("comboBoxControl_Frequency.Items2")});
            this.comboBoxControl_Frequency.Name = "comboBoxControl_Frequency";
            // 
            // checkBoxControl_AnalogProtocol
            // 
            resources.ApplyResources(this.checkBoxControl_AnalogProtocol, "checkBoxControl_AnalogProtocol");
            this.checkBoxControl_AnalogProtocol.BackColor = System.Drawing.Color.Gainsboro;
            this.checkBoxControl_AnalogProtocol.isOdd = true;
            this.checkBoxControl_AnalogProtocol.isSecondParameter = false;
            this.checkBoxControl_AnalogProtocol.Name = "checkBoxControl_AnalogProtocol";
            this.checkBoxControl_AnalogProtocol.SettingChecked = false;
            // 
            // saControl_5
            // 
            resources.ApplyResources(this.saControl_5, "saControl_5");
            this.saControl_5.isOdd = false;
            this.saControl_5.Name = "saControl_5";
            this.saControl_5.SaIndex = "5";
            // 
            // saControl_4
            // 
            resources.ApplyResources(this.saControl_4, "saControl_4");
            this.saControl_4.isOdd = true;
            this.saControl_4.Name = "saControl_4";
            this.saControl_4.SaIndex = "4";
            // 
            // saControl_3
            // 
            resources.ApplyResources(this.saControl_3, "saControl_3");
            this.saControl_3.isOdd = false;
            this.saControl_3.Name = "saControl_3";
            this.saControl_3.SaIndex = "3";
            // 
            // saControl_2
            // 
            resources.ApplyResources(this.saControl_2, "saControl_2");
            this.saControl_2.isOdd = true;
            this.saControl_2.Name = "saControl_2";
            this.saControl_2.SaIndex = "2";
            // 
            // saControl_1
            // 
            resources.ApplyResources(this.saControl_1, "saControl_1");
            this.saControl_1.isOdd = false;
            this.saControl_1.Name = "saControl_1";
            // 
            // numbericUpDownControl_RxSaCount
            // 
            resources.ApplyResources(this.numbericUpDownControl_RxSaCount, "numbericUpDownControl_RxSaCount");
            this.numbericUpDownControl_RxSaCount.BackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_RxSaCount.Hexadecimal = false;
            this.numbericUpDownControl_RxSaCount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_RxSaCount.isOdd = false;
            this.numbericUpDownControl_RxSaCount.isSecondParameter = false;
            this.numbericUpDownControl_RxSaCount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_RxSaCount.Name = "numbericUpDownControl_RxSaCount";
            this.numbericUpDownControl_RxSaCount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // foucePanel_SaList
            // 
            resources.ApplyResources(this.foucePanel_SaList, "foucePanel_SaList");
            this.foucePanel_SaList.Controls.Add(this.saControl_5);
            this.foucePanel_SaList.Controls.Add(this.saControl_4);
            this.foucePanel_SaList.Controls.Add(this.saControl_3);
            this.foucePanel_SaList.Controls.Add(this.saControl_2);
            this.foucePanel_SaList.Controls.Add(this.saControl_1);
            this.foucePanel_SaList.Name = "foucePanel_SaList";
            // 
            // comboBoxControl_CarrerSquelch
            // 
            resources.ApplyResources(this.comboBoxControl_CarrerSquelch, "comboBoxControl_CarrerSquelch");
            this.comboBoxControl_CarrerSquelch.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxControl_CarrerSquelch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_CarrerSquelch.FormatString = "";
            this.comboBoxControl_CarrerSquelch.FormattingEnabled = true;
            this.comboBoxControl_CarrerSquelch.isOdd = true;
            this.comboBoxControl_CarrerSquelch.isSecondParameter = false;
            this.comboBoxControl_CarrerSquelch.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_CarrerSquelch.Items"),
            resources.GetString("comboBoxControl_CarrerSquelch.Items1")});
            this.comboBoxControl_CarrerSquelch.Name = "comboBoxControl_CarrerSquelch";
            // 
            // protocolSAListControl_CSQ
            // 
            resources.ApplyResources(this.protocolSAListControl_CSQ, "protocolSAListControl_CSQ");
            this.protocolSAListControl_CSQ.BackColor = System.Drawing.Color.Gainsboro;
            this.protocolSAListControl_CSQ.Name = "protocolSAListControl_CSQ";
            // 
            // comboBoxControl_Tone
            // 
            resources.ApplyResources(this.comboBoxControl_Tone, "comboBoxControl_Tone");
            this.comboBoxControl_Tone.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_Tone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_Tone.FormatString = "";
            this.comboBoxControl_Tone.FormattingEnabled = true;
            this.comboBoxControl_Tone.isOdd = false;
            this.comboBoxControl_Tone.isSecondParameter = false;
            this.comboBoxControl_Tone.Name = "comboBoxControl_Tone";
            // 
            // comboBoxControl_toneProtocolAlias
            // 
            resources.ApplyResources(this.comboBoxControl_toneProtocolAlias, "comboBoxControl_toneProtocolAlias");
            this.comboBoxControl_toneProtocolAlias.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_toneProtocolAlias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_toneProtocolAlias.FormatString = "";
            this.comboBoxControl_toneProtocolAlias.FormattingEnabled = true;
            this.comboBoxControl_toneProtocolAlias.isOdd = false;
            this.comboBoxControl_toneProtocolAlias.isSecondParameter = true;
            this.comboBoxControl_toneProtocolAlias.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_toneProtocolAlias.Items"),
            resources.GetString("comboBoxControl_toneProtocolAlias.Items1"),
            resources.GetString("comboBoxControl_toneProtocolAlias.Items2")});
            this.comboBoxControl_toneProtocolAlias.Name = "comboBoxControl_toneProtocolAlias";
            // 
            // protocolSAListControl_tone
            // 
            resources.ApplyResources(this.protocolSAListControl_tone, "protocolSAListControl_tone");
            this.protocolSAListControl_tone.Name = "protocolSAListControl_tone";
            // 
            // comboBoxControl_mdc
            // 
            resources.ApplyResources(this.comboBoxControl_mdc, "comboBoxControl_mdc");
            this.comboBoxControl_mdc.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxControl_mdc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_mdc.FormatString = "";
            this.comboBoxControl_mdc.FormattingEnabled = true;
            this.comboBoxControl_mdc.isOdd = true;
            this.comboBoxControl_mdc.isSecondParameter = false;
            this.comboBoxControl_mdc.Name = "comboBoxControl_mdc";
            // 
            // comboBoxControl_mdcProtoclAlias
            // 
            resources.ApplyResources(this.comboBoxControl_mdcProtoclAlias, "comboBoxControl_mdcProtoclAlias");
            this.comboBoxControl_mdcProtoclAlias.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxControl_mdcProtoclAlias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_mdcProtoclAlias.FormatString = "";
            this.comboBoxControl_mdcProtoclAlias.FormattingEnabled = true;
            this.comboBoxControl_mdcProtoclAlias.isOdd = true;
            this.comboBoxControl_mdcProtoclAlias.isSecondParameter = true;
            this.comboBoxControl_mdcProtoclAlias.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_mdcProtoclAlias.Items"),
            resources.GetString("comboBoxControl_mdcProtoclAlias.Items1"),
            resources.GetString("comboBoxControl_mdcProtoclAlias.Items2")});
            this.comboBoxControl_mdcProtoclAlias.Name = "comboBoxControl_mdcProtoclAlias";
            // 
            // protocolSAListControl_mdc
            // 
            resources.ApplyResources(this.protocolSAListControl_mdc, "protocolSAListControl_mdc");
            this.protocolSAListControl_mdc.BackColor = System.Drawing.Color.Gainsboro;
            this.protocolSAListControl_mdc.Name = "protocolSAListControl_mdc";
            // 
            // checkBoxControl_DigitalProtocol
            // 
            resources.ApplyResources(this.checkBoxControl_DigitalProtocol, "checkBoxControl_DigitalProtocol");
            this.checkBoxControl_DigitalProtocol.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_DigitalProtocol.isOdd = false;
            this.checkBoxControl_DigitalProtocol.isSecondParameter = false;
            this.checkBoxControl_DigitalProtocol.Name = "checkBoxControl_DigitalProtocol";
            this.checkBoxControl_DigitalProtocol.SettingChecked = false;
            // 
            // comboBoxControl_digital
            // 
            resources.ApplyResources(this.comboBoxControl_digital, "comboBoxControl_digital");
            this.comboBoxControl_digital.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_digital.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_digital.FormatString = "";
            this.comboBoxControl_digital.FormattingEnabled = true;
            this.comboBoxControl_digital.isOdd = false;
            this.comboBoxControl_digital.isSecondParameter = false;
            this.comboBoxControl_digital.Name = "comboBoxControl_digital";
            // 
            // comboBoxControl_digitalProtocplAlias
            // 
            resources.ApplyResources(this.comboBoxControl_digitalProtocplAlias, "comboBoxControl_digitalProtocplAlias");
            this.comboBoxControl_digitalProtocplAlias.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_digitalProtocplAlias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_digitalProtocplAlias.FormatString = "";
            this.comboBoxControl_digitalProtocplAlias.FormattingEnabled = true;
            this.comboBoxControl_digitalProtocplAlias.isOdd = false;
            this.comboBoxControl_digitalProtocplAlias.isSecondParameter = true;
            this.comboBoxControl_digitalProtocplAlias.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_digitalProtocplAlias.Items"),
            resources.GetString("comboBoxControl_digitalProtocplAlias.Items1"),
            resources.GetString("comboBoxControl_digitalProtocplAlias.Items2")});
            this.comboBoxControl_digitalProtocplAlias.Name = "comboBoxControl_digitalProtocplAlias";
            // 
            // digitAddrControl_dmrColorCode
            // 
            resources.ApplyResources(this.digitAddrControl_dmrColorCode, "digitAddrControl_dmrColorCode");
            this.digitAddrControl_dmrColorCode.BackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_dmrColorCode.DefaultText = "0";
            this.digitAddrControl_dmrColorCode.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_dmrColorCode.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_dmrColorCode.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_dmrColorCode.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_dmrColorCode.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_dmrColorCode.isOdd = false;
            this.digitAddrControl_dmrColorCode.isSecondParameter = true;
            this.digitAddrControl_dmrColorCode.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.digitAddrControl_dmrColorCode.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_dmrColorCode.Name = "digitAddrControl_dmrColorCode";
            this.digitAddrControl_dmrColorCode.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_dmrColorCode.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.digitAddrControl_dmrColorCode.ParameterLocation = new System.Drawing.Point(18, 0);
            this.digitAddrControl_dmrColorCode.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_dmrColorCode.ParameterText = "DMR Color Code";
            this.digitAddrControl_dmrColorCode.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_dmrColorCode.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_dmrColorCode.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_dmrColorCode.SettingSize = new System.Drawing.Size(364, 28);
            this.digitAddrControl_dmrColorCode.SettingVisible = true;
            this.digitAddrControl_dmrColorCode.Unit = "-";
            this.digitAddrControl_dmrColorCode.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_dmrColorCode.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // digitAddrControl_P25Nac
            // 
            resources.ApplyResources(this.digitAddrControl_P25Nac, "digitAddrControl_P25Nac");
            this.digitAddrControl_P25Nac.BackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Nac.DefaultText = "0";
            this.digitAddrControl_P25Nac.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Nac.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_P25Nac.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_P25Nac.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_P25Nac.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_P25Nac.isOdd = false;
            this.digitAddrControl_P25Nac.isSecondParameter = true;
            this.digitAddrControl_P25Nac.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.digitAddrControl_P25Nac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_P25Nac.Name = "digitAddrControl_P25Nac";
            this.digitAddrControl_P25Nac.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Nac.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.digitAddrControl_P25Nac.ParameterLocation = new System.Drawing.Point(18, 0);
            this.digitAddrControl_P25Nac.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_P25Nac.ParameterText = "P25 Network Access Code";
            this.digitAddrControl_P25Nac.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Nac.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_P25Nac.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_P25Nac.SettingSize = new System.Drawing.Size(364, 28);
            this.digitAddrControl_P25Nac.SettingVisible = true;
            this.digitAddrControl_P25Nac.Unit = "-";
            this.digitAddrControl_P25Nac.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_P25Nac.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // parameterHeaderControl1
            // 
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // MultiSelectiveCallProtocolSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MultiSelectiveCallProtocolSettingControl";
            this.Load += new System.EventHandler(this.MultiSelectiveCallProtocolSettingControl_Load);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.foucePanel_SaList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
