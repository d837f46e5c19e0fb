namespace View.GroupSetting
{
    partial class GroupList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_edit = new Raldafen.Controls.FoucePanel();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_add = new System.Windows.Forms.Button();
            this.button_Import = new System.Windows.Forms.Button();
            this.button_Export = new System.Windows.Forms.Button();
            this.button_multi = new System.Windows.Forms.Button();
            this.label_max = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.button_ToneSetting = new System.Windows.Forms.Button();
            this.button_Play = new System.Windows.Forms.Button();
            this.panel_selet = new Raldafen.Controls.FoucePanel();
            this.button_unSelectAll = new System.Windows.Forms.Button();
            this.label_allowSelect = new System.Windows.Forms.Label();
            this.label_select_total = new System.Windows.Forms.Label();
            this.button_selectAll = new System.Windows.Forms.Button();
            this.button_Select_add = new System.Windows.Forms.Button();
            this.label_Selected = new System.Windows.Forms.Label();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_GroupAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_GroupNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_AlertMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_AlertTone = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_VoiceStorage = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Relay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RelayOrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_BackgroundColor = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_keyStrapOption = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_EncryptionKey = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_2Tone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_2ToneAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_5Tone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_5ToneAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MDC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MDCAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_UDC = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_UDCAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DMR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DMRAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_P25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_P25Addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_P25Sub1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_P25Sub1Addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_P25Sub2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_P25Sub2Addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_P25Sub3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_P25Sub3Addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_CustomTone = new Raldafen.Controls.FoucePanel();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_edit.SuspendLayout();
            this.panel_selet.SuspendLayout();
            this.panel_dgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel_CustomTone.SuspendLayout();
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
            this.panel_control.Controls.Add(this.panel_selet);
            this.panel_control.Controls.Add(this.panel_CustomTone);
            this.panel_control.Controls.Add(this.panel_edit);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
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
            // button_ToneSetting
            // 
            resources.ApplyResources(this.button_ToneSetting, "button_ToneSetting");
            this.button_ToneSetting.BackColor = System.Drawing.SystemColors.Control;
            this.button_ToneSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_ToneSetting.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_ToneSetting.Name = "button_ToneSetting";
            this.button_ToneSetting.UseVisualStyleBackColor = false;
            this.button_ToneSetting.Click += new System.EventHandler(this.button_ToneSetting_Click);
            // 
            // button_Play
            // 
            resources.ApplyResources(this.button_Play, "button_Play");
            this.button_Play.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Play.Image = global::View.Properties.Resources.playing3;
            this.button_Play.Name = "button_Play";
            this.button_Play.UseVisualStyleBackColor = true;
            this.button_Play.Click += new System.EventHandler(this.button_Play_Click);
            // 
            // panel_selet
            // 
            this.panel_selet.Controls.Add(this.button_unSelectAll);
            this.panel_selet.Controls.Add(this.label_allowSelect);
            this.panel_selet.Controls.Add(this.label_select_total);
            this.panel_selet.Controls.Add(this.button_selectAll);
            this.panel_selet.Controls.Add(this.button_Select_add);
            this.panel_selet.Controls.Add(this.label_Selected);
            resources.ApplyResources(this.panel_selet, "panel_selet");
            this.panel_selet.Name = "panel_selet";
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
            // label_allowSelect
            // 
            resources.ApplyResources(this.label_allowSelect, "label_allowSelect");
            this.label_allowSelect.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_allowSelect.Name = "label_allowSelect";
            // 
            // label_select_total
            // 
            resources.ApplyResources(this.label_select_total, "label_select_total");
            this.label_select_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_select_total.Name = "label_select_total";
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
            // button_Select_add
            // 
            resources.ApplyResources(this.button_Select_add, "button_Select_add");
            this.button_Select_add.BackColor = System.Drawing.SystemColors.Control;
            this.button_Select_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Select_add.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Select_add.Name = "button_Select_add";
            this.button_Select_add.UseVisualStyleBackColor = false;
            this.button_Select_add.Click += new System.EventHandler(this.button_Select_add_Click);
            // 
            // label_Selected
            // 
            resources.ApplyResources(this.label_Selected, "label_Selected");
            this.label_Selected.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Selected.Name = "label_Selected";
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
            this.Column_Flag,
            this.Column_Select,
            this.Column_GroupAlias,
            this.Column_ID,
            this.Column_GroupNo,
            this.Column_note,
            this.Column_AlertMode,
            this.Column_AlertTone,
            this.Column_VoiceStorage,
            this.Column_Type,
            this.Column_Relay,
            this.Column_RelayOrg,
            this.Column_BackgroundColor,
            this.Column_keyStrapOption,
            this.Column_EncryptionKey,
            this.Column_2Tone,
            this.Column_2ToneAddr,
            this.Column_5Tone,
            this.Column_5ToneAddr,
            this.Column_MDC,
            this.Column_MDCAddr,
            this.Column_UDC,
            this.Column_UDCAddr,
            this.Column_DMR,
            this.Column_DMRAddr,
            this.Column_P25,
            this.Column_P25Addr,
            this.Column_P25Sub1,
            this.Column_P25Sub1Addr,
            this.Column_P25Sub2,
            this.Column_P25Sub2Addr,
            this.Column_P25Sub3,
            this.Column_P25Sub3Addr});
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
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            this.dgv.Sorted += new System.EventHandler(this.dgv_Sorted);
            this.dgv.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgv_DragDrop);
            this.dgv.Paint += new System.Windows.Forms.PaintEventHandler(this.dgv_Paint);
            // 
            // Column_Flag
            // 
            this.Column_Flag.DataPropertyName = "Flag";
            this.Column_Flag.FillWeight = 40F;
            this.Column_Flag.Frozen = true;
            resources.ApplyResources(this.Column_Flag, "Column_Flag");
            this.Column_Flag.Name = "Column_Flag";
            this.Column_Flag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column_Select
            // 
            this.Column_Select.DataPropertyName = "Select";
            this.Column_Select.FalseValue = "false";
            this.Column_Select.FillWeight = 40F;
            this.Column_Select.Frozen = true;
            resources.ApplyResources(this.Column_Select, "Column_Select");
            this.Column_Select.Name = "Column_Select";
            this.Column_Select.TrueValue = "true";
            // 
            // Column_GroupAlias
            // 
            this.Column_GroupAlias.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_GroupAlias.DataPropertyName = "GroupName";
            resources.ApplyResources(this.Column_GroupAlias, "Column_GroupAlias");
            this.Column_GroupAlias.MaxInputLength = 14;
            this.Column_GroupAlias.Name = "Column_GroupAlias";
            this.Column_GroupAlias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_ID
            // 
            this.Column_ID.DataPropertyName = "GroupID";
            resources.ApplyResources(this.Column_ID, "Column_ID");
            this.Column_ID.Name = "Column_ID";
            // 
            // Column_GroupNo
            // 
            this.Column_GroupNo.DataPropertyName = "GroupNo";
            resources.ApplyResources(this.Column_GroupNo, "Column_GroupNo");
            this.Column_GroupNo.Name = "Column_GroupNo";
            // 
            // Column_note
            // 
            this.Column_note.DataPropertyName = "Note";
            resources.ApplyResources(this.Column_note, "Column_note");
            this.Column_note.Name = "Column_note";
            // 
            // Column_AlertMode
            // 
            this.Column_AlertMode.DataPropertyName = "AlertMode";
            this.Column_AlertMode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column_AlertMode, "Column_AlertMode");
            this.Column_AlertMode.Items.AddRange(new object[] {
            "Tone",
            "Vibrate",
            "Silent",
            "Tone & Vib"});
            this.Column_AlertMode.Name = "Column_AlertMode";
            this.Column_AlertMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_AlertTone
            // 
            this.Column_AlertTone.DataPropertyName = "AlertToneID";
            this.Column_AlertTone.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column_AlertTone, "Column_AlertTone");
            this.Column_AlertTone.Name = "Column_AlertTone";
            this.Column_AlertTone.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_VoiceStorage
            // 
            this.Column_VoiceStorage.DataPropertyName = "RecordFlag";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = false;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_VoiceStorage.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column_VoiceStorage.FalseValue = "0";
            resources.ApplyResources(this.Column_VoiceStorage, "Column_VoiceStorage");
            this.Column_VoiceStorage.Name = "Column_VoiceStorage";
            this.Column_VoiceStorage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_VoiceStorage.TrueValue = "1";
            // 
            // Column_Type
            // 
            this.Column_Type.DataPropertyName = "Type";
            resources.ApplyResources(this.Column_Type, "Column_Type");
            this.Column_Type.Name = "Column_Type";
            // 
            // Column_Relay
            // 
            this.Column_Relay.DataPropertyName = "RelayDisplay";
            resources.ApplyResources(this.Column_Relay, "Column_Relay");
            this.Column_Relay.Name = "Column_Relay";
            this.Column_Relay.ReadOnly = true;
            this.Column_Relay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Relay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_RelayOrg
            // 
            this.Column_RelayOrg.DataPropertyName = "Relay";
            resources.ApplyResources(this.Column_RelayOrg, "Column_RelayOrg");
            this.Column_RelayOrg.Name = "Column_RelayOrg";
            // 
            // Column_BackgroundColor
            // 
            this.Column_BackgroundColor.DataPropertyName = "BackgroundColor";
            this.Column_BackgroundColor.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column_BackgroundColor, "Column_BackgroundColor");
            this.Column_BackgroundColor.Name = "Column_BackgroundColor";
            this.Column_BackgroundColor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_keyStrapOption
            // 
            this.Column_keyStrapOption.DataPropertyName = "KeyStrapOption";
            this.Column_keyStrapOption.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column_keyStrapOption, "Column_keyStrapOption");
            this.Column_keyStrapOption.Name = "Column_keyStrapOption";
            this.Column_keyStrapOption.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_EncryptionKey
            // 
            this.Column_EncryptionKey.DataPropertyName = "EncryptionKeyID";
            this.Column_EncryptionKey.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column_EncryptionKey, "Column_EncryptionKey");
            this.Column_EncryptionKey.Name = "Column_EncryptionKey";
            // 
            // Column_2Tone
            // 
            this.Column_2Tone.DataPropertyName = "TwoTone";
            resources.ApplyResources(this.Column_2Tone, "Column_2Tone");
            this.Column_2Tone.Name = "Column_2Tone";
            this.Column_2Tone.ReadOnly = true;
            this.Column_2Tone.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_2Tone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_2ToneAddr
            // 
            this.Column_2ToneAddr.DataPropertyName = "TwoToneAddr";
            resources.ApplyResources(this.Column_2ToneAddr, "Column_2ToneAddr");
            this.Column_2ToneAddr.Name = "Column_2ToneAddr";
            // 
            // Column_5Tone
            // 
            this.Column_5Tone.DataPropertyName = "FiveTone";
            resources.ApplyResources(this.Column_5Tone, "Column_5Tone");
            this.Column_5Tone.Name = "Column_5Tone";
            this.Column_5Tone.ReadOnly = true;
            this.Column_5Tone.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_5Tone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_5ToneAddr
            // 
            this.Column_5ToneAddr.DataPropertyName = "FiveToneAddr";
            resources.ApplyResources(this.Column_5ToneAddr, "Column_5ToneAddr");
            this.Column_5ToneAddr.Name = "Column_5ToneAddr";
            // 
            // Column_MDC
            // 
            this.Column_MDC.DataPropertyName = "MDC";
            resources.ApplyResources(this.Column_MDC, "Column_MDC");
            this.Column_MDC.Name = "Column_MDC";
            this.Column_MDC.ReadOnly = true;
            this.Column_MDC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_MDC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_MDCAddr
            // 
            this.Column_MDCAddr.DataPropertyName = "MDCAddr";
            resources.ApplyResources(this.Column_MDCAddr, "Column_MDCAddr");
            this.Column_MDCAddr.Name = "Column_MDCAddr";
            // 
            // Column_UDC
            // 
            this.Column_UDC.DataPropertyName = "UDC";
            this.Column_UDC.FalseValue = "0";
            resources.ApplyResources(this.Column_UDC, "Column_UDC");
            this.Column_UDC.Name = "Column_UDC";
            this.Column_UDC.TrueValue = "1";
            // 
            // Column_UDCAddr
            // 
            this.Column_UDCAddr.DataPropertyName = "UDCAddr";
            resources.ApplyResources(this.Column_UDCAddr, "Column_UDCAddr");
            this.Column_UDCAddr.Name = "Column_UDCAddr";
            // 
            // Column_DMR
            // 
            this.Column_DMR.DataPropertyName = "DMR";
            resources.ApplyResources(this.Column_DMR, "Column_DMR");
            this.Column_DMR.Name = "Column_DMR";
            this.Column_DMR.ReadOnly = true;
            this.Column_DMR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_DMRAddr
            // 
            this.Column_DMRAddr.DataPropertyName = "DMRAddr";
            resources.ApplyResources(this.Column_DMRAddr, "Column_DMRAddr");
            this.Column_DMRAddr.Name = "Column_DMRAddr";
            // 
            // Column_P25
            // 
            this.Column_P25.DataPropertyName = "P25";
            resources.ApplyResources(this.Column_P25, "Column_P25");
            this.Column_P25.Name = "Column_P25";
            this.Column_P25.ReadOnly = true;
            this.Column_P25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_P25Addr
            // 
            this.Column_P25Addr.DataPropertyName = "P25Addr";
            resources.ApplyResources(this.Column_P25Addr, "Column_P25Addr");
            this.Column_P25Addr.Name = "Column_P25Addr";
            // 
            // Column_P25Sub1
            // 
            this.Column_P25Sub1.DataPropertyName = "P25Sub1";
            resources.ApplyResources(this.Column_P25Sub1, "Column_P25Sub1");
            this.Column_P25Sub1.Name = "Column_P25Sub1";
            this.Column_P25Sub1.ReadOnly = true;
            this.Column_P25Sub1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_P25Sub1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_P25Sub1Addr
            // 
            this.Column_P25Sub1Addr.DataPropertyName = "P25Sub1Addr";
            resources.ApplyResources(this.Column_P25Sub1Addr, "Column_P25Sub1Addr");
            this.Column_P25Sub1Addr.Name = "Column_P25Sub1Addr";
            // 
            // Column_P25Sub2
            // 
            this.Column_P25Sub2.DataPropertyName = "P25Sub2";
            resources.ApplyResources(this.Column_P25Sub2, "Column_P25Sub2");
            this.Column_P25Sub2.Name = "Column_P25Sub2";
            this.Column_P25Sub2.ReadOnly = true;
            this.Column_P25Sub2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_P25Sub2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_P25Sub2Addr
            // 
            this.Column_P25Sub2Addr.DataPropertyName = "P25Sub2Addr";
            resources.ApplyResources(this.Column_P25Sub2Addr, "Column_P25Sub2Addr");
            this.Column_P25Sub2Addr.Name = "Column_P25Sub2Addr";
            // 
            // Column_P25Sub3
            // 
            this.Column_P25Sub3.DataPropertyName = "P25Sub3";
            resources.ApplyResources(this.Column_P25Sub3, "Column_P25Sub3");
            this.Column_P25Sub3.Name = "Column_P25Sub3";
            this.Column_P25Sub3.ReadOnly = true;
            this.Column_P25Sub3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_P25Sub3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_P25Sub3Addr
            // 
            this.Column_P25Sub3Addr.DataPropertyName = "P25Sub3Addr";
            resources.ApplyResources(this.Column_P25Sub3Addr, "Column_P25Sub3Addr");
            this.Column_P25Sub3Addr.Name = "Column_P25Sub3Addr";
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // panel_CustomTone
            // 
            this.panel_CustomTone.Controls.Add(this.button_ToneSetting);
            this.panel_CustomTone.Controls.Add(this.button_Play);
            resources.ApplyResources(this.panel_CustomTone, "panel_CustomTone");
            this.panel_CustomTone.Name = "panel_CustomTone";
            // 
            // GroupList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GroupList";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_edit.ResumeLayout(false);
            this.panel_edit.PerformLayout();
            this.panel_selet.ResumeLayout(false);
            this.panel_selet.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel_CustomTone.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected Raldafen.Controls.FoucePanel panel_edit;
        protected System.Windows.Forms.Button button_multi;
        protected System.Windows.Forms.Label label_max;
        protected System.Windows.Forms.Button button_add;
        protected System.Windows.Forms.Button button_delete;
        protected System.Windows.Forms.Label label_total;
        protected Raldafen.Controls.FoucePanel panel_selet;
        protected System.Windows.Forms.Label label_select_total;
        protected System.Windows.Forms.Button button_selectAll;
        protected System.Windows.Forms.Button button_unSelectAll;
        protected System.Windows.Forms.Label label_Selected;
        protected Raldafen.Controls.FoucePanel panel_dgv;
        public Raldafen.Controls.PPSDataGridView dgv;
        protected System.Windows.Forms.Label label_allowSelect;
        protected System.Windows.Forms.Button button_Select_add;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private System.Windows.Forms.DataGridViewImageColumn Column_Flag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GroupAlias;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GroupNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_note;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_AlertMode;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_AlertTone;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_VoiceStorage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Relay;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_RelayOrg;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_BackgroundColor;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_keyStrapOption;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_EncryptionKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_2Tone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_2ToneAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_5Tone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_5ToneAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_MDC;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_MDCAddr;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_UDC;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_UDCAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DMR;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DMRAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P25;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P25Addr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P25Sub1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P25Sub1Addr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P25Sub2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P25Sub2Addr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P25Sub3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_P25Sub3Addr;
        protected System.Windows.Forms.Button button_Export;
        protected System.Windows.Forms.Button button_Import;
        protected System.Windows.Forms.Button button_ToneSetting;
        private System.Windows.Forms.Button button_Play;
        protected Raldafen.Controls.FoucePanel panel_CustomTone;
    }
}
