namespace View.P25TSystem
{
    partial class ControlCHControl
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer 產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCHControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.digitAddrControl_SystemId = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.digitAddrControl_WacnID = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.textBoxControl_Alias = new View.BaseControl.ParameterTextBoxControl();
            this.panel_edit = new Raldafen.Controls.FoucePanel();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_add = new System.Windows.Forms.Button();
            this.button_Import = new System.Windows.Forms.Button();
            this.button_Export = new System.Windows.Forms.Button();
            this.button_multi = new System.Windows.Forms.Button();
            this.label_max = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RxFreqDisplay = new Raldafen.Controls.NumericUpDownColumn();
            this.Column_RxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RxBandWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TxBandWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxControl_SiteAlias = new View.BaseControl.ParameterTextBoxControl();
            this.digitAddrControl_RFSSID = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.digitAddrControl_SiteID = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label_select_total = new System.Windows.Forms.Label();
            this.button_select_delete = new System.Windows.Forms.Button();
            this.button_select_add = new System.Windows.Forms.Button();
            this.label_select_max = new System.Windows.Forms.Label();
            this.button_unSelectAll = new System.Windows.Forms.Button();
            this.button_selectAll = new System.Windows.Forms.Button();
            this.label_Selected = new System.Windows.Forms.Label();
            this.panel_selectEdit = new Raldafen.Controls.FoucePanel();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_edit.SuspendLayout();
            this.panel_dgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel_selectEdit.SuspendLayout();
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
            this.panel_control.Controls.Add(this.panel_selectEdit);
            this.panel_control.Controls.Add(this.panel_edit);
            this.panel_control.Controls.Add(this.digitAddrControl_SystemId);
            this.panel_control.Controls.Add(this.digitAddrControl_WacnID);
            this.panel_control.Controls.Add(this.textBoxControl_Alias);
            this.panel_control.Controls.Add(this.digitAddrControl_SiteID);
            this.panel_control.Controls.Add(this.digitAddrControl_RFSSID);
            this.panel_control.Controls.Add(this.textBoxControl_SiteAlias);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // digitAddrControl_SystemId
            // 
            this.digitAddrControl_SystemId.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_SystemId, "digitAddrControl_SystemId");
            this.digitAddrControl_SystemId.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_SystemId.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SystemId.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_SystemId.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_SystemId.isOdd = false;
            this.digitAddrControl_SystemId.isSecondParameter = false;
            this.digitAddrControl_SystemId.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.digitAddrControl_SystemId.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_SystemId.Name = "digitAddrControl_SystemId";
            this.digitAddrControl_SystemId.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_SystemId.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SystemId.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_SystemId.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.SettingEnabled = false;
            this.digitAddrControl_SystemId.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_SystemId.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_SystemId.SettingSize = new System.Drawing.Size(426, 28);
            this.digitAddrControl_SystemId.SettingVisible = true;
            this.digitAddrControl_SystemId.Unit = "-";
            this.digitAddrControl_SystemId.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_SystemId.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // digitAddrControl_WacnID
            // 
            this.digitAddrControl_WacnID.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_WacnID, "digitAddrControl_WacnID");
            this.digitAddrControl_WacnID.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_WacnID.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_WacnID.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_WacnID.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_WacnID.isOdd = false;
            this.digitAddrControl_WacnID.isSecondParameter = false;
            this.digitAddrControl_WacnID.Maximum = new decimal(new int[] {
            1048575,
            0,
            0,
            0});
            this.digitAddrControl_WacnID.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_WacnID.Name = "digitAddrControl_WacnID";
            this.digitAddrControl_WacnID.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_WacnID.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_WacnID.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_WacnID.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.SettingEnabled = false;
            this.digitAddrControl_WacnID.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_WacnID.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_WacnID.SettingSize = new System.Drawing.Size(426, 28);
            this.digitAddrControl_WacnID.SettingVisible = true;
            this.digitAddrControl_WacnID.Unit = "-";
            this.digitAddrControl_WacnID.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_WacnID.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // textBoxControl_Alias
            // 
            this.textBoxControl_Alias.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_Alias, "textBoxControl_Alias");
            this.textBoxControl_Alias.isOdd = false;
            this.textBoxControl_Alias.isSecondParameter = false;
            this.textBoxControl_Alias.Name = "textBoxControl_Alias";
            this.textBoxControl_Alias.PasswordChar = '\0';
            this.textBoxControl_Alias.SettingEnabled = false;
            this.textBoxControl_Alias.SettingTextBoxSize = new System.Drawing.Size(170, 23);
            this.textBoxControl_Alias.SettingTextMaxLength = 14;
            this.textBoxControl_Alias.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_Alias.Settingwidth = 170;
            // 
            // panel_edit
            // 
            this.panel_edit.Controls.Add(this.button_delete);
            this.panel_edit.Controls.Add(this.button_add);
            this.panel_edit.Controls.Add(this.button_Import);
            this.panel_edit.Controls.Add(this.button_Export);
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
            // button_Import
            // 
            resources.ApplyResources(this.button_Import, "button_Import");
            this.button_Import.BackColor = System.Drawing.SystemColors.Control;
            this.button_Import.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Import.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Import.Name = "button_Import";
            this.button_Import.UseVisualStyleBackColor = false;
            this.button_Import.Click += new System.EventHandler(this.button_Import_Click);
            // 
            // button_Export
            // 
            resources.ApplyResources(this.button_Export, "button_Export");
            this.button_Export.BackColor = System.Drawing.SystemColors.Control;
            this.button_Export.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Export.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Export.Name = "button_Export";
            this.button_Export.UseVisualStyleBackColor = false;
            this.button_Export.Click += new System.EventHandler(this.button_Export_Click);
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
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.SettingWidth = ((ushort)(198));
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
            this.Column_ID,
            this.Column_RxFreqDisplay,
            this.Column_RxFreq,
            this.Column_RxBandWidth,
            this.Column_TxFreq,
            this.Column_TxBandWidth,
            this.Column_Note});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.LanguageKey = null;
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 56;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.SetLocation = false;
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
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
            // Column_ID
            // 
            this.Column_ID.DataPropertyName = "ID";
            resources.ApplyResources(this.Column_ID, "Column_ID");
            this.Column_ID.Name = "Column_ID";
            // 
            // Column_RxFreqDisplay
            // 
            this.Column_RxFreqDisplay.DataPropertyName = "RxFreqDisplay";
            this.Column_RxFreqDisplay.DecimalPlaces = 5;
            this.Column_RxFreqDisplay.DisplayFormat = null;
            resources.ApplyResources(this.Column_RxFreqDisplay, "Column_RxFreqDisplay");
            this.Column_RxFreqDisplay.Hexadecimal = false;
            this.Column_RxFreqDisplay.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Column_RxFreqDisplay.Name = "Column_RxFreqDisplay";
            this.Column_RxFreqDisplay.RangeMap = null;
            this.Column_RxFreqDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_RxFreq
            // 
            resources.ApplyResources(this.Column_RxFreq, "Column_RxFreq");
            this.Column_RxFreq.Name = "Column_RxFreq";
            // 
            // Column_RxBandWidth
            // 
            this.Column_RxBandWidth.DataPropertyName = "RxBandWidth";
            resources.ApplyResources(this.Column_RxBandWidth, "Column_RxBandWidth");
            this.Column_RxBandWidth.Name = "Column_RxBandWidth";
            this.Column_RxBandWidth.ReadOnly = true;
            this.Column_RxBandWidth.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_RxBandWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_TxFreq
            // 
            resources.ApplyResources(this.Column_TxFreq, "Column_TxFreq");
            this.Column_TxFreq.Name = "Column_TxFreq";
            // 
            // Column_TxBandWidth
            // 
            resources.ApplyResources(this.Column_TxBandWidth, "Column_TxBandWidth");
            this.Column_TxBandWidth.Name = "Column_TxBandWidth";
            // 
            // Column_Note
            // 
            this.Column_Note.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Note.DataPropertyName = "Note";
            resources.ApplyResources(this.Column_Note, "Column_Note");
            this.Column_Note.MaxInputLength = 64;
            this.Column_Note.Name = "Column_Note";
            this.Column_Note.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Note.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // textBoxControl_SiteAlias
            // 
            this.textBoxControl_SiteAlias.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_SiteAlias, "textBoxControl_SiteAlias");
            this.textBoxControl_SiteAlias.isOdd = false;
            this.textBoxControl_SiteAlias.isSecondParameter = false;
            this.textBoxControl_SiteAlias.Name = "textBoxControl_SiteAlias";
            this.textBoxControl_SiteAlias.PasswordChar = '\0';
            this.textBoxControl_SiteAlias.SettingEnabled = false;
            this.textBoxControl_SiteAlias.SettingTextBoxSize = new System.Drawing.Size(170, 23);
            this.textBoxControl_SiteAlias.SettingTextMaxLength = 14;
            this.textBoxControl_SiteAlias.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_SiteAlias.Settingwidth = 170;
            // 
            // digitAddrControl_RFSSID
            // 
            this.digitAddrControl_RFSSID.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_RFSSID, "digitAddrControl_RFSSID");
            this.digitAddrControl_RFSSID.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_RFSSID.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_RFSSID.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_RFSSID.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_RFSSID.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_RFSSID.isOdd = false;
            this.digitAddrControl_RFSSID.isSecondParameter = false;
            this.digitAddrControl_RFSSID.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.digitAddrControl_RFSSID.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_RFSSID.Name = "digitAddrControl_RFSSID";
            this.digitAddrControl_RFSSID.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_RFSSID.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_RFSSID.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_RFSSID.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_RFSSID.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_RFSSID.SettingEnabled = false;
            this.digitAddrControl_RFSSID.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_RFSSID.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_RFSSID.SettingSize = new System.Drawing.Size(426, 28);
            this.digitAddrControl_RFSSID.SettingVisible = true;
            this.digitAddrControl_RFSSID.Unit = "-";
            this.digitAddrControl_RFSSID.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_RFSSID.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // digitAddrControl_SiteID
            // 
            this.digitAddrControl_SiteID.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_SiteID, "digitAddrControl_SiteID");
            this.digitAddrControl_SiteID.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SiteID.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_SiteID.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SiteID.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_SiteID.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_SiteID.isOdd = false;
            this.digitAddrControl_SiteID.isSecondParameter = false;
            this.digitAddrControl_SiteID.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.digitAddrControl_SiteID.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_SiteID.Name = "digitAddrControl_SiteID";
            this.digitAddrControl_SiteID.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SiteID.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_SiteID.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SiteID.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_SiteID.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SiteID.SettingEnabled = false;
            this.digitAddrControl_SiteID.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_SiteID.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_SiteID.SettingSize = new System.Drawing.Size(426, 28);
            this.digitAddrControl_SiteID.SettingVisible = true;
            this.digitAddrControl_SiteID.Unit = "-";
            this.digitAddrControl_SiteID.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_SiteID.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // label_select_total
            // 
            resources.ApplyResources(this.label_select_total, "label_select_total");
            this.label_select_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_select_total.Name = "label_select_total";
            // 
            // button_select_delete
            // 
            resources.ApplyResources(this.button_select_delete, "button_select_delete");
            this.button_select_delete.BackColor = System.Drawing.SystemColors.Control;
            this.button_select_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_select_delete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_select_delete.Name = "button_select_delete";
            this.button_select_delete.UseVisualStyleBackColor = false;
            this.button_select_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // button_select_add
            // 
            resources.ApplyResources(this.button_select_add, "button_select_add");
            this.button_select_add.BackColor = System.Drawing.SystemColors.Control;
            this.button_select_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_select_add.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_select_add.Name = "button_select_add";
            this.button_select_add.UseVisualStyleBackColor = false;
            this.button_select_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // label_select_max
            // 
            resources.ApplyResources(this.label_select_max, "label_select_max");
            this.label_select_max.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_select_max.Name = "label_select_max";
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
            // label_Selected
            // 
            resources.ApplyResources(this.label_Selected, "label_Selected");
            this.label_Selected.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Selected.Name = "label_Selected";
            // 
            // panel_selectEdit
            // 
            this.panel_selectEdit.Controls.Add(this.button_select_delete);
            this.panel_selectEdit.Controls.Add(this.button_select_add);
            this.panel_selectEdit.Controls.Add(this.button_unSelectAll);
            this.panel_selectEdit.Controls.Add(this.label_Selected);
            this.panel_selectEdit.Controls.Add(this.button_selectAll);
            this.panel_selectEdit.Controls.Add(this.label_select_max);
            this.panel_selectEdit.Controls.Add(this.label_select_total);
            resources.ApplyResources(this.panel_selectEdit, "panel_selectEdit");
            this.panel_selectEdit.Name = "panel_selectEdit";
            // 
            // ControlCHControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ControlCHControl";
            this.Load += new System.EventHandler(this.ControlCHControl_Load);
            this.Controls.SetChildIndex(this.panel_all, 0);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_edit.ResumeLayout(false);
            this.panel_edit.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel_selectEdit.ResumeLayout(false);
            this.panel_selectEdit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_SystemId;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_WacnID;
        private View.BaseControl.ParameterTextBoxControl textBoxControl_Alias;
        protected Raldafen.Controls.FoucePanel panel_edit;
        protected System.Windows.Forms.Button button_multi;
        protected System.Windows.Forms.Label label_max;
        protected System.Windows.Forms.Button button_add;
        protected System.Windows.Forms.Button button_delete;
        protected System.Windows.Forms.Label label_total;
        protected Raldafen.Controls.FoucePanel panel_dgv;
        public Raldafen.Controls.PPSDataGridView dgv;
        private View.BaseControl.ParameterTextBoxControl textBoxControl_SiteAlias;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_RFSSID;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_SiteID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewImageColumn Column_Flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private Raldafen.Controls.NumericUpDownColumn Column_RxFreqDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_RxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_RxBandWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TxBandWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Note;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        protected System.Windows.Forms.Button button_Export;
        protected System.Windows.Forms.Button button_Import;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        protected Raldafen.Controls.FoucePanel panel_selectEdit;
        protected System.Windows.Forms.Label label_Selected;
        protected System.Windows.Forms.Button button_selectAll;
        protected System.Windows.Forms.Button button_unSelectAll;
        protected System.Windows.Forms.Label label_select_max;
        protected System.Windows.Forms.Button button_select_add;
        protected System.Windows.Forms.Button button_select_delete;
        protected System.Windows.Forms.Label label_select_total;
    }
}
