using Raldafen.Controls;

namespace View.EditProfileUI
{
    partial class EditProfileSelectControl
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_selet = new Raldafen.Controls.FoucePanel();
            this.label_allowSelect = new System.Windows.Forms.Label();
            this.label_select_total = new System.Windows.Forms.Label();
            this.label_Selected = new System.Windows.Forms.Label();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_ProfileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ModelNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_selet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            base.SuspendLayout();
            // 
            // panel_all
            // 
            this.panel_all.Size = new System.Drawing.Size(676, 280);
            // 
            // panel_title
            // 
            this.panel_title.Size = new System.Drawing.Size(676, 25);
            // 
            // panel_control
            // 
            this.panel_control.Controls.Add(this.dgv);
            this.panel_control.Controls.Add(this.panel_selet);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            this.panel_control.Size = new System.Drawing.Size(676, 255);
            // 
            // panel_selet
            // 
            this.panel_selet.Controls.Add(this.label_allowSelect);
            this.panel_selet.Controls.Add(this.label_select_total);
            this.panel_selet.Controls.Add(this.label_Selected);
            this.panel_selet.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_selet.Location = new System.Drawing.Point(27, 25);
            this.panel_selet.Name = "panel_selet";
            this.panel_selet.Size = new System.Drawing.Size(629, 30);
            this.panel_selet.TabIndex = 5;
            // 
            // label_allowSelect
            // 
            this.label_allowSelect.AutoSize = true;
            this.label_allowSelect.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold);
            this.label_allowSelect.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_allowSelect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_allowSelect.Location = new System.Drawing.Point(225, 6);
            this.label_allowSelect.Name = "label_allowSelect";
            this.label_allowSelect.Size = new System.Drawing.Size(94, 18);
            this.label_allowSelect.TabIndex = 5;
            this.label_allowSelect.Text = "Max Select: 1";
            // 
            // label_select_total
            // 
            this.label_select_total.AutoSize = true;
            this.label_select_total.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold);
            this.label_select_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_select_total.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_select_total.Location = new System.Drawing.Point(129, 6);
            this.label_select_total.Name = "label_select_total";
            this.label_select_total.Size = new System.Drawing.Size(65, 18);
            this.label_select_total.TabIndex = 4;
            this.label_select_total.Text = "Total: 16";
            // 
            // label_Selected
            // 
            this.label_Selected.AutoSize = true;
            this.label_Selected.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold);
            this.label_Selected.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Selected.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Selected.Location = new System.Drawing.Point(19, 6);
            this.label_Selected.Name = "label_Selected";
            this.label_Selected.Size = new System.Drawing.Size(101, 18);
            this.label_Selected.TabIndex = 1;
            this.label_Selected.Text = "Selected : 100";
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeight = 45;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Flag,
            this.Column_Select,
            this.Column_ProfileName,
            this.Column_ModelNumber});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.LanguageKey = null;
            this.dgv.Location = new System.Drawing.Point(27, 55);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 56;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.SetLocation = false;
            this.dgv.Size = new System.Drawing.Size(629, 200);
            this.dgv.TabIndex = 4;
            // 
            // Column_Flag
            // 
            this.Column_Flag.DataPropertyName = "Flag";
            this.Column_Flag.FillWeight = 40F;
            this.Column_Flag.Frozen = true;
            this.Column_Flag.HeaderText = "";
            this.Column_Flag.MinimumWidth = 40;
            this.Column_Flag.Name = "Column_Flag";
            this.Column_Flag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_Flag.Width = 40;
            // 
            // Column_Select
            // 
            this.Column_Select.DataPropertyName = "Select";
            this.Column_Select.FalseValue = "false";
            this.Column_Select.FillWeight = 40F;
            this.Column_Select.Frozen = true;
            this.Column_Select.HeaderText = "";
            this.Column_Select.Name = "Column_Select";
            this.Column_Select.TrueValue = "true";
            this.Column_Select.Width = 40;
            // 
            // Column_ProfileName
            // 
            this.Column_ProfileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_ProfileName.DataPropertyName = "ProfileName";
            this.Column_ProfileName.HeaderText = "Profile Name";
            this.Column_ProfileName.MaxInputLength = 32;
            this.Column_ProfileName.MinimumWidth = 180;
            this.Column_ProfileName.Name = "Column_ProfileName";
            this.Column_ProfileName.ReadOnly = true;
            this.Column_ProfileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_ModelNumber
            // 
            this.Column_ModelNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_ModelNumber.DataPropertyName = "ModelNumber";
            this.Column_ModelNumber.HeaderText = "Model Number";
            this.Column_ModelNumber.MinimumWidth = 100;
            this.Column_ModelNumber.Name = "Column_ModelNumber";
            this.Column_ModelNumber.ReadOnly = true;
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            this.stepNoteControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.stepNoteControl1.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Location = new System.Drawing.Point(27, 0);
            this.stepNoteControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stepNoteControl1.Name = "stepNoteControl1";
            this.stepNoteControl1.Note = "List all the conventional talk group.";
            this.stepNoteControl1.Size = new System.Drawing.Size(629, 25);
            this.stepNoteControl1.TabIndex = 55;
            // 
            // EditProfileSelectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "EditProfileSelectControl";
            this.Note = "List all the conventional talk group.";
            this.NoteVisible = true;
            this.Size = new System.Drawing.Size(676, 305);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_selet.ResumeLayout(false);
            this.panel_selet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            base.ResumeLayout(false);

        }

        #endregion

        protected FoucePanel panel_selet;
        protected System.Windows.Forms.Label label_allowSelect;
        protected System.Windows.Forms.Label label_select_total;
        protected System.Windows.Forms.Label label_Selected;
        public PPSDataGridView dgv;
        private System.Windows.Forms.DataGridViewImageColumn Column_Flag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ProfileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ModelNumber;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
