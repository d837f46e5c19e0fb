/*
 * Shows a list of protocol entries beside one settings editor for the selected entry's protocol
 * type. init loads ten tables from the profile database, hands them to the list, and routes the
 * list's events to Dgv_CurrentCellChanged. When the selected ID changes, the visible editor saves,
 * the editor for the new type is shown, and that editor is filled with the rows matching the ID.
 * The visible editor is the only record of which protocol is active. currentId stops repeated
 * handling of the same row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Raldafen.Controls;
using View.BaseControl;
using View.Common;
using View.Profile;

namespace View.ProtocolSetting
{
    public partial class ProtocolControl : BasePageControl 
    {
        public ProtocolControl()
        {
            // The constructor hides every editor and the title control, so nothing shows until an
            // entry is selected.
            InitializeComponent();
            basePageControl1.ControlPanelVisibleChangedHandler += new BasePageControl.ControlPanelVisibleChanged(ControlPanelVisibleChanged_event);
            setDisableProtocol();
        }
        /// <summary>
        /// Keeps panel1 in step with basePageControl1, so the editors hide and show together with
        /// the main controls.
        /// </summary>
        void ControlPanelVisibleChanged_event()
        {
            panel1.Visible = basePageControl1.MainControlsVisible();
        }

        /// <summary>
        /// Moves the editor's title into basePageControl1 and hides the editor's own title, so one
        /// title sits above whichever editor is active. It shows basePageControl1 again because
        /// setDisableProtocol hides it.
        /// </summary>
        private void updateProtocolTitle(BasePageControl c)
        {
            basePageControl1.Title = c.Title;
            c.TitleVisible = false;
            basePageControl1.Visible = true;
        }

        /// <summary>
        /// Handles both cell changes in the list grid and protocol changes from the list. It does
        /// nothing while the ID equals currentId, so moving between cells of one row keeps the
        /// editor as it is.
        /// </summary>
        private void Dgv_CurrentCellChanged(object sender, EventArgs e)
        {
            string ID = protocolList1.getCurrentID();
            if (ID != currentId)
            {
                List<string> errMsg;
                // Only the P25 editor is checked, and only its first message is shown. Saving and
                // switching go on either way.
                if (p25CSetting1.Visible)
                {
                    errMsg = p25CSetting1.checkParam();
                    if (errMsg != null && errMsg.Count > 0)
                        PPSMessageBox.PromptInfo(errMsg[0]);
                }
                // Saving before the switch writes pending edits to the old entry's rows, before
                // the editor is filled with the new entry's rows.
                saveProtocol();
                ProtocolType ptyStatus = protocolList1.getCurrentProtocoType();
                if (ptyStatus == ProtocolType.TwoTone)
                {
                    // The editors are hidden only when the target editor is not already shown.
                    // Moving between two entries of the same type just refills the editor.
                    if (!twoToneSetting1.Visible)
                    {
                        setDisableProtocol();
                        twoToneSetting1.Visible = true;
                    }
                    twoToneSetting1.init(getRow(m_tabTwoToneSignaling, ID));
                    updateProtocolTitle(twoToneSetting1);
                }
                else if (ptyStatus == ProtocolType.FiveSixTone)
                {
                    if (!fiveToneSetting1.Visible)
                    {
                        setDisableProtocol();
                        fiveToneSetting1.Visible = true;
                    }
                    fiveToneSetting1.init(getRow(m_tabFiveToneSignaling,ID),getRow(m_tabFiveToneFreqSets,ID),getRow(m_tabFiveToneRepeaterSetting,ID));
                    updateProtocolTitle(fiveToneSetting1);
                }
                else if (ptyStatus == ProtocolType.DMR)
                {
                    if (!dmrSetting1.Visible)
                    {
                        setDisableProtocol();
                        dmrSetting1.Visible = true;
                    }
                    dmrSetting1.init(getRow(m_tabDMRSignaling, ID), getRow(m_tabDMRRepeaterSetting, ID));
                    updateProtocolTitle(dmrSetting1);
                }
                else if (ptyStatus == ProtocolType.MDC1200 || ptyStatus == ProtocolType.DVOA)
                {
                    if (!mdcSetting1.Visible)
                    {
                        setDisableProtocol();
                        mdcSetting1.Visible = true;
                    }
                    mdcSetting1.Note = string.Format("Please set the {0} Parameters.", Common.Common.GetProtocol(ptyStatus));
                    mdcSetting1.init(ptyStatus, getRow(m_tabMDCUDCSignaling, ID), getRow(m_tabMDCRepeaterSetting, ID));
                    updateProtocolTitle(mdcSetting1);
                }
                else if (ptyStatus == ProtocolType.P25C || ptyStatus == ProtocolType.P25T)
                {
                    if (!p25CSetting1.Visible)
                    {
                        setDisableProtocol();
                        p25CSetting1.Visible = true;
                    }
                    p25CSetting1.Note = string.Format("Please set the {0} Parameters.", Common.Common.GetProtocol(ptyStatus));
                    // P25C entries read from m_tabP25Signaling and P25T entries from
                    // m_tabP25TSignaling. For example, a P25T entry with ID "7" gets the first row
                    // of m_tabP25TSignaling whose ID is '7'.
                    p25CSetting1.init(ptyStatus, getRow(ptyStatus == ProtocolType.P25C ? m_tabP25Signaling : m_tabP25TSignaling, ID));
                    updateProtocolTitle(p25CSetting1);
                }
                else if (ptyStatus == ProtocolType.None)
                {
                    // None hides every editor and the title, leaving only the list.
                    setDisableProtocol();
                }
                currentId = ID;
            }
        }

        /// <summary>
        /// Builds a DataTable.Select filter on the ID column. Single quotes are doubled, so O'Brien
        /// becomes ID='O''Brien' and cannot end the literal early. Returns the first matching row,
        /// or null when no row matches.
        /// </summary>
        DataRow getRow(DataTable tab,string ID)
        {
            DataRow[] rows = tab.Select(string.Format("ID='{0}'", ID == null ? null : ID.Replace("'", "''")));
            if (rows == null || rows.Length < 1)
                return null;
            return rows[0];
        }

        bool saveProtocol()
        {
            // The editor branches show one editor at a time, so the first visible editor found is
            // the one to save. With none visible the method returns true.
            if (twoToneSetting1.Visible)
                return twoToneSetting1.Save();
            else if (fiveToneSetting1.Visible)
                return fiveToneSetting1.Save();
            else if (mdcSetting1.Visible)
                return mdcSetting1.Save();
            else if (dmrSetting1.Visible)
                return dmrSetting1.Save();
            else if (p25CSetting1.Visible)
            {
                return p25CSetting1.Save();
            }
            return true;
        }
        void setDisableProtocol()
        {
            // Hides the title control and all five editors; panel1 itself is left as it is.
            basePageControl1.Visible = false;
            if (p25CSetting1.Visible)
                p25CSetting1.Visible = false;
            if (twoToneSetting1.Visible)
                twoToneSetting1.Visible = false;
            if (fiveToneSetting1.Visible)
                fiveToneSetting1.Visible = false;
            if (mdcSetting1.Visible)
                mdcSetting1.Visible = false;
            if (dmrSetting1.Visible)
                dmrSetting1.Visible = false;
        }

        public override string HelpPage
        {
            get { return "4_0_None.html"; }
        }

        /// <summary>
        /// Gathers the list's errors, then adds the P25 editor's errors when it is shown. The added
        /// messages go into the list returned by protocolList1.
        /// </summary>
        public override List<string> checkParam()
        {
            List<string> errMsg = new List<string>();
            errMsg = protocolList1.checkParam();
            if (p25CSetting1.Visible)
                errMsg.AddRange(p25CSetting1.checkParam());
            return errMsg;
        }

        public override bool Save()
        {
            // Order matters: the visible editor saves first so its edits reach the tables, then
            // the list saves, then all ten tables are written in one call. Always returns true.
            saveProtocol();
            protocolList1.Save();
            List<DataTable> dts = new List<DataTable>();
            dts.Add(m_tabTwoToneSignaling);
            dts.Add(m_tabFiveToneSignaling);
            dts.Add(m_tabFiveToneRepeaterSetting);
            dts.Add(m_tabFiveToneFreqSets);
            dts.Add(m_tabMDCUDCSignaling);
            dts.Add(m_tabMDCRepeaterSetting);
            dts.Add(m_tabDMRSignaling);
            dts.Add(m_tabDMRRepeaterSetting);
            dts.Add(m_tabP25Signaling);
            dts.Add(m_tabP25TSignaling);
            m_profileDB.SaveDataTableEx(dts, true,5000);
            return true;
        }

        public override void init()
        {
            // Without a profile database the tables keep their earlier values and the list is not
            // initialised, but the handlers are still attached.
            if(m_profileDB!=null)
            {
                m_tabTwoToneSignaling = m_profileDB.GetTableByName("tabTwoToneSignaling");
                m_tabFiveToneSignaling = m_profileDB.GetTableByName("tabFiveToneSignaling");
                m_tabFiveToneRepeaterSetting = m_profileDB.GetTableByName("tabFiveToneRepeaterSetting");
                m_tabFiveToneFreqSets = m_profileDB.GetTableByName("tabFiveToneFreqSets");
                m_tabMDCUDCSignaling = m_profileDB.GetTableByName("tabMDCUDCSignaling");
                m_tabMDCRepeaterSetting = m_profileDB.GetTableByName("tabMDCRepeaterSetting");
                m_tabDMRSignaling = m_profileDB.GetTableByName("tabDMRSignaling");
                m_tabDMRRepeaterSetting = m_profileDB.GetTableByName("tabDMRRepeaterSetting");
                m_tabP25Signaling = m_profileDB.GetTableByName("tabP25Signaling");
                m_tabP25TSignaling = m_profileDB.GetTableByName("tabP25TSignaling");
            }
            // base.init runs after the tables are loaded and before the list receives them.
            base.init();
            if(m_profileDB!=null)
            {
                protocolList1.init(m_tabTwoToneSignaling,m_tabFiveToneSignaling,m_tabFiveToneRepeaterSetting,m_tabFiveToneFreqSets,m_tabMDCUDCSignaling,m_tabMDCRepeaterSetting,m_tabDMRSignaling,m_tabDMRRepeaterSetting,m_tabP25Signaling,m_tabP25TSignaling);
            }
            
            // Each handler is removed before it is added, so calling init more than once still
            // leaves one subscription per event.
            protocolList1.Dgv.CurrentCellChanged -= new EventHandler(Dgv_CurrentCellChanged);
            protocolList1.Dgv.CurrentCellChanged += new EventHandler(Dgv_CurrentCellChanged);

            protocolList1.ProtocolChangedEventHandler -= new ProtocolList.ProtocolHandler(Dgv_CurrentCellChanged);
            protocolList1.ProtocolChangedEventHandler += new ProtocolList.ProtocolHandler(Dgv_CurrentCellChanged);

            protocolList1.BeforeEventHandler -= new BasePageControl.doSomethingEventHandler(protocolList_beforeEvent);
            protocolList1.BeforeEventHandler += new BasePageControl.doSomethingEventHandler(protocolList_beforeEvent);
        }

        /// <summary>
        /// Before the list runs a "Copy", the visible editor saves, so its pending edits reach the
        /// tables first. Other events are ignored.
        /// </summary>
        public void protocolList_beforeEvent(string evt, string param)
        {
            if (evt == "Copy")
            {
                saveProtocol();
            }
        }

        public override void SetHighContrast()
        {
            // Adds nothing to the base high-contrast handling.
            base.SetHighContrast();
        }
    }
}
