/*
 * Dialog that lets the user enable and pick one numeric address for a protocol. The first
 * constructor handles a talk-group ID for a group, and the second handles an individual ID for a
 * member. Each constructor sets the allowed range through the address control, fills in the title
 * and labels, ticks the enable box, and seeds the value. The seed comes from the given address
 * text or, when that text is empty, from a value taken from addrTable. Once OK or Cancel has set
 * DialogResult, the caller reads getAddr. getHelpMap and addFromHelp tie both controls to one help
 * key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Raldafen.Controls;
using View.AddrBaseControl;
using View.BaseControl;
using View.Common;
using View.EditProfileUI;
using View.Profile;

namespace View.GroupSetting
{
    public partial class DigitAddrForm : BaseHighContrastFormOnLoad
    {
        /// <summary>
        /// True only when the member constructor built the dialog. getHelpMap uses it to choose
        /// individual-ID help pages and columns over talk-group ones.
        /// </summary>
        bool m_isMember = false;
        ProtocolType m_pType = ProtocolType.None;
        /// <summary>
        /// Talk-group constructor. The range comes from setRange(pType), and the starting value
        /// falls back to getMiniMum(pType) if parsing or lookup throws.
        /// </summary>
        public DigitAddrForm( ProtocolType pType, string groupName, string addr, int index, DataTable addrTable)
        {
            InitializeComponent();

            // This is a static WinForms switch, so it turns off cross-thread call checks for every
            // control in the process, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;

            m_pType = pType;
            digitAddrControl_DMRAddr.setRange(pType);
            this.Text = string.Format("Assign {1} TGID of '{0}'", groupName,View.Common.Common.GetProtocolShortName(pType));
            stepNoteControl1.Note = string.Format(LKeyU4.CodeSet_M_GroupAddressSetting, groupName, View.Common.Common.GetProtocolShortName(pType));
            // For the two P25 unit-address subgroup types, both rows are resized to 44 pixels high
            // with the setting moved to y = 10. The address row copies its widths and X position
            // from the check-box row so that the two rows line up.
            if (pType == ProtocolType.P25CSubGroup_UniAddr || pType == ProtocolType.P25TSubGroup_UniAddr)
            {
                checkBoxControl_AssignTGID.ParameterSize = new Size(checkBoxControl_AssignTGID.ParameterSize.Width,44);
                checkBoxControl_AssignTGID.DefaultTextSize = new Size(checkBoxControl_AssignTGID.DefaultTextSize.Width, 44);
                checkBoxControl_AssignTGID.SettingLocation = new Point(checkBoxControl_AssignTGID.SettingLocation.X, 10);
                checkBoxControl_AssignTGID.Height = 44;
                digitAddrControl_DMRAddr.ParameterSize = new Size(checkBoxControl_AssignTGID.ParameterSize.Width, 44);
                digitAddrControl_DMRAddr.DefaultTextSize = new Size(checkBoxControl_AssignTGID.DefaultTextSize.Width, 44);
                digitAddrControl_DMRAddr.SettingLocation = new Point(checkBoxControl_AssignTGID.SettingLocation.X, 10);
                digitAddrControl_DMRAddr.Height = 44;
            }
            
            checkBoxControl_AssignTGID.ParameterText = string.Format("Enable {0} TGID", View.Common.Common.GetProtocolShortName((int)pType));
            digitAddrControl_DMRAddr.ParameterText = string.Format("{0} TGID", View.Common.Common.GetProtocolShortName((int)pType));
            int tgid = AddrBaseControl.DigitAddrControl.getMiniMum(pType);
            digitAddrControl_DMRAddr.DefaultText = "";
            checkBoxControl_AssignTGID.SettingCheckBox.Checked = true;
            try
            {
                // An empty address asks the address control to pick a value from the existing
                // addresses in addrTable. Otherwise the text is parsed, and non-numeric text
                // throws and is caught below.
                if (string.IsNullOrEmpty(addr))
                {
                    tgid = AddrBaseControl.DigitAddrControl.tryToGetVialdAddr(pType, addrTable);
                }
                else
                {
                    tgid = Convert.ToInt32(addr);
                }
            }
            catch(Exception ex)
            {
                // The exception is only logged, so tgid keeps its last assigned value, normally
                // the protocol minimum, and the dialog still opens.
                Raldafen.PPSLog.Log.exceptionToLog(ex);
            }
            digitAddrControl_DMRAddr.Value = tgid;
        }
        /// <summary>
        /// Member constructor. It differs from the group one by using the individual-ID range and
        /// labels, and by clamping the seed into the control's bounds.
        /// </summary>
        public DigitAddrForm(ProtocolType pType, string MemberName, string addr, DataTable addrTable)
        {
            InitializeComponent();

            Control.CheckForIllegalCrossThreadCalls = false;

            m_isMember = true;
            m_pType = pType;
            digitAddrControl_DMRAddr.setIndividualRange(pType);
            // P25T members are labelled with SUID wording. Every other protocol uses the generic
            // "Individual ID" text with the protocol's short name.
            if(pType == ProtocolType.P25T)
            {
                this.Text = string.Format("Assign P25T SUID of '{0}'", MemberName);
                stepNoteControl1.Note = string.Format("Please assign P25T SUID of '{0}'", MemberName);
                checkBoxControl_AssignTGID.ParameterText = "Assign a P25T SUID";
                digitAddrControl_DMRAddr.ParameterText = "P25T SUID";
            }
            else
            {
                this.Text = string.Format("Assign {1} Individual ID of '{0}'", MemberName,View.Common.Common.GetProtocolShortName(pType));
                stepNoteControl1.Note = string.Format("Please assign {1} Individual ID of '{0}'", MemberName, View.Common.Common.GetProtocolShortName(pType));
                checkBoxControl_AssignTGID.ParameterText = string.Format("Assign a {0} Individual ID", View.Common.Common.GetProtocolShortName(pType));
                digitAddrControl_DMRAddr.ParameterText = "Individual ID";
            }
            int id = AddrBaseControl.DigitAddrControl.getIndividualMiniMum(pType);
            digitAddrControl_DMRAddr.DefaultText = "";
            checkBoxControl_AssignTGID.SettingCheckBox.Checked = true;
            try
            {
                if(string.IsNullOrEmpty(addr))
                {
                    id = DigitAddrControl.tryToGetIndividualVialdAddr(pType, addrTable);
                }
                else
                {
                    id = Convert.ToInt32(addr);
                }
                // Clamps the seed into the NumericUpDown bounds set by setIndividualRange. For
                // example, if the bounds are 1..100 and the parsed text is 250, the value becomes
                // 100, and 0 would become 1.
                if (id > digitAddrControl_DMRAddr.NumericUpDown.Maximum)
                    id = Convert.ToInt32(digitAddrControl_DMRAddr.NumericUpDown.Maximum);
                else if (id < digitAddrControl_DMRAddr.NumericUpDown.Minimum)
                    id = Convert.ToInt32(digitAddrControl_DMRAddr.NumericUpDown.Minimum);
            }
            catch(Exception ex)
            {
                Raldafen.PPSLog.Log.exceptionToLog(ex);
            }
            digitAddrControl_DMRAddr.Value = id;
        }

        /// <summary>
        /// Registers this dialog's help keys with the shared edit-profile controller for the given
        /// profile database path.
        /// </summary>
        public void addFromHelp(string profileDBPath)
        {
            EditProfileController.Instance().addFromHelp(profileDBPath, getHelpMap());
        }

        /// <summary>
        /// Builds a single "page;column" key and maps both input controls to it. For example, a DMR
        /// member gives "6_3_IndividualID.html;colMemberDMR". A protocol that matches no branch
        /// leaves the column empty, so the key ends in ";".
        /// </summary>
        public Dictionary<object, string> getHelpMap()
        {
            // Default page for group dialogs. P25T gets its own page, and every other protocol
            // shares the talk-group list page.
            string pageName = m_pType == ProtocolType.P25T ? "2_2_P25TTalkGroup.html" : "6_1_TalkGroupList.html" ;
            Dictionary<object, string> keys = new Dictionary<object, string>();
            string colName = "";
            if(m_isMember)
            {
                pageName = m_pType == ProtocolType.P25T ? "2_3_P25TIndividualID.html" : "6_3_IndividualID.html"; 
                if (m_pType == ProtocolType.MDC1200)
                    colName = "colMemberMDC1200";
                else if (m_pType == ProtocolType.DVOA)
                    colName = "colMemberDVOA";
                else if (m_pType == ProtocolType.DMR)
                    colName = "colMemberDMR";
                else if (m_pType == ProtocolType.P25C)
                    colName = "colMemberP25C";
                else if (m_pType == ProtocolType.P25T)
                    colName = "colMemberP25T";
            }
            else
            {
                if (m_pType == ProtocolType.MDC1200)
                    colName = "colMDC1200";
                else if (m_pType == ProtocolType.DVOA)
                    colName = "colDVOA";
                else if (m_pType == ProtocolType.DMR)
                    colName = "colDMR";
                else if (m_pType == ProtocolType.P25C)
                    colName = "colP25C";
                else if (m_pType == ProtocolType.P25T)
                    colName = "colP25T";
                else if (m_pType == ProtocolType.P25CSubGroup_UniAddr)
                    colName = "colP25TUniAddr";
                else if (m_pType == ProtocolType.P25TSubGroup_UniAddr)
                    colName = "colP25TUniAddr";
            }
            string key = pageName + ";" + colName;
            keys.Add(checkBoxControl_AssignTGID, key);
            keys.Add(digitAddrControl_DMRAddr, key);
            return keys;
        }

        /// <summary>
        /// Returns the chosen address as integer text when the enable box is ticked, and an empty
        /// string when it is not. An empty string is also what the constructors treat as "no
        /// address yet".
        /// </summary>
        public string getAddr()
        {
            if(checkBoxControl_AssignTGID.SettingCheckBox.Checked)
                return Convert.ToInt32(digitAddrControl_DMRAddr.NumericUpDown.Value).ToString();
            return "";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally, and the caller then
            // decides from OK or Cancel whether to read getAddr.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
