/*
 * A settings page that shows four DMR parameters kept in two DataRows: repeater time slot and
 * timing alignment in one row, and RC receive enable and the no-signal activity timeout in the
 * other. init(rows) loads the row values into the controls and keeps the rows, and Save later
 * writes the control values back into those same rows. Each combo box's selected index is stored
 * as the column value. The detail report reads those stored values back as indexes into the combo
 * item lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using View.BaseControl;

namespace View.ProtocolSetting
{
    public class DMRSetting : BasePageControl
    {
        private ParameterNumbericUpDownControl numbericUpDownControl_signalingActivityTimeout_DMR;
        private ParameterComboBoxControl comboBoxControl_rcRxEnable;
        private ParameterComboBoxControl comboBoxControl_repeaterTiming;
        private ParameterComboBoxControl comboBoxControl_repeaterSlot;
        private StepNoteControl stepNoteControl1;
        private ParameterHeaderControl parameterHeaderControl1;
        
        /// <summary>
        /// Both rows are null until init(rows) runs, and Save writes through them.
        /// </summary>
        private DataRow m_tabDMRSignaling_r = null;
        private System.Data.DataRow m_tabDMRRepeaterSetting_r = null;

        private System.ComponentModel.IContainer components = null;
        
        public DMRSetting()
        {
            InitializeComponent();

            // Because these two combos are disabled, Save writes back whatever index init loaded.
            comboBoxControl_repeaterTiming.SettingComboBox.Enabled = false;//固定
            comboBoxControl_rcRxEnable.SettingComboBox.Enabled = false;//固定
 
        }

        public override string HelpPage
        {
            get { return "4_4_DMR.html"; }
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>() 
            {
                {comboBoxControl_repeaterSlot, "lblDMR_RepeaterSlot"},
                {comboBoxControl_repeaterTiming, "lblDMR_RepeaterTiming" },//Repeater Slot Timing Alignment
                {comboBoxControl_rcRxEnable, "lblDMR_RCRxEnable" },
                {numbericUpDownControl_signalingActivityTimeout_DMR, "lblDMR_SignalingActivityTimeout"}
            };
        }
        //参数从数据库对应行里读取
        public void init(DataRow tabDMRSignaling_r, DataRow tabDMRRepeaterSetting_r)
        {
            m_tabDMRSignaling_r = tabDMRSignaling_r;
            m_tabDMRRepeaterSetting_r = tabDMRRepeaterSetting_r;

            // The stored column value is used directly as the item index; each combo is given two
            // items in InitializeComponent.
            comboBoxControl_repeaterSlot.SettingComboBox.SelectedIndex = Convert.ToInt32(tabDMRRepeaterSetting_r["TimeSlot"]);

            comboBoxControl_repeaterTiming.SettingComboBox.SelectedIndex = Convert.ToInt32(tabDMRRepeaterSetting_r["TimingAlign"]);

            comboBoxControl_rcRxEnable.SettingComboBox.SelectedIndex = Convert.ToInt32(tabDMRSignaling_r["RCRxEnable"]);

            // NumericUpDown.Value throws ArgumentOutOfRangeException for values outside
            // Minimum..Maximum, which is 60..15360 here.
            numbericUpDownControl_signalingActivityTimeout_DMR.NumericUpDown.Value = Convert.ToInt32(tabDMRSignaling_r["NoSigActTimeout"]);
        }
        //使用新的默认值更新数据
        public static void set_default(DataRow tabDMRSignaling_r, System.Data.DataRow tabDMRRepeaterSetting_r)
        {
            // A null signaling row is left alone, and the repeater row argument is not touched at
            // all. These columns are not shown on the page, so init and Save never overwrite them.
            if (tabDMRSignaling_r == null)
                return;
            tabDMRSignaling_r["TXPreFrames"] = "4";
            tabDMRSignaling_r["ACKWaitTimeout"] = "5000";
            tabDMRSignaling_r["MFID"] = "0";
            tabDMRSignaling_r["SAP4NRS"] = "4";
            tabDMRSignaling_r["SAP4RS"] = "5";
            tabDMRSignaling_r["DMRCompatibility"] = "2";
            
        }
        //无作用
        public override void init()
        {

        }
        //从界面上读取参数，保存到对应的数据库
        public override bool Save()
        {
            // If init(rows) has not run, the stored rows are null and these writes throw
            // NullReferenceException.
            m_tabDMRRepeaterSetting_r["TimeSlot"] = comboBoxControl_repeaterSlot.SettingComboBox.SelectedIndex;
            
            m_tabDMRRepeaterSetting_r["TimingAlign"] = comboBoxControl_repeaterTiming.SettingComboBox.SelectedIndex;
            
            m_tabDMRSignaling_r["RCRxEnable"] = comboBoxControl_rcRxEnable.SettingComboBox.SelectedIndex;

            // The decimal control value is cast to int. Increment is 1, so this normally holds a
            // whole number.
            m_tabDMRSignaling_r["NoSigActTimeout"] = Convert.ToInt32(numbericUpDownControl_signalingActivityTimeout_DMR.NumericUpDown.Value);
            return true;//使用新的值修改Dataset成功
        }
        //产生配置报告
        public void tabProtocolSetting_DetailReport(DataTable tabProtocolSetting, System.Data.DataRow repeater_Row, System.Data.DataRow sig_Row, int startIndex)
        {
            // This fills four consecutive rows, so the table must already contain rows startIndex
            // to startIndex+3; for example, startIndex 10 fills rows 10 to 13. Values come from
            // the rows passed in, not the stored ones.
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = comboBoxControl_repeaterSlot.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = comboBoxControl_repeaterSlot.Items[Convert.ToInt32(repeater_Row["TimeSlot"])].ToString();

            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = comboBoxControl_repeaterTiming.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = comboBoxControl_repeaterTiming.Items[Convert.ToInt32(repeater_Row["TimingAlign"])].ToString();

            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = comboBoxControl_rcRxEnable.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = comboBoxControl_rcRxEnable.Items[Convert.ToInt32(sig_Row["RCRxEnable"])].ToString();

            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_signalingActivityTimeout_DMR.ParameterText;
            // The raw column value is followed by the control's unit text.
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} {1}", sig_Row["NoSigActTimeout"], numbericUpDownControl_signalingActivityTimeout_DMR.Unit);
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless something creates it, so the check keeps disposal from
            // failing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels and item texts come from resources, and the timeout control starts at 600 within
        /// 60..15360.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DMRSetting));
            this.comboBoxControl_repeaterSlot = new ParameterComboBoxControl();
            this.comboBoxControl_repeaterTiming = new ParameterComboBoxControl();
            this.comboBoxControl_rcRxEnable = new ParameterComboBoxControl();
            this.numbericUpDownControl_signalingActivityTimeout_DMR = new ParameterNumbericUpDownControl();
            this.stepNoteControl1 = new StepNoteControl();
            this.parameterHeaderControl1 = new ParameterHeaderControl();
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
            this.panel_control.Controls.Add(this.numbericUpDownControl_signalingActivityTimeout_DMR);
            this.panel_control.Controls.Add(this.comboBoxControl_rcRxEnable);
            this.panel_control.Controls.Add(this.comboBoxControl_repeaterTiming);
            this.panel_control.Controls.Add(this.comboBoxControl_repeaterSlot);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_repeaterSlot
            // 
            this.comboBoxControl_repeaterSlot.BackColor = Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_repeaterSlot, "comboBoxControl_repeaterSlot");
            this.comboBoxControl_repeaterSlot.DefaultTextBackColor = Color.Transparent;
            this.comboBoxControl_repeaterSlot.DefaultTextFont = new Font("Trebuchet MS", 10F);
            this.comboBoxControl_repeaterSlot.DefaultTextLocation = new Point(0, 0);
            this.comboBoxControl_repeaterSlot.DefaultTextSize = new Size(200, 28);
            this.comboBoxControl_repeaterSlot.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxControl_repeaterSlot.FormatString = "";
            this.comboBoxControl_repeaterSlot.FormattingEnabled = true;
            this.comboBoxControl_repeaterSlot.isOdd = false;
            this.comboBoxControl_repeaterSlot.isSecondParameter = false;
            this.comboBoxControl_repeaterSlot.Items.AddRange(new object[] {
                resources.GetString("comboBoxControl_repeaterSlot.Items"),
                resources.GetString("comboBoxControl_repeaterSlot.Items1")});
            this.comboBoxControl_repeaterSlot.Name = "comboBoxControl_repeaterSlot";
            this.comboBoxControl_repeaterSlot.ParameterBackColor = Color.Transparent;
            this.comboBoxControl_repeaterSlot.ParameterFont = new Font("Trebuchet MS", 10F, FontStyle.Bold);
            this.comboBoxControl_repeaterSlot.ParameterLocation = new Point(0, 0);
            this.comboBoxControl_repeaterSlot.ParameterSize = new Size(200, 28);
            this.comboBoxControl_repeaterSlot.SettingAutoSize = false;
            this.comboBoxControl_repeaterSlot.SettingBackColor = Color.Transparent;
            this.comboBoxControl_repeaterSlot.SettingFont = new Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_repeaterSlot.SettingLocation = new Point(3, 0);
            this.comboBoxControl_repeaterSlot.SettingSize = new Size(252, 28);
            // 
            // comboBoxControl_repeaterTiming
            // 
            this.comboBoxControl_repeaterTiming.BackColor = Color.Gainsboro;
            resources.ApplyResources(this.comboBoxControl_repeaterTiming, "comboBoxControl_repeaterTiming");
            this.comboBoxControl_repeaterTiming.DefaultTextBackColor = Color.Transparent;
            this.comboBoxControl_repeaterTiming.DefaultTextFont = new Font("Trebuchet MS", 10F);
            this.comboBoxControl_repeaterTiming.DefaultTextLocation = new Point(0, 0);
            this.comboBoxControl_repeaterTiming.DefaultTextSize = new Size(200, 28);
            this.comboBoxControl_repeaterTiming.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxControl_repeaterTiming.FormatString = "";
            this.comboBoxControl_repeaterTiming.FormattingEnabled = true;
            this.comboBoxControl_repeaterTiming.isOdd = true;
            this.comboBoxControl_repeaterTiming.isSecondParameter = false;
            this.comboBoxControl_repeaterTiming.Items.AddRange(new object[] {
                resources.GetString("comboBoxControl_repeaterTiming.Items"),
                resources.GetString("comboBoxControl_repeaterTiming.Items1")});
            this.comboBoxControl_repeaterTiming.Name = "comboBoxControl_repeaterTiming";
            this.comboBoxControl_repeaterTiming.ParameterBackColor = Color.Transparent;
            this.comboBoxControl_repeaterTiming.ParameterFont = new Font("Trebuchet MS", 10F, FontStyle.Bold);
            this.comboBoxControl_repeaterTiming.ParameterLocation = new Point(0, 0);
            this.comboBoxControl_repeaterTiming.ParameterSize = new Size(200, 28);
            this.comboBoxControl_repeaterTiming.SettingAutoSize = false;
            this.comboBoxControl_repeaterTiming.SettingBackColor = Color.Transparent;
            this.comboBoxControl_repeaterTiming.SettingFont = new Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_repeaterTiming.SettingLocation = new Point(3, 0);
            this.comboBoxControl_repeaterTiming.SettingSize = new Size(252, 28);
            // 
            // comboBoxControl_rcRxEnable
            // 
            this.comboBoxControl_rcRxEnable.BackColor = Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_rcRxEnable, "comboBoxControl_rcRxEnable");
            this.comboBoxControl_rcRxEnable.DefaultTextBackColor = Color.Transparent;
            this.comboBoxControl_rcRxEnable.DefaultTextFont = new Font("Trebuchet MS", 10F);
            this.comboBoxControl_rcRxEnable.DefaultTextLocation = new Point(0, 0);
            this.comboBoxControl_rcRxEnable.DefaultTextSize = new Size(200, 28);
            this.comboBoxControl_rcRxEnable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxControl_rcRxEnable.FormatString = "";
            this.comboBoxControl_rcRxEnable.FormattingEnabled = true;
            this.comboBoxControl_rcRxEnable.isOdd = false;
            this.comboBoxControl_rcRxEnable.isSecondParameter = false;
            this.comboBoxControl_rcRxEnable.Items.AddRange(new object[] {
                resources.GetString("comboBoxControl_rcRxEnable.Items"),
                resources.GetString("comboBoxControl_rcRxEnable.Items1")});
            this.comboBoxControl_rcRxEnable.Name = "comboBoxControl_rcRxEnable";
            this.comboBoxControl_rcRxEnable.ParameterBackColor = Color.Transparent;
            this.comboBoxControl_rcRxEnable.ParameterFont = new Font("Trebuchet MS", 10F, FontStyle.Bold);
            this.comboBoxControl_rcRxEnable.ParameterLocation = new Point(0, 0);
            this.comboBoxControl_rcRxEnable.ParameterSize = new Size(200, 28);
            this.comboBoxControl_rcRxEnable.SettingAutoSize = false;
            this.comboBoxControl_rcRxEnable.SettingBackColor = Color.Transparent;
            this.comboBoxControl_rcRxEnable.SettingFont = new Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_rcRxEnable.SettingLocation = new Point(3, 0);
            this.comboBoxControl_rcRxEnable.SettingSize = new Size(252, 28);
            // 
            // numbericUpDownControl_signalingActivityTimeout_DMR
            // 
            this.numbericUpDownControl_signalingActivityTimeout_DMR.BackColor = Color.Gainsboro;
            resources.ApplyResources(this.numbericUpDownControl_signalingActivityTimeout_DMR, "numbericUpDownControl_signalingActivityTimeout_DMR");
            this.numbericUpDownControl_signalingActivityTimeout_DMR.DefaultTextBackColor = Color.Transparent;
            this.numbericUpDownControl_signalingActivityTimeout_DMR.DefaultTextFont = new Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_signalingActivityTimeout_DMR.DefaultTextLocation = new Point(0, 0);
            this.numbericUpDownControl_signalingActivityTimeout_DMR.DefaultTextSize = new Size(200, 28);
            this.numbericUpDownControl_signalingActivityTimeout_DMR.Hexadecimal = false;
            this.numbericUpDownControl_signalingActivityTimeout_DMR.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.numbericUpDownControl_signalingActivityTimeout_DMR.isOdd = true;
            this.numbericUpDownControl_signalingActivityTimeout_DMR.isSecondParameter = false;
            this.numbericUpDownControl_signalingActivityTimeout_DMR.Maximum = new decimal(new int[] { 15360, 0, 0, 0 });
            this.numbericUpDownControl_signalingActivityTimeout_DMR.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numbericUpDownControl_signalingActivityTimeout_DMR.Name = "numbericUpDownControl_signalingActivityTimeout_DMR";
            this.numbericUpDownControl_signalingActivityTimeout_DMR.ParameterBackColor = Color.Transparent;
            this.numbericUpDownControl_signalingActivityTimeout_DMR.ParameterFont = new Font("Trebuchet MS", 10F, FontStyle.Bold);
            this.numbericUpDownControl_signalingActivityTimeout_DMR.ParameterLocation = new Point(0, 0);
            this.numbericUpDownControl_signalingActivityTimeout_DMR.ParameterSize = new Size(200, 28);
            this.numbericUpDownControl_signalingActivityTimeout_DMR.SettingBackColor = Color.Transparent;
            this.numbericUpDownControl_signalingActivityTimeout_DMR.SettingFont = new Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_signalingActivityTimeout_DMR.SettingLocation = new Point(3, 1);
            this.numbericUpDownControl_signalingActivityTimeout_DMR.SettingSize = new Size(252, 28);
            this.numbericUpDownControl_signalingActivityTimeout_DMR.UnitLocation = new Point(175, 4);
            this.numbericUpDownControl_signalingActivityTimeout_DMR.Value = new decimal(new int[] { 600, 0, 0, 0 });
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.DefaultTextBackColor = Color.FromArgb(147, 197, 62);
            this.parameterHeaderControl1.DefaultTextFont = new Font("Trebuchet MS", 12F, FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextLocation = new Point(0, 0);
            this.parameterHeaderControl1.DefaultTextSize = new Size(200, 28);
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.ParameterBackColor = Color.FromArgb(235, 193, 59);
            this.parameterHeaderControl1.ParameterFont = new Font("Trebuchet MS", 12F, FontStyle.Bold);
            this.parameterHeaderControl1.ParameterLocation = new Point(0, 0);
            this.parameterHeaderControl1.ParameterSize = new Size(200, 28);
            this.parameterHeaderControl1.SettingBackColor = Color.FromArgb(112, 190, 212);
            this.parameterHeaderControl1.SettingFont = new Font("Trebuchet MS", 12F, FontStyle.Bold);
            this.parameterHeaderControl1.SettingLocation = new Point(0, 0);
            this.parameterHeaderControl1.SettingSize = new Size(252, 28);
            // 
            // DMRSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "DMRSetting";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
