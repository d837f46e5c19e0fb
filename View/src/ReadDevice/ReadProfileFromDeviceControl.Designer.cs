namespace View.ReadDevice
{
    partial class ReadProfileFromDeviceControl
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
            // Leaves the device list, which would otherwise call the disposed page on the next
            // device change.
            if (!IsDisposed)
            {
                DisposedEvent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadProfileFromDeviceControl));
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.titlePanel_Import = new Raldafen.Controls.TitlePanel();
            this.label_notify = new System.Windows.Forms.Label();
            this.buttonControl_MSN = new View.BaseControl.ButtonControl();
            this.buttonControl_Model = new View.BaseControl.ButtonControl();
            this.tbNew = new Raldafen.Controls.TopBar();
            this.btnRead = new Raldafen.Controls.ToolBarImageButton();
            this.foucePanel1.SuspendLayout();
            this.titlePanel_Import.SuspendLayout();
            this.tbNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.titlePanel_Import);
            this.foucePanel1.Controls.Add(this.tbNew);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // titlePanel_Import
            // 
            this.titlePanel_Import.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(155)))), ((int)(((byte)(16)))));
            this.titlePanel_Import.Controls.Add(this.label_notify);
            this.titlePanel_Import.Controls.Add(this.buttonControl_MSN);
            this.titlePanel_Import.Controls.Add(this.buttonControl_Model);
            resources.ApplyResources(this.titlePanel_Import, "titlePanel_Import");
            this.titlePanel_Import.ForeColor = System.Drawing.Color.White;
            this.titlePanel_Import.LanguageKey = null;
            this.titlePanel_Import.Name = "titlePanel_Import";
            this.titlePanel_Import.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(0)))));
            this.titlePanel_Import.TitleHeight = 28;
            // 
            // label_notify
            // 
            resources.ApplyResources(this.label_notify, "label_notify");
            this.label_notify.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_notify.Name = "label_notify";
            // 
            // buttonControl_MSN
            // 
            this.buttonControl_MSN.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonControl_MSN, "buttonControl_MSN");
            this.buttonControl_MSN.DotVisible = false;
            this.buttonControl_MSN.Name = "buttonControl_MSN";
            // 
            // buttonControl_Model
            // 
            this.buttonControl_Model.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonControl_Model, "buttonControl_Model");
            this.buttonControl_Model.DotVisible = false;
            this.buttonControl_Model.Name = "buttonControl_Model";
            // 
            // tbNew
            // 
            this.tbNew.BackColor = System.Drawing.Color.Transparent;
            this.tbNew.BackgroundImage = View.Properties.Resources.Toolbar_bg;
            this.tbNew.Controls.Add(this.btnRead);
            resources.ApplyResources(this.tbNew, "tbNew");
            this.tbNew.LanguageKey = null;
            this.tbNew.Name = "tbNew";
            // 
            // btnRead
            // 
            this.btnRead.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRead.ActiveImage = global::View.Properties.Resources.Copy;
            this.btnRead.BackColor = System.Drawing.Color.Transparent;
            this.btnRead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRead.DisableImage = global::View.Properties.Resources.Copy_Disabled;
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.ForeColor = System.Drawing.Color.Black;
            this.btnRead.LanguageKey = null;
            this.btnRead.Name = "btnRead";
            this.btnRead.NormalImage = global::View.Properties.Resources.Copy;
            this.btnRead.SetLocation = false;
            this.btnRead.TextCenter = false;
            this.btnRead.TextLeft = 37;
            this.btnRead.TextRightGap = 0;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // ReadProfileFromDeviceControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.foucePanel1);
            this.Name = "ReadProfileFromDeviceControl";
            this.foucePanel1.ResumeLayout(false);
            this.titlePanel_Import.ResumeLayout(false);
            this.tbNew.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Raldafen.Controls.FoucePanel foucePanel1;
        private Raldafen.Controls.TopBar tbNew;
        private Raldafen.Controls.ToolBarImageButton btnRead;
        private Raldafen.Controls.TitlePanel titlePanel_Import;
        private BaseControl.ButtonControl buttonControl_Model;
        private BaseControl.ButtonControl buttonControl_MSN;
        private System.Windows.Forms.Label label_notify;

    }
}
