namespace View.AddrBaseControl
{
    partial class ImportSelectControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected Raldafen.Controls.FoucePanel panel_edit;
        protected System.Windows.Forms.Label label_Max;
        protected System.Windows.Forms.Button button_selectAll;
        protected System.Windows.Forms.Button button_unSelectAll;
        protected System.Windows.Forms.Label label_select;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        protected System.Windows.Forms.Label label_total;
        public Raldafen.Controls.PPSDataGridView dgv;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewImageColumn Flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Error;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportSelectControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_edit = new Raldafen.Controls.FoucePanel();
            this.label_total = new System.Windows.Forms.Label();
            this.label_Max = new System.Windows.Forms.Label();
            this.button_unSelectAll = new System.Windows.Forms.Button();
            this.button_selectAll = new System.Windows.Forms.Button();
            this.label_select = new System.Windows.Forms.Label();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Error = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.Windows.Forms.Control)(this.panel_all)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.panel_control)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.panel_edit)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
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
            ((System.Windows.Forms.Control)(this.panel_control)).Controls.Add(this.dgv);
            ((System.Windows.Forms.Control)(this.panel_control)).Controls.Add(this.panel_edit);
            ((System.Windows.Forms.Control)(this.panel_control)).Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // panel_edit
            // 
            ((System.Windows.Forms.Control)(this.panel_edit)).Controls.Add(this.label_total);
            ((System.Windows.Forms.Control)(this.panel_edit)).Controls.Add(this.label_Max);
            ((System.Windows.Forms.Control)(this.panel_edit)).Controls.Add(this.button_unSelectAll);
            ((System.Windows.Forms.Control)(this.panel_edit)).Controls.Add(this.button_selectAll);
            ((System.Windows.Forms.Control)(this.panel_edit)).Controls.Add(this.label_select);
            resources.ApplyResources(this.panel_edit, "panel_edit");
            ((System.Windows.Forms.Control)(this.panel_edit)).Name = "panel_edit";
            // 
            // label_total
            // 
            resources.ApplyResources(this.label_total, "label_total");
            this.label_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_total.Name = "label_total";
            // 
            // label_Max
            // 
            resources.ApplyResources(this.label_Max, "label_Max");
            this.label_Max.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Max.Name = "label_Max";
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
            // label_select
            // 
            resources.ApplyResources(this.label_select, "label_select");
            this.label_select.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_select.Name = "label_select";
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // dgv
            // 
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this.Flag,
            this.Error});
            ((System.Windows.Forms.Control)(this.dgv)).Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.LanguageKey = null;
            this.dgv.MultiSelect = false;
            ((System.Windows.Forms.Control)(this.dgv)).Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 56;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.SetLocation = false;
            this.dgv.Sorted += new System.EventHandler(this.dgv_Sorted);
            ((System.Windows.Forms.Control)(this.dgv)).DragDrop += new System.Windows.Forms.DragEventHandler(this.dgv_DragDrop);
            ((System.Windows.Forms.Control)(this.dgv)).Paint += new System.Windows.Forms.PaintEventHandler(this.dgv_Paint);
            // 
            // Select
            // 
            this.Select.DataPropertyName = "Select";
            this.Select.FalseValue = "false";
            this.Select.FillWeight = 40F;
            resources.ApplyResources(this.Select, "Select");
            this.Select.Name = "Select";
            this.Select.TrueValue = "true";
            // 
            // Flag
            // 
            this.Flag.DataPropertyName = "Flag";
            this.Flag.FillWeight = 40F;
            resources.ApplyResources(this.Flag, "Flag");
            this.Flag.Name = "Flag";
            this.Flag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Error
            // 
            this.Error.DataPropertyName = "Error";
            resources.ApplyResources(this.Error, "Error");
            this.Error.Name = "Error";
            // 
            // ImportSelectControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ImportSelectControl";
            ((System.Windows.Forms.Control)(this.panel_all)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.panel_control)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.panel_edit)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.panel_edit)).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
