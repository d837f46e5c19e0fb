namespace View.AlertTone
{
    partial class AlertToneListControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
     
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertToneListControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_edit = new Raldafen.Controls.FoucePanel();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_add = new System.Windows.Forms.Button();
            this.button_multiAdd = new System.Windows.Forms.Button();
            this.button_play = new System.Windows.Forms.Button();
            this.button_multi = new System.Windows.Forms.Button();
            this.label_max = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.panel_select = new Raldafen.Controls.FoucePanel();
            this.button2 = new System.Windows.Forms.Button();
            this.label_allowSelect = new System.Windows.Forms.Label();
            this.label_select_total = new System.Windows.Forms.Label();
            this.label_Selected = new System.Windows.Forms.Label();
            this.button_unSelectAll = new System.Windows.Forms.Button();
            this.button_selectAll = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_PlayFlag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_ToneAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SourceFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ToneFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_edit.SuspendLayout();
            this.panel_dgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel_select.SuspendLayout();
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
            this.panel_control.Controls.Add(this.panel_dgv);
            this.panel_control.Controls.Add(this.panel_edit);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // panel_edit
            // 
            this.panel_edit.Controls.Add(this.button_delete);
            this.panel_edit.Controls.Add(this.button_add);
            this.panel_edit.Controls.Add(this.button_multiAdd);
            this.panel_edit.Controls.Add(this.button_play);
            this.panel_edit.Controls.Add(this.button_multi);
            this.panel_edit.Controls.Add(this.label_max);
            this.panel_edit.Controls.Add(this.label_total);
            resources.ApplyResources(this.panel_edit, "panel_edit");
            this.panel_edit.Name = "panel_edit";
            // 
            // button_delete
            // 
            resources.ApplyResources(this.button_delete, "button_delete");
            this.button_delete.BackColor = System.Drawing.SystemColors.Control;
            this.button_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_delete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_delete.Name = "button_delete";
            this.button_delete.UseVisualStyleBackColor = false;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // button_add
            // 
            resources.ApplyResources(this.button_add, "button_add");
            this.button_add.BackColor = System.Drawing.SystemColors.Control;
            this.button_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_add.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_add.Name = "button_add";
            this.button_add.UseVisualStyleBackColor = false;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // button_multiAdd
            // 
            resources.ApplyResources(this.button_multiAdd, "button_multiAdd");
            this.button_multiAdd.BackColor = System.Drawing.SystemColors.Control;
            this.button_multiAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_multiAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_multiAdd.Name = "button_multiAdd";
            this.button_multiAdd.UseVisualStyleBackColor = false;
            this.button_multiAdd.Click += new System.EventHandler(this.button_multiAdd_Click);
            // 
            // button_play
            // 
            resources.ApplyResources(this.button_play, "button_play");
            this.button_play.BackColor = System.Drawing.SystemColors.Control;
            this.button_play.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_play.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_play.Name = "button_play";
            this.button_play.Tag = "Multi";
            this.button_play.UseVisualStyleBackColor = false;
            this.button_play.Click += new System.EventHandler(this.button_play_Click);
            // 
            // button_multi
            // 
            resources.ApplyResources(this.button_multi, "button_multi");
            this.button_multi.BackColor = System.Drawing.SystemColors.Control;
            this.button_multi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_multi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_multi.Name = "button_multi";
            this.button_multi.Tag = "Multi";
            this.button_multi.UseVisualStyleBackColor = false;
            this.button_multi.Click += new System.EventHandler(this.button_multi_Click);
            // 
            // label_max
            // 
            resources.ApplyResources(this.label_max, "label_max");
            this.label_max.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_max.Name = "label_max";
            // 
            // label_total
            // 
            resources.ApplyResources(this.label_total, "label_total");
            this.label_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_total.Name = "label_total";
            // 
            // panel_dgv
            // 
            this.panel_dgv.Controls.Add(this.dgv);
            this.panel_dgv.Controls.Add(this.panel_select);
            resources.ApplyResources(this.panel_dgv, "panel_dgv");
            this.panel_dgv.Name = "panel_dgv";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Flag,
            this.Column_Select,
            this.Column_PlayFlag,
            this.Column_ToneAlias,
            this.Column_ID,
            this.Column_SourceFileName,
            this.Column_ToneFileName});
            this.dgv.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.LanguageKey = null;
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 30;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.SetLocation = false;
            // 
            // panel_select
            // 
            this.panel_select.Controls.Add(this.button2);
            this.panel_select.Controls.Add(this.label_allowSelect);
            this.panel_select.Controls.Add(this.label_select_total);
            this.panel_select.Controls.Add(this.label_Selected);
            this.panel_select.Controls.Add(this.button_unSelectAll);
            this.panel_select.Controls.Add(this.button_selectAll);
            resources.ApplyResources(this.panel_select, "panel_select");
            this.panel_select.Name = "panel_select";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.BackColor = System.Drawing.SystemColors.Control;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button2.Name = "button2";
            this.button2.Tag = "Multi";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button_play_Click);
            // 
            // label_allowSelect
            // 
            resources.ApplyResources(this.label_allowSelect, "label_allowSelect");
            this.label_allowSelect.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_allowSelect.Name = "label_allowSelect";
            // 
            // label_select_total
            // 
            resources.ApplyResources(this.label_select_total, "label_select_total");
            this.label_select_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_select_total.Name = "label_select_total";
            // 
            // label_Selected
            // 
            resources.ApplyResources(this.label_Selected, "label_Selected");
            this.label_Selected.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Selected.Name = "label_Selected";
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // Column_Flag
            // 
            this.Column_Flag.DataPropertyName = "Flag";
            this.Column_Flag.FillWeight = 40F;
            resources.ApplyResources(this.Column_Flag, "Column_Flag");
            this.Column_Flag.Name = "Column_Flag";
            this.Column_Flag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column_Select
            // 
            this.Column_Select.DataPropertyName = "Select";
            this.Column_Select.FalseValue = "false";
            this.Column_Select.FillWeight = 40F;
            resources.ApplyResources(this.Column_Select, "Column_Select");
            this.Column_Select.Name = "Column_Select";
            this.Column_Select.TrueValue = "true";
            // 
            // Column_PlayFlag
            // 
            this.Column_PlayFlag.DataPropertyName = "Status";
            resources.ApplyResources(this.Column_PlayFlag, "Column_PlayFlag");
            this.Column_PlayFlag.Name = "Column_PlayFlag";
            // 
            // Column_ToneAlias
            // 
            this.Column_ToneAlias.DataPropertyName = "ToneAlias";
            resources.ApplyResources(this.Column_ToneAlias, "Column_ToneAlias");
            this.Column_ToneAlias.MaxInputLength = 14;
            this.Column_ToneAlias.Name = "Column_ToneAlias";
            this.Column_ToneAlias.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_ToneAlias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_ID
            // 
            this.Column_ID.DataPropertyName = "ID";
            resources.ApplyResources(this.Column_ID, "Column_ID");
            this.Column_ID.Name = "Column_ID";
            // 
            // Column_SourceFileName
            // 
            this.Column_SourceFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_SourceFileName.DataPropertyName = "SourceFileName";
            resources.ApplyResources(this.Column_SourceFileName, "Column_SourceFileName");
            this.Column_SourceFileName.Name = "Column_SourceFileName";
            this.Column_SourceFileName.ReadOnly = true;
            // 
            // Column_ToneFileName
            // 
            this.Column_ToneFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_ToneFileName.DataPropertyName = "ToneFileName";
            resources.ApplyResources(this.Column_ToneFileName, "Column_ToneFileName");
            this.Column_ToneFileName.Name = "Column_ToneFileName";
            this.Column_ToneFileName.ReadOnly = true;
            this.Column_ToneFileName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_ToneFileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AlertToneListControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AlertToneListControl";
            this.Controls.SetChildIndex(this.panel_all, 0);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_edit.ResumeLayout(false);
            this.panel_edit.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel_select.ResumeLayout(false);
            this.panel_select.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

       protected Raldafen.Controls.FoucePanel panel_edit;
        protected System.Windows.Forms.Button button_play;
        protected System.Windows.Forms.Label label_max;
        protected System.Windows.Forms.Button button_add;
        protected System.Windows.Forms.Button button_delete;
        protected System.Windows.Forms.Label label_total;
        protected Raldafen.Controls.FoucePanel panel_dgv;
        public Raldafen.Controls.PPSDataGridView dgv;
        protected Raldafen.Controls.FoucePanel panel_select;
        protected System.Windows.Forms.Button button2;
        protected System.Windows.Forms.Label label_allowSelect;
        protected System.Windows.Forms.Label label_select_total;
        protected System.Windows.Forms.Label label_Selected;
        protected System.Windows.Forms.Button button_unSelectAll;
        protected System.Windows.Forms.Button button_selectAll;
        protected System.Windows.Forms.Button button_multiAdd;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.DataGridViewImageColumn Column_Flag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewImageColumn Column_PlayFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ToneAlias;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SourceFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ToneFileName;
        protected System.Windows.Forms.Button button_multi;
    }
}
