namespace View.GroupSetting
{
    partial class GroupingList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupingList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_edit = new Raldafen.Controls.FoucePanel();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_add = new System.Windows.Forms.Button();
            this.button_multi = new System.Windows.Forms.Button();
            this.label_max = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_GroupingAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Detail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_edit.SuspendLayout();
            this.panel_dgv.SuspendLayout();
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
            this.panel_control.Controls.Add(this.panel_dgv);
            this.panel_control.Controls.Add(this.panel_edit);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // panel_edit
            // 
            this.panel_edit.Controls.Add(this.button_delete);
            this.panel_edit.Controls.Add(this.button_add);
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
            this.button_add.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button_add_Click);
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
            this.Column_GroupingAlias,
            this.Column_Type,
            this.Column_ID,
            this.Column_Note,
            this.Column_Detail});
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
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.dgv.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseUp);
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
            // Column_GroupingAlias
            // 
            this.Column_GroupingAlias.DataPropertyName = "GroupingAlias";
            resources.ApplyResources(this.Column_GroupingAlias, "Column_GroupingAlias");
            this.Column_GroupingAlias.MaxInputLength = 14;
            this.Column_GroupingAlias.Name = "Column_GroupingAlias";
            this.Column_GroupingAlias.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_GroupingAlias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Type
            // 
            this.Column_Type.DataPropertyName = "Type";
            this.Column_Type.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column_Type, "Column_Type");
            this.Column_Type.Name = "Column_Type";
            this.Column_Type.ReadOnly = true;
            this.Column_Type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_ID
            // 
            this.Column_ID.DataPropertyName = "GroupingID";
            resources.ApplyResources(this.Column_ID, "Column_ID");
            this.Column_ID.Name = "Column_ID";
            // 
            // Column_Note
            // 
            this.Column_Note.DataPropertyName = "Note";
            resources.ApplyResources(this.Column_Note, "Column_Note");
            this.Column_Note.Name = "Column_Note";
            // 
            // Column_Detail
            // 
            this.Column_Detail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Detail.DataPropertyName = "Detail";
            resources.ApplyResources(this.Column_Detail, "Column_Detail");
            this.Column_Detail.Name = "Column_Detail";
            this.Column_Detail.ReadOnly = true;
            this.Column_Detail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Detail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GroupingList";
            this.Controls.SetChildIndex(this.panel_all, 0);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_edit.ResumeLayout(false);
            this.panel_edit.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
