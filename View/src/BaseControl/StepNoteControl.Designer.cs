namespace View.BaseControl
{
    partial class StepNoteControl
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_note = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_note
            // 
            this.label_note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_note.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.label_note.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_note.Location = new System.Drawing.Point(0, 0);
            this.label_note.Name = "label_note";
            this.label_note.Size = new System.Drawing.Size(511, 25);
            this.label_note.TabIndex = 1;
            this.label_note.Text = "label";
            this.label_note.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StepNoteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label_note);
            this.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "StepNoteControl";
            this.Size = new System.Drawing.Size(511, 25);
            this.Load += new System.EventHandler(this.StepNoteControl_Load);
            this.Resize += new System.EventHandler(this.StepNoteControl_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Label label_note;
    }
}
