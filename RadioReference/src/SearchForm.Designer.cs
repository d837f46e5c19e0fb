namespace RadioReference
{
    partial class SearchForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radioButton_zipcode = new System.Windows.Forms.RadioButton();
            this.radioButton_trunking = new System.Windows.Forms.RadioButton();
            this.textBox_search = new System.Windows.Forms.TextBox();
            this.label_message = new System.Windows.Forms.Label();
            this.button_search = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radioButton_zipcode
            // 
            this.radioButton_zipcode.AutoSize = true;
            this.radioButton_zipcode.Checked = true;
            this.radioButton_zipcode.Location = new System.Drawing.Point(20, 18);
            this.radioButton_zipcode.Name = "radioButton_zipcode";
            this.radioButton_zipcode.TabIndex = 0;
            this.radioButton_zipcode.TabStop = true;
            this.radioButton_zipcode.Text = "Zip Code";
            // 
            // radioButton_trunking
            // 
            this.radioButton_trunking.AutoSize = true;
            this.radioButton_trunking.Location = new System.Drawing.Point(140, 18);
            this.radioButton_trunking.Name = "radioButton_trunking";
            this.radioButton_trunking.TabIndex = 1;
            this.radioButton_trunking.Text = "Trunking System ID";
            // 
            // textBox_search
            // 
            this.textBox_search.Location = new System.Drawing.Point(20, 52);
            this.textBox_search.Name = "textBox_search";
            this.textBox_search.Size = new System.Drawing.Size(320, 25);
            this.textBox_search.TabIndex = 2;
            // 
            // label_message
            // 
            this.label_message.ForeColor = System.Drawing.Color.Red;
            this.label_message.Location = new System.Drawing.Point(20, 85);
            this.label_message.Name = "label_message";
            this.label_message.Size = new System.Drawing.Size(320, 25);
            // 
            // button_search
            // 
            this.button_search.Location = new System.Drawing.Point(130, 120);
            this.button_search.Name = "button_search";
            this.button_search.Size = new System.Drawing.Size(100, 30);
            this.button_search.TabIndex = 3;
            this.button_search.Text = "Search";
            this.button_search.Click += new System.EventHandler(this.button_search_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(240, 120);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(100, 30);
            this.button_cancel.TabIndex = 4;
            this.button_cancel.Text = "Cancel";
            // 
            // SearchForm
            // 
            this.AcceptButton = this.button_search;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(360, 165);
            this.Controls.Add(this.radioButton_zipcode);
            this.Controls.Add(this.radioButton_trunking);
            this.Controls.Add(this.textBox_search);
            this.Controls.Add(this.label_message);
            this.Controls.Add(this.button_search);
            this.Controls.Add(this.button_cancel);
            this.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search";
            this.VisibleChanged += new System.EventHandler(this.SearchForm_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton radioButton_zipcode;
        private System.Windows.Forms.RadioButton radioButton_trunking;
        private System.Windows.Forms.TextBox textBox_search;
        private System.Windows.Forms.Label label_message;
        private System.Windows.Forms.Button button_search;
        private System.Windows.Forms.Button button_cancel;
    }
}
