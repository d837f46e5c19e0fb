/*
 * Shows and edits acknowledgement options (voice, text and image) for each talk group of one
 * protocol. init builds one ACKGroupOptionControl row for each listed group that has a row in the
 * group table. It formats the group's address for the protocol and seeds the options from the
 * existing acknowledgement map, or "0" where there is no entry. The rows hold all edits, and the
 * two buttons set every row at once. Save then rebuilds the shared map from the rows. Until init
 * runs, the group panel holds only the designer's placeholder row.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using View.BaseControl;
using View.Profile;
using View.Common;

namespace View.Zone
{
    /// <summary>
    /// Page listing one option row per talk group. The row controls in foucePanel_group hold the
    /// state until Save copies it into the acknowledgement map.
    /// </summary>
    public class AckControl : BasePageControl
    {
        protected Raldafen.Controls.FoucePanel panel_selectEdit;
        protected Button button_selectAll;
        protected Button button_unSelectAll;
        private StepNoteControl stepNoteControl1;

        private ACKGroupHeaderControl ackGroupHeaderControl1;

        /// <summary>
        /// Replaced by the caller's dictionary in init; this empty instance only matters if init is
        /// never called.
        /// </summary>
        private Dictionary<string, DataRow> m_gMap = new Dictionary<string, DataRow>();
        private Raldafen.Controls.FoucePanel foucePanel_group;
        /// <summary>
        /// After init this is the same object the caller passed, so GroupACKMap and the caller both
        /// see what Save writes.
        /// </summary>
        private Dictionary<string, AckStruct> m_ackMap = new Dictionary<string, AckStruct>();

        private ACKGroupOptionControl ackGroupOptionControl1;
        /// <summary>
        /// Used with TrimEnd to drop the trailing '/' left by the sub-address listing, so
        /// "Type1/Uni/" becomes "Type1/Uni".
        /// </summary>
        char[] trimChars = new char[] { '/' };
        private System.ComponentModel.IContainer components = null;
        public AckControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the live map, not a copy; its contents change only when Save runs.
        /// </summary>
        public Dictionary<string,AckStruct> GroupACKMap
        {
            get{
                return m_ackMap;
            }
        }
        /// <summary>
        /// Each GroupMap row must have GroupName, AlertMode (convertible to int), AlertToneID and
        /// the address column chosen for p. Clearing the panel first discards the designer
        /// placeholder and any rows from an earlier call.
        /// </summary>
        public void init(ProtocolType p, List<string> groupList, Dictionary<string, DataRow> GroupMap, Dictionary<string,AckStruct> GroupAckMap, string ProfileDbPath)
        {
            // Both dictionaries are kept by reference, so Save later rewrites the caller's
            // acknowledgement map itself.
            m_gMap = GroupMap;
            m_ackMap = GroupAckMap;

            foucePanel_group.Controls.Clear();
            // Reverses the caller's list in place. Each row docked to Top lands above the rows
            // added before it, so reversing first shows the groups in their original order.
            groupList.Reverse();
            int iCount = 0;

            // Loaded once per call and handed to every row, so the profile database is read a
            // single time however many groups there are.
            Dictionary<string, string> allAlertTone = NameValueVModel.AlertToneDataToMap(ProfileDbPath);

            // The address column differs by protocol; its raw text is the displayed address unless
            // a branch below rewrites it.
            string grpAddColumnName = ConventionalRxGroupListControl.ProtocolGroupAddrColName(p);

            foreach (string grp in groupList)
            {
                // Groups with no row in GroupMap get no option row, so Save drops them from the
                // acknowledgement map.
                if (!m_gMap.ContainsKey(grp))
                {
                    continue;
                }
                var grow = m_gMap[grp];

                ACKGroupOptionControl groupControl = new ACKGroupOptionControl();
                foucePanel_group.Controls.Add(groupControl);
                // Dock is set right after, so the docking layout, not this point, decides where
                // the row ends up.
                groupControl.Location = new System.Drawing.Point(0, iCount* groupControl.Height);
                groupControl.Dock = System.Windows.Forms.DockStyle.Top;
                iCount++;
                // iCount is already incremented, so the first row gets false, the second true, and
                // so on.
                groupControl.isOdd = (iCount %2==0);
                // Defaults for a group with no saved acknowledgement entry; the values are
                // strings, matching setValue below.
                string voice = "0";
                string text = "0";
                string image = "0";
                string address = grow[grpAddColumnName].ToString();
                if (p== ProtocolType.TwoTone)
                {
                    // A first field of "0" needs three fields, any other value needs two, or
                    // indexing throws. Tones are stored in tenths: "0,8805,9500" shows "880.5,950"
                    // and "1,12345" shows "1234.5".
                    string[] tones = address.Split(new char[] { ',' });
                    if (tones[0] == "0")
                    {
                        address = string.Format("{0},{1}",Convert.ToDecimal(tones[1])/10,Convert.ToDecimal(tones[2])/10);
                    }
                    else
                    {
                        address = string.Format("{0}", Convert.ToDecimal(tones[1]) / 10);
                    }        

                }
               // TwoTone and the two P25 sub-group protocols are separate values, so at most one
               // of these three branches rewrites the address.
               if (p == ProtocolType.P25CSubGroup_TwoToneType1)
                {
                    // Lists the sub-addresses that are set, joined by '/'. Sub1 and Sub3 give
                    // "Type1/Uni"; none set gives an empty string.
                    address = "";
                    if (!string.IsNullOrEmpty(grow["P25Sub1Addr"].ToString()))
                        address += "Type1/";
                    if (!string.IsNullOrEmpty(grow["P25Sub2Addr"].ToString()))
                        address += "Type2/";
                    if (!string.IsNullOrEmpty(grow["P25Sub3Addr"].ToString()))
                        address += "Uni/";
                    address = address.TrimEnd(trimChars);
                }
                // Same listing as the branch above, but read from the P25TSub columns.
                if (p == ProtocolType.P25TSubGroup_TwoToneType1)
                {
                    address = "";
                    if (!string.IsNullOrEmpty(grow["P25TSub1Addr"].ToString()))
                        address += "Type1/";
                    if (!string.IsNullOrEmpty(grow["P25TSub2Addr"].ToString()))
                        address += "Type2/";
                    if (!string.IsNullOrEmpty(grow["P25TSub3Addr"].ToString()))
                        address += "Uni/";
                    address = address.TrimEnd(trimChars);
                }
                // Groups with no saved entry keep the "0" defaults for voice, text and image.
                if (m_ackMap.ContainsKey(grp))
                {
                    voice = m_ackMap[grp].voice;
                    text = m_ackMap[grp].text;
                    image = m_ackMap[grp].image;
                }                
                // The row receives the formatted address, the alert settings from the group row,
                // and the shared tone map. The row keeps these values, and Save reads them back
                // through GroupID, voice, text and image.
                groupControl.init(grp, grow["GroupName"].ToString(),address,Convert.ToInt32(grow["AlertMode"]), m_gMap[grp]["AlertToneID"].ToString(), allAlertTone, voice,text,image);
            }
        }
        /// <summary>
        /// Always returns true. Any group whose row was skipped in init is no longer in the map
        /// after this runs.
        /// </summary>
        public override bool Save()
        {
            
            // Rebuilds the shared map from the rows alone. A duplicate group ID keeps the first
            // row's values.
            m_ackMap.Clear();
            foreach (System.Windows.Forms.Control c in foucePanel_group.Controls)
            {
                var ctr = c as ACKGroupOptionControl;

                if (!m_ackMap.ContainsKey(ctr.GroupID))
                    m_ackMap.Add(ctr.GroupID,new AckStruct(ctr.voice,ctr.text,ctr.image));
            }
            return true;
        }
        /// <summary>
        /// Ticks all three options on every row. The change stays in the rows until Save copies it
        /// into the map.
        /// </summary>
        private void button_selectAll_Click(object sender, System.EventArgs e)
        {
            foreach (System.Windows.Forms.Control c in foucePanel_group.Controls)
            {
                var ctr = c as ACKGroupOptionControl;
                // Option values are the strings "1" and "0", not booleans.
                ctr.setValue("1", "1", "1");
            }
        }

        /// <summary>
        /// Clears all three options on every row. As with select-all, nothing reaches the map until
        /// Save.
        /// </summary>
        private void button_unSelectAll_Click(object sender, System.EventArgs e)
        {
            foreach (System.Windows.Forms.Control c in foucePanel_group.Controls)
            {
                var ctr = c as ACKGroupOptionControl;
                ctr.setValue("0", "0", "0");
            }
        }





        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose with one present.
            // The base disposal runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion



        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AckControl));
            this.panel_selectEdit = new Raldafen.Controls.FoucePanel();
            this.button_selectAll = new System.Windows.Forms.Button();
            this.button_unSelectAll = new System.Windows.Forms.Button();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.ackGroupHeaderControl1 = new View.Zone.ACKGroupHeaderControl();
            this.foucePanel_group = new Raldafen.Controls.FoucePanel();
            this.ackGroupOptionControl1 = new View.Zone.ACKGroupOptionControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_selectEdit.SuspendLayout();
            this.foucePanel_group.SuspendLayout();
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
            this.panel_control.Controls.Add(this.foucePanel_group);
            this.panel_control.Controls.Add(this.ackGroupHeaderControl1);
            this.panel_control.Controls.Add(this.panel_selectEdit);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // panel_selectEdit
            // 
            this.panel_selectEdit.Controls.Add(this.button_selectAll);
            this.panel_selectEdit.Controls.Add(this.button_unSelectAll);
            resources.ApplyResources(this.panel_selectEdit, "panel_selectEdit");
            this.panel_selectEdit.Name = "panel_selectEdit";
            // 
            // button_selectAll
            // 
            resources.ApplyResources(this.button_selectAll, "button_selectAll");
            this.button_selectAll.BackColor = System.Drawing.SystemColors.Control;
            this.button_selectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_selectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_selectAll.Name = "button_selectAll";
            this.button_selectAll.UseVisualStyleBackColor = false;
            this.button_selectAll.Click += new System.EventHandler(this.button_selectAll_Click);
            // 
            // button_unSelectAll
            // 
            resources.ApplyResources(this.button_unSelectAll, "button_unSelectAll");
            this.button_unSelectAll.BackColor = System.Drawing.SystemColors.Control;
            this.button_unSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_unSelectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_unSelectAll.Name = "button_unSelectAll";
            this.button_unSelectAll.UseVisualStyleBackColor = false;
            this.button_unSelectAll.Click += new System.EventHandler(this.button_unSelectAll_Click);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // ackGroupHeaderControl1
            // 
            resources.ApplyResources(this.ackGroupHeaderControl1, "ackGroupHeaderControl1");
            this.ackGroupHeaderControl1.Name = "ackGroupHeaderControl1";
            this.ackGroupHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(193)))), ((int)(((byte)(59)))));
            this.ackGroupHeaderControl1.ParameterSize = new System.Drawing.Size(350, 28);
            this.ackGroupHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(190)))), ((int)(((byte)(212)))));
            // 
            // foucePanel_group
            // 
            this.foucePanel_group.Controls.Add(this.ackGroupOptionControl1);
            resources.ApplyResources(this.foucePanel_group, "foucePanel_group");
            this.foucePanel_group.Name = "foucePanel_group";
            // 
            // ackGroupOptionControl1
            // 
            this.ackGroupOptionControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ackGroupOptionControl1, "ackGroupOptionControl1");
            this.ackGroupOptionControl1.isOdd = false;
            this.ackGroupOptionControl1.Name = "ackGroupOptionControl1";
            // 
            // AckControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AckControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_selectEdit.ResumeLayout(false);
            this.foucePanel_group.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
