/*
 * Lists the enabled model numbers in a grid and lets the user narrow them, either by product type,
 * two band combos and protocol check boxes, or by the model number of the first connected device.
 * The constructor builds and arranges the controls, and init must then fill the combos and run the
 * first search. Each search goes through filterConditionChange, which reads the current filter
 * state, builds a fresh DataTable from InitSet.Instance.AllEnableModelNumbers and binds it to the
 * grid. Filters are read only when a search runs, not when a combo or box changes.
 * getSelectModelNumber reads the model number cell of the selected row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Raldafen.PPS.U3.BussinessLayer;
using Raldafen.Controls;
using View.BaseControl;
using View.Common;

namespace View.Profile
{
    /// <summary>
    /// User control that lists the enabled model numbers, filters them by product line, bands and
    /// protocol, or by the connected device's model number, and returns the selected row's model
    /// number.
    /// </summary>
    public class NewModelNumberControl : BaseHighContrastUserControl
    {
        private FoucePanel foucePanel1;
        private LableControl lableControl_Filter;
        private LableControl lableControl_Protocol;
        private ComboBoxControl comboBoxControl_SecondBand;
        private ComboBoxControl comboBoxControl_FirstBand;
        private ComboBoxControl comboBoxControl_productType;
        private FoucePanel foucePanel_Protocol;
        private CheckBox checkBox_P25T;
        private CheckBox checkBox_P25C;
        private CheckBox checkBox_DMR;
        private CheckBox checkBox_Analog;
        private FoucePanel foucePanel2;
        private LableControl lableControl_FilterResult;
        /// <summary>
        /// The grid is public, so code outside this control can reach its rows;
        /// getSelectModelNumber reads the selected one from it.
        /// </summary>
        protected FoucePanel panel_dgv;
        public PPSDataGridView dgv;
        private DataGridViewCheckBoxColumn Column_Select;
        private DataGridViewImageColumn Column_Flag;
        private DataGridViewTextBoxColumn Column_ID;
        private DataGridViewTextBoxColumn Column_Band;
        private DataGridViewTextBoxColumn Column_Protocol;
        private DataGridViewTextBoxColumn Column_Hardware;
        private DataGridViewTextBoxColumn Column_Software;
        private Button button_SearchCondition;
        private Button button_SearchDevice;
        /// <summary>
        /// Public so its Index can locate the model number cell in a selected row, whatever the
        /// column order.
        /// </summary>
        public DataGridViewTextBoxColumn Column_ModelNumber;

        /// <summary>
        /// Holds the error mark placed on the grid when nothing is selected; getSelectModelNumber
        /// clears it at the start of every call.
        /// </summary>
        private BaseErrorProvider ErrorP = new BaseErrorProvider();

        /// <summary>
        /// Designer container, disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds and arranges the controls only; the grid stays empty and the combos stay unbound
        /// until init runs.
        /// </summary>
        public NewModelNumberControl()
        {
            InitializeComponent();
            // Style1 runs after InitializeComponent, so it acts on the grid and the columns the
            // designer code has already created.
            dgv.Style1();
            // This overrides the row height of 56 set in InitializeComponent; it runs after Style1
            // so that call cannot reset it.
            dgv.RowTemplate.Height = 45;
            // Both search buttons are moved from the outer panel into the result label's setting
            // panel, so their locations are relative to that panel.
            this.foucePanel1.Controls.Remove(button_SearchCondition);
            this.lableControl_FilterResult.getSettingPannel().Controls.Add(button_SearchCondition);
            // The two buttons sit 150 pixels apart on the same row of the setting panel, at x 250
            // and x 400.
            this.button_SearchCondition.Location = new System.Drawing.Point(250, 1);
            this.foucePanel1.Controls.Remove(button_SearchDevice);
            this.lableControl_FilterResult.getSettingPannel().Controls.Add(button_SearchDevice);
            this.button_SearchDevice.Location = new System.Drawing.Point(400, 1);
        }

        /// <summary>
        /// Must run before the grid shows any rows: it fills the three combos and then runs the
        /// first unfiltered search.
        /// </summary>
        public void init()
        {
            // ValueMember is set to "Value" below, so each entry's Value becomes the combo's
            // SelectedValue, which filterConditionChange compares with the product code.
            List<NameValueVModel> list = new List<NameValueVModel>();
            // The empty Value stands for no product filter; filterConditionChange skips the check
            // when the value is empty.
            list.Add(new NameValueVModel { Name = "All Model", Value = "" });
            list.Add(new NameValueVModel { Name = "G2 Single Band", Value = "G2" });
            list.Add(new NameValueVModel { Name = "G3 Dual Band", Value = "G3" });
            list.Add(new NameValueVModel { Name = "G4 Single Band", Value = "G4" });
            list.Add(new NameValueVModel { Name = "G5 Dual Band", Value = "G5" });
            // Items are cleared before the list is bound as DataSource; selecting index 0
            // afterwards picks the empty-valued "All Model" entry.
            this.comboBoxControl_productType.ValueComboBox.Items.Clear();
            this.comboBoxControl_productType.ValueComboBox.ValueMember = "Value";
            this.comboBoxControl_productType.ValueComboBox.DisplayMember = "Name";
            this.comboBoxControl_productType.ValueComboBox.DataSource = list;
            // Index 0 has an empty value, so the first search in init does not filter by product.
            this.comboBoxControl_productType.ValueComboBox.SelectedIndex = 0;

            List<NameValueVModel> listBandType = new List<NameValueVModel>();
            listBandType.Add(new NameValueVModel { Name = "All Model", Value = "" });


            // Each band type shows as "Code - Name" and filters by its Code; for example a type
            // with Code "A" and Name "Low" shows as "A - Low" and filters on "A".
            foreach (RFBandTypeInfo rfbandtype in InitSet.Instance.AllRFBandType)
            {
                // Band types with ID above 99 are left out of both band combos.
                if (rfbandtype.ID > 99) continue;

                listBandType.Add(new NameValueVModel { Name = string.Format("{0} - {1}", rfbandtype.Code, rfbandtype.Name), Value = rfbandtype.Code });
            }
            this.comboBoxControl_FirstBand.ValueComboBox.Items.Clear();
            this.comboBoxControl_FirstBand.ValueComboBox.ValueMember = "Value";
            this.comboBoxControl_FirstBand.ValueComboBox.DisplayMember = "Name";
            this.comboBoxControl_FirstBand.ValueComboBox.DataSource = listBandType;
            this.comboBoxControl_FirstBand.ValueComboBox.SelectedIndex = 0;


            // A separate list copy gives the second combo its own data source, so its selection
            // moves independently of the first band combo.
            List<NameValueVModel> listBandType_2 = new List<NameValueVModel>();
            listBandType_2.AddRange(listBandType);

            this.comboBoxControl_SecondBand.ValueComboBox.Items.Clear();
            this.comboBoxControl_SecondBand.ValueComboBox.ValueMember = "Value";
            this.comboBoxControl_SecondBand.ValueComboBox.DisplayMember = "Name";
            this.comboBoxControl_SecondBand.ValueComboBox.DataSource = listBandType_2;
            this.comboBoxControl_SecondBand.ValueComboBox.SelectedIndex = 0;


            // This hooks the empty handler, not PagerType_SelectedIndexChanged, so picking a
            // product type does not enable or disable the second band combo.
            this.comboBoxControl_productType.ValueComboBox.SelectedIndexChanged += this.ValueComboBox_SelectedIndexChanged;

            // This first search runs with all three combos on "All Model" and the protocol boxes
            // in their designer state.
            filterConditionChange();
        }

        private void PagerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 1 and 3 are G2 and G4 in the list built in init, the two single-band
            // entries; the second band combo is disabled for them.
            if (this.comboBoxControl_productType.ValueComboBox.SelectedIndex == 1
                || this.comboBoxControl_productType.ValueComboBox.SelectedIndex == 3)
            {
                this.comboBoxControl_SecondBand.Enabled = false;
            }
            else
            {
                this.comboBoxControl_SecondBand.Enabled = true;
            }
            
        }

        /// <summary>
        /// Hooked to product type changes in init; with an empty body, a new selection takes effect
        /// only at the next search.
        /// </summary>
        private void ValueComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_Protocol_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An empty ModelNumber means a search by the combos and check boxes; a non-empty one means
        /// a search by that device model number. Each call builds a new table, so nothing from an
        /// earlier result is kept.
        /// </summary>
        private void filterConditionChange(string ModelNumber = "")
        {
            // These column names match the DataPropertyName of each grid column, which is how
            // every value lands in its column; Flag is typed as Image so the image column can draw
            // it.
            DataTable dt = new DataTable();
            dt.Columns.Add("Flag", typeof(System.Drawing.Image));
            dt.Columns.Add("Select");
            dt.Columns.Add("ID");
            dt.Columns.Add("ModelNumber");
            dt.Columns.Add("Band");
            dt.Columns.Add("Protocol");
            dt.Columns.Add("Hardware");
            dt.Columns.Add("Software");

            // Each filter starts empty, and an empty value lets every row through that filter.
            string selectType = string.Empty;
            string selectFirstBand = string.Empty;
            string selectSecondBand = string.Empty;

            // When a model number is given, all three combo filters stay empty, so only that
            // number and the protocol check boxes narrow the list.
            if (string.IsNullOrEmpty(ModelNumber))
            {
                // A null SelectedValue, such as when nothing is bound, is read as an empty string
                // and so does not filter.
                selectType = this.comboBoxControl_productType.ValueComboBox.SelectedValue != null
                    ? this.comboBoxControl_productType.ValueComboBox.SelectedValue.ToString()
                    : "";
                selectFirstBand = this.comboBoxControl_FirstBand.ValueComboBox.SelectedValue != null
                        ? this.comboBoxControl_FirstBand.ValueComboBox.SelectedValue.ToString()
                        : "";
                // A disabled second-band combo never filters, whatever its selected value.
                selectSecondBand = (this.comboBoxControl_SecondBand.Enabled
                       && this.comboBoxControl_SecondBand.ValueComboBox.SelectedValue != null)
                    ? this.comboBoxControl_SecondBand.ValueComboBox.SelectedValue.ToString()
                    : "";
            }

            // Device model numbers longer than 21 characters are cut to their first 21 before the
            // exact match below, so only the first 21 characters of the device value take part in
            // the match.
            if (ModelNumber.Length > 21)
                ModelNumber = ModelNumber.Substring(0, 21);

            // Rows come out sorted by model number. A row must pass every active filter, and each
            // empty filter value or unchecked box lets every row through.
            foreach (ModelNumberInfo modelnumber in InitSet.Instance.AllEnableModelNumbers.OrderBy(f => f.ModelNumber))
            {
                // The comparison is an exact, case-sensitive string match, so a device value "abc"
                // does not match a listed "ABC".
                if (!string.IsNullOrEmpty(ModelNumber)
                    && modelnumber.ModelNumber != ModelNumber)
                {
                    continue;
                }
                // Match product type
                if (!string.IsNullOrEmpty(selectType)
                    && modelnumber.ModelNumberCode.ProductCode != selectType)
                {
                    continue;
                }

  

                // Match First RF Band
                if (!string.IsNullOrEmpty(selectFirstBand))
                {
                    // A chosen band matches when either of the model's two band codes contains it,
                    // so the first and second band filters do not care which slot holds the band.
                    if (!ModelNumberCode.isContainsBandType(modelnumber.ModelNumberCode.RFBandFirstCode, selectFirstBand)
                        && !ModelNumberCode.isContainsBandType(modelnumber.ModelNumberCode.RFBandSecondCode, selectFirstBand))
                    {
                        continue;
                    }
                }

                // Match Second RF Band
                if (!string.IsNullOrEmpty(selectSecondBand))
                {
                    if (!ModelNumberCode.isContainsBandType(modelnumber.ModelNumberCode.RFBandFirstCode, selectSecondBand)
                    && !ModelNumberCode.isContainsBandType(modelnumber.ModelNumberCode.RFBandSecondCode, selectSecondBand))
                    {
                        continue;
                    }
                }

                // Match DMR
                if (this.checkBox_DMR.Checked == true
                    && !modelnumber.ProductProtocol.EnableDMRC)
                {
                    // Checking several protocol boxes requires all of them, so DMR and P25C
                    // together keep only models that enable both.
                    continue;
                }

                // Match P25C
                if (this.checkBox_P25C.Checked == true
                    && !modelnumber.ProductProtocol.EnableP25C)
                {
                    continue;
                }

                // Match P25T
                if (this.checkBox_P25T.Checked == true
                    && !modelnumber.ProductProtocol.EnableP25T)
                {
                    continue;
                }

                // Every row starts unselected with an empty flag image; the other cells are copied
                // from the model's display names.
                DataRow row = dt.NewRow();
                row["Flag"] = PPSDataGridView.Bitmap_Empty;
                row["Select"] = false;
                row["ID"] = modelnumber.ID;
                row["ModelNumber"] = modelnumber.ModelNumber;
                row["Band"] = modelnumber.BandTypeDisplayName;
                row["Protocol"] = modelnumber.ProtocolDisplayName;
                row["Hardware"] = modelnumber.HardwareDisplayName;
                row["Software"] = modelnumber.SoftwareDisplayName;
                dt.Rows.Add(row);
            }

            // Setting DataSource replaces the whole previous result; the first row is made current
            // only when at least one row matched, so an empty result leaves no current row.
            this.dgv.DataSource = dt;
            if (dt.Rows.Count > 0)
                dgv.setCurrentRow(0);
        }

        // Search Condition
        private void button_SearchCondition_Click(object sender, EventArgs e)
        {
            // Runs the search with the combo and check box state as it is at the moment of the
            // click.
            filterConditionChange();
        }

        private void button_SearchDevice_Click(object sender, EventArgs e)
        {
            // Only the first connected device is used; with none connected the list is left as it
            // was.
            if (U3DeviceList.Instance.Devices.Count == 0)
            {
                // The message is shown and the handler returns before any search, so the grid
                // keeps its current rows.
                PPSMessageBox.PromptInfo(LKeyU4.P_94_NoDeviceConnected);
                return;
            }

            // Only this first device's info is checked below for a usable model number.
            var deviceInfo = U3DeviceList.Instance.Devices[0].DeviceInfo;
            // A null device info, an empty model number or the literal "<None>" all mean there is
            // no model number to search for.
            if (deviceInfo == null
                || string.IsNullOrEmpty(deviceInfo.ModelNO)
                || deviceInfo.ModelNO == "<None>")
            {
                PPSMessageBox.PromptInfo("The device does NOT have a model number, it may be an old device and it may cause problems, please contact Customer Support for more help.");
                return;
            }
            // The device list is read a second time here, so the search depends on the first
            // device still being the same one checked above.
            filterConditionChange(U3DeviceList.Instance.Devices[0].DeviceInfo.ModelNO);
        }

        /// <summary>
        /// Returns an empty string and shows an error when no row is selected. Callers must treat
        /// an empty string as no selection.
        /// </summary>
        public string getSelectModelNumber()
        {
            // Clearing first removes a mark left by an earlier call that found no selection, so a
            // successful call leaves no error shown.
            ErrorP.ErrorProviderClear();
            // MultiSelect is off and selection is by full row, so at most one row is selected and
            // index 0 is the only choice.
            if (this.dgv.SelectedRows == null || this.dgv.SelectedRows.Count == 0)
            {
                // The missing selection is reported twice, as a mark on the grid and as a message
                // box.
                ErrorP.ErrorProviderAddError(dgv, LKeyU4.frmSelectModelNumber_SelectModelNumber);
                PPSMessageBox.PromptInfo(LKeyU4.frmSelectModelNumber_SelectModelNumber);
                return string.Empty;
            }

            // The column is looked up by its own Index, so reordering columns in the designer does
            // not break this read.
            return this.dgv.SelectedRows[0].Cells[this.Column_ModelNumber.Index].Value.ToString();
        }

        /// <summary>
        /// Only the grid is switched to high contrast here; the other child controls are left as
        /// they are.
        /// </summary>
        public override void SetHighContrast()
        {
            this.dgv.SetHighContrast();
        }

        /// <summary>
        /// Disposes the designer container when called from Dispose and then lets the base class
        /// release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every child control, applies sizes, text and positions from the resource file
        /// and nests the controls in their panels. Layout is suspended while this runs and resumed
        /// at the end. The grid columns are bound by DataPropertyName to the table columns that
        /// filterConditionChange creates, so renaming either side breaks the binding.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewModelNumberControl));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.foucePanel1 = new FoucePanel();
            this.button_SearchDevice = new Button();
            this.button_SearchCondition = new Button();
            this.panel_dgv = new FoucePanel();
            this.dgv = new PPSDataGridView();
            this.Column_Select = new DataGridViewCheckBoxColumn();
            this.Column_Flag = new DataGridViewImageColumn();
            this.Column_ID = new DataGridViewTextBoxColumn();
            this.Column_ModelNumber = new DataGridViewTextBoxColumn();
            this.Column_Band = new DataGridViewTextBoxColumn();
            this.Column_Protocol = new DataGridViewTextBoxColumn();
            this.Column_Hardware = new DataGridViewTextBoxColumn();
            this.Column_Software = new DataGridViewTextBoxColumn();
            this.lableControl_FilterResult = new LableControl();
            this.foucePanel_Protocol = new FoucePanel();
            this.checkBox_P25T = new CheckBox();
            this.checkBox_P25C = new CheckBox();
            this.checkBox_DMR = new CheckBox();
            this.checkBox_Analog = new CheckBox();
            this.foucePanel2 = new FoucePanel();
            this.lableControl_Protocol = new LableControl();
            this.comboBoxControl_SecondBand = new ComboBoxControl();
            this.comboBoxControl_FirstBand = new ComboBoxControl();
            this.comboBoxControl_productType = new ComboBoxControl();
            this.lableControl_Filter = new LableControl();
            this.foucePanel1.SuspendLayout();
            this.panel_dgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.foucePanel_Protocol.SuspendLayout();
            this.SuspendLayout();
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.button_SearchDevice);
            this.foucePanel1.Controls.Add(this.button_SearchCondition);
            this.foucePanel1.Controls.Add(this.panel_dgv);
            this.foucePanel1.Controls.Add(this.lableControl_FilterResult);
            this.foucePanel1.Controls.Add(this.foucePanel_Protocol);
            this.foucePanel1.Controls.Add(this.lableControl_Protocol);
            this.foucePanel1.Controls.Add(this.comboBoxControl_SecondBand);
            this.foucePanel1.Controls.Add(this.comboBoxControl_FirstBand);
            this.foucePanel1.Controls.Add(this.comboBoxControl_productType);
            this.foucePanel1.Controls.Add(this.lableControl_Filter);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // button_SearchDevice
            // 
            this.button_SearchDevice.BackColor = System.Drawing.SystemColors.Control;
            this.button_SearchDevice.Cursor = Cursors.Hand;
            resources.ApplyResources(this.button_SearchDevice, "button_SearchDevice");
            this.button_SearchDevice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_SearchDevice.Name = "button_SearchDevice";
            this.button_SearchDevice.UseVisualStyleBackColor = false;
            this.button_SearchDevice.Click += new System.EventHandler(this.button_SearchDevice_Click);
            // 
            // button_SearchCondition
            // 
            this.button_SearchCondition.BackColor = System.Drawing.SystemColors.Control;
            this.button_SearchCondition.Cursor = Cursors.Hand;
            resources.ApplyResources(this.button_SearchCondition, "button_SearchCondition");
            this.button_SearchCondition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_SearchCondition.Name = "button_SearchCondition";
            this.button_SearchCondition.UseVisualStyleBackColor = false;
            this.button_SearchCondition.Click += new System.EventHandler(this.button_SearchCondition_Click);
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
            this.dgv.BorderStyle = BorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = headerStyle;
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.Column_Select,
            this.Column_Flag,
            this.Column_ID,
            this.Column_ModelNumber,
            this.Column_Band,
            this.Column_Protocol,
            this.Column_Hardware,
            this.Column_Software});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cellStyle.ForeColor = System.Drawing.Color.White;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = cellStyle;
            this.dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.LanguageKey = null;
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 56;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.SetLocation = false;
            // 
            // Column_Select
            // 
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
            this.Column_Flag.Resizable = DataGridViewTriState.True;
            // 
            // Column_ID
            // 
            this.Column_ID.DataPropertyName = "ID";
            resources.ApplyResources(this.Column_ID, "Column_ID");
            this.Column_ID.Name = "Column_ID";
            this.Column_ID.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_ModelNumber
            // 
            this.Column_ModelNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column_ModelNumber.DataPropertyName = "ModelNumber";
            this.Column_ModelNumber.FillWeight = 128.2141F;
            resources.ApplyResources(this.Column_ModelNumber, "Column_ModelNumber");
            this.Column_ModelNumber.Name = "Column_ModelNumber";
            this.Column_ModelNumber.ReadOnly = true;
            this.Column_ModelNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Band
            // 
            this.Column_Band.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Band.DataPropertyName = "Band";
            this.Column_Band.FillWeight = 197.6285F;
            resources.ApplyResources(this.Column_Band, "Column_Band");
            this.Column_Band.Name = "Column_Band";
            this.Column_Band.ReadOnly = true;
            this.Column_Band.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Protocol
            // 
            this.Column_Protocol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Protocol.DataPropertyName = "Protocol";
            this.Column_Protocol.FillWeight = 58.05249F;
            resources.ApplyResources(this.Column_Protocol, "Column_Protocol");
            this.Column_Protocol.Name = "Column_Protocol";
            this.Column_Protocol.ReadOnly = true;
            this.Column_Protocol.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Hardware
            // 
            this.Column_Hardware.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Hardware.DataPropertyName = "Hardware";
            this.Column_Hardware.FillWeight = 58.05249F;
            resources.ApplyResources(this.Column_Hardware, "Column_Hardware");
            this.Column_Hardware.Name = "Column_Hardware";
            this.Column_Hardware.ReadOnly = true;
            this.Column_Hardware.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Software
            // 
            this.Column_Software.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Software.DataPropertyName = "Software";
            this.Column_Software.FillWeight = 58.05249F;
            resources.ApplyResources(this.Column_Software, "Column_Software");
            this.Column_Software.Name = "Column_Software";
            this.Column_Software.ReadOnly = true;
            this.Column_Software.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // lableControl_FilterResult
            // 
            resources.ApplyResources(this.lableControl_FilterResult, "lableControl_FilterResult");
            this.lableControl_FilterResult.Name = "lableControl_FilterResult";
            this.lableControl_FilterResult.TitleAutoSize = true;
            this.lableControl_FilterResult.TitleSize = new System.Drawing.Size(185, 18);
            // 
            // foucePanel_Protocol
            // 
            this.foucePanel_Protocol.Controls.Add(this.checkBox_P25T);
            this.foucePanel_Protocol.Controls.Add(this.checkBox_P25C);
            this.foucePanel_Protocol.Controls.Add(this.checkBox_DMR);
            this.foucePanel_Protocol.Controls.Add(this.checkBox_Analog);
            this.foucePanel_Protocol.Controls.Add(this.foucePanel2);
            resources.ApplyResources(this.foucePanel_Protocol, "foucePanel_Protocol");
            this.foucePanel_Protocol.Name = "foucePanel_Protocol";
            // 
            // checkBox_P25T
            // 
            resources.ApplyResources(this.checkBox_P25T, "checkBox_P25T");
            this.checkBox_P25T.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox_P25T.Name = "checkBox_P25T";
            this.checkBox_P25T.UseVisualStyleBackColor = true;
            // 
            // checkBox_P25C
            // 
            resources.ApplyResources(this.checkBox_P25C, "checkBox_P25C");
            this.checkBox_P25C.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox_P25C.Name = "checkBox_P25C";
            this.checkBox_P25C.UseVisualStyleBackColor = true;
            // 
            // checkBox_DMR
            // 
            resources.ApplyResources(this.checkBox_DMR, "checkBox_DMR");
            this.checkBox_DMR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox_DMR.Name = "checkBox_DMR";
            this.checkBox_DMR.UseVisualStyleBackColor = true;
            // 
            // checkBox_Analog
            // 
            resources.ApplyResources(this.checkBox_Analog, "checkBox_Analog");
            this.checkBox_Analog.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox_Analog.Name = "checkBox_Analog";
            this.checkBox_Analog.UseVisualStyleBackColor = true;
            // 
            // foucePanel2
            // 
            resources.ApplyResources(this.foucePanel2, "foucePanel2");
            this.foucePanel2.Name = "foucePanel2";
            // 
            // lableControl_Protocol
            // 
            resources.ApplyResources(this.lableControl_Protocol, "lableControl_Protocol");
            this.lableControl_Protocol.DotVisible = false;
            this.lableControl_Protocol.Name = "lableControl_Protocol";
            this.lableControl_Protocol.TitleAutoSize = true;
            this.lableControl_Protocol.TitleSize = new System.Drawing.Size(60, 18);
            // 
            // comboBoxControl_SecondBand
            // 
            resources.ApplyResources(this.comboBoxControl_SecondBand, "comboBoxControl_SecondBand");
            this.comboBoxControl_SecondBand.DotVisible = false;
            this.comboBoxControl_SecondBand.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_SecondBand.Items"),
            resources.GetString("comboBoxControl_SecondBand.Items1")});
            this.comboBoxControl_SecondBand.Name = "comboBoxControl_SecondBand";
            // 
            // comboBoxControl_FirstBand
            // 
            resources.ApplyResources(this.comboBoxControl_FirstBand, "comboBoxControl_FirstBand");
            this.comboBoxControl_FirstBand.DotVisible = false;
            this.comboBoxControl_FirstBand.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_FirstBand.Items"),
            resources.GetString("comboBoxControl_FirstBand.Items1")});
            this.comboBoxControl_FirstBand.Name = "comboBoxControl_FirstBand";
            // 
            // comboBoxControl_productType
            // 
            resources.ApplyResources(this.comboBoxControl_productType, "comboBoxControl_productType");
            this.comboBoxControl_productType.DotVisible = false;
            this.comboBoxControl_productType.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_productType.Items"),
            resources.GetString("comboBoxControl_productType.Items1")});
            this.comboBoxControl_productType.Name = "comboBoxControl_productType";
            // 
            // lableControl_Filter
            // 
            resources.ApplyResources(this.lableControl_Filter, "lableControl_Filter");
            this.lableControl_Filter.Name = "lableControl_Filter";
            this.lableControl_Filter.TitleAutoSize = true;
            this.lableControl_Filter.TitleSize = new System.Drawing.Size(111, 18);
            // 
            // NewModelNumberControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.foucePanel1);
            this.Name = "NewModelNumberControl";
            this.foucePanel1.ResumeLayout(false);
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.foucePanel_Protocol.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
