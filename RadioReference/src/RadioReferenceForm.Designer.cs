using RadioReference.Controls;

namespace RadioReference
{
   partial class RadioReferenceForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadioReferenceForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabControl_data = new System.Windows.Forms.TabControl();
            this.TabPage_Conventional = new System.Windows.Forms.TabPage();
            this.doubleBufferedPanel7 = new Raldafen.Controls.DoubleBufferedPanel();
            this.treeView_talkGroup = new Controls.PPSTreeView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.treeView_data = new Controls.PPSTreeView();
            this.panel_sort = new Raldafen.Controls.DoubleBufferedPanel();
            this.comboBox_Sort = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.doubleBufferedPanel6 = new Raldafen.Controls.DoubleBufferedPanel();
            this.label_option = new System.Windows.Forms.Label();
            this.radioButton_allcontrolChannel = new System.Windows.Forms.RadioButton();
            this.radioButton_primarychannel = new System.Windows.Forms.RadioButton();
            this.label_select2 = new System.Windows.Forms.Label();
            this.label_select = new System.Windows.Forms.Label();
            this.checkBox_ZoneKnob = new Raldafen.Controls.PPSCheckBox();
            this.button_import = new System.Windows.Forms.Button();
            this.doubleBufferedPanel1 = new Raldafen.Controls.DoubleBufferedPanel();
            this.doubleBufferedPanel4 = new Raldafen.Controls.DoubleBufferedPanel();
            this.button2 = new System.Windows.Forms.Button();
            this.btn_getData = new System.Windows.Forms.Button();
            this.comboBox_SelectSystem = new System.Windows.Forms.ComboBox();
            this.Radio_Agency = new Raldafen.Controls.PPSRadio();
            this.Radio_Trunking = new Raldafen.Controls.PPSRadio();
            this.Radio_Conventional = new Raldafen.Controls.PPSRadio();
            this.label_step2 = new System.Windows.Forms.Label();
            this.doubleBufferedPanel3 = new Raldafen.Controls.DoubleBufferedPanel();
            this.doubleBufferedPanel2 = new Raldafen.Controls.DoubleBufferedPanel();
            this.button_zipcode = new System.Windows.Forms.Button();
            this.comboBox_County = new System.Windows.Forms.ComboBox();
            this.comboBox_State = new System.Windows.Forms.ComboBox();
            this.comboBox_Country = new System.Windows.Forms.ComboBox();
            this.Radio_County = new Raldafen.Controls.PPSRadio();
            this.Radio_State = new Raldafen.Controls.PPSRadio();
            this.Radio_Country = new Raldafen.Controls.PPSRadio();
            this.label1 = new System.Windows.Forms.Label();
            this.doubleBufferedPanel_status = new Raldafen.Controls.DoubleBufferedPanel();
            this.button_Login = new System.Windows.Forms.Button();
            this.label_status = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button_ImpoortToPub = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl_data.SuspendLayout();
            this.TabPage_Conventional.SuspendLayout();
            this.doubleBufferedPanel7.SuspendLayout();
            this.panel_sort.SuspendLayout();
            this.doubleBufferedPanel6.SuspendLayout();
            this.doubleBufferedPanel1.SuspendLayout();
            this.doubleBufferedPanel4.SuspendLayout();
            this.doubleBufferedPanel2.SuspendLayout();
            this.doubleBufferedPanel_status.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(150, 23);
            this.tabControl1.Location = new System.Drawing.Point(0, 35);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(829, 726);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage1.Controls.Add(this.tabControl_data);
            this.tabPage1.Controls.Add(this.doubleBufferedPanel6);
            this.tabPage1.Controls.Add(this.doubleBufferedPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(821, 695);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "    Select      ";
            // 
            // tabControl_data
            // 
            this.tabControl_data.Controls.Add(this.TabPage_Conventional);
            this.tabControl_data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_data.Location = new System.Drawing.Point(0, 135);
            this.tabControl_data.Name = "tabControl_data";
            this.tabControl_data.SelectedIndex = 0;
            this.tabControl_data.Size = new System.Drawing.Size(821, 450);
            this.tabControl_data.TabIndex = 1;
            // 
            // TabPage_Conventional
            // 
            this.TabPage_Conventional.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TabPage_Conventional.Controls.Add(this.doubleBufferedPanel7);
            this.TabPage_Conventional.Controls.Add(this.panel_sort);
            this.TabPage_Conventional.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPage_Conventional.Location = new System.Drawing.Point(4, 27);
            this.TabPage_Conventional.Name = "TabPage_Conventional";
            this.TabPage_Conventional.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Conventional.Size = new System.Drawing.Size(813, 419);
            this.TabPage_Conventional.TabIndex = 0;
            this.TabPage_Conventional.Text = "    Data    ";
            this.TabPage_Conventional.UseVisualStyleBackColor = true;
            // 
            // doubleBufferedPanel7
            // 
            this.doubleBufferedPanel7.Controls.Add(this.treeView_talkGroup);
            this.doubleBufferedPanel7.Controls.Add(this.splitter1);
            this.doubleBufferedPanel7.Controls.Add(this.treeView_data);
            this.doubleBufferedPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedPanel7.Location = new System.Drawing.Point(3, 36);
            this.doubleBufferedPanel7.Name = "doubleBufferedPanel7";
            this.doubleBufferedPanel7.Size = new System.Drawing.Size(805, 378);
            this.doubleBufferedPanel7.TabIndex = 5;
            // 
            // treeView_talkGroup
            // 
            this.treeView_talkGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView_talkGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_talkGroup.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView_talkGroup.FullRowSelect = true;
            this.treeView_talkGroup.ImageIndex = 0;
            this.treeView_talkGroup.Location = new System.Drawing.Point(411, 0);
            this.treeView_talkGroup.Margin = new System.Windows.Forms.Padding(0);
            this.treeView_talkGroup.Name = "treeView_talkGroup";
            this.treeView_talkGroup.SelectedImageIndex = 0;
            this.treeView_talkGroup.Size = new System.Drawing.Size(394, 378);
            this.treeView_talkGroup.TabIndex = 3;
            this.treeView_talkGroup.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_data_AfterCheck);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.Control;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Location = new System.Drawing.Point(408, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 378);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // treeView_data
            // 
            this.treeView_data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView_data.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView_data.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView_data.ImageIndex = 0;
            this.treeView_data.Location = new System.Drawing.Point(0, 0);
            this.treeView_data.Margin = new System.Windows.Forms.Padding(0);
            this.treeView_data.Name = "treeView_data";
            this.treeView_data.SelectedImageIndex = 0;
            this.treeView_data.Size = new System.Drawing.Size(408, 378);
            this.treeView_data.TabIndex = 0;
            this.treeView_data.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_data_AfterCheck);
            // 
            // panel_sort
            // 
            this.panel_sort.BackColor = System.Drawing.SystemColors.Window;
            this.panel_sort.Controls.Add(this.comboBox_Sort);
            this.panel_sort.Controls.Add(this.label3);
            this.panel_sort.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_sort.Location = new System.Drawing.Point(3, 3);
            this.panel_sort.Name = "panel_sort";
            this.panel_sort.Size = new System.Drawing.Size(805, 33);
            this.panel_sort.TabIndex = 4;
            // 
            // comboBox_Sort
            // 
            this.comboBox_Sort.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_Sort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sort.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_Sort.FormattingEnabled = true;
            this.comboBox_Sort.Location = new System.Drawing.Point(94, 3);
            this.comboBox_Sort.Name = "comboBox_Sort";
            this.comboBox_Sort.Size = new System.Drawing.Size(175, 26);
            this.comboBox_Sort.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(14, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 18);
            this.label3.TabIndex = 1;
            this.label3.Text = "Sort By:";
            // 
            // doubleBufferedPanel6
            // 
            this.doubleBufferedPanel6.Controls.Add(this.button_ImpoortToPub);
            this.doubleBufferedPanel6.Controls.Add(this.label_option);
            this.doubleBufferedPanel6.Controls.Add(this.radioButton_allcontrolChannel);
            this.doubleBufferedPanel6.Controls.Add(this.radioButton_primarychannel);
            this.doubleBufferedPanel6.Controls.Add(this.label_select2);
            this.doubleBufferedPanel6.Controls.Add(this.label_select);
            this.doubleBufferedPanel6.Controls.Add(this.checkBox_ZoneKnob);
            this.doubleBufferedPanel6.Controls.Add(this.button_import);
            this.doubleBufferedPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferedPanel6.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.doubleBufferedPanel6.Location = new System.Drawing.Point(0, 585);
            this.doubleBufferedPanel6.Name = "doubleBufferedPanel6";
            this.doubleBufferedPanel6.Size = new System.Drawing.Size(821, 110);
            this.doubleBufferedPanel6.TabIndex = 2;
            // 
            // label_option
            // 
            this.label_option.AutoSize = true;
            this.label_option.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_option.Location = new System.Drawing.Point(22, 35);
            this.label_option.Name = "label_option";
            this.label_option.Size = new System.Drawing.Size(52, 18);
            this.label_option.TabIndex = 16;
            this.label_option.Text = "Option";
            // 
            // radioButton_allcontrolChannel
            // 
            this.radioButton_allcontrolChannel.AutoSize = true;
            this.radioButton_allcontrolChannel.Checked = true;
            this.radioButton_allcontrolChannel.Font = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.radioButton_allcontrolChannel.Location = new System.Drawing.Point(249, 56);
            this.radioButton_allcontrolChannel.Name = "radioButton_allcontrolChannel";
            this.radioButton_allcontrolChannel.Size = new System.Drawing.Size(193, 22);
            this.radioButton_allcontrolChannel.TabIndex = 15;
            this.radioButton_allcontrolChannel.TabStop = true;
            this.radioButton_allcontrolChannel.Text = "Import all control channels";
            this.radioButton_allcontrolChannel.UseVisualStyleBackColor = true;
            this.radioButton_allcontrolChannel.Visible = false;
            // 
            // radioButton_primarychannel
            // 
            this.radioButton_primarychannel.AutoSize = true;
            this.radioButton_primarychannel.Font = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.radioButton_primarychannel.Location = new System.Drawing.Point(249, 83);
            this.radioButton_primarychannel.Name = "radioButton_primarychannel";
            this.radioButton_primarychannel.Size = new System.Drawing.Size(303, 22);
            this.radioButton_primarychannel.TabIndex = 14;
            this.radioButton_primarychannel.Text = "Import primary && alternate control channels";
            this.radioButton_primarychannel.UseVisualStyleBackColor = true;
            this.radioButton_primarychannel.Visible = false;
            // 
            // label_select2
            // 
            this.label_select2.AutoSize = true;
            this.label_select2.Font = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.label_select2.Location = new System.Drawing.Point(433, 5);
            this.label_select2.Name = "label_select2";
            this.label_select2.Size = new System.Drawing.Size(148, 18);
            this.label_select2.TabIndex = 13;
            this.label_select2.Text = "Selected Talkgroup:{0}";
            // 
            // label_select
            // 
            this.label_select.AutoSize = true;
            this.label_select.Font = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.label_select.Location = new System.Drawing.Point(24, 5);
            this.label_select.Name = "label_select";
            this.label_select.Size = new System.Drawing.Size(198, 18);
            this.label_select.TabIndex = 13;
            this.label_select.Text = "Selected Site:{0}   Channel:{1}";
            // 
            // checkBox_ZoneKnob
            // 
            this.checkBox_ZoneKnob.AutoSize = true;
            this.checkBox_ZoneKnob.Checked = true;
            this.checkBox_ZoneKnob.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ZoneKnob.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_ZoneKnob.HelpKey = null;
            this.checkBox_ZoneKnob.LanguageKey = null;
            this.checkBox_ZoneKnob.Location = new System.Drawing.Point(50, 56);
            this.checkBox_ZoneKnob.Name = "checkBox_ZoneKnob";
            this.checkBox_ZoneKnob.SetLocation = false;
            this.checkBox_ZoneKnob.Size = new System.Drawing.Size(175, 22);
            this.checkBox_ZoneKnob.TabIndex = 9;
            this.checkBox_ZoneKnob.Text = "Create new Zone/Knob";
            this.checkBox_ZoneKnob.UseVisualStyleBackColor = true;
            this.checkBox_ZoneKnob.Visible = false;
            // 
            // button_import
            // 
            this.button_import.BackColor = System.Drawing.SystemColors.Control;
            this.button_import.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_import.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_import.Location = new System.Drawing.Point(604, 70);
            this.button_import.Name = "button_import";
            this.button_import.Size = new System.Drawing.Size(201, 35);
            this.button_import.TabIndex = 8;
            this.button_import.Text = "Import to Profile";
            this.button_import.UseVisualStyleBackColor = false;
            this.button_import.Click += new System.EventHandler(this.button_import_Click);
            // 
            // doubleBufferedPanel1
            // 
            this.doubleBufferedPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.doubleBufferedPanel1.Controls.Add(this.doubleBufferedPanel4);
            this.doubleBufferedPanel1.Controls.Add(this.doubleBufferedPanel3);
            this.doubleBufferedPanel1.Controls.Add(this.doubleBufferedPanel2);
            this.doubleBufferedPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferedPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedPanel1.Name = "doubleBufferedPanel1";
            this.doubleBufferedPanel1.Size = new System.Drawing.Size(821, 135);
            this.doubleBufferedPanel1.TabIndex = 0;
            // 
            // doubleBufferedPanel4
            // 
            this.doubleBufferedPanel4.AutoScroll = true;
            this.doubleBufferedPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.doubleBufferedPanel4.Controls.Add(this.button2);
            this.doubleBufferedPanel4.Controls.Add(this.btn_getData);
            this.doubleBufferedPanel4.Controls.Add(this.comboBox_SelectSystem);
            this.doubleBufferedPanel4.Controls.Add(this.Radio_Agency);
            this.doubleBufferedPanel4.Controls.Add(this.Radio_Trunking);
            this.doubleBufferedPanel4.Controls.Add(this.Radio_Conventional);
            this.doubleBufferedPanel4.Controls.Add(this.label_step2);
            this.doubleBufferedPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedPanel4.Location = new System.Drawing.Point(291, 0);
            this.doubleBufferedPanel4.Name = "doubleBufferedPanel4";
            this.doubleBufferedPanel4.Size = new System.Drawing.Size(528, 133);
            this.doubleBufferedPanel4.TabIndex = 2;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.Control;
            this.button2.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(438, 104);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 26);
            this.button2.TabIndex = 8;
            this.button2.Text = "Filter";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            // 
            // btn_getData
            // 
            this.btn_getData.BackColor = System.Drawing.SystemColors.Control;
            this.btn_getData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_getData.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_getData.Location = new System.Drawing.Point(228, 104);
            this.btn_getData.Name = "btn_getData";
            this.btn_getData.Size = new System.Drawing.Size(91, 26);
            this.btn_getData.TabIndex = 7;
            this.btn_getData.Text = "Get Data";
            this.btn_getData.UseVisualStyleBackColor = false;
            this.btn_getData.Click += new System.EventHandler(this.btn_getData_Click);
            // 
            // comboBox_SelectSystem
            // 
            this.comboBox_SelectSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SelectSystem.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_SelectSystem.FormattingEnabled = true;
            this.comboBox_SelectSystem.Location = new System.Drawing.Point(28, 71);
            this.comboBox_SelectSystem.Name = "comboBox_SelectSystem";
            this.comboBox_SelectSystem.Size = new System.Drawing.Size(485, 26);
            this.comboBox_SelectSystem.TabIndex = 6;
            this.comboBox_SelectSystem.SelectedValueChanged += new System.EventHandler(this.comboBox_SelectSystem_SelectedValueChanged);
            // 
            // Radio_Agency
            // 
            this.Radio_Agency.AutoSize = true;
            this.Radio_Agency.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Radio_Agency.HelpKey = null;
            this.Radio_Agency.LanguageKey = null;
            this.Radio_Agency.Location = new System.Drawing.Point(430, 40);
            this.Radio_Agency.Name = "Radio_Agency";
            this.Radio_Agency.SetLocation = false;
            this.Radio_Agency.Size = new System.Drawing.Size(83, 22);
            this.Radio_Agency.TabIndex = 4;
            this.Radio_Agency.TabStop = true;
            this.Radio_Agency.Text = "Agencies";
            this.Radio_Agency.UseVisualStyleBackColor = true;
            this.Radio_Agency.CheckedChanged += new System.EventHandler(this.Radio_System_CheckedChanged);
            // 
            // Radio_Trunking
            // 
            this.Radio_Trunking.AutoSize = true;
            this.Radio_Trunking.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Radio_Trunking.HelpKey = null;
            this.Radio_Trunking.LanguageKey = null;
            this.Radio_Trunking.Location = new System.Drawing.Point(230, 40);
            this.Radio_Trunking.Name = "Radio_Trunking";
            this.Radio_Trunking.SetLocation = false;
            this.Radio_Trunking.Size = new System.Drawing.Size(160, 22);
            this.Radio_Trunking.TabIndex = 3;
            this.Radio_Trunking.TabStop = true;
            this.Radio_Trunking.Text = "P25 Trunking Systems";
            this.Radio_Trunking.UseVisualStyleBackColor = true;
            this.Radio_Trunking.CheckedChanged += new System.EventHandler(this.Radio_System_CheckedChanged);
            // 
            // Radio_Conventional
            // 
            this.Radio_Conventional.AutoSize = true;
            this.Radio_Conventional.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Radio_Conventional.HelpKey = null;
            this.Radio_Conventional.LanguageKey = null;
            this.Radio_Conventional.Location = new System.Drawing.Point(28, 40);
            this.Radio_Conventional.Name = "Radio_Conventional";
            this.Radio_Conventional.SetLocation = false;
            this.Radio_Conventional.Size = new System.Drawing.Size(164, 22);
            this.Radio_Conventional.TabIndex = 2;
            this.Radio_Conventional.TabStop = true;
            this.Radio_Conventional.Text = "Conventional Systems";
            this.Radio_Conventional.UseVisualStyleBackColor = true;
            this.Radio_Conventional.CheckedChanged += new System.EventHandler(this.Radio_System_CheckedChanged);
            // 
            // label_step2
            // 
            this.label_step2.AutoSize = true;
            this.label_step2.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_step2.Location = new System.Drawing.Point(10, 10);
            this.label_step2.Name = "label_step2";
            this.label_step2.Size = new System.Drawing.Size(152, 18);
            this.label_step2.TabIndex = 1;
            this.label_step2.Text = "Step 2 : Select System";
            // 
            // doubleBufferedPanel3
            // 
            this.doubleBufferedPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.doubleBufferedPanel3.BackColor = System.Drawing.Color.Black;
            this.doubleBufferedPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.doubleBufferedPanel3.Location = new System.Drawing.Point(290, 0);
            this.doubleBufferedPanel3.Name = "doubleBufferedPanel3";
            this.doubleBufferedPanel3.Size = new System.Drawing.Size(1, 133);
            this.doubleBufferedPanel3.TabIndex = 1;
            // 
            // doubleBufferedPanel2
            // 
            this.doubleBufferedPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.doubleBufferedPanel2.Controls.Add(this.button_zipcode);
            this.doubleBufferedPanel2.Controls.Add(this.comboBox_County);
            this.doubleBufferedPanel2.Controls.Add(this.comboBox_State);
            this.doubleBufferedPanel2.Controls.Add(this.comboBox_Country);
            this.doubleBufferedPanel2.Controls.Add(this.Radio_County);
            this.doubleBufferedPanel2.Controls.Add(this.Radio_State);
            this.doubleBufferedPanel2.Controls.Add(this.Radio_Country);
            this.doubleBufferedPanel2.Controls.Add(this.label1);
            this.doubleBufferedPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.doubleBufferedPanel2.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.doubleBufferedPanel2.Name = "doubleBufferedPanel2";
            this.doubleBufferedPanel2.Size = new System.Drawing.Size(290, 133);
            this.doubleBufferedPanel2.TabIndex = 0;
            // 
            // button_zipcode
            // 
            this.button_zipcode.BackColor = System.Drawing.SystemColors.Control;
            this.button_zipcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_zipcode.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_zipcode.Location = new System.Drawing.Point(201, 6);
            this.button_zipcode.Name = "button_zipcode";
            this.button_zipcode.Size = new System.Drawing.Size(75, 26);
            this.button_zipcode.TabIndex = 8;
            this.button_zipcode.Text = "Search";
            this.button_zipcode.UseVisualStyleBackColor = false;
            this.button_zipcode.Click += new System.EventHandler(this.button_zipcode_Click);
            // 
            // comboBox_County
            // 
            this.comboBox_County.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_County.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_County.FormattingEnabled = true;
            this.comboBox_County.Location = new System.Drawing.Point(101, 104);
            this.comboBox_County.Name = "comboBox_County";
            this.comboBox_County.Size = new System.Drawing.Size(175, 26);
            this.comboBox_County.TabIndex = 6;
            this.comboBox_County.SelectedValueChanged += new System.EventHandler(this.comboBox_County_SelectedValueChanged);
            // 
            // comboBox_State
            // 
            this.comboBox_State.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_State.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_State.FormattingEnabled = true;
            this.comboBox_State.Location = new System.Drawing.Point(101, 71);
            this.comboBox_State.Name = "comboBox_State";
            this.comboBox_State.Size = new System.Drawing.Size(175, 26);
            this.comboBox_State.TabIndex = 5;
            this.comboBox_State.SelectedValueChanged += new System.EventHandler(this.comboBox_State_SelectedValueChanged);
            // 
            // comboBox_Country
            // 
            this.comboBox_Country.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Country.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_Country.FormattingEnabled = true;
            this.comboBox_Country.Location = new System.Drawing.Point(101, 38);
            this.comboBox_Country.Name = "comboBox_Country";
            this.comboBox_Country.Size = new System.Drawing.Size(175, 26);
            this.comboBox_Country.TabIndex = 4;
            this.comboBox_Country.SelectedValueChanged += new System.EventHandler(this.comboBox_Country_SelectedValueChanged);
            // 
            // Radio_County
            // 
            this.Radio_County.AutoSize = true;
            this.Radio_County.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Radio_County.HelpKey = null;
            this.Radio_County.LanguageKey = null;
            this.Radio_County.Location = new System.Drawing.Point(10, 106);
            this.Radio_County.Name = "Radio_County";
            this.Radio_County.SetLocation = false;
            this.Radio_County.Size = new System.Drawing.Size(76, 22);
            this.Radio_County.TabIndex = 3;
            this.Radio_County.TabStop = true;
            this.Radio_County.Text = "County:";
            this.Radio_County.UseVisualStyleBackColor = true;
            this.Radio_County.CheckedChanged += new System.EventHandler(this.Radio_Region_CheckedChanged);
            // 
            // Radio_State
            // 
            this.Radio_State.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Radio_State.HelpKey = null;
            this.Radio_State.LanguageKey = null;
            this.Radio_State.Location = new System.Drawing.Point(10, 60);
            this.Radio_State.Name = "Radio_State";
            this.Radio_State.SetLocation = false;
            this.Radio_State.Size = new System.Drawing.Size(98, 48);
            this.Radio_State.TabIndex = 2;
            this.Radio_State.TabStop = true;
            this.Radio_State.Text = "State / Province:";
            this.Radio_State.UseVisualStyleBackColor = true;
            this.Radio_State.CheckedChanged += new System.EventHandler(this.Radio_Region_CheckedChanged);
            // 
            // Radio_Country
            // 
            this.Radio_Country.AutoSize = true;
            this.Radio_Country.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Radio_Country.HelpKey = null;
            this.Radio_Country.LanguageKey = null;
            this.Radio_Country.Location = new System.Drawing.Point(10, 40);
            this.Radio_Country.Name = "Radio_Country";
            this.Radio_Country.SetLocation = false;
            this.Radio_Country.Size = new System.Drawing.Size(81, 22);
            this.Radio_Country.TabIndex = 1;
            this.Radio_Country.TabStop = true;
            this.Radio_Country.Text = "Country:";
            this.Radio_Country.UseVisualStyleBackColor = true;
            this.Radio_Country.CheckedChanged += new System.EventHandler(this.Radio_Region_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Step 1 : Select region";
            // 
            // doubleBufferedPanel_status
            // 
            this.doubleBufferedPanel_status.BackColor = System.Drawing.SystemColors.Window;
            this.doubleBufferedPanel_status.Controls.Add(this.button_Login);
            this.doubleBufferedPanel_status.Controls.Add(this.label_status);
            this.doubleBufferedPanel_status.Controls.Add(this.label2);
            this.doubleBufferedPanel_status.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferedPanel_status.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedPanel_status.Name = "doubleBufferedPanel_status";
            this.doubleBufferedPanel_status.Size = new System.Drawing.Size(829, 35);
            this.doubleBufferedPanel_status.TabIndex = 1;
            // 
            // button_Login
            // 
            this.button_Login.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Login.BackColor = System.Drawing.SystemColors.Control;
            this.button_Login.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Login.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Login.Location = new System.Drawing.Point(734, 3);
            this.button_Login.Name = "button_Login";
            this.button_Login.Size = new System.Drawing.Size(75, 26);
            this.button_Login.TabIndex = 17;
            this.button_Login.Text = "Login";
            this.button_Login.UseVisualStyleBackColor = false;
            this.button_Login.Click += new System.EventHandler(this.button_Login_Click);
            // 
            // label_status
            // 
            this.label_status.AutoSize = true;
            this.label_status.Font = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.label_status.Location = new System.Drawing.Point(103, 8);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(549, 18);
            this.label_status.TabIndex = 15;
            this.label_status.Text = "Network: Online   Way of get data: Online    User Name:SampleUser     Expire Date:0" +
    "7-30-2020";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(22, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 18);
            this.label2.TabIndex = 14;
            this.label2.Text = "Status";
            // 
            // button_ImpoortToPub
            // 
            this.button_ImpoortToPub.BackColor = System.Drawing.SystemColors.Control;
            this.button_ImpoortToPub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_ImpoortToPub.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ImpoortToPub.Location = new System.Drawing.Point(604, 29);
            this.button_ImpoortToPub.Name = "button_ImpoortToPub";
            this.button_ImpoortToPub.Size = new System.Drawing.Size(201, 35);
            this.button_ImpoortToPub.TabIndex = 17;
            this.button_ImpoortToPub.Text = "Import to Public Resource";
            this.button_ImpoortToPub.UseVisualStyleBackColor = false;
            this.button_ImpoortToPub.Click += new System.EventHandler(this.button_import_Click);
            // 
            // RadioReferenceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(829, 761);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.doubleBufferedPanel_status);
            this.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RadioReferenceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Radio Reference";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadioReferenceForm_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl_data.ResumeLayout(false);
            this.TabPage_Conventional.ResumeLayout(false);
            this.doubleBufferedPanel7.ResumeLayout(false);
            this.panel_sort.ResumeLayout(false);
            this.panel_sort.PerformLayout();
            this.doubleBufferedPanel6.ResumeLayout(false);
            this.doubleBufferedPanel6.PerformLayout();
            this.doubleBufferedPanel1.ResumeLayout(false);
            this.doubleBufferedPanel4.ResumeLayout(false);
            this.doubleBufferedPanel4.PerformLayout();
            this.doubleBufferedPanel2.ResumeLayout(false);
            this.doubleBufferedPanel2.PerformLayout();
            this.doubleBufferedPanel_status.ResumeLayout(false);
            this.doubleBufferedPanel_status.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl1;
        private Raldafen.Controls.DoubleBufferedPanel doubleBufferedPanel1;
        private Raldafen.Controls.DoubleBufferedPanel doubleBufferedPanel2;
        private Raldafen.Controls.DoubleBufferedPanel doubleBufferedPanel3;
        private System.Windows.Forms.TabControl tabControl_data;
        private System.Windows.Forms.TabPage TabPage_Conventional;
        private Raldafen.Controls.DoubleBufferedPanel doubleBufferedPanel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_step2;
        private Raldafen.Controls.PPSRadio Radio_County;
        private Raldafen.Controls.PPSRadio Radio_State;
        private Raldafen.Controls.PPSRadio Radio_Country;
        private System.Windows.Forms.ComboBox comboBox_County;
        private System.Windows.Forms.ComboBox comboBox_State;
        private System.Windows.Forms.ComboBox comboBox_Country;
        private Raldafen.Controls.PPSRadio Radio_Agency;
        private Raldafen.Controls.PPSRadio Radio_Trunking;
        private Raldafen.Controls.PPSRadio Radio_Conventional;
        private System.Windows.Forms.ComboBox comboBox_SelectSystem;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btn_getData;
        private System.Windows.Forms.Button button_zipcode;
        private Controls.PPSTreeView treeView_data;
        private Controls.PPSTreeView treeView_talkGroup;
        private Raldafen.Controls.DoubleBufferedPanel doubleBufferedPanel6;
        private System.Windows.Forms.Button button_import;
        private Raldafen.Controls.PPSCheckBox checkBox_ZoneKnob;
        private System.Windows.Forms.Label label_select;
        private Raldafen.Controls.DoubleBufferedPanel doubleBufferedPanel_status;
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_Login;
        private System.Windows.Forms.RadioButton radioButton_primarychannel;
        private System.Windows.Forms.RadioButton radioButton_allcontrolChannel;
        private System.Windows.Forms.Label label_select2;
        private System.Windows.Forms.Label label_option;
        private Raldafen.Controls.DoubleBufferedPanel panel_sort;
        private System.Windows.Forms.ComboBox comboBox_Sort;
        private System.Windows.Forms.Label label3;
        private Raldafen.Controls.DoubleBufferedPanel doubleBufferedPanel7;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Button button_ImpoortToPub;
    }
}
