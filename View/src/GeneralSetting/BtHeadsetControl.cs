/*
 * A settings page with one check box for Bluetooth headset notification, backed by the first row
 * of a profile table fetched by name. init loads the table on its first call, caches it, and
 * checks the box from the stored integer. Save writes the box back as 1 or 0 and persists the
 * table through the profile database. Save uses the cached table, so init must run first.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using View.BaseControl;
namespace View.GeneralSetting
{
    public class BtHeadsetControl : BasePageControl
    {
        public BtHeadsetControl()
        {
            InitializeComponent();
        }
        public override string HelpPage
        {
            get
            {
                return ("11_AlertToneSetting.html");
            }
        }
        /// <summary>
        /// Maps the check box to the key of its help text on the help page.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>
            {
                {checkBoxControl_BTHeadset,"lblBTHeadsetCallNotify" },

            };
        }
        DataTable m_tab = null;
        public override void init()
        {
            if (m_tab == null)
                m_tab = m_profileDB.GetTableByName("tabBtHeadsetSetting");
            // Only a stored 1 checks the box; any other integer leaves it unchecked.
            checkBoxControl_BTHeadset.SettingCheckBox.Checked = (Convert.ToInt32(m_tab.Rows[0]["BTHeadsetNotification"]) == 1 ? true : false);
        }
        public override bool Save()
        {
            // The inner SettingCheckBox state is what gets stored.
            m_tab.Rows[0]["BTHeadsetNotification"] = checkBoxControl_BTHeadset.SettingCheckBox.Checked ? 1 : 0;
            m_profileDB.SaveDataTableEx(m_tab, false);
            return true;
        }

        private ParameterCheckBoxControl checkBoxControl_BTHeadset;
        private ParameterHeaderControl parameterHeaderControl1;
        private StepNoteControl stepNoteControl1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtHeadsetControl));
            this.checkBoxControl_BTHeadset = new ParameterCheckBoxControl();
            this.parameterHeaderControl1 = new ParameterHeaderControl();
            this.stepNoteControl1 = new StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            resources.ApplyResources(this.panel_all, "panel_all");
            // 
            // panel_control
            // 
            this.panel_control.Controls.Add(this.checkBoxControl_BTHeadset);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // checkBoxControl_BTHeadset
            // 
            this.checkBoxControl_BTHeadset.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_BTHeadset, "checkBoxControl_BTHeadset");
            this.checkBoxControl_BTHeadset.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_BTHeadset.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.checkBoxControl_BTHeadset.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_BTHeadset.DefaultTextSize = new System.Drawing.Size(150, 44);
            this.checkBoxControl_BTHeadset.isOdd = false;
            this.checkBoxControl_BTHeadset.isSecondParameter = false;
            this.checkBoxControl_BTHeadset.Name = "checkBoxControl_BTHeadset";
            this.checkBoxControl_BTHeadset.ParameterBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_BTHeadset.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxControl_BTHeadset.ParameterLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_BTHeadset.ParameterSize = new System.Drawing.Size(200, 44);
            this.checkBoxControl_BTHeadset.SettingBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_BTHeadset.SettingChecked = false;
            this.checkBoxControl_BTHeadset.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.checkBoxControl_BTHeadset.SettingLocation = new System.Drawing.Point(10, 10);
            this.checkBoxControl_BTHeadset.SettingSize = new System.Drawing.Size(161, 44);
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.DefaultTextBackColor = System.Drawing.Color.FromArgb(147, 197, 62);
            this.parameterHeaderControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(235, 193, 59);
            this.parameterHeaderControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.ParameterLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.ParameterSize = new System.Drawing.Size(200, 28);
            this.parameterHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(112, 190, 212);
            this.parameterHeaderControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.SettingLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(161, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // BtHeadsetControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BtHeadsetControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
