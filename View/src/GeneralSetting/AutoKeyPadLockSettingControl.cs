/*
 * A settings page with one on/off switch for the automatic keypad lock, backed by the first row of
 * a profile table fetched by name. init loads the table on its first call, caches it, and sets the
 * switch from the stored integer. Save writes the switch back as 1 or 0 and persists the table
 * through the profile database. Save uses the cached table, so init must run first.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using View.BaseControl;
namespace View.GeneralSetting
{
    public class AutoKeyPadLockSettingControl : BasePageControl
    {
        public AutoKeyPadLockSettingControl()
        {
            InitializeComponent();
        }
        public override string HelpPage
        {
            get
            {
                return ("15_KeyLEDSetting.html");
            }
        }
        /// <summary>
        /// Maps the switch to the key of its help text on the help page.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>
            {
                {onOffControl_KeypadLock,"lblAuoKeypadLock"},

            };
        }
        DataTable m_tab = null;
        public override void init()
        {
            if (m_tab == null)
                m_tab = m_profileDB.GetTableByName("tabKeypadLockSetting");
            // Only a stored 1 shows the switch on; 0 or any other integer shows it off.
            onOffControl_KeypadLock.Value = (Convert.ToInt32(m_tab.Rows[0]["AutoKeypadLock"]) == 1 ? true : false);
        }
        public override bool Save()
        {
            // A stored 2 that was shown as off is saved back as 0.
            m_tab.Rows[0]["AutoKeypadLock"] = onOffControl_KeypadLock.Value ? 1 : 0;
            m_profileDB.SaveDataTableEx(m_tab, false);
            return true;
        }

        private ParameterOnOffControl onOffControl_KeypadLock;
        private StepNoteControl stepNoteControl1;
        private ParameterHeaderControl parameterHeaderControl1;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoKeyPadLockSettingControl));
            this.onOffControl_KeypadLock = new ParameterOnOffControl();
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
            this.panel_control.Controls.Add(this.onOffControl_KeypadLock);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // onOffControl_KeypadLock
            // 
            this.onOffControl_KeypadLock.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.onOffControl_KeypadLock, "onOffControl_KeypadLock");
            this.onOffControl_KeypadLock.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.onOffControl_KeypadLock.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.onOffControl_KeypadLock.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.onOffControl_KeypadLock.DefaultTextSize = new System.Drawing.Size(150, 44);
            this.onOffControl_KeypadLock.isOdd = false;
            this.onOffControl_KeypadLock.Name = "onOffControl_KeypadLock";
            this.onOffControl_KeypadLock.ParameterBackColor = System.Drawing.Color.Transparent;
            this.onOffControl_KeypadLock.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.onOffControl_KeypadLock.ParameterLocation = new System.Drawing.Point(0, 0);
            this.onOffControl_KeypadLock.ParameterSize = new System.Drawing.Size(200, 44);
            this.onOffControl_KeypadLock.SettingBackColor = System.Drawing.Color.Transparent;
            this.onOffControl_KeypadLock.SettingLocationY = 10;
            this.onOffControl_KeypadLock.SettingSize = new System.Drawing.Size(255, 44);
            this.onOffControl_KeypadLock.Value = false;
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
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
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(255, 28);
            // 
            // AutoKeyPadLockSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AutoKeyPadLockSettingControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
