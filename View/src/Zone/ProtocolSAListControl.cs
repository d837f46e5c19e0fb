/*
 * Presents five checkboxes as indexed options and keeps each box's text colour in step with its
 * checked and enabled state. Callers read and write a box by index through the public get and set
 * methods, which go through getSA. Each box raises CheckedChanged and EnabledChanged into shared
 * handlers, and both end in SetForeColor. Turning Enabled off on a checked box clears it before
 * recolouring. The boxes sit in panelHead3, the second cell of a table inside foucePanel1, and
 * panelHead1 fills the first cell empty.
 */
namespace View.Zone
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using View.BaseControl;
    using System.Xml.Xsl;
    using Raldafen.Controls;
    /// <summary>
    /// 通信协议SA控件
    /// </summary>
    public class ProtocolSAListControl : BaseHighContrastUserControl
    {
        #region DESIGN
        /// <summary>
        /// Outer container and the only child added to the control itself; tableLayoutPanel1 and
        /// both head panels live inside it.
        /// </summary>
        private FoucePanel foucePanel1;
        private CheckBox checkBox_Sa5;
        private CheckBox checkBox_Sa4;
        private CheckBox checkBox_Sa3;
        private CheckBox checkBox_Sa2;
        private CheckBox checkBox_Sa1;
        private TableLayoutPanel tableLayoutPanel1;
        private FoucePanel panelHead3;
        private FoucePanel panelHead1;
        /// <summary>
        /// Never assigned by InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;
        #endregion
        public ProtocolSAListControl()
        {
            // The boxes start with the designer's ControlText colour and only take SetForeColor's
            // colours after their first CheckedChanged or EnabledChanged event.
            InitializeComponent();
        }
        /// <summary>
        /// 设置SA选中状态
        /// </summary>
        public void setSAChecked(int index,bool SaChecked) 
        {
            // Assigning the same value raises no CheckedChanged, so the colour is left as it was.
            getSA(index).Checked=SaChecked;
        }
        /// <summary>
        /// 获取SA选中状态
        /// </summary>
        public bool getSAChecked(int index)
        {
            // Uses getSA's mapping, so getSAChecked(7) reads Sa5.
            return getSA(index).Checked;
        }
        /// <summary>
        /// 设置SA是否可用
        /// </summary>
        public void setSAEnable(int index, bool Enabled)
        {
            // Disabling also unchecks the box through EnabledChanged, so a later getSAChecked
            // returns false.
            getSA(index).Enabled = Enabled;
        }
        /// <summary>
        /// 获取checkbox
        /// </summary>
        private CheckBox getSA(int index) 
        {
            // Index 0 to 3 maps to Sa1 to Sa4; any other value, including negative or out-of-range
            // numbers, falls through to Sa5 instead of failing.
            if (index == 0) return checkBox_Sa1;
            else if (index == 1) return checkBox_Sa2;
            else if (index == 2) return checkBox_Sa3;
            else if (index == 3) return checkBox_Sa4;
            else return checkBox_Sa5;
        }

        private void checkBox_Sa_CheckedChanged(object sender, EventArgs e)
        {
            // Both handlers are wired only to the five SA boxes, so sender is always one of them
            // here.
            CheckBox box = sender as CheckBox;
            SetForeColor(box);
        }

        private void checkBox_Sa_EnabledChanged(object sender, EventArgs e)
        {
            CheckBox box = sender as CheckBox;
            // The null check skips any sender that is not a CheckBox.
            if (box!=null)
            {
                // Disabling a checked box clears it, so a disabled option is never left checked.
                // Setting Checked raises CheckedChanged, which recolours the box before the call
                // below recolours it again.
                if (!box.Enabled&&box.Checked)
                {
                    box.Checked=false;
                }
                SetForeColor(box);
            }
        }
        /// <summary>
        /// Example: enabled and unchecked gives WindowText; disabled and unchecked gives GrayText.
        /// </summary>
        private void SetForeColor(CheckBox box)
        {
            // Checked wins over disabled: a box checked while disabled still gets HighlightText,
            // because only the EnabledChanged path clears Checked.
            if (box.Checked)
                box.ForeColor = SystemColors.HighlightText;
            else
                if (!box.Enabled)
                box.ForeColor = SystemColors.GrayText;
            else
                box.ForeColor = SystemColors.WindowText;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, but base.Dispose runs
            // either way.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtocolSAListControl));
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelHead3 = new Raldafen.Controls.FoucePanel();
            this.checkBox_Sa1 = new System.Windows.Forms.CheckBox();
            this.checkBox_Sa5 = new System.Windows.Forms.CheckBox();
            this.checkBox_Sa2 = new System.Windows.Forms.CheckBox();
            this.checkBox_Sa4 = new System.Windows.Forms.CheckBox();
            this.checkBox_Sa3 = new System.Windows.Forms.CheckBox();
            this.panelHead1 = new Raldafen.Controls.FoucePanel();
            this.foucePanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelHead3.SuspendLayout();
            this.SuspendLayout();
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panelHead3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelHead1, 0, 0);
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panelHead3
            // 
            this.panelHead3.BackColor = System.Drawing.Color.Transparent;
            this.panelHead3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead3.Controls.Add(this.checkBox_Sa1);
            this.panelHead3.Controls.Add(this.checkBox_Sa5);
            this.panelHead3.Controls.Add(this.checkBox_Sa2);
            this.panelHead3.Controls.Add(this.checkBox_Sa4);
            this.panelHead3.Controls.Add(this.checkBox_Sa3);
            resources.ApplyResources(this.panelHead3, "panelHead3");
            this.panelHead3.Name = "panelHead3";
            // 
            // checkBox_Sa1
            // 
            resources.ApplyResources(this.checkBox_Sa1, "checkBox_Sa1");
            this.checkBox_Sa1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox_Sa1.Name = "checkBox_Sa1";
            this.checkBox_Sa1.UseVisualStyleBackColor = true;
            this.checkBox_Sa1.CheckedChanged += new System.EventHandler(this.checkBox_Sa_CheckedChanged);
            this.checkBox_Sa1.EnabledChanged += new System.EventHandler(this.checkBox_Sa_EnabledChanged);
            // 
            // checkBox_Sa5
            // 
            resources.ApplyResources(this.checkBox_Sa5, "checkBox_Sa5");
            this.checkBox_Sa5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox_Sa5.Name = "checkBox_Sa5";
            this.checkBox_Sa5.UseVisualStyleBackColor = true;
            this.checkBox_Sa5.CheckedChanged += new System.EventHandler(this.checkBox_Sa_CheckedChanged);
            this.checkBox_Sa5.EnabledChanged += new System.EventHandler(this.checkBox_Sa_EnabledChanged);
            // 
            // checkBox_Sa2
            // 
            resources.ApplyResources(this.checkBox_Sa2, "checkBox_Sa2");
            this.checkBox_Sa2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox_Sa2.Name = "checkBox_Sa2";
            this.checkBox_Sa2.UseVisualStyleBackColor = true;
            this.checkBox_Sa2.CheckedChanged += new System.EventHandler(this.checkBox_Sa_CheckedChanged);
            this.checkBox_Sa2.EnabledChanged += new System.EventHandler(this.checkBox_Sa_EnabledChanged);
            // 
            // checkBox_Sa4
            // 
            resources.ApplyResources(this.checkBox_Sa4, "checkBox_Sa4");
            this.checkBox_Sa4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox_Sa4.Name = "checkBox_Sa4";
            this.checkBox_Sa4.UseVisualStyleBackColor = true;
            this.checkBox_Sa4.CheckedChanged += new System.EventHandler(this.checkBox_Sa_CheckedChanged);
            this.checkBox_Sa4.EnabledChanged += new System.EventHandler(this.checkBox_Sa_EnabledChanged);
            // 
            // checkBox_Sa3
            // 
            resources.ApplyResources(this.checkBox_Sa3, "checkBox_Sa3");
            this.checkBox_Sa3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox_Sa3.Name = "checkBox_Sa3";
            this.checkBox_Sa3.UseVisualStyleBackColor = true;
            this.checkBox_Sa3.CheckedChanged += new System.EventHandler(this.checkBox_Sa_CheckedChanged);
            this.checkBox_Sa3.EnabledChanged += new System.EventHandler(this.checkBox_Sa_EnabledChanged);
            // 
            // panelHead1
            // 
            this.panelHead1.BackColor = System.Drawing.Color.Transparent;
            this.panelHead1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panelHead1, "panelHead1");
            this.panelHead1.Name = "panelHead1";
            // 
            // ProtocolSAListControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.foucePanel1);
            this.Name = "ProtocolSAListControl";
            this.foucePanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelHead3.ResumeLayout(false);
            this.panelHead3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
