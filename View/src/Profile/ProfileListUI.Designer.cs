namespace View.Profile
{
    partial class ProfileListUI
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileListUI));
            this.btnBack = new Raldafen.Controls.ToolBarImageButton();
            this.btnView = new Raldafen.Controls.ToolBarImageButton();
            this.btnConvertNewModel = new Raldafen.Controls.ToolBarImageButton();
            this.btnCopy = new Raldafen.Controls.ToolBarImageButton();
            this.Btn_read = new Raldafen.Controls.ToolBarImageButton();
            this.btnDelete = new Raldafen.Controls.ToolBarImageButton();
            this.btnExport = new Raldafen.Controls.ToolBarImageButton();
            this.btnProgram = new Raldafen.Controls.ToolBarImageButton();
            this.btnEdit = new Raldafen.Controls.ToolBarImageButton();
            this.titlePanel_step.SuspendLayout();
            this.panel_toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_step
            // 
            resources.ApplyResources(this.panel_step, "panel_step");
            // 
            // toolBarImageButton_save
            // 
            this.toolBarImageButton_save.ActivedForeColor = System.Drawing.Color.Black;
            this.toolBarImageButton_save.ForeColor = System.Drawing.Color.Black;
            this.toolBarImageButton_save.NormalImage = global::View.Properties.Resources.NewSave;
            resources.ApplyResources(this.toolBarImageButton_save, "toolBarImageButton_save");
            // 
            // titlePanel_step
            // 
            resources.ApplyResources(this.titlePanel_step, "titlePanel_step");
            // 
            // panel_toolBar
            // 
            this.panel_toolBar.Controls.Add(this.btnBack);
            this.panel_toolBar.Controls.Add(this.btnView);
            this.panel_toolBar.Controls.Add(this.btnConvertNewModel);
            this.panel_toolBar.Controls.Add(this.btnCopy);
            this.panel_toolBar.Controls.Add(this.Btn_read);
            this.panel_toolBar.Controls.Add(this.btnDelete);
            this.panel_toolBar.Controls.Add(this.btnExport);
            this.panel_toolBar.Controls.Add(this.btnProgram);
            this.panel_toolBar.Controls.Add(this.btnEdit);
            resources.ApplyResources(this.panel_toolBar, "panel_toolBar");
            this.panel_toolBar.Controls.SetChildIndex(this.toolBarImageButton_save, 0);
            this.panel_toolBar.Controls.SetChildIndex(this.btnEdit, 0);
            this.panel_toolBar.Controls.SetChildIndex(this.btnProgram, 0);
            this.panel_toolBar.Controls.SetChildIndex(this.btnExport, 0);
            this.panel_toolBar.Controls.SetChildIndex(this.btnDelete, 0);
            this.panel_toolBar.Controls.SetChildIndex(this.Btn_read, 0);
            this.panel_toolBar.Controls.SetChildIndex(this.btnCopy, 0);
            this.panel_toolBar.Controls.SetChildIndex(this.btnConvertNewModel, 0);
            this.panel_toolBar.Controls.SetChildIndex(this.btnView, 0);
            this.panel_toolBar.Controls.SetChildIndex(this.btnBack, 0);
            // 
            // btnBack
            // 
            this.btnBack.ActivedForeColor = System.Drawing.Color.Black;
            this.btnBack.ActiveImage = global::View.Properties.Resources.NewBack;
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.ForeColor = System.Drawing.Color.Black;
            this.btnBack.LanguageKey = null;
            this.btnBack.Name = "btnBack";
            this.btnBack.NormalImage = global::View.Properties.Resources.NewBack;
            this.btnBack.SetLocation = false;
            this.btnBack.TextCenter = false;
            this.btnBack.TextLeft = 37;
            this.btnBack.TextRightGap = 0;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnView
            // 
            this.btnView.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.btnView.BackColor = System.Drawing.Color.Transparent;
            this.btnView.BackgroundImage = global::View.Properties.Resources.NewBtnViewDetail;
            this.btnView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnView.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnView.DisableImage")));
            resources.ApplyResources(this.btnView, "btnView");
            this.btnView.LanguageKey = null;
            this.btnView.Name = "btnView";
            this.btnView.SetLocation = false;
            this.btnView.TextCenter = false;
            this.btnView.TextLeft = 37;
            this.btnView.TextRightGap = 0;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnConvertNewModel
            // 
            this.btnConvertNewModel.ActivedForeColor = System.Drawing.Color.Black;
            this.btnConvertNewModel.ActiveImage = global::View.Properties.Resources.Copy;
            this.btnConvertNewModel.BackColor = System.Drawing.Color.Transparent;
            this.btnConvertNewModel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConvertNewModel.DisableImage = global::View.Properties.Resources.Copy_Disabled;
            resources.ApplyResources(this.btnConvertNewModel, "btnConvertNewModel");
            this.btnConvertNewModel.ForeColor = System.Drawing.Color.Black;
            this.btnConvertNewModel.LanguageKey = null;
            this.btnConvertNewModel.Name = "btnConvertNewModel";
            this.btnConvertNewModel.NormalImage = global::View.Properties.Resources.Copy;
            this.btnConvertNewModel.SetLocation = false;
            this.btnConvertNewModel.TextCenter = false;
            this.btnConvertNewModel.TextLeft = 32;
            this.btnConvertNewModel.TextRightGap = 0;
            this.btnConvertNewModel.Click += new System.EventHandler(this.btnConvertNewModel_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.ActivedForeColor = System.Drawing.Color.Black;
            this.btnCopy.ActiveImage = global::View.Properties.Resources.Copy;
            this.btnCopy.BackColor = System.Drawing.Color.Transparent;
            this.btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopy.DisableImage = global::View.Properties.Resources.Copy_Disabled;
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.ForeColor = System.Drawing.Color.Black;
            this.btnCopy.LanguageKey = null;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.NormalImage = global::View.Properties.Resources.Copy;
            this.btnCopy.SetLocation = false;
            this.btnCopy.TextCenter = false;
            this.btnCopy.TextLeft = 37;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // Btn_read
            // 
            this.Btn_read.ActivedForeColor = System.Drawing.Color.Black;
            this.Btn_read.ActiveImage = global::View.Properties.Resources.Copy;
            this.Btn_read.BackColor = System.Drawing.Color.Transparent;
            this.Btn_read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_read.DisableImage = global::View.Properties.Resources.Copy_Disabled;
            resources.ApplyResources(this.Btn_read, "Btn_read");
            this.Btn_read.ForeColor = System.Drawing.Color.Black;
            this.Btn_read.LanguageKey = null;
            this.Btn_read.Name = "Btn_read";
            this.Btn_read.NormalImage = global::View.Properties.Resources.Copy;
            this.Btn_read.SetLocation = false;
            this.Btn_read.TextCenter = false;
            this.Btn_read.TextLeft = 37;
            this.Btn_read.Click += new System.EventHandler(this.Btn_read_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ActivedForeColor = System.Drawing.Color.Black;
            this.btnDelete.ActiveImage = global::View.Properties.Resources.NewBtnDeleteItem;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.DisableImage")));
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.LanguageKey = null;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.NormalImage = global::View.Properties.Resources.NewBtnDeleteItem;
            this.btnDelete.SetLocation = false;
            this.btnDelete.TextCenter = false;
            this.btnDelete.TextLeft = 37;
            this.btnDelete.TextRightGap = 0;
            // 
            // btnExport
            // 
            this.btnExport.ActivedForeColor = System.Drawing.Color.Black;
            this.btnExport.ActiveImage = global::View.Properties.Resources.Export;
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport.DisableImage = global::View.Properties.Resources.Export_Disabled;
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.ForeColor = System.Drawing.Color.Black;
            this.btnExport.LanguageKey = null;
            this.btnExport.Name = "btnExport";
            this.btnExport.NormalImage = global::View.Properties.Resources.Export;
            this.btnExport.SetLocation = false;
            this.btnExport.TextCenter = false;
            this.btnExport.TextLeft = 37;
            this.btnExport.TextRightGap = 0;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnProgram
            // 
            this.btnProgram.ActivedForeColor = System.Drawing.Color.Black;
            this.btnProgram.ActiveImage = global::View.Properties.Resources.NewBtnBurning;
            this.btnProgram.BackColor = System.Drawing.Color.Transparent;
            this.btnProgram.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnProgram, "btnProgram");
            this.btnProgram.ForeColor = System.Drawing.Color.Black;
            this.btnProgram.LanguageKey = null;
            this.btnProgram.Name = "btnProgram";
            this.btnProgram.NormalImage = global::View.Properties.Resources.NewBtnBurning;
            this.btnProgram.SetLocation = false;
            this.btnProgram.TextCenter = false;
            this.btnProgram.TextLeft = 37;
            this.btnProgram.TextRightGap = 0;
            this.btnProgram.Click += new System.EventHandler(this.btnProgram_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ActivedForeColor = System.Drawing.Color.Black;
            this.btnEdit.ActiveImage = global::View.Properties.Resources.Edit;
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnEdit.DisableImage")));
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.ForeColor = System.Drawing.Color.Black;
            this.btnEdit.LanguageKey = null;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.NormalImage = global::View.Properties.Resources.Edit;
            this.btnEdit.SetLocation = false;
            this.btnEdit.TextCenter = false;
            this.btnEdit.TextLeft = 37;
            this.btnEdit.TextRightGap = 0;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // ProfileListUI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ProfileListUI";
            resources.ApplyResources(this, "$this");
            this.titlePanel_step.ResumeLayout(false);
            this.titlePanel_step.PerformLayout();
            this.panel_toolBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Raldafen.Controls.ToolBarImageButton btnBack;
        public Raldafen.Controls.ToolBarImageButton btnEdit;
        public Raldafen.Controls.ToolBarImageButton btnView;
        public Raldafen.Controls.ToolBarImageButton btnDelete;
        private Raldafen.Controls.ToolBarImageButton btnProgram;
        private Raldafen.Controls.ToolBarImageButton btnExport;
        private Raldafen.Controls.ToolBarImageButton btnCopy;
        private Raldafen.Controls.ToolBarImageButton btnConvertNewModel;
        private Raldafen.Controls.ToolBarImageButton Btn_read;
    }
}
