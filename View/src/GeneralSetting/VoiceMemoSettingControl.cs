/*
 * Shows a single two-item drop-down and moves its selected index to and from the PlayOption column
 * in the first row of a profile table. init fetches that table through the inherited m_profileDB
 * and selects the stored item. Save copies the selection back, hands the table to SaveDataTableEx
 * and returns true. Save relies on the table that init caches, so init must run first.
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
    /// Settings page for whether a voice memo plays after an alarm, backed by row 0 of the profile
    /// table.
    /// </summary>
    public class VoiceMemoSettingControl : BasePageControl
    {
        private ParameterComboBoxControl comboBoxControl_PlayMemoAfterAlarm;
        private ParameterHeaderControl parameterHeaderControl1;
        private StepNoteControl stepNoteControl1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Cached profile table, null until the first init; Save dereferences it, so calling Save
        /// before init throws.
        /// </summary>
        private DataTable m_tab = null;

        public VoiceMemoSettingControl()
        {
            InitializeComponent();
        }

        public override string HelpPage
        {
            get { return "9_VoiceDataMessageSetting.html"; }
        }


        protected override Dictionary<object, string> createHelpKey()
        {
            // The drop-down is the only control given a help key on this page.
            return new Dictionary<object, string>() { { comboBoxControl_PlayMemoAfterAlarm, "lblPlayMemoAfterAlarm" }, };
        }

        public override void init()
        {
            // The table is fetched once and kept, so later calls reuse the same DataTable that
            // Save writes back.
            if (m_tab == null) m_tab = m_profileDB.GetTableByName("tabVoiceMemoSetting");

            // The stored PlayOption is used directly as the combo index, so it must be 0 or 1 to
            // match the two items.
            comboBoxControl_PlayMemoAfterAlarm.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tab.Rows[0]["PlayOption"]);
        }

        public override bool Save()
        {
            // Writes the selected index back unchanged, keeping the stored value and the item
            // order in step.
            m_tab.Rows[0]["PlayOption"] = comboBoxControl_PlayMemoAfterAlarm.SettingComboBox.SelectedIndex;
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
        /// The two items are loaded from resources in order, so positions 0 and 1 here are the
        /// PlayOption values that init and Save read and write.
        /// </summary>
        void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VoiceMemoSettingControl));
            this.comboBoxControl_PlayMemoAfterAlarm = new View.BaseControl.ParameterComboBoxControl();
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
            this.panel_control.Controls.Add(this.comboBoxControl_PlayMemoAfterAlarm);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_PlayMemoAfterAlarm
            // 
            this.comboBoxControl_PlayMemoAfterAlarm.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_PlayMemoAfterAlarm.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_PlayMemoAfterAlarm, "comboBoxControl_PlayMemoAfterAlarm");
            this.comboBoxControl_PlayMemoAfterAlarm.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_PlayMemoAfterAlarm.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_PlayMemoAfterAlarm.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_PlayMemoAfterAlarm.DefaultTextSize = new System.Drawing.Size(120, 28);
            this.comboBoxControl_PlayMemoAfterAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_PlayMemoAfterAlarm.FormatString = "";
            this.comboBoxControl_PlayMemoAfterAlarm.FormattingEnabled = true;
            this.comboBoxControl_PlayMemoAfterAlarm.isOdd = false;
            this.comboBoxControl_PlayMemoAfterAlarm.isSecondParameter = false;
            this.comboBoxControl_PlayMemoAfterAlarm.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_PlayMemoAfterAlarm.Items"),
            resources.GetString("comboBoxControl_PlayMemoAfterAlarm.Items1")});
            this.comboBoxControl_PlayMemoAfterAlarm.Name = "comboBoxControl_PlayMemoAfterAlarm";
            this.comboBoxControl_PlayMemoAfterAlarm.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_PlayMemoAfterAlarm.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_PlayMemoAfterAlarm.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_PlayMemoAfterAlarm.ParameterSize = new System.Drawing.Size(230, 28);
            this.comboBoxControl_PlayMemoAfterAlarm.SettingAutoSize = false;
            this.comboBoxControl_PlayMemoAfterAlarm.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_PlayMemoAfterAlarm.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_PlayMemoAfterAlarm.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_PlayMemoAfterAlarm.SettingSize = new System.Drawing.Size(241, 28);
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
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(241, 28);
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
            this.Name = "VoiceMemoSettingControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
