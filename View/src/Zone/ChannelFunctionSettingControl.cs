/*
 * Edits one channel's function settings: it loads a knob DataRow into combo and check-box
 * controls, shows or hides each control, writes the values back on Save, and can also list the
 * same settings as rows of a report table. Visibility is rebuilt by updateControlVisible from
 * shared state: the receiving mode, the protocol list, the binding fields and the reset-mode
 * fields. The binding, reset-mode and protocol setters, changeRecvMode, and the Buffering and Push
 * To Listen change handlers all call it. init must run before Save, because Save reads and writes
 * m_KnobRow. DetailReport repeats most of the visibility rules against a row passed in, but its
 * Force Drop rule reads this control's own fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using View.BaseControl;
using View.Common;
using View.Profile;
using ComFunction = View.Common.Common;

namespace View.Zone
{
    /// <summary>
    /// Zone->Channel->Function
    /// 列表左侧的Function节点
    /// </summary>
    public class ChannelFunctionSettingControl : BasePageControl
    {
        /// <summary>
        /// The parameter controls are created in InitializeComponent and placed in panel_control.
        /// updateControlVisible removes all of them and re-adds only the visible ones, so they live
        /// outside the panel while hidden.
        /// </summary>
        private ParameterComboBoxControl comboBoxControl_AudioSquelch;
        private ParameterComboBoxControl comboBoxControl_CTCDCSSOption;
        private ParameterComboBoxControl comboBoxControl_Privacy;
        private ParameterComboBoxControl comboBoxControl_VoiceStorage;
        private ParameterComboBoxControl comboBoxControl_PushToListen;
        private ParameterCheckBoxControl checkBoxControl_VoiceBufferPrompt;
        private ParameterComboBoxControl comboBoxControl_UnreadMsgAlertOption;
        private ParameterComboBoxControl comboBoxControl_UnreadMsgOption;
        private ParameterComboBoxControl comboBoxControl_AlertMode;
        private ParameterCheckBoxControl checkBoxControl_Buffering;
        private ParameterHeaderControl parameterHeaderControl1;
        private StepNoteControl stepNoteControl1;
        /// <summary>
        /// Force Drop is shown only in TrunkingTGScan, and only when Buffering is shown and checked
        /// and the reset mode allows it. Save and DetailReport handle it apart from the Prompt
        /// checkbox.
        /// </summary>
        private ParameterCheckBoxControl checkBoxControl_VoiceBufferForceDrop;

        private string m_ChannelID = null;
        /// <summary>
        /// The row that init reads and Save writes. It stays null until init runs, and Save
        /// dereferences it without a check.
        /// </summary>
        private DataRow m_KnobRow = null;
        /// <summary>
        /// The receiving mode drives visibility, HelpPage, the choice of Voice Storage list and
        /// Save's Audio Squelch condition. It starts as None, which hides most mode-specific
        /// controls.
        /// </summary>
        private ReceivingModeType m_recvMode = ReceivingModeType.None;
        /// <summary>
        /// The list starts empty, so no protocol test matches before setProtocolType.
        /// setProtocolType stores the caller's list reference, so later edits to that list take
        /// effect at the next rebuild.
        /// </summary>
        private List<ProtocolType> m_pTypeList = new List<ProtocolType>();
        private bool m_bindingVisible = false;
        /// <summary>
        /// The binding index is read only by the Privacy rule, where 1 means Unbinded.
        /// </summary>
        private int m_bindingIndex = 0;
        private bool m_resetModeVisible = false;
        /// <summary>
        /// The reset-mode value is compared as text against "6" through "9" for the Force Drop
        /// rule, both on the page and in DetailReport.
        /// </summary>
        private string m_resetModeValue = "0";

        private IContainer components = null;

        public ChannelFunctionSettingControl()
        {
            // InitializeComponent has to run before the two handlers below are hooked, because it
            // creates the controls they attach to.
            InitializeComponent();
            this.checkBoxControl_Buffering.SettingCheckBox.CheckedChanged += CheckedChanged;
            // Push To Listen shares the Buffering handler, so changing either control rebuilds the
            // whole panel.
            this.comboBoxControl_PushToListen.SettingComboBox.SelectedIndexChanged += CheckedChanged;
        }


        #region --- HelpPage帮助文件 ---

        /// <summary>
        /// The help file name is chosen only by m_recvMode. For example, PriorityScan gives
        /// 7_3_MultiChannelScan.html and FreeScan gives 7_5_FreeScan.html.
        /// </summary>
        public override string HelpPage
        {
            get
            {
               // The help page follows the receiving mode. Modes not listed here, such as None,
               // return an empty string.
               if (m_recvMode == ReceivingModeType.SelectiveCall || m_recvMode == ReceivingModeType.MonitorMode || 
                    m_recvMode == ReceivingModeType.RadioCompatibleMode)
                {
                    return "7_1_SelectiveCall.html";
                }
                else if (m_recvMode == ReceivingModeType.MultiSelectiveCall || m_recvMode == ReceivingModeType.MultiMonitorMode)
                {
                    return "7_2_MultiSelectiveCall.html";
                }else if (m_recvMode == ReceivingModeType.NormalScan || m_recvMode == ReceivingModeType.PriorityScan || m_recvMode == ReceivingModeType.SilentScan)
                {
                    return "7_3_MultiChannelScan.html";
                }else if (m_recvMode == ReceivingModeType.TrunkingTGScan || m_recvMode == ReceivingModeType.TrunkingTGMonitor || m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
                {
                    return "7_4_TrunkingTGScan.html";
                }else if (m_recvMode == ReceivingModeType.FreeScan)
                {
                    return "7_5_FreeScan.html";
                }
                return "";
            }
        }

        /// <summary>
        /// Each call builds a new map of the eleven parameter controls to their label keys. The
        /// header and note controls have no entry.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>
            {
                {this.comboBoxControl_AudioSquelch,"lblAudioSquelch"},
                {this.comboBoxControl_Privacy,"lblPrivacy"},
                {comboBoxControl_CTCDCSSOption,"lblCTCDOption"},
                {comboBoxControl_PushToListen,"lblPushToListen"},
                {this.comboBoxControl_VoiceStorage,"lblRecordFlag"},
                {this.checkBoxControl_Buffering,"lblVoiceBuffering"},
                {this.checkBoxControl_VoiceBufferPrompt,"lblVoiceBufferPrompt"},
                {this.checkBoxControl_VoiceBufferForceDrop,"lblVoiceBufferForceDrop"},
                {this.comboBoxControl_AlertMode,"lblAlertMode"},
                {this.comboBoxControl_UnreadMsgOption,"lblUnreadMsgOption"},
                {this.comboBoxControl_UnreadMsgAlertOption,"lblUnreadMsgAlertOption"}
            };
        }
        #endregion

        /// <summary>
        /// 设置Binding约束
        /// </summary>
        /// <param name="bindingVisible">Binding是否可视,值表示是否选择Yes</param>
        /// <param name="index">0:Binded, 1:Unbinded</param>
        public void setBindingFeature(bool bindingVisible, int index)
        {
            // Both binding values are stored before the rebuild, because updateControlVisible
            // reads the fields rather than the parameters.
            m_bindingVisible = bindingVisible;
            m_bindingIndex = index;
            updateControlVisible();
            upHeight();
        }

        /// <summary>
        /// 通道重置约束
        /// </summary>
        /// <param name="resetModeVisible">是否可视,取决于CMD 056/58/5A/5C里的Reset Mode</param>
        /// <param name="value">CMD 056/58/5A/5C里的Reset Mode</param>
        public void setResetMode(bool resetModeVisible, string value)
        {
            // The reset mode is stored the same way as binding. It only changes whether Force Drop
            // can appear.
            m_resetModeVisible = resetModeVisible;
            m_resetModeValue = value;
            updateControlVisible();
            upHeight();
        }

        /// <summary>
        /// 设置通道IDAS类型;
        /// 在Group和Non-Group模式下有不同的显示
        /// </summary>
        /// <param name="pType"></param>
        public void setProtocolType(ProtocolType pType)
        {
            // Wraps a single protocol in a one-element list. This is the case where CSQ alone
            // hides Push To Listen.
            List<ProtocolType> list = new List<ProtocolType>();
            list.Add(pType);
            setProtocolType(list);
        }
        public void setProtocolType(List<ProtocolType> pType)
        {
            // The list is assigned first, so the two setters below rebuild the panel with the new
            // protocols. The panel is rebuilt twice per call.
            m_pTypeList = pType;
            // The current binding and reset-mode state are re-applied so visibility is recomputed
            // for the new protocol list. Each call rebuilds the panel.
            setBindingFeature(m_bindingVisible, m_bindingIndex);
            setResetMode(m_resetModeVisible, m_resetModeValue);
            upHeight();
        }

        /// <summary>
        /// Derives each control's Visible flag from the shared state, then refills panel_control in
        /// a fixed order and recomputes the height.
        /// </summary>
        private void updateControlVisible()
        {
           
            // The panel is emptied and refilled on every call, so only controls whose Visible is
            // true get re-added. The Add order sets the panel's stacking order, and header and
            // note go in last.
            panel_control.Controls.Clear();

            // For example, MultiSelectiveCall with [CSQ] gives false, [CSQ, DMR] gives true,
            // SilentScan gives true for any list, and every other mode starts false.
            bool PushToListen = false;
            if ((m_recvMode == ReceivingModeType.MultiSelectiveCall) || (m_recvMode == ReceivingModeType.SelectiveCall))
            {
                // Push To Listen is hidden when CSQ is the only protocol. CSQ together with any
                // other protocol still shows it.
                if ((m_pTypeList.Contains(ProtocolType.CSQ)) && m_pTypeList.Count == 1)
                    PushToListen = false;
                else
                    PushToListen = true;
            }else if( m_recvMode == ReceivingModeType.SilentScan)
            {
                  PushToListen = true;
            }
            var oldPushToListen = PushToListen;
            // Privacy uses the Push To Listen result taken before the P25T trunking override
            // below, and is hidden for SelectiveCall with P25C when binding is shown with index 1
            // (Unbinded). So a P25T trunking channel can show Push To Listen without Privacy.
            if (m_recvMode == ReceivingModeType.SelectiveCall && m_pTypeList.Contains(ProtocolType.P25C) && m_bindingVisible && m_bindingIndex == 1 && oldPushToListen) oldPushToListen = false;
            // P25T in TrunkingTGScan or TrunkingTGMonitor forces Push To Listen on, even though
            // neither mode sets it in the branch above.
            if (m_pTypeList.Contains(ProtocolType.P25T) && (m_recvMode == ReceivingModeType.TrunkingTGScan || m_recvMode == ReceivingModeType.TrunkingTGMonitor))
                PushToListen = true;


            // Monitor modes offer Voice Buffering for DVOA, DMR or P25C but not for P25T. The
            // selective-call and trunking modes below also accept P25T.
            bool voiceBuffering = false;
            if (m_recvMode == ReceivingModeType.MonitorMode || m_recvMode == ReceivingModeType.MultiMonitorMode)
            {
                // For example, MonitorMode with [P25T] leaves voiceBuffering false, so Buffering,
                // Prompt and Force Drop are all hidden.
                if (m_pTypeList.Contains(ProtocolType.DVOA) ||
                m_pTypeList.Contains(ProtocolType.DMR) ||
                m_pTypeList.Contains(ProtocolType.P25C))
                    voiceBuffering = true;
            }
            else if (m_recvMode == ReceivingModeType.SelectiveCall || m_recvMode == ReceivingModeType.MultiSelectiveCall || m_recvMode == ReceivingModeType.TrunkingTGMonitor ||
                    m_recvMode == ReceivingModeType.TrunkingTGScan)
            {

                // For example, TrunkingTGScan with [P25T] has PushToListen forced on above.
                // Buffering then appears only while the Push To Listen combo's SelectedIndex is 0.
                if (m_pTypeList.Contains(ProtocolType.DVOA) ||
                    m_pTypeList.Contains(ProtocolType.DMR) ||
                    m_pTypeList.Contains(ProtocolType.P25C) ||
                    m_pTypeList.Contains(ProtocolType.P25T))
                {
                    // In the selective-call and trunking modes, Voice Buffering is offered only
                    // while Push To Listen is shown and its first entry (index 0) is selected.
                    // This is why the Push To Listen combo's SelectedIndexChanged handler rebuilds
                    // the panel.
                    if (PushToListen && comboBoxControl_PushToListen.SettingComboBox.SelectedIndex == 0)
                    {
                        voiceBuffering = true;
                    }
                }
            }

            // Prompt and Force Drop depend on the Buffering checkbox's checked state, so toggling
            // Buffering must rerun this method. The constructor hooks its CheckedChanged for that.
            checkBoxControl_VoiceBufferPrompt.Visible = voiceBuffering && checkBoxControl_Buffering.SettingChecked;
            // Buffering itself needs only voiceBuffering, so it can be shown unchecked while
            // Prompt and Force Drop stay hidden.
            checkBoxControl_Buffering.Visible = voiceBuffering;
            // For example, TrunkingTGScan with Buffering shown and checked and reset mode visible
            // with value "7" shows Force Drop, while value "5" or a hidden reset mode hides it.
            checkBoxControl_VoiceBufferForceDrop.Visible = voiceBuffering && checkBoxControl_Buffering.SettingChecked &&
                m_recvMode == ReceivingModeType.TrunkingTGScan && m_resetModeVisible &&
                (m_resetModeValue == "6" || m_resetModeValue == "7" || m_resetModeValue == "8" || m_resetModeValue == "9");

            // Voice Storage is shown by default and hidden in three cases: SelectiveCall with CSQ,
            // FreeScan, and RadioCompatibleTrunkingMode.
            bool voiceStorage = true;
            // SelectiveCall with CSQ hides Voice Storage even when other protocols are in the
            // list.
            if (m_recvMode == ReceivingModeType.SelectiveCall && m_pTypeList.Contains(ProtocolType.CSQ))
            {
                voiceStorage = false;
            }
            else if (m_recvMode == ReceivingModeType.FreeScan)
            {
                voiceStorage = false;
            }
            else if (m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
            {
                voiceStorage = false;
            }
            comboBoxControl_VoiceStorage.Visible = voiceStorage;
            comboBoxControl_PushToListen.Visible = PushToListen;
            // CTC/DCS Option appears only in the three scan modes: NormalScan, PriorityScan and
            // SilentScan.
            comboBoxControl_CTCDCSSOption.Visible = m_recvMode == ReceivingModeType.NormalScan || m_recvMode == ReceivingModeType.PriorityScan ||
                                                    m_recvMode == ReceivingModeType.SilentScan;
            comboBoxControl_Privacy.Visible = oldPushToListen;
            // Audio Squelch appears only in the two trunking talk-group modes and in
            // RadioCompatibleTrunkingMode, matching the condition Save uses to write it back.
            comboBoxControl_AudioSquelch.Visible = (m_recvMode == ReceivingModeType.TrunkingTGMonitor ||
                                                   m_recvMode == ReceivingModeType.TrunkingTGScan || m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode);
            // In RadioCompatibleTrunkingMode every flag except Audio Squelch ends up false, so the
            // panel holds only Audio Squelch plus the header and note.
            comboBoxControl_AlertMode.Visible = (m_recvMode != ReceivingModeType.RadioCompatibleTrunkingMode);
            comboBoxControl_UnreadMsgOption.Visible = (m_recvMode != ReceivingModeType.RadioCompatibleTrunkingMode);
            comboBoxControl_UnreadMsgAlertOption.Visible = (m_recvMode != ReceivingModeType.RadioCompatibleTrunkingMode);

            // This Add order matches the designer order in InitializeComponent. Keep both in step
            // when adding a control.
            if (comboBoxControl_UnreadMsgAlertOption.Visible)
                panel_control.Controls.Add(this.comboBoxControl_UnreadMsgAlertOption);
            if (comboBoxControl_UnreadMsgOption.Visible)
                panel_control.Controls.Add(this.comboBoxControl_UnreadMsgOption);
            if (comboBoxControl_AlertMode.Visible)
                panel_control.Controls.Add(this.comboBoxControl_AlertMode);
            if (checkBoxControl_VoiceBufferForceDrop.Visible)
                panel_control.Controls.Add(this.checkBoxControl_VoiceBufferForceDrop);
            if (checkBoxControl_VoiceBufferPrompt.Visible)
                panel_control.Controls.Add(this.checkBoxControl_VoiceBufferPrompt);
            if (checkBoxControl_Buffering.Visible)
                panel_control.Controls.Add(this.checkBoxControl_Buffering);
            if (comboBoxControl_CTCDCSSOption.Visible)
                panel_control.Controls.Add(this.comboBoxControl_CTCDCSSOption);
            if (comboBoxControl_VoiceStorage.Visible)
                panel_control.Controls.Add(this.comboBoxControl_VoiceStorage);
            if (comboBoxControl_Privacy.Visible)
                panel_control.Controls.Add(this.comboBoxControl_Privacy);
            if (comboBoxControl_PushToListen.Visible)
                panel_control.Controls.Add(this.comboBoxControl_PushToListen);
            if (comboBoxControl_AudioSquelch.Visible)
                panel_control.Controls.Add(this.comboBoxControl_AudioSquelch);

            //计算自适应高度并通知父控件（需要先调整checkBox的可见度）
            panel_control.Controls.Add(this.parameterHeaderControl1);
            // The header and note controls are added on every rebuild, whatever the mode.
            panel_control.Controls.Add(this.stepNoteControl1);
            upHeight();
        }

        /// <summary>
        /// Single-protocol overload that wraps the type in a list and forwards to the list
        /// overload.
        /// </summary>
        public void init(string ChannelId, ReceivingModeType recvMode, ProtocolType pType, DataRow KnobRow)
        {
            List<ProtocolType> list = new List<ProtocolType>();
            list.Add(pType);
            init(ChannelId, recvMode, list, KnobRow);
        }

        /// <summary>
        /// Loads a channel: it stores the mode and row, applies the protocol list, which rebuilds
        /// the panel, and then copies each stored value into its control.
        /// </summary>
        public void init(string ChannelId, ReceivingModeType recvMode, List<ProtocolType> pType, DataRow KnobRow)
        {
            // m_ChannelID is stored here and is not read again elsewhere in this class.
            m_ChannelID = ChannelId;
            m_KnobRow = KnobRow;
            m_recvMode = recvMode;
            // setProtocolType runs before any combo is loaded. So the Voice Buffering visibility
            // computed here reads Push To Listen's previous selection; the SelectedIndex set below
            // raises the handler that recomputes it.
            setProtocolType(pType);
            // Audio Squelch, Privacy and MatchCTCD are loaded only when their columns exist. The
            // stored number is used directly as the item index.
            if (m_KnobRow.Table.Columns.Contains("AudioSquelch"))
                comboBoxControl_AudioSquelch.SettingComboBox.SelectedIndex = Convert.ToInt32(m_KnobRow["AudioSquelch"]);
            if (m_KnobRow.Table.Columns.Contains("Privacy"))
                comboBoxControl_Privacy.SettingComboBox.SelectedIndex = Convert.ToInt32(m_KnobRow["Privacy"]);
            if (m_KnobRow.Table.Columns.Contains("MatchCTCD"))
                comboBoxControl_CTCDCSSOption.SettingComboBox.SelectedIndex = Convert.ToInt32(m_KnobRow["MatchCTCD"]);
            // PushToListen, RecordFlag, AlertMode and both unread columns are read without a
            // Contains check, so the row must have these columns. Values must be valid indexes for
            // each combo's item list, or setting SelectedIndex throws.
            comboBoxControl_PushToListen.SettingComboBox.SelectedIndex = Convert.ToInt32(m_KnobRow["PushToListen"]);
            // Name and Value are the NameValueVModel properties used in the static tables at the
            // end of the class.
            comboBoxControl_VoiceStorage.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_VoiceStorage.SettingComboBox.ValueMember = "Value";
            // The Voice Storage data source depends on m_recvMode, which must be assigned first.
            // Monitor modes get the three-entry list and all other modes the two-entry list.
            initVoiceStorageDataSource();
            // RecordFlag is matched against the string Value of the list entries. Value "2" has no
            // match outside the monitor modes.
            comboBoxControl_VoiceStorage.SettingComboBox.SelectedValue = m_KnobRow["RecordFlag"];
            if (m_KnobRow.Table.Columns.Contains("VoiceBuffering")  )
            {
                // Setting Checked raises CheckedChanged when the value changes, so loading
                // Buffering can rebuild the panel and show or hide Prompt and Force Drop.
                this.checkBoxControl_Buffering.SettingCheckBox.Checked = Convert.ToInt32(m_KnobRow["VoiceBuffering"]) > 0;
                // VoiceBufferPrompt is read without its own Contains check, so it is assumed to
                // exist whenever VoiceBuffering does.
                this.checkBoxControl_VoiceBufferPrompt.SettingCheckBox.Checked = Convert.ToInt32(m_KnobRow["VoiceBufferPrompt"]) > 0;
            }
            if (m_KnobRow.Table.Columns.Contains("VoiceBufferingForceDrop"))
            {
                // Force Drop is loaded whenever its column exists, even if the current mode keeps
                // the control hidden.
                this.checkBoxControl_VoiceBufferForceDrop.SettingCheckBox.Checked = Convert.ToInt32(m_KnobRow["VoiceBufferingForceDrop"]) > 0;
            }
            comboBoxControl_AlertMode.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_AlertMode.SettingComboBox.ValueMember = "Value";
            // Alert Mode gets the same table in every mode, unlike Voice Storage.
            comboBoxControl_AlertMode.SettingComboBox.DataSource = table_AlertMode;
            // Alert Mode is bound to table_AlertMode after the designer items, and matched by the
            // stored value's string form, for example 4 selects "Tone & Vibrate".
            comboBoxControl_AlertMode.SettingComboBox.SelectedValue = m_KnobRow["AlertMode"].ToString();
            // Both unread-message combos take the stored number as an index into their two
            // designer items, so only 0 and 1 are valid.
            comboBoxControl_UnreadMsgOption.SettingComboBox.SelectedIndex = Convert.ToInt32(m_KnobRow["AlwaysUnreadVoiceMessage"]);
            comboBoxControl_UnreadMsgAlertOption.SettingComboBox.SelectedIndex = Convert.ToInt32(m_KnobRow["AlwaysUnreadReminderAlert"]);
            // The final height is recalculated after all values are loaded, since loading
            // Buffering or Push To Listen may already have changed which controls are present.
            upHeight();

      
        }

    
        /// <summary>
        /// There is no error check for this page; it always passes.
        /// </summary>
        public override bool checkError()
        {
            return true;
        }

      

        /// <summary>
        /// Returns a warning message or an empty string. Only channels whose protocol list contains
        /// P25T or P25C can produce the warning.
        /// </summary>
        public string checkWarning()
        {
            // The empty string is the no-warning result, and callers can test it to decide whether
            // to show the message.
            var warning = string.Empty;
            if (m_pTypeList.Contains(ProtocolType.P25T) || m_pTypeList.Contains(ProtocolType.P25C))
            {
                // The warning fires only for P25T/P25C channels whose Alert Mode is value "1"
                // (Tone) or "4" (Tone & Vibrate) while Buffering is shown but unchecked.
                // SelectedValue is dereferenced directly, so Alert Mode must hold a value from
                // table_AlertMode.
                if (comboBoxControl_AlertMode.Visible && (comboBoxControl_AlertMode.SettingComboBox.SelectedValue.ToString() == "1" || comboBoxControl_AlertMode.SettingComboBox.SelectedValue.ToString() == "4") && checkBoxControl_Buffering.Visible && checkBoxControl_Buffering.SettingCheckBox.Checked == false)
                {
                    // The message is fixed text and does not depend on which of the two qualifying
                    // Alert Mode values is set.
                    warning = "1. Current setting will cut off the beginning part of the received voice. It is recommend to enable voice buffing.\n2. If you don't want an Alert Tone prompt and don't want the voice beginning to be cut off, it is recommend, in addition to disabling voice buffering, setting the Alert Mode in the Group Call ID and Private Call ID Setting section to \"Tone\" and selecting \"None\" as the Alert Tone.";
                    // The message is attached to the Buffering checkbox through the error provider
                    // and also returned. An empty string means no warning.
                    ErrorProviderAddError(checkBoxControl_Buffering.SettingCheckBox, warning);
                    return warning;//保存修改的提醒，
                }
            }
            // This is reached when the protocol or control conditions fail. No error-provider
            // entry is added on this path.
            return warning;
        }

        /// <summary>
        /// save时调用，存储到数据库
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // Audio Squelch is written back only in the modes where it is shown: the two trunking
            // modes and RadioCompatibleTrunkingMode.
            if (m_KnobRow.Table.Columns.Contains("AudioSquelch") &&
                (m_recvMode == ReceivingModeType.TrunkingTGMonitor || m_recvMode == ReceivingModeType.TrunkingTGScan ||
                 m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode))
                m_KnobRow["AudioSquelch"] = comboBoxControl_AudioSquelch.SettingComboBox.SelectedIndex;
            // Privacy and Push To Listen share the same pattern: the index is stored while the
            // control is shown, and 0 is stored while it is hidden.
            if (m_KnobRow.Table.Columns.Contains("Privacy"))
                m_KnobRow["Privacy"] = comboBoxControl_Privacy.Visible ? comboBoxControl_Privacy.SettingComboBox.SelectedIndex : 0;
            if (m_KnobRow.Table.Columns.Contains("MatchCTCD"))
                m_KnobRow["MatchCTCD"] = comboBoxControl_CTCDCSSOption.SettingComboBox.SelectedIndex;
            if (m_KnobRow.Table.Columns.Contains("PushToListen"))
                m_KnobRow["PushToListen"] = comboBoxControl_PushToListen.Visible ? comboBoxControl_PushToListen.SettingComboBox.SelectedIndex : 0;
            // A visible Voice Storage stores the selected entry's Value string, for example "2"
            // for All Voice in a monitor mode. A hidden one stores the number 1.
            if (m_KnobRow.Table.Columns.Contains("RecordFlag"))
                m_KnobRow["RecordFlag"] = comboBoxControl_VoiceStorage.Visible ? comboBoxControl_VoiceStorage.SettingComboBox.SelectedValue : 1;
            // When Buffering is hidden, the stored value falls back to 1, the same as setDefaut,
            // while Prompt and Force Drop fall back to 0. Hidden Push To Listen and Privacy are
            // stored as 0, and hidden Voice Storage as 1.
            if (m_KnobRow.Table.Columns.Contains("VoiceBuffering"))
                m_KnobRow["VoiceBuffering"] = checkBoxControl_Buffering.Visible ? checkBoxControl_Buffering.SettingCheckBox.Checked ? 1 : 0 : 1;
            if (m_KnobRow.Table.Columns.Contains("VoiceBufferPrompt"))
                m_KnobRow["VoiceBufferPrompt"] = checkBoxControl_VoiceBufferPrompt.Visible ? checkBoxControl_VoiceBufferPrompt.SettingCheckBox.Checked ? 1 : 0 : 0;
            if (m_KnobRow.Table.Columns.Contains("VoiceBufferingForceDrop"))
                m_KnobRow["VoiceBufferingForceDrop"] = checkBoxControl_VoiceBufferForceDrop.Visible ? checkBoxControl_VoiceBufferForceDrop.SettingCheckBox.Checked ? 1 : 0: 0;
            // Alert Mode, the unread-message options and MatchCTCD are saved whatever their
            // visibility. Alert Mode stores SelectedValue, which is the table's Value string.
            if (m_KnobRow.Table.Columns.Contains("AlertMode"))
                m_KnobRow["AlertMode"] = comboBoxControl_AlertMode.SettingComboBox.SelectedValue;
            // The unread options save their selected index whatever their visibility, so in
            // RadioCompatibleTrunkingMode the loaded values are written back unchanged.
            if (m_KnobRow.Table.Columns.Contains("AlwaysUnreadVoiceMessage"))
                m_KnobRow["AlwaysUnreadVoiceMessage"] = comboBoxControl_UnreadMsgOption.SettingComboBox.SelectedIndex;
            if (m_KnobRow.Table.Columns.Contains("AlwaysUnreadReminderAlert"))
                m_KnobRow["AlwaysUnreadReminderAlert"] = comboBoxControl_UnreadMsgAlertOption.SettingComboBox.SelectedIndex;
            
            // Save always reports success, and no validation is done here.
            return true;
        }

        // 配合自适应父容器高度
        protected override void upHeight()
        {
            // Only the base behaviour runs here; the override adds nothing of its own.
            base.upHeight();
        }

        /// <summary>
        /// 初始化Voice Storage表的值
        /// </summary>
        private void initVoiceStorageDataSource()
        {
            // Monitor modes use the three-entry list, which adds All Voice ("2"). Every other mode
            // uses the two-entry list.
            if (m_recvMode == ReceivingModeType.MultiMonitorMode || m_recvMode == ReceivingModeType.MonitorMode)
                CommonFunction.setComboBoxData(table_MonitorMode_Voice_Storage, comboBoxControl_VoiceStorage.SettingComboBox);
            else
                CommonFunction.setComboBoxData(table_SelectiveCall_Voice_Storage, comboBoxControl_VoiceStorage.SettingComboBox);
        }

        /// <summary>
        /// Switches the mode without reloading the row. Controls keep their current values, apart
        /// from whatever the Voice Storage list swap does to its selection.
        /// </summary>
        public void changeRecvMode(ReceivingModeType recvMode)
        {
            m_recvMode = recvMode;
            // The Voice Storage list is swapped before visibility is rebuilt. The current
            // selection may not survive the swap, and it is not restored here.
            initVoiceStorageDataSource();
            // The rebuild uses the new mode together with the protocol, binding and reset-mode
            // state already stored.
            updateControlVisible();
            this.upHeight();
        }

        // 添加通道时候的初始值
        public static void setDefaut(DataRow row)
        {
            // Only columns present in the row are written. Columns the table lacks are skipped
            // without error.
            if (row.Table.Columns.Contains("AudioSquelch"))
                row["AudioSquelch"] = 0;
            if (row.Table.Columns.Contains("Privacy"))
                row["Privacy"] = 0;
            if (row.Table.Columns.Contains("MatchCTCD"))
                row["MatchCTCD"] = 0;
            if (row.Table.Columns.Contains("PushToListen"))
                row["PushToListen"] = 0;
            // RecordFlag 1 matches the "ID Match" entry, which both Voice Storage lists contain,
            // so the default loads in any mode.
            if (row.Table.Columns.Contains("RecordFlag"))
                row["RecordFlag"] = 1;
            // Buffering defaults to enabled, while Prompt and Force Drop default to disabled.
            if (row.Table.Columns.Contains("VoiceBuffering"))
                row["VoiceBuffering"] = 1;
            if (row.Table.Columns.Contains("VoiceBufferPrompt"))
                row["VoiceBufferPrompt"] = 0;
            if (row.Table.Columns.Contains("VoiceBufferingForceDrop"))
                row["VoiceBufferingForceDrop"] = 0;
            if (row.Table.Columns.Contains("AlertMode"))
                row["AlertMode"] = 1;
            if (row.Table.Columns.Contains("AlwaysUnreadVoiceMessage"))
                row["AlwaysUnreadVoiceMessage"] = 0;
            // The reminder-alert default is index 1, the second of its two items, while the
            // voice-message option defaults to index 0.
            if (row.Table.Columns.Contains("AlwaysUnreadReminderAlert"))
                row["AlwaysUnreadReminderAlert"] = 1;
        }

        /// <summary>
        /// 生成详细报告
        /// </summary>
        /// <param name="tab"></param>
        /// <param name="tabSingleConvCHKnobRow"></param>
        /// <param name="recvMode"></param>
        /// <param name="pTypeList"></param>
        /// <param name="bindingIndex"></param>
        public void DetailReport(DataTable tab,DataRow tabSingleConvCHKnobRow, ReceivingModeType recvMode, List<ProtocolType> pTypeList, int bindingIndex)
        {
            // numserver is the index of the next row to fill. Each AddTableRow(tab,1) appends one
            // row, which is written at numserver and then passed by incrementing. With 5 existing
            // rows the first added row is Rows[5].
            int numserver = tab.Rows.Count;
			
            //显示Audio Squelch
            if (recvMode == ReceivingModeType.TrunkingTGMonitor ||
                recvMode == ReceivingModeType.TrunkingTGScan ||
                recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
            {
                // Each parameter row gets ParamName from the control's ParameterText and
                // ParamValue from the stored setting.
                ComFunction.AddTableRow(tab,1);
                tab.Rows[numserver]["ParamName"] = comboBoxControl_AudioSquelch.ParameterText;
                // The stored number is used as an index into the combo's designer items, so it
                // must lie in 0 to 2 for Audio Squelch.
                tab.Rows[numserver]["ParamValue"] = comboBoxControl_AudioSquelch.Items[Convert.ToInt32(tabSingleConvCHKnobRow["AudioSquelch"])].ToString();
                ++numserver;
                // RadioCompatibleTrunkingMode reports only Audio Squelch. The early return skips
                // every later row, including Alert Mode and the unread-message rows, which the
                // page hides for this mode.
                if (recvMode == ReceivingModeType.RadioCompatibleTrunkingMode) return;
            }

            //控制显示Push To Listen
            bool PushToListen = false;
            // Push To Listen uses the same rule as updateControlVisible, but with the parameters
            // instead of the fields.
            if ((recvMode == ReceivingModeType.MultiSelectiveCall) || (recvMode == ReceivingModeType.SelectiveCall))
            {
                if ((pTypeList.Contains(ProtocolType.CSQ)) && pTypeList.Count == 1)
                    PushToListen = false;
                else
                    PushToListen = true;
            }else if( recvMode == ReceivingModeType.SilentScan)
            {
                    PushToListen = true;
            }
            var oldPushToListen = PushToListen;
            // The report takes bindingIndex as a parameter and does not check binding visibility,
            // where the page requires m_bindingVisible as well. Index 1 means Unbinded.
            if (recvMode == ReceivingModeType.SelectiveCall && pTypeList.Contains(ProtocolType.P25C) && bindingIndex == 1 && oldPushToListen) oldPushToListen = false;
            // Unlike updateControlVisible, the report forces Push To Listen on for P25T in every
            // receiving mode, not only the two trunking modes.
            if (pTypeList.Contains(ProtocolType.P25T))
                PushToListen = true;
            // The Push To Listen row appears whenever the rule holds. Its value text comes from
            // the stored index, not from the combo's current selection.
            if (PushToListen)
            {
                ComFunction.AddTableRow(tab, 1);
                tab.Rows[numserver]["ParamName"] = comboBoxControl_PushToListen.ParameterText;
                tab.Rows[numserver]["ParamValue"] = comboBoxControl_PushToListen.Items[Convert.ToInt32(tabSingleConvCHKnobRow["PushToListen"])].ToString();
                ++numserver;
            }

            if (oldPushToListen)
            {
                ComFunction.AddTableRow(tab, 1);
                tab.Rows[numserver]["ParamName"] = comboBoxControl_Privacy.ParameterText;
                tab.Rows[numserver]["ParamValue"] = comboBoxControl_Privacy.Items[Convert.ToInt32(tabSingleConvCHKnobRow["Privacy"])].ToString();
                ++numserver;
            }

            // RadioCompatibleTrunkingMode has already returned above, so only the CSQ and FreeScan
            // cases need checking here.
            bool voiceStorage = true;
            if (recvMode == ReceivingModeType.SelectiveCall && pTypeList.Contains(ProtocolType.CSQ))
                voiceStorage = false;
            else if (recvMode == ReceivingModeType.FreeScan)
                voiceStorage = false;
            if (voiceStorage)
            {
                ComFunction.AddTableRow(tab, 1);
                tab.Rows[numserver]["ParamName"] = comboBoxControl_VoiceStorage.ParameterText;
                // RecordFlag text is always looked up in the three-entry MonitorMode table. That
                // table is a superset of the SelectiveCall one, so "0" to "2" all resolve in any
                // mode.
                tab.Rows[numserver]["ParamValue"] = ComFunction.comboBoxString(table_MonitorMode_Voice_Storage, tabSingleConvCHKnobRow["RecordFlag"].ToString());
                ++numserver;
            }

            //控制显示CTCDCSS Option
            if (recvMode == ReceivingModeType.NormalScan ||
                recvMode == ReceivingModeType.PriorityScan ||
                recvMode == ReceivingModeType.SilentScan)
            {
                // The CTC/DCS row is limited to the same three scan modes as on the page.
                ComFunction.AddTableRow(tab, 1);
                tab.Rows[numserver]["ParamName"] = comboBoxControl_CTCDCSSOption.ParameterText;
                tab.Rows[numserver]["ParamValue"] = comboBoxControl_CTCDCSSOption.Items[Convert.ToInt32(tabSingleConvCHKnobRow["MatchCTCD"])].ToString();
                ++numserver;
            }


            //控制显示Voice Buffering开关
            bool voiceBuffering = false;
            // Voice Buffering uses the same protocol rules as the page. The Push To Listen test
            // reads the row value instead of the combo.
            if (recvMode == ReceivingModeType.MonitorMode || recvMode == ReceivingModeType.MultiMonitorMode)
            {
                if (pTypeList.Contains(ProtocolType.DVOA) ||
                    pTypeList.Contains(ProtocolType.DMR) ||
                    pTypeList.Contains(ProtocolType.P25C))
                    voiceBuffering = true;
            }
            else if (recvMode == ReceivingModeType.SelectiveCall ||
                    recvMode == ReceivingModeType.MultiSelectiveCall ||
                    recvMode == ReceivingModeType.TrunkingTGMonitor ||
                    recvMode == ReceivingModeType.TrunkingTGScan)
            {

                if (pTypeList.Contains(ProtocolType.DVOA) ||
                    pTypeList.Contains(ProtocolType.DMR) ||
                    pTypeList.Contains(ProtocolType.P25C) ||
                    pTypeList.Contains(ProtocolType.P25T))
                {
                    // The row value is compared as the string "0", the stored Push To Listen index
                    // that the page treats as selected index 0.
                    if (PushToListen && tabSingleConvCHKnobRow["PushToListen"].ToString() == "0")
                    {
                        voiceBuffering = true;
                    }
                }
            }
            if (voiceBuffering)
            {
                // Buffering and Prompt are reported together. Prompt is listed even when the
                // stored Buffering value is off, whereas the page hides Prompt until Buffering is
                // checked.
                ComFunction.AddTableRow(tab, 1);
                tab.Rows[numserver]["ParamName"] = checkBoxControl_Buffering.ParameterText;
                tab.Rows[numserver]["ParamValue"] = GroupSetting.GroupList.ToEnableAndDisableString(tabSingleConvCHKnobRow["VoiceBuffering"]);
                ++numserver;
                ComFunction.AddTableRow(tab, 1);
                tab.Rows[numserver]["ParamName"] = checkBoxControl_VoiceBufferPrompt.ParameterText;
                tab.Rows[numserver]["ParamValue"] = GroupSetting.GroupList.ToEnableAndDisableString(tabSingleConvCHKnobRow["VoiceBufferPrompt"]);
                ++numserver;
            }

            //TrunkingTGScan模式下，Reset Mode为6~9时显示Voice Buffer Force Drop
            var voiceBufferingForceDrop = false;
            // This block reads the control's own m_recvMode and reset-mode fields rather than the
            // recvMode parameter. So it reflects the last init or changeRecvMode, not the channel
            // being reported.
            if (m_recvMode==ReceivingModeType.TrunkingTGScan)
            {
                // Force Drop is reported only when the Reset Mode is visible and its value is one
                // of the strings "6" to "9". Any other value, including null, leaves the row out.
                if (m_resetModeVisible && (m_resetModeValue == "6" || m_resetModeValue == "7" || m_resetModeValue == "8" || m_resetModeValue == "9"))
                {
                    voiceBufferingForceDrop = true;
                }
            }
            // This row is added independently of voiceBuffering, so it can be listed without a
            // Buffering row.
            if (voiceBufferingForceDrop)
            {
                ComFunction.AddTableRow(tab, 1);
                tab.Rows[numserver]["ParamName"] = checkBoxControl_VoiceBufferForceDrop.ParameterText;
                tab.Rows[numserver]["ParamValue"] = GroupSetting.GroupList.ToEnableAndDisableString(tabSingleConvCHKnobRow["VoiceBufferingForceDrop"]);
                ++numserver;
            }
            
            // Alert Mode and both unread-message rows are added for every mode that reaches this
            // point. Only RadioCompatibleTrunkingMode returned earlier.
            ComFunction.AddTableRow(tab, 1);
            tab.Rows[numserver]["ParamName"] = comboBoxControl_AlertMode.ParameterText;
            // The Alert Mode text is found by the stored value's string in table_AlertMode, the
            // same table the page's combo is bound to.
            tab.Rows[numserver]["ParamValue"] = ComFunction.comboBoxString(table_AlertMode, tabSingleConvCHKnobRow["AlertMode"].ToString());
            ++numserver;

            ComFunction.AddTableRow(tab, 1);
            tab.Rows[numserver]["ParamName"] = comboBoxControl_UnreadMsgOption.ParameterText;
            tab.Rows[numserver]["ParamValue"] = comboBoxControl_UnreadMsgOption.Items[Convert.ToInt32(tabSingleConvCHKnobRow["AlwaysUnreadVoiceMessage"])].ToString();
            ++numserver;

            ComFunction.AddTableRow(tab, 1);
            tab.Rows[numserver]["ParamName"] = comboBoxControl_UnreadMsgAlertOption.ParameterText;
            // This is the last row, so numserver is not advanced afterwards.
            tab.Rows[numserver]["ParamValue"] = comboBoxControl_UnreadMsgAlertOption.Items[Convert.ToInt32(tabSingleConvCHKnobRow["AlwaysUnreadReminderAlert"])].ToString();
        }



        //显示参数(Voice Buffering,PushToListen)
        private void CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the Buffering checkbox and the Push To Listen combo. Each event rebuilds
            // the panel, which also recomputes the height.
            updateControlVisible();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. The base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every parameter control, fills the designer item lists from resources and adds
        /// all controls to panel_control. The Add order sets the stacking order that
        /// updateControlVisible repeats.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChannelFunctionSettingControl));
            this.comboBoxControl_AudioSquelch = new ParameterComboBoxControl();
            this.comboBoxControl_Privacy = new ParameterComboBoxControl();
            this.comboBoxControl_CTCDCSSOption = new ParameterComboBoxControl();
            this.comboBoxControl_PushToListen = new ParameterComboBoxControl();
            this.comboBoxControl_VoiceStorage = new ParameterComboBoxControl();
            this.checkBoxControl_VoiceBufferPrompt = new ParameterCheckBoxControl();
            this.comboBoxControl_AlertMode = new ParameterComboBoxControl();
            this.comboBoxControl_UnreadMsgOption = new ParameterComboBoxControl();
            this.comboBoxControl_UnreadMsgAlertOption = new ParameterComboBoxControl();
            this.checkBoxControl_Buffering = new ParameterCheckBoxControl();
            this.parameterHeaderControl1 = new ParameterHeaderControl();
            this.stepNoteControl1 = new StepNoteControl();
            this.checkBoxControl_VoiceBufferForceDrop = new ParameterCheckBoxControl();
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
            this.panel_control.Controls.Add(this.comboBoxControl_UnreadMsgAlertOption);
            this.panel_control.Controls.Add(this.comboBoxControl_UnreadMsgOption);
            this.panel_control.Controls.Add(this.comboBoxControl_AlertMode);
            this.panel_control.Controls.Add(this.checkBoxControl_VoiceBufferForceDrop);
            this.panel_control.Controls.Add(this.checkBoxControl_VoiceBufferPrompt);
            this.panel_control.Controls.Add(this.checkBoxControl_Buffering);
            this.panel_control.Controls.Add(this.comboBoxControl_CTCDCSSOption);
            this.panel_control.Controls.Add(this.comboBoxControl_VoiceStorage);
            this.panel_control.Controls.Add(this.comboBoxControl_Privacy);
            this.panel_control.Controls.Add(this.comboBoxControl_PushToListen);
            this.panel_control.Controls.Add(this.comboBoxControl_AudioSquelch);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_AudioSquelch
            // 
            this.comboBoxControl_AudioSquelch.BackColor = Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_AudioSquelch, "comboBoxControl_AudioSquelch");
            this.comboBoxControl_AudioSquelch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxControl_AudioSquelch.FormatString = "";
            this.comboBoxControl_AudioSquelch.FormattingEnabled = true;
            this.comboBoxControl_AudioSquelch.isOdd = false;
            this.comboBoxControl_AudioSquelch.isSecondParameter = false;
            this.comboBoxControl_AudioSquelch.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_AudioSquelch.Items"),
            resources.GetString("comboBoxControl_AudioSquelch.Items1"),
            resources.GetString("comboBoxControl_AudioSquelch.Items2")});
            this.comboBoxControl_AudioSquelch.Name = "comboBoxControl_AudioSquelch";
            // 
            // comboBoxControl_Privacy
            // 
            this.comboBoxControl_Privacy.BackColor = Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_Privacy, "comboBoxControl_Privacy");
            this.comboBoxControl_Privacy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxControl_Privacy.FormatString = "";
            this.comboBoxControl_Privacy.FormattingEnabled = true;
            this.comboBoxControl_Privacy.isOdd = false;
            this.comboBoxControl_Privacy.isSecondParameter = false;
            this.comboBoxControl_Privacy.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_Privacy.Items"),
            resources.GetString("comboBoxControl_Privacy.Items1")});
            this.comboBoxControl_Privacy.Name = "comboBoxControl_Privacy";
            // 
            // comboBoxControl_CTCDCSSOption
            // 
            this.comboBoxControl_CTCDCSSOption.BackColor = Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_CTCDCSSOption, "comboBoxControl_CTCDCSSOption");
            this.comboBoxControl_CTCDCSSOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxControl_CTCDCSSOption.FormatString = "";
            this.comboBoxControl_CTCDCSSOption.FormattingEnabled = true;
            this.comboBoxControl_CTCDCSSOption.isOdd = false;
            this.comboBoxControl_CTCDCSSOption.isSecondParameter = false;
            this.comboBoxControl_CTCDCSSOption.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_CTCDCSSOption.Items"),
            resources.GetString("comboBoxControl_CTCDCSSOption.Items1")});
            this.comboBoxControl_CTCDCSSOption.Name = "comboBoxControl_CTCDCSSOption";
            // 
            // comboBoxControl_PushToListen
            // 
            this.comboBoxControl_PushToListen.BackColor = Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_PushToListen, "comboBoxControl_PushToListen");
            this.comboBoxControl_PushToListen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxControl_PushToListen.FormatString = "";
            this.comboBoxControl_PushToListen.FormattingEnabled = true;
            this.comboBoxControl_PushToListen.isOdd = false;
            this.comboBoxControl_PushToListen.isSecondParameter = false;
            this.comboBoxControl_PushToListen.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_PushToListen.Items"),
            resources.GetString("comboBoxControl_PushToListen.Items1")});
            this.comboBoxControl_PushToListen.Name = "comboBoxControl_PushToListen";
            // 
            // comboBoxControl_VoiceStorage
            // 
            this.comboBoxControl_VoiceStorage.BackColor = Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_VoiceStorage, "comboBoxControl_VoiceStorage");
            this.comboBoxControl_VoiceStorage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxControl_VoiceStorage.FormatString = "";
            this.comboBoxControl_VoiceStorage.FormattingEnabled = true;
            this.comboBoxControl_VoiceStorage.isOdd = false;
            this.comboBoxControl_VoiceStorage.isSecondParameter = false;
            this.comboBoxControl_VoiceStorage.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_VoiceStorage.Items"),
            resources.GetString("comboBoxControl_VoiceStorage.Items1"),
            resources.GetString("comboBoxControl_VoiceStorage.Items2")});
            this.comboBoxControl_VoiceStorage.Name = "comboBoxControl_VoiceStorage";
            // 
            // checkBoxControl_VoiceBufferPrompt
            // 
            this.checkBoxControl_VoiceBufferPrompt.BackColor = Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_VoiceBufferPrompt, "checkBoxControl_VoiceBufferPrompt");
            this.checkBoxControl_VoiceBufferPrompt.isOdd = false;
            this.checkBoxControl_VoiceBufferPrompt.isSecondParameter = false;
            this.checkBoxControl_VoiceBufferPrompt.Name = "checkBoxControl_VoiceBufferPrompt";
            this.checkBoxControl_VoiceBufferPrompt.SettingChecked = false;
            // 
            // comboBoxControl_AlertMode
            // 
            this.comboBoxControl_AlertMode.BackColor = Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_AlertMode, "comboBoxControl_AlertMode");
            this.comboBoxControl_AlertMode.DropDownStyle = ComboBoxStyle.DropDownList;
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
            // comboBoxControl_UnreadMsgOption
            // 
            this.comboBoxControl_UnreadMsgOption.BackColor = Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_UnreadMsgOption, "comboBoxControl_UnreadMsgOption");
            this.comboBoxControl_UnreadMsgOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxControl_UnreadMsgOption.FormatString = "";
            this.comboBoxControl_UnreadMsgOption.FormattingEnabled = true;
            this.comboBoxControl_UnreadMsgOption.isOdd = false;
            this.comboBoxControl_UnreadMsgOption.isSecondParameter = false;
            this.comboBoxControl_UnreadMsgOption.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_UnreadMsgOption.Items"),
            resources.GetString("comboBoxControl_UnreadMsgOption.Items1")});
            this.comboBoxControl_UnreadMsgOption.Name = "comboBoxControl_UnreadMsgOption";
            // 
            // comboBoxControl_UnreadMsgAlertOption
            // 
            this.comboBoxControl_UnreadMsgAlertOption.BackColor = Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_UnreadMsgAlertOption, "comboBoxControl_UnreadMsgAlertOption");
            this.comboBoxControl_UnreadMsgAlertOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxControl_UnreadMsgAlertOption.FormatString = "";
            this.comboBoxControl_UnreadMsgAlertOption.FormattingEnabled = true;
            this.comboBoxControl_UnreadMsgAlertOption.isOdd = false;
            this.comboBoxControl_UnreadMsgAlertOption.isSecondParameter = false;
            this.comboBoxControl_UnreadMsgAlertOption.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_UnreadMsgAlertOption.Items"),
            resources.GetString("comboBoxControl_UnreadMsgAlertOption.Items1")});
            this.comboBoxControl_UnreadMsgAlertOption.Name = "comboBoxControl_UnreadMsgAlertOption";
            // 
            // checkBoxControl_Buffering
            // 
            this.checkBoxControl_Buffering.BackColor = Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_Buffering, "checkBoxControl_Buffering");
            this.checkBoxControl_Buffering.isOdd = false;
            this.checkBoxControl_Buffering.isSecondParameter = false;
            this.checkBoxControl_Buffering.Name = "checkBoxControl_Buffering";
            this.checkBoxControl_Buffering.SettingChecked = false;
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // checkBoxControl_VoiceBufferForceDrop
            // 
            this.checkBoxControl_VoiceBufferForceDrop.BackColor = Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_VoiceBufferForceDrop, "checkBoxControl_VoiceBufferForceDrop");
            this.checkBoxControl_VoiceBufferForceDrop.isOdd = false;
            this.checkBoxControl_VoiceBufferForceDrop.isSecondParameter = false;
            this.checkBoxControl_VoiceBufferForceDrop.Name = "checkBoxControl_VoiceBufferForceDrop";
            this.checkBoxControl_VoiceBufferForceDrop.SettingChecked = false;
            // 
            // ChannelFunctionSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ChannelFunctionSettingControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Value strings are what the row's RecordFlag and AlertMode columns are matched against,
        /// so changing them breaks loading of saved rows.
        /// </summary>
        private static List<NameValueVModel> table_SelectiveCall_Voice_Storage = new List<NameValueVModel>
        {
            new NameValueVModel { Name = "Off", Value = "0" },
            new NameValueVModel { Name = "ID Match", Value = "1" }
        };

        /// <summary>
        /// This list is a superset of the SelectiveCall one. DetailReport relies on that to turn
        /// any stored RecordFlag into text.
        /// </summary>
        private static List<NameValueVModel> table_MonitorMode_Voice_Storage = new List<NameValueVModel>
        {
            new NameValueVModel { Name = "Off", Value = "0" },
            new NameValueVModel { Name = "ID Match", Value = "1" },
            new NameValueVModel { Name = "All Voice", Value = "2" }
        };

        /// <summary>
        /// The Alert Mode Values run from "1" to "4". checkWarning treats "1" (Tone) and "4" (Tone
        /// &amp; Vibrate) as the settings that need buffering.
        /// </summary>
        private static List<NameValueVModel> table_AlertMode = new List<NameValueVModel>
        {
            new NameValueVModel { Name = "Tone", Value = "1" },
            new NameValueVModel { Name = "Vibrate", Value = "2" },
            new NameValueVModel { Name = "Silent", Value = "3" },
            new NameValueVModel { Name = "Tone & Vibrate", Value = "4" }
        };
    }
}
