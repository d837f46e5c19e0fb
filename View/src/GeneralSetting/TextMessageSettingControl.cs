/*
 * Provides one drop-down that controls whether received text messages are shown automatically. The
 * drop-down's selected index is stored directly as the IsAutoShow column of the first row of a
 * profile table. init loads the table once and selects the stored index. Save writes the index
 * back and persists the table, so init must have loaded it first.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using View.BaseControl;
using System;
using System.Collections.Generic;

namespace View.GeneralSetting
{
    public class TextMessageSettingControl : BasePageControl   //声明短信设置页面
    {
        /// <summary>
        /// Loaded on the first init and kept for Save.
        /// </summary>
        private DataTable m_tab = null;   //声明短信设置表
        private IContainer components = null;

        public TextMessageSettingControl()
        {
            InitializeComponent();
        }

        public override string HelpPage {
            get { return "9_VoiceDataMessageSetting.html"; }
        }

        protected override Dictionary<object, string> createHelpKey() {
            return
                new Dictionary<object, string> {
                                                   { comboBoxControl_AutomaticallyDisplayAfterReceiving, "lblAutoShow"}
                                               };
        }
        public override void init()   //初始化短信界面
        {
            if (m_tab == null) m_tab = m_profileDB.GetTableByName("tabTextMessage");   //从数据库中获取短信表
            // The stored number is used as the list position; the list holds two items, so the
            // value is expected to be 0 for the first item or 1 for the second.
            comboBoxControl_AutomaticallyDisplayAfterReceiving.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tab.Rows[0]["IsAutoShow"]);   //显示是否收到短信自动弹出
        }

        public override bool Save()   //保存短信的修改
        {
            // The index is saved as it stands; the DropDownList style, together with the selection
            // made in init, keeps it on one of the two items.
            m_tab.Rows[0]["IsAutoShow"] = comboBoxControl_AutomaticallyDisplayAfterReceiving.SettingComboBox.SelectedIndex;   //保存收到短信自动弹出的设置
            // Only this call moves the changed row from memory into the profile database.
            m_profileDB.SaveDataTableEx(m_tab,false);   //更新到数据库
            return true;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TextMessageSettingControl));
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving = new ParameterComboBoxControl();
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
            this.panel_control.Controls.Add(this.comboBoxControl_AutomaticallyDisplayAfterReceiving);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_AutomaticallyDisplayAfterReceiving
            // 
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_AutomaticallyDisplayAfterReceiving, "comboBoxControl_AutomaticallyDisplayAfterReceiving");
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.DefaultTextSize = new System.Drawing.Size(120, 44);
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.FormatString = "";
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.FormattingEnabled = true;
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.isOdd = false;
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.isSecondParameter = false;
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_AutomaticallyDisplayAfterReceiving.Items"),
            resources.GetString("comboBoxControl_AutomaticallyDisplayAfterReceiving.Items1")});
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.Name = "comboBoxControl_AutomaticallyDisplayAfterReceiving";
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.ParameterSize = new System.Drawing.Size(230, 44);
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.SettingAutoSize = false;
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.SettingLocation = new System.Drawing.Point(3, 9);
            this.comboBoxControl_AutomaticallyDisplayAfterReceiving.SettingSize = new System.Drawing.Size(211, 44);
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
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(211, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // TextMessageSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TextMessageSettingControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The drop-down bound to the IsAutoShow column by init and Save.
        /// </summary>
        private ParameterComboBoxControl comboBoxControl_AutomaticallyDisplayAfterReceiving;
        private ParameterHeaderControl parameterHeaderControl1;
        private StepNoteControl stepNoteControl1;
    }
}
