/*
 * Shows and edits four talk-group settings kept in the first row of one profile table: a hold
 * on/off flag, a hold timeout, an unhold alert flag and a remove on/off flag. init loads the table
 * once from m_profileDB and copies each stored 0/1 flag into a checkbox and the timeout into a
 * numeric box. Save writes the controls back as 1 or 0 and as an integer timeout, then persists
 * the table. init must run before Save, because Save reads the cached table without checking for
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using View.BaseControl;

namespace View.GeneralSetting {
    /// <summary>
    /// 类组呼Hold、执勤功能控件。
    /// </summary>
    public class TGHoldAndRemoveSettingControl : BasePageControl {
        /// <summary>
        /// Filled on the first init and reused by later init and Save calls, so values written into
        /// row 0 stay in memory between them.
        /// </summary>
        private DataTable m_tabTGIDHoldAndRemoveSetting = null;   //声明类组呼Hold、执勤功能设置表格
        private IContainer components = null;

        /// <summary>
        /// 类组呼Hold、执勤功能控件构造函数。
        /// </summary>
        public TGHoldAndRemoveSettingControl() {
            InitializeComponent();
        }

        /// <summary>
        /// 获取帮助页面地址。
        /// </summary>
        public override string HelpPage {
            get { return "12_TalkGroupHoldRemoveSetting.html"; }
        }

        /// <summary>
        /// 创建帮助上下文对象。
        /// </summary>
        /// <returns>帮助上下文对象。</returns>
        protected override Dictionary<object, string> createHelpKey(){
            // Keys are the control instances themselves, so each entry ties one of the four inputs
            // to its help label name.
            return
            new Dictionary<object, string>{
                { checkBoxControl_TGIDHoldSetting, "lblTGIDHoldSetting"},
                { numbericUpDownControl_TGIDHoldTimeout, "lblTGIDHoldTimeout"},
                { checkBoxControl_TGIDUnHoldAlert, "lblTGIDUnHoldAlert"},
                { checkBoxControl_TGIDRemoveSetting, "lblTGIDRemoveSetting"}
            };
        }

        /// <summary>
        /// 初始化界面。
        /// </summary>
        public override void init() {
            if (m_tabTGIDHoldAndRemoveSetting == null) m_tabTGIDHoldAndRemoveSetting = m_profileDB.GetTableByName("tabTGIDHoldAndRemoveSetting");   //从数据库中获取中类组呼Hold、执勤功能设置表
            // Only a stored 1 checks the box; any other value, such as 0 or 2, leaves it
            // unchecked. Row 0 must exist, or this line throws.
            checkBoxControl_TGIDHoldSetting.SettingCheckBox.Checked = (Convert.ToInt32(m_tabTGIDHoldAndRemoveSetting.Rows[0]["TGHoldFunc"]) == 1 ? true : false);   //将类组Hold开关显示到界面
            // InitializeComponent sets this box to 0 through 99 in steps of 1, so the stored
            // timeout is expected to fall in that range.
            numbericUpDownControl_TGIDHoldTimeout.Value = (decimal)Convert.ToInt32(m_tabTGIDHoldAndRemoveSetting.Rows[0]["TGHoldTimeout"]);   //将类组超时显示到界面
            checkBoxControl_TGIDUnHoldAlert.SettingCheckBox.Checked = (Convert.ToInt32(m_tabTGIDHoldAndRemoveSetting.Rows[0]["UnholdAlert"]) == 1 ? true : false);   //将类组被Unhold的功能开关显示到界面
            checkBoxControl_TGIDRemoveSetting.SettingCheckBox.Checked = (Convert.ToInt32(m_tabTGIDHoldAndRemoveSetting.Rows[0]["TGRemvFunc"]) == 1 ? true : false);   //将类组执勤开关显示到界面
        }

        /// <summary>
        /// 保存数据。
        /// </summary>
        /// <returns>是否成功</returns>
        public override bool Save() {
            m_tabTGIDHoldAndRemoveSetting.Rows[0]["TGHoldFunc"] = checkBoxControl_TGIDHoldSetting.SettingCheckBox.Checked ? 1 : 0;   //保存类组Hold开关的设置
            // The box steps by whole numbers, so the decimal converts without loss; for example,
            // 15 is stored as 15.
            m_tabTGIDHoldAndRemoveSetting.Rows[0]["TGHoldTimeout"] = Convert.ToInt32(numbericUpDownControl_TGIDHoldTimeout.Value);   //保存类组超时的设置
            m_tabTGIDHoldAndRemoveSetting.Rows[0]["UnholdAlert"] = checkBoxControl_TGIDUnHoldAlert.SettingCheckBox.Checked ? 1 : 0;   //保存类组被Unhold的功能开关的设置
            m_tabTGIDHoldAndRemoveSetting.Rows[0]["TGRemvFunc"] = checkBoxControl_TGIDRemoveSetting.SettingCheckBox.Checked ? 1 : 0;   //保存类组执勤的开关设置
            // The lines above only change the in-memory DataTable; this call is what writes those
            // changes to the profile database.
            m_profileDB.SaveDataTableEx(m_tabTGIDHoldAndRemoveSetting, false);  //保存到数据库中
            // Reports success whenever the steps above finish; an exception from the database call
            // propagates instead of returning false.
            return true;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // Child components are released only on an explicit Dispose; the base class then
            // releases its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TGHoldAndRemoveSettingControl));
            this.checkBoxControl_TGIDHoldSetting = new ParameterCheckBoxControl();
            this.numbericUpDownControl_TGIDHoldTimeout = new ParameterNumbericUpDownControl();
            this.checkBoxControl_TGIDUnHoldAlert = new ParameterCheckBoxControl();
            this.checkBoxControl_TGIDRemoveSetting = new ParameterCheckBoxControl();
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
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            // 
            // panel_control
            // 
            this.panel_control.Controls.Add(this.checkBoxControl_TGIDRemoveSetting);
            this.panel_control.Controls.Add(this.checkBoxControl_TGIDUnHoldAlert);
            this.panel_control.Controls.Add(this.numbericUpDownControl_TGIDHoldTimeout);
            this.panel_control.Controls.Add(this.checkBoxControl_TGIDHoldSetting);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // checkBoxControl_TGIDHoldSetting
            // 
            this.checkBoxControl_TGIDHoldSetting.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_TGIDHoldSetting, "checkBoxControl_TGIDHoldSetting");
            this.checkBoxControl_TGIDHoldSetting.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_TGIDHoldSetting.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.checkBoxControl_TGIDHoldSetting.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_TGIDHoldSetting.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.checkBoxControl_TGIDHoldSetting.isOdd = false;
            this.checkBoxControl_TGIDHoldSetting.isSecondParameter = false;
            this.checkBoxControl_TGIDHoldSetting.Name = "checkBoxControl_TGIDHoldSetting";
            this.checkBoxControl_TGIDHoldSetting.ParameterBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_TGIDHoldSetting.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxControl_TGIDHoldSetting.ParameterLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_TGIDHoldSetting.ParameterSize = new System.Drawing.Size(200, 28);
            this.checkBoxControl_TGIDHoldSetting.SettingBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_TGIDHoldSetting.SettingChecked = false;
            this.checkBoxControl_TGIDHoldSetting.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.checkBoxControl_TGIDHoldSetting.SettingLocation = new System.Drawing.Point(3, 2);
            this.checkBoxControl_TGIDHoldSetting.SettingSize = new System.Drawing.Size(255, 28);
            // 
            // numbericUpDownControl_TGIDHoldTimeout
            // 
            this.numbericUpDownControl_TGIDHoldTimeout.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_TGIDHoldTimeout, "numbericUpDownControl_TGIDHoldTimeout");
            this.numbericUpDownControl_TGIDHoldTimeout.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_TGIDHoldTimeout.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_TGIDHoldTimeout.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_TGIDHoldTimeout.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.numbericUpDownControl_TGIDHoldTimeout.Hexadecimal = false;
            this.numbericUpDownControl_TGIDHoldTimeout.Increment = new decimal(new int[] { 1, 0, 0, 0});
            this.numbericUpDownControl_TGIDHoldTimeout.isOdd = false;
            this.numbericUpDownControl_TGIDHoldTimeout.isSecondParameter = false;
            this.numbericUpDownControl_TGIDHoldTimeout.Maximum = new decimal(new int[] { 99, 0, 0, 0});
            this.numbericUpDownControl_TGIDHoldTimeout.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numbericUpDownControl_TGIDHoldTimeout.Name = "numbericUpDownControl_TGIDHoldTimeout";
            this.numbericUpDownControl_TGIDHoldTimeout.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_TGIDHoldTimeout.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_TGIDHoldTimeout.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_TGIDHoldTimeout.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_TGIDHoldTimeout.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_TGIDHoldTimeout.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_TGIDHoldTimeout.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_TGIDHoldTimeout.SettingSize = new System.Drawing.Size(255, 28);
            this.numbericUpDownControl_TGIDHoldTimeout.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_TGIDHoldTimeout.Value = new decimal(new int[] { 0, 0, 0, 0});
            // 
            // checkBoxControl_TGIDUnHoldAlert
            // 
            this.checkBoxControl_TGIDUnHoldAlert.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_TGIDUnHoldAlert, "checkBoxControl_TGIDUnHoldAlert");
            this.checkBoxControl_TGIDUnHoldAlert.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_TGIDUnHoldAlert.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.checkBoxControl_TGIDUnHoldAlert.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_TGIDUnHoldAlert.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.checkBoxControl_TGIDUnHoldAlert.isOdd = false;
            this.checkBoxControl_TGIDUnHoldAlert.isSecondParameter = false;
            this.checkBoxControl_TGIDUnHoldAlert.Name = "checkBoxControl_TGIDUnHoldAlert";
            this.checkBoxControl_TGIDUnHoldAlert.ParameterBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_TGIDUnHoldAlert.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxControl_TGIDUnHoldAlert.ParameterLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_TGIDUnHoldAlert.ParameterSize = new System.Drawing.Size(200, 28);
            this.checkBoxControl_TGIDUnHoldAlert.SettingBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_TGIDUnHoldAlert.SettingChecked = false;
            this.checkBoxControl_TGIDUnHoldAlert.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.checkBoxControl_TGIDUnHoldAlert.SettingLocation = new System.Drawing.Point(3, 2);
            this.checkBoxControl_TGIDUnHoldAlert.SettingSize = new System.Drawing.Size(255, 28);
            // 
            // checkBoxControl_TGIDRemoveSetting
            // 
            this.checkBoxControl_TGIDRemoveSetting.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_TGIDRemoveSetting, "checkBoxControl_TGIDRemoveSetting");
            this.checkBoxControl_TGIDRemoveSetting.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_TGIDRemoveSetting.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.checkBoxControl_TGIDRemoveSetting.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_TGIDRemoveSetting.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.checkBoxControl_TGIDRemoveSetting.isOdd = false;
            this.checkBoxControl_TGIDRemoveSetting.isSecondParameter = false;
            this.checkBoxControl_TGIDRemoveSetting.Name = "checkBoxControl_TGIDRemoveSetting";
            this.checkBoxControl_TGIDRemoveSetting.ParameterBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_TGIDRemoveSetting.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxControl_TGIDRemoveSetting.ParameterLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_TGIDRemoveSetting.ParameterSize = new System.Drawing.Size(200, 28);
            this.checkBoxControl_TGIDRemoveSetting.SettingBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_TGIDRemoveSetting.SettingChecked = false;
            this.checkBoxControl_TGIDRemoveSetting.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.checkBoxControl_TGIDRemoveSetting.SettingLocation = new System.Drawing.Point(3, 2);
            this.checkBoxControl_TGIDRemoveSetting.SettingSize = new System.Drawing.Size(255, 28);
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.DefaultTextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(197)))), ((int)(((byte)(62)))));
            this.parameterHeaderControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextLocation = new Point(0, 0);
            this.parameterHeaderControl1.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(193)))), ((int)(((byte)(59)))));
            this.parameterHeaderControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.ParameterLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.ParameterSize = new System.Drawing.Size(200, 28);
            this.parameterHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(190)))), ((int)(((byte)(212)))));
            this.parameterHeaderControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.SettingLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(255, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // TGHoldAndRemoveSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TalkGroupHoldAndRemoveSettingControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These four inputs map to the TGHoldFunc, TGHoldTimeout, UnholdAlert and TGRemvFunc
        /// columns in init and Save.
        /// </summary>
        private ParameterCheckBoxControl checkBoxControl_TGIDHoldSetting;
        private ParameterNumbericUpDownControl numbericUpDownControl_TGIDHoldTimeout;
        private ParameterCheckBoxControl checkBoxControl_TGIDUnHoldAlert;
        private ParameterCheckBoxControl checkBoxControl_TGIDRemoveSetting;
        private ParameterHeaderControl parameterHeaderControl1;
        private StepNoteControl stepNoteControl1;
    }
}
