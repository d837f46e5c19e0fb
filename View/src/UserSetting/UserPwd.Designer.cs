namespace View.UserSetting
{
    partial class UserPwd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPwd));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new Raldafen.Controls.DoubleBufferedPanel();
            this.printArea = new Raldafen.Controls.DoubleBufferedPanel();
            this.titlePanel1 = new Raldafen.Controls.TitlePanel();
            this.label_title = new System.Windows.Forms.Label();
            this.imageButton_step = new Raldafen.Controls.ImageButton();
            this.gv_UserPwd = new Raldafen.Controls.PPSDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.col_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoginPpsType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoginUserPW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_CreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_LastLoginTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom = new Raldafen.Controls.DoubleBufferedPanel();
            this.topBar = new Raldafen.Controls.TopBar();
            this.btn_Del = new Raldafen.Controls.ToolBarImageButton();
            this.btn_Edit = new Raldafen.Controls.ToolBarImageButton();
            this.btn_Add = new Raldafen.Controls.ToolBarImageButton();
            this.btnBack = new Raldafen.Controls.ToolBarImageButton();
            this.btn_Exit = new Raldafen.Controls.ToolBarImageButton();
            this.pnlMain.SuspendLayout();
            this.printArea.SuspendLayout();
            this.titlePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_UserPwd)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.topBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Controls.Add(this.printArea);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // printArea
            // 
            resources.ApplyResources(this.printArea, "printArea");
            this.printArea.Controls.Add(this.titlePanel1);
            this.printArea.Name = "printArea";
            // 
            // titlePanel1
            // 
            this.titlePanel1.BackColor = System.Drawing.Color.Transparent;
            this.titlePanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(174)))), ((int)(((byte)(104)))));
            this.titlePanel1.Controls.Add(this.label_title);
            this.titlePanel1.Controls.Add(this.imageButton_step);
            this.titlePanel1.Controls.Add(this.gv_UserPwd);
            resources.ApplyResources(this.titlePanel1, "titlePanel1");
            this.titlePanel1.ForeColor = System.Drawing.Color.White;
            this.titlePanel1.LanguageKey = null;
            this.titlePanel1.Name = "titlePanel1";
            this.titlePanel1.Radius = 1;
            this.titlePanel1.TitleBackColor = System.Drawing.Color.Transparent;
            this.titlePanel1.TitleHeight = 35;
            // 
            // label_title
            // 
            resources.ApplyResources(this.label_title, "label_title");
            this.label_title.BackColor = System.Drawing.Color.Transparent;
            this.label_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(97)))), ((int)(((byte)(0)))));
            this.label_title.Name = "label_title";
            // 
            // imageButton_step
            // 
            this.imageButton_step.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton_step.ActiveImage = global::View.Properties.Resources.Title_Logo;
            this.imageButton_step.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imageButton_step, "imageButton_step");
            this.imageButton_step.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.imageButton_step.ForeColor = System.Drawing.Color.White;
            this.imageButton_step.LanguageKey = null;
            this.imageButton_step.Name = "imageButton_step";
            this.imageButton_step.NormalImage = global::View.Properties.Resources.Title_Logo;
            this.imageButton_step.SetLocation = false;
            this.imageButton_step.TextCenter = true;
            this.imageButton_step.TextLeft = 5;
            this.imageButton_step.TextRightGap = 0;
            // 
            // gv_UserPwd
            // 
            this.gv_UserPwd.AllowUserToAddRows = false;
            this.gv_UserPwd.AllowUserToDeleteRows = false;
            this.gv_UserPwd.AllowUserToResizeColumns = false;
            this.gv_UserPwd.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gv_UserPwd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gv_UserPwd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gv_UserPwd.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gv_UserPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_UserPwd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.gv_UserPwd, "gv_UserPwd");
            this.gv_UserPwd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gv_UserPwd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.col_Item,
            this.colLoginPpsType,
            this.col_UserName,
            this.colLoginUserPW,
            this.col_CreateDate,
            this.col_LastLoginTime});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_UserPwd.DefaultCellStyle = dataGridViewCellStyle3;
            this.gv_UserPwd.GridColor = System.Drawing.Color.DarkGray;
            this.gv_UserPwd.LanguageKey = null;
            this.gv_UserPwd.MultiSelect = false;
            this.gv_UserPwd.Name = "gv_UserPwd";
            this.gv_UserPwd.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_UserPwd.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gv_UserPwd.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.gv_UserPwd.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gv_UserPwd.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gv_UserPwd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_UserPwd.RowTemplate.Height = 150;
            this.gv_UserPwd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv_UserPwd.SetLocation = false;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Select";
            this.Column1.FalseValue = "false";
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.TrueValue = "True";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column2.DataPropertyName = "Flag";
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // col_Item
            // 
            this.col_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col_Item.DataPropertyName = "LoginUserId";
            resources.ApplyResources(this.col_Item, "col_Item");
            this.col_Item.Name = "col_Item";
            this.col_Item.ReadOnly = true;
            // 
            // colLoginPpsType
            // 
            this.colLoginPpsType.DataPropertyName = "LoginPpsType";
            resources.ApplyResources(this.colLoginPpsType, "colLoginPpsType");
            this.colLoginPpsType.Name = "colLoginPpsType";
            this.colLoginPpsType.ReadOnly = true;
            // 
            // col_UserName
            // 
            this.col_UserName.DataPropertyName = "LoginUserName";
            resources.ApplyResources(this.col_UserName, "col_UserName");
            this.col_UserName.Name = "col_UserName";
            this.col_UserName.ReadOnly = true;
            // 
            // colLoginUserPW
            // 
            this.colLoginUserPW.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colLoginUserPW.DataPropertyName = "LoginUserPW";
            resources.ApplyResources(this.colLoginUserPW, "colLoginUserPW");
            this.colLoginUserPW.Name = "colLoginUserPW";
            this.colLoginUserPW.ReadOnly = true;
            // 
            // col_CreateDate
            // 
            this.col_CreateDate.DataPropertyName = "SysLoginUserCreateDateTime";
            resources.ApplyResources(this.col_CreateDate, "col_CreateDate");
            this.col_CreateDate.Name = "col_CreateDate";
            this.col_CreateDate.ReadOnly = true;
            // 
            // col_LastLoginTime
            // 
            this.col_LastLoginTime.DataPropertyName = "SysLastestLoginDateTime";
            resources.ApplyResources(this.col_LastLoginTime, "col_LastLoginTime");
            this.col_LastLoginTime.Name = "col_LastLoginTime";
            this.col_LastLoginTime.ReadOnly = true;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.topBar);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // topBar
            // 
            this.topBar.BackColor = System.Drawing.Color.Black;
            this.topBar.Controls.Add(this.btn_Del);
            this.topBar.Controls.Add(this.btn_Edit);
            this.topBar.Controls.Add(this.btn_Add);
            this.topBar.Controls.Add(this.btnBack);
            this.topBar.Controls.Add(this.btn_Exit);
            resources.ApplyResources(this.topBar, "topBar");
            this.topBar.LanguageKey = null;
            this.topBar.Name = "topBar";
            // 
            // btn_Del
            // 
            this.btn_Del.ActivedForeColor = System.Drawing.Color.Black;
            this.btn_Del.ActiveImage = global::View.Properties.Resources.NewBtnDeleteItem;
            this.btn_Del.BackColor = System.Drawing.Color.Transparent;
            this.btn_Del.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btn_Del, "btn_Del");
            this.btn_Del.ForeColor = System.Drawing.Color.Black;
            this.btn_Del.LanguageKey = null;
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.NormalImage = global::View.Properties.Resources.NewBtnDeleteItem;
            this.btn_Del.SetLocation = false;
            this.btn_Del.TextCenter = false;
            this.btn_Del.TextLeft = 37;
            this.btn_Del.TextRightGap = 0;
            this.btn_Del.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.ActivedForeColor = System.Drawing.Color.Black;
            this.btn_Edit.ActiveImage = global::View.Properties.Resources.Edit;
            this.btn_Edit.BackColor = System.Drawing.Color.Transparent;
            this.btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btn_Edit, "btn_Edit");
            this.btn_Edit.ForeColor = System.Drawing.Color.Black;
            this.btn_Edit.LanguageKey = null;
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.NormalImage = global::View.Properties.Resources.Edit;
            this.btn_Edit.SetLocation = false;
            this.btn_Edit.TextCenter = false;
            this.btn_Edit.TextLeft = 37;
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.ActivedForeColor = System.Drawing.Color.Black;
            this.btn_Add.ActiveImage = global::View.Properties.Resources.Add;
            this.btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btn_Add, "btn_Add");
            this.btn_Add.ForeColor = System.Drawing.Color.Black;
            this.btn_Add.LanguageKey = null;
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.NormalImage = global::View.Properties.Resources.Add;
            this.btn_Add.SetLocation = false;
            this.btn_Add.TextCenter = false;
            this.btn_Add.TextLeft = 37;
            this.btn_Add.TextRightGap = 0;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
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
            this.btnBack.Click += new System.EventHandler(this.btn_Back_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.ActivedForeColor = System.Drawing.Color.Black;
            this.btn_Exit.ActiveImage = global::View.Properties.Resources.NewExit;
            this.btn_Exit.BackColor = System.Drawing.Color.Transparent;
            this.btn_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btn_Exit, "btn_Exit");
            this.btn_Exit.ForeColor = System.Drawing.Color.Black;
            this.btn_Exit.LanguageKey = null;
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.NormalImage = global::View.Properties.Resources.NewExit;
            this.btn_Exit.SetLocation = false;
            this.btn_Exit.TextCenter = false;
            this.btn_Exit.TextLeft = 37;
            this.btn_Exit.Click += new System.EventHandler(this.btn_SstOut_Click);
            // 
            // UserPwd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.DoubleBuffered = true;
            this.Name = "UserPwd";
            resources.ApplyResources(this, "$this");
            this.pnlMain.ResumeLayout(false);
            this.printArea.ResumeLayout(false);
            this.titlePanel1.ResumeLayout(false);
            this.titlePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_UserPwd)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.topBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public Raldafen.Controls.DoubleBufferedPanel pnlMain;
        public Raldafen.Controls.DoubleBufferedPanel printArea;
        public Raldafen.Controls.DoubleBufferedPanel pnlBottom;
        public Raldafen.Controls.TopBar topBar;
        public Raldafen.Controls.ToolBarImageButton btn_Del;
        private Raldafen.Controls.ToolBarImageButton btn_Edit;
        private Raldafen.Controls.ToolBarImageButton btn_Add;
        private Raldafen.Controls.ToolBarImageButton btnBack;
        private Raldafen.Controls.ToolBarImageButton btn_Exit;
        private Raldafen.Controls.TitlePanel titlePanel1;
        private Raldafen.Controls.PPSDataGridView gv_UserPwd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewImageColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoginPpsType;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoginUserPW;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_CreateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_LastLoginTime;
        public System.Windows.Forms.Label label_title;
        private Raldafen.Controls.ImageButton imageButton_step;
    }
}
