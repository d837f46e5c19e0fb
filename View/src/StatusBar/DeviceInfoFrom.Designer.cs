namespace View.StatusBar
{
    partial class DeviceInfoFrom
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        { 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceInfoFrom));   
            this.lbl_dbVersionValue = new Raldafen.Controls.PPSLabel();
            this.lbl_swVersionValue = new Raldafen.Controls.PPSLabel();
            this.lbl_msnValue = new Raldafen.Controls.PPSLabel();
            this.lbl_modelNoValue = new Raldafen.Controls.PPSLabel();
            this.ppsLabel1 = new Raldafen.Controls.PPSLabel();
            this.ppsLabel5 = new Raldafen.Controls.PPSLabel();
            this.ppsLabel3 = new Raldafen.Controls.PPSLabel();
            this.ppsLabel2 = new Raldafen.Controls.PPSLabel();    
            this.SuspendLayout();          
            // 
            // lbl_dbVersionValue
            // 
            resources.ApplyResources(this.lbl_dbVersionValue, "lbl_dbVersionValue");
            this.lbl_dbVersionValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbl_dbVersionValue.HelpKey = null;
            this.lbl_dbVersionValue.LanguageKey = null;
            this.lbl_dbVersionValue.Name = "lbl_dbVersionValue";
            this.lbl_dbVersionValue.SetLocation = true;
            // 
            // lbl_swVersionValue
            // 
            resources.ApplyResources(this.lbl_swVersionValue, "lbl_swVersionValue");
            this.lbl_swVersionValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbl_swVersionValue.HelpKey = null;
            this.lbl_swVersionValue.LanguageKey = null;
            this.lbl_swVersionValue.Name = "lbl_swVersionValue";
            this.lbl_swVersionValue.SetLocation = true;
            // 
            // lbl_msnValue
            // 
            resources.ApplyResources(this.lbl_msnValue, "lbl_msnValue");
            this.lbl_msnValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbl_msnValue.HelpKey = null;
            this.lbl_msnValue.LanguageKey = null;
            this.lbl_msnValue.Name = "lbl_msnValue";
            this.lbl_msnValue.SetLocation = true;
            // 
            // lbl_modelNoValue
            // 
            resources.ApplyResources(this.lbl_modelNoValue, "lbl_modelNoValue");
            this.lbl_modelNoValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbl_modelNoValue.HelpKey = null;
            this.lbl_modelNoValue.LanguageKey = null;
            this.lbl_modelNoValue.Name = "lbl_modelNoValue";
            this.lbl_modelNoValue.SetLocation = true;
            // 
            // ppsLabel1
            // 
            resources.ApplyResources(this.ppsLabel1, "ppsLabel1");
            this.ppsLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel1.HelpKey = null;
            this.ppsLabel1.LanguageKey = null;
            this.ppsLabel1.Name = "ppsLabel1";
            this.ppsLabel1.SetLocation = true;
            // 
            // ppsLabel5
            // 
            resources.ApplyResources(this.ppsLabel5, "ppsLabel5");
            this.ppsLabel5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel5.HelpKey = null;
            this.ppsLabel5.LanguageKey = null;
            this.ppsLabel5.Name = "ppsLabel5";
            this.ppsLabel5.SetLocation = true;
            // 
            // ppsLabel3
            // 
            resources.ApplyResources(this.ppsLabel3, "ppsLabel3");
            this.ppsLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel3.HelpKey = null;
            this.ppsLabel3.LanguageKey = null;
            this.ppsLabel3.Name = "ppsLabel3";
            this.ppsLabel3.SetLocation = true;
            // 
            // ppsLabel2
            // 
            resources.ApplyResources(this.ppsLabel2, "ppsLabel2");
            this.ppsLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel2.HelpKey = null;
            this.ppsLabel2.LanguageKey = null;
            this.ppsLabel2.Name = "ppsLabel2";
            this.ppsLabel2.SetLocation = true;             
            // 
            // DeviceInfoFrom
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.lbl_dbVersionValue);
            this.Controls.Add(this.lbl_swVersionValue);
            this.Controls.Add(this.lbl_msnValue);
            this.Controls.Add(this.lbl_modelNoValue);
            this.Controls.Add(this.ppsLabel1);
            this.Controls.Add(this.ppsLabel5);
            this.Controls.Add(this.ppsLabel3);
            this.Controls.Add(this.ppsLabel2); 
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceInfoFrom";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Raldafen.Controls.PPSLabel ppsLabel5;
        private Raldafen.Controls.PPSLabel ppsLabel3;
        private Raldafen.Controls.PPSLabel ppsLabel2;
        private Raldafen.Controls.PPSLabel ppsLabel1;
        private Raldafen.Controls.PPSLabel lbl_modelNoValue;
        private Raldafen.Controls.PPSLabel lbl_msnValue;
        private Raldafen.Controls.PPSLabel lbl_swVersionValue;
        private Raldafen.Controls.PPSLabel lbl_dbVersionValue;



    }
}
