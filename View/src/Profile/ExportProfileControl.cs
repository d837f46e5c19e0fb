/*
 * Hosts a profile table bound to InitSet.Instance.AllProfileInfos and exports profiles from it,
 * either singly or several at once. The constructor fixes the mode, passes it to the table, and
 * shows the selection panel with counts and select-all buttons only in multi-select mode. The
 * table's selection-change event keeps the Selected and Total labels current. Export hands the
 * work to the table's ExportSingle or ExportMultiple according to the fixed mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Raldafen.Controls;
using Raldafen.PPSLog;
using View.Profile;
using View.ResourcesDefine;
using global::RadioReference.ServiceReference;

namespace View.Profile
{
    /// <summary>
    /// 导出Profile的选择控件
    /// </summary>
    public class ExportProfileControl : PPSUserControl
    {
        #region 页面所有控件定义
        protected FoucePanel panel_selet;

        protected Label label_select_total;

        protected Button button_selectAll;

        protected Button button_unSelectAll;

        protected Label label_Selected;
        private FoucePanel foucePanel2;
        private ProfileTableControl profileTableControl1;
        #endregion

        /// <summary>
        /// Written only by init. Both the selection panel's visibility and the export path in
        /// Export depend on it.
        /// </summary>
        private bool m_MultiSelect = false;
        private System.ComponentModel.IContainer components = null;

        #region 初始化
        public ExportProfileControl(bool MultiSelect)
        {
            InitializeComponent();
            init(MultiSelect);
        }
        /// <summary>
        /// The mode is set once here. The selection panel with its counts and select-all buttons is
        /// visible only in multi-select mode.
        /// </summary>
        private void init(bool MultiSelect)
        {
            this.m_MultiSelect = MultiSelect;

            profileTableControl1.bindCommomFormDataSource(InitSet.Instance.AllProfileInfos);

            // The final argument hands the same multi-select mode to the table, so the table and
            // this control agree on how many rows can be chosen.
            profileTableControl1.ShowViewAndEditUI(false,true, true, true, false, true, false, false, this.m_MultiSelect);
            this.panel_selet.Visible = this.m_MultiSelect;
            // The handler is subscribed and then called once, so both counts are correct before
            // the first selection change.
            profileTableControl1.selectedChangeHandler += new ProfileTableControl.selectedChangeEvent(profileTableControl1_selectedChangeHandler);
            profileTableControl1_selectedChangeHandler();
        }

        void profileTableControl1_selectedChangeHandler()
        {
            // These texts replace whatever the resources applied to the labels at design time.
            label_Selected.Text = String.Format("Selected:{0}", profileTableControl1.getSelectedKeysNum());
            // Selected comes from the table's selected keys and Total from its row list. For
            // example, 3 chosen rows out of 10 show "Selected:3" and "Total:10".
            label_select_total.Text = String.Format("Total:{0}", profileTableControl1.GetDgvList().Count);
        }
        #endregion

        #region 导出
        /// <summary>
        /// Exports through the single or multiple path chosen at construction, regardless of how
        /// many rows are selected.
        /// </summary>
        public void Export()
        {
            if (m_MultiSelect)
            {
                profileTableControl1.ExportMultiple();
            }
            else
            {
                profileTableControl1.ExportSingle();
            }
        }

        #endregion 


        #region 按钮事件
        private void button_selectAll_Click(object sender, EventArgs e)
        {
            // These buttons sit on panel_selet, so they can be reached only in multi-select mode.
            profileTableControl1.selectAll(true);
        }

        private void button_unSelectAll_Click(object sender, EventArgs e)
        {
            profileTableControl1.selectAll(false);
        }

        #endregion


        #region override

        public override void SetHighContrast()
        {
            // Only the table is switched to high contrast. The labels and buttons keep their
            // design-time colors.
            this.profileTableControl1.SetHighContrast();
        }
        #endregion
        #region 组件设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Most sizes, positions and texts come from ApplyResources. Code sets only colors,
        /// cursors, names and the Click wiring, and foucePanel2 holds both the table and the
        /// selection panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportProfileControl));
            this.panel_selet = new Raldafen.Controls.FoucePanel();
            this.label_select_total = new System.Windows.Forms.Label();
            this.button_selectAll = new System.Windows.Forms.Button();
            this.button_unSelectAll = new System.Windows.Forms.Button();
            this.label_Selected = new System.Windows.Forms.Label();
            this.foucePanel2 = new Raldafen.Controls.FoucePanel();
            this.profileTableControl1 = new View.Profile.ProfileTableControl();
            this.panel_selet.SuspendLayout();
            this.foucePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_selet
            // 
            this.panel_selet.Controls.Add(this.label_select_total);
            this.panel_selet.Controls.Add(this.button_selectAll);
            this.panel_selet.Controls.Add(this.button_unSelectAll);
            this.panel_selet.Controls.Add(this.label_Selected);
            resources.ApplyResources(this.panel_selet, "panel_selet");
            this.panel_selet.Name = "panel_selet";
            // 
            // label_select_total
            // 
            resources.ApplyResources(this.label_select_total, "label_select_total");
            this.label_select_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_select_total.Name = "label_select_total";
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
            // label_Selected
            // 
            resources.ApplyResources(this.label_Selected, "label_Selected");
            this.label_Selected.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Selected.Name = "label_Selected";
            // 
            // foucePanel2
            // 
            this.foucePanel2.Controls.Add(this.profileTableControl1);
            this.foucePanel2.Controls.Add(this.panel_selet);
            resources.ApplyResources(this.foucePanel2, "foucePanel2");
            this.foucePanel2.Name = "foucePanel2";
            // 
            // profileTableControl1
            // 
            resources.ApplyResources(this.profileTableControl1, "profileTableControl1");
            this.profileTableControl1.Name = "profileTableControl1";
            // 
            // ExportProfileControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.foucePanel2);
            this.Name = "ExportProfileControl";
            this.panel_selet.ResumeLayout(false);
            this.panel_selet.PerformLayout();
            this.foucePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
