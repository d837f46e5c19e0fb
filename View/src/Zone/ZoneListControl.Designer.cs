namespace View.Zone
{
    partial class ZoneListControl
    {
        protected Raldafen.Controls.FoucePanel panel_edit;
        protected System.Windows.Forms.Label label_max;
        protected System.Windows.Forms.Button button_add;
        protected System.Windows.Forms.Button button_delete;
        protected System.Windows.Forms.Label label_total;
        protected Raldafen.Controls.FoucePanel panel_dgv;
        public Raldafen.Controls.PPSDataGridView dgv;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteZoneMenu;
        private System.Windows.Forms.ToolStripMenuItem copyZoneMenu;
        private System.Windows.Forms.ToolStripMenuItem pasteZoneMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteKnobMenu;
        private System.Windows.Forms.ToolStripMenuItem copyKnobMenu;
        private System.Windows.Forms.ToolStripMenuItem pasteKnobMenu;
        private System.Windows.Forms.ToolStripMenuItem moveUpKnobMenu;
        private System.Windows.Forms.ToolStripMenuItem moveDownKnobMenu;
        private System.Windows.Forms.ToolStripMenuItem moveLeftKnobMenu;
        private System.Windows.Forms.ToolStripMenuItem moveRightKnobMenu;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private System.Windows.Forms.ToolStripMenuItem addZoneMenu;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewImageColumn Column_Flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ZoneAlias;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_zoneID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Knob1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Knob2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Knob3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Knob4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Knob5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Knob6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Knob7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Knob8;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZoneListControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_edit = new Raldafen.Controls.FoucePanel();
            this.button_delete = new System.Windows.Forms.Button();
            this.label_max = new System.Windows.Forms.Label();
            this.button_add = new System.Windows.Forms.Button();
            this.label_total = new System.Windows.Forms.Label();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ZoneAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_zoneID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Knob1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Knob2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Knob3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Knob4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Knob5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Knob6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Knob7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Knob8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addZoneMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteZoneMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.copyZoneMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteZoneMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteKnobMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.copyKnobMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteKnobMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.moveUpKnobMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownKnobMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.moveLeftKnobMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.moveRightKnobMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_edit.SuspendLayout();
            this.panel_dgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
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
            resources.ApplyResources(this.panel_control, "panel_control");
            this.panel_control.Controls.Add(this.panel_dgv);
            this.panel_control.Controls.Add(this.panel_edit);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            // 
            // panel_edit
            // 
            this.panel_edit.Controls.Add(this.button_delete);
            this.panel_edit.Controls.Add(this.label_max);
            this.panel_edit.Controls.Add(this.button_add);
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
            // label_max
            // 
            resources.ApplyResources(this.label_max, "label_max");
            this.label_max.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_max.Name = "label_max";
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
            // label_total
            // 
            resources.ApplyResources(this.label_total, "label_total");
            this.label_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_total.Name = "label_total";
            // 
            // panel_dgv
            // 
            this.panel_dgv.Controls.Add(this.dgv);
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
            this.Column_Select,
            this.Column_Flag,
            this.Column_Num,
            this.Column_ZoneAlias,
            this.Column_zoneID,
            this.Column_Knob1,
            this.Column_Knob2,
            this.Column_Knob3,
            this.Column_Knob4,
            this.Column_Knob5,
            this.Column_Knob6,
            this.Column_Knob7,
            this.Column_Knob8});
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
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.dgv.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
            this.dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDown);
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            this.dgv.Sorted += new System.EventHandler(this.dgv_Sorted);
            this.dgv.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgv_DragDrop);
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
            // Column_Flag
            // 
            this.Column_Flag.DataPropertyName = "Flag";
            this.Column_Flag.FillWeight = 40F;
            resources.ApplyResources(this.Column_Flag, "Column_Flag");
            this.Column_Flag.Name = "Column_Flag";
            this.Column_Flag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column_Num
            // 
            this.Column_Num.DataPropertyName = "Num";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column_Num.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.Column_Num, "Column_Num");
            this.Column_Num.Name = "Column_Num";
            this.Column_Num.ReadOnly = true;
            // 
            // Column_ZoneAlias
            // 
            this.Column_ZoneAlias.DataPropertyName = "ZoneAlias";
            resources.ApplyResources(this.Column_ZoneAlias, "Column_ZoneAlias");
            this.Column_ZoneAlias.MaxInputLength = 14;
            this.Column_ZoneAlias.Name = "Column_ZoneAlias";
            this.Column_ZoneAlias.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_ZoneAlias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_zoneID
            // 
            this.Column_zoneID.DataPropertyName = "zoneID";
            resources.ApplyResources(this.Column_zoneID, "Column_zoneID");
            this.Column_zoneID.Name = "Column_zoneID";
            // 
            // Column_Knob1
            // 
            this.Column_Knob1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Knob1.DataPropertyName = "Knob1";
            resources.ApplyResources(this.Column_Knob1, "Column_Knob1");
            this.Column_Knob1.Name = "Column_Knob1";
            this.Column_Knob1.ReadOnly = true;
            this.Column_Knob1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Knob2
            // 
            this.Column_Knob2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Knob2.DataPropertyName = "Knob2";
            resources.ApplyResources(this.Column_Knob2, "Column_Knob2");
            this.Column_Knob2.Name = "Column_Knob2";
            this.Column_Knob2.ReadOnly = true;
            this.Column_Knob2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Knob3
            // 
            this.Column_Knob3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Knob3.DataPropertyName = "Knob3";
            resources.ApplyResources(this.Column_Knob3, "Column_Knob3");
            this.Column_Knob3.Name = "Column_Knob3";
            this.Column_Knob3.ReadOnly = true;
            this.Column_Knob3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Knob4
            // 
            this.Column_Knob4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Knob4.DataPropertyName = "Knob4";
            resources.ApplyResources(this.Column_Knob4, "Column_Knob4");
            this.Column_Knob4.Name = "Column_Knob4";
            this.Column_Knob4.ReadOnly = true;
            this.Column_Knob4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Knob5
            // 
            this.Column_Knob5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Knob5.DataPropertyName = "Knob5";
            resources.ApplyResources(this.Column_Knob5, "Column_Knob5");
            this.Column_Knob5.Name = "Column_Knob5";
            this.Column_Knob5.ReadOnly = true;
            this.Column_Knob5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Knob6
            // 
            this.Column_Knob6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Knob6.DataPropertyName = "Knob6";
            resources.ApplyResources(this.Column_Knob6, "Column_Knob6");
            this.Column_Knob6.Name = "Column_Knob6";
            this.Column_Knob6.ReadOnly = true;
            this.Column_Knob6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Knob7
            // 
            this.Column_Knob7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Knob7.DataPropertyName = "Knob7";
            resources.ApplyResources(this.Column_Knob7, "Column_Knob7");
            this.Column_Knob7.Name = "Column_Knob7";
            this.Column_Knob7.ReadOnly = true;
            this.Column_Knob7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Knob8
            // 
            this.Column_Knob8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Knob8.DataPropertyName = "Knob8";
            resources.ApplyResources(this.Column_Knob8, "Column_Knob8");
            this.Column_Knob8.Name = "Column_Knob8";
            this.Column_Knob8.ReadOnly = true;
            this.Column_Knob8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addZoneMenu,
            this.deleteZoneMenu,
            this.copyZoneMenu,
            this.pasteZoneMenu,
            this.deleteKnobMenu,
            this.copyKnobMenu,
            this.pasteKnobMenu,
            this.moveUpKnobMenu,
            this.moveDownKnobMenu,
            this.moveLeftKnobMenu,
            this.moveRightKnobMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // addZoneMenu
            // 
            this.addZoneMenu.Name = "addZoneMenu";
            resources.ApplyResources(this.addZoneMenu, "addZoneMenu");
            this.addZoneMenu.Click += new System.EventHandler(this.addZoneMenu_Click);
            // 
            // deleteZoneMenu
            // 
            this.deleteZoneMenu.Name = "deleteZoneMenu";
            resources.ApplyResources(this.deleteZoneMenu, "deleteZoneMenu");
            this.deleteZoneMenu.Click += new System.EventHandler(this.deleteZoneMenu_Click);
            // 
            // copyZoneMenu
            // 
            this.copyZoneMenu.Name = "copyZoneMenu";
            resources.ApplyResources(this.copyZoneMenu, "copyZoneMenu");
            this.copyZoneMenu.Click += new System.EventHandler(this.copyZoneMenu_Click);
            // 
            // pasteZoneMenu
            // 
            this.pasteZoneMenu.Name = "pasteZoneMenu";
            resources.ApplyResources(this.pasteZoneMenu, "pasteZoneMenu");
            this.pasteZoneMenu.Click += new System.EventHandler(this.pasteZoneMenu_Click);
            // 
            // deleteKnobMenu
            // 
            this.deleteKnobMenu.Name = "deleteKnobMenu";
            resources.ApplyResources(this.deleteKnobMenu, "deleteKnobMenu");
            this.deleteKnobMenu.Click += new System.EventHandler(this.deleteKnobMenu_Click);
            // 
            // copyKnobMenu
            // 
            this.copyKnobMenu.Name = "copyKnobMenu";
            resources.ApplyResources(this.copyKnobMenu, "copyKnobMenu");
            this.copyKnobMenu.Click += new System.EventHandler(this.copyKnobMenu_Click);
            // 
            // pasteKnobMenu
            // 
            this.pasteKnobMenu.Name = "pasteKnobMenu";
            resources.ApplyResources(this.pasteKnobMenu, "pasteKnobMenu");
            this.pasteKnobMenu.Click += new System.EventHandler(this.pasteKnobMenu_Click);
            // 
            // moveUpKnobMenu
            // 
            this.moveUpKnobMenu.Name = "moveUpKnobMenu";
            resources.ApplyResources(this.moveUpKnobMenu, "moveUpKnobMenu");
            this.moveUpKnobMenu.Click += new System.EventHandler(this.moveUpKnobMenu_Click);
            // 
            // moveDownKnobMenu
            // 
            this.moveDownKnobMenu.Name = "moveDownKnobMenu";
            resources.ApplyResources(this.moveDownKnobMenu, "moveDownKnobMenu");
            this.moveDownKnobMenu.Click += new System.EventHandler(this.moveDownKnobMenu_Click);
            // 
            // moveLeftKnobMenu
            // 
            this.moveLeftKnobMenu.Name = "moveLeftKnobMenu";
            resources.ApplyResources(this.moveLeftKnobMenu, "moveLeftKnobMenu");
            this.moveLeftKnobMenu.Click += new System.EventHandler(this.moveLeftKnobMenu_Click);
            // 
            // moveRightKnobMenu
            // 
            this.moveRightKnobMenu.Name = "moveRightKnobMenu";
            resources.ApplyResources(this.moveRightKnobMenu, "moveRightKnobMenu");
            this.moveRightKnobMenu.Click += new System.EventHandler(this.moveRightKnobMenu_Click);
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // ZoneListControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ZoneListControl";
            this.Load += new System.EventHandler(this.ZoneListControl_Load);
            this.Resize += new System.EventHandler(this.ZoneListControl_Resize);
            this.Controls.SetChildIndex(this.panel_all, 0);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_edit.ResumeLayout(false);
            this.panel_edit.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
