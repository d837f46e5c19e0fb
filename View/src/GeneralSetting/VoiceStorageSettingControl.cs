/*
 * Shows a ten-item drop-down of recording limits and converts between its selected index and the
 * seconds stored in the MaxRecordTime column of a profile table's first row. init fetches the
 * table once through the inherited m_profileDB and selects the matching item. Save applies the
 * reverse mapping, hands the table to SaveDataTableEx and returns true. Save uses the table cached
 * by init, so init must run before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using View.BaseControl;

namespace View.GeneralSetting
{
    /// <summary>
    /// Settings page for the maximum voice recording time, shown in minutes but stored in seconds.
    /// </summary>
    public class VoiceStorageSettingControl : BasePageControl
    {
        private ParameterComboBoxControl comboBoxControl_VoiceRecordLimit;
        private ParameterHeaderControl parameterHeaderControl1;
        private System.ComponentModel.IContainer components = null;
        private StepNoteControl stepNoteControl1;
        /// <summary>
        /// Null until the first init; Save writes into this cached table, so it throws if init has
        /// not run.
        /// </summary>
        private DataTable m_tab = null;

        public VoiceStorageSettingControl()
        {
            InitializeComponent();
        }

        public override string HelpPage
        {
            get { return "9_VoiceDataMessageSetting.html"; }
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            // The limit drop-down is the only control given a help key on this page.
            return new Dictionary<object, string>() { { comboBoxControl_VoiceRecordLimit, "lblMaxRecordTime" }, };
        }

        public override void init()
        {
            if (m_tab == null) m_tab = m_profileDB.GetTableByName("tabVoiceStorageSetting");
        
            // Stored seconds map to a zero-based index: 300 seconds gives 300 / 60 - 1 = 4, the
            // fifth item. Values outside 60 to 600 give an index outside the ten items.
            comboBoxControl_VoiceRecordLimit.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tab.Rows[0]["MaxRecordTime"]) / 60 - 1;
        }

        public override bool Save()
        {
            // Inverse of init: index 4 saves (4 + 1) * 60 = 300 seconds, so only whole minutes
            // from 60 to 600 are written.
            m_tab.Rows[0]["MaxRecordTime"] = (comboBoxControl_VoiceRecordLimit.SettingComboBox.SelectedIndex + 1) * 60;
            m_profileDB.SaveDataTableEx(m_tab, false);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Items are added from resources in order, and init and Save treat index n as n + 1
        /// minutes, so the item order must follow that mapping.
        /// </summary>
        void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VoiceStorageSettingControl));
            this.comboBoxControl_VoiceRecordLimit = new View.BaseControl.ParameterComboBoxControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new StepNoteControl();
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
            this.panel_control.Controls.Add(this.comboBoxControl_VoiceRecordLimit);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_VoiceRecordLimit
            // 
            this.comboBoxControl_VoiceRecordLimit.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_VoiceRecordLimit.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_VoiceRecordLimit, "comboBoxControl_VoiceRecordLimit");
            this.comboBoxControl_VoiceRecordLimit.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_VoiceRecordLimit.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_VoiceRecordLimit.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_VoiceRecordLimit.DefaultTextSize = new System.Drawing.Size(120, 28);
            this.comboBoxControl_VoiceRecordLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_VoiceRecordLimit.FormatString = "";
            this.comboBoxControl_VoiceRecordLimit.FormattingEnabled = true;
            this.comboBoxControl_VoiceRecordLimit.isOdd = false;
            this.comboBoxControl_VoiceRecordLimit.isSecondParameter = false;
            this.comboBoxControl_VoiceRecordLimit.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_VoiceRecordLimit.Items"),
            resources.GetString("comboBoxControl_VoiceRecordLimit.Items1"),
            resources.GetString("comboBoxControl_VoiceRecordLimit.Items2"),
            resources.GetString("comboBoxControl_VoiceRecordLimit.Items3"),
            resources.GetString("comboBoxControl_VoiceRecordLimit.Items4"),
            resources.GetString("comboBoxControl_VoiceRecordLimit.Items5"),
            resources.GetString("comboBoxControl_VoiceRecordLimit.Items6"),
            resources.GetString("comboBoxControl_VoiceRecordLimit.Items7"),
            resources.GetString("comboBoxControl_VoiceRecordLimit.Items8"),
            resources.GetString("comboBoxControl_VoiceRecordLimit.Items9")});
            this.comboBoxControl_VoiceRecordLimit.Name = "comboBoxControl_VoiceRecordLimit";
            this.comboBoxControl_VoiceRecordLimit.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_VoiceRecordLimit.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_VoiceRecordLimit.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_VoiceRecordLimit.ParameterSize = new System.Drawing.Size(230, 28);
            this.comboBoxControl_VoiceRecordLimit.SettingAutoSize = false;
            this.comboBoxControl_VoiceRecordLimit.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_VoiceRecordLimit.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_VoiceRecordLimit.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_VoiceRecordLimit.SettingSize = new System.Drawing.Size(230, 28);
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.DefaultTextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(197)))), ((int)(((byte)(62)))));
            this.parameterHeaderControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.DefaultTextSize = new System.Drawing.Size(120, 28);
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(193)))), ((int)(((byte)(59)))));
            this.parameterHeaderControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.ParameterLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.ParameterSize = new System.Drawing.Size(230, 28);
            this.parameterHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(190)))), ((int)(((byte)(212)))));
            this.parameterHeaderControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.SettingLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(230, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "VoiceStorageSettingControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
