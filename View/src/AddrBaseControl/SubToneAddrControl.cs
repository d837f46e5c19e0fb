/*
 * Lets the user pick one or two sub-tones and reads and writes them as a comma-separated address
 * string. init fills both tone lists from the repository and preselects values parsed from the
 * address, and getAddr turns the current choices back into a string. The tone-type selector
 * decides the format: index 0 means two tones, "0,tone1,tone2", and any other index means one
 * tone, "1,tone1". Picking type 0 enables the second tone list, and checkAddrValid then rejects
 * two equal tones. The layout properties copy each value to all three combo boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using View.Common;
using PpsLanguage.Properties;
using Raldafen.PPSLog;
using View.Profile;

namespace View.AddrBaseControl
{
    public class SubToneAddrControl : UserControl
    {
        public System.Windows.Forms.Label label_tone2unit;
        public System.Windows.Forms.Label label_unit;
        public BaseControl.ParameterComboBoxControl comboBoxControl_tone2;
        public BaseControl.ParameterComboBoxControl comboBoxControl_tone1;
        public BaseControl.ParameterComboBoxControl comboBoxControl_toneType;
        private Raldafen.Controls.FoucePanel panel1;

        private BaseControl.BaseErrorProvider BaseErrorP = new BaseControl.BaseErrorProvider();
        private System.ComponentModel.IContainer components = null;
        public SubToneAddrControl()
        {
            InitializeComponent();
            // Because this is wired after InitializeComponent, every later change of tone type
            // re-evaluates the second tone, whether the user or init makes the change.
            comboBoxControl_toneType.SettingComboBox.SelectedIndexChanged += SettingComboBox_SelectedIndexChanged;
        }

        private void SettingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only type index 0 uses the second tone, so tone2 and its unit label are disabled for
            // every other type.
            var enable = this.comboBoxControl_toneType.SettingComboBox.SelectedIndex == 0;
            comboBoxControl_tone2.SettingComboBox.Enabled = enable;
            label_tone2unit.Enabled = enable;
        }

        public string getAddr()
        {
            // Example: type 0 with tones 3 and 5 gives "0,3,5". Type 1 with tone 4 gives "1,4",
            // and tone2 is left out even though it still holds a value.
            if (this.comboBoxControl_toneType.SettingComboBox.SelectedIndex == 0)
                return string.Format("0,{0},{1}", this.comboBoxControl_tone1.SettingComboBox.SelectedValue, this.comboBoxControl_tone2.SettingComboBox.SelectedValue);
            else
                return string.Format("1,{0}", this.comboBoxControl_tone1.SettingComboBox.SelectedValue);
        }

        public void init(bool isSubTone1, string addr)
        {
            var baseRepository = new BaseDataRepository();
            var tones = baseRepository.getP25TSubGroupToneInfoList(isSubTone1);
            var itemList = new List<NameValueVModel>();
            string name;
            foreach (var item in tones)
            {
                // Each entry reads like "3(67.0 - 69.3)", but the bound value is just the tone
                // index as a string.
                name = string.Format("{0}({1} - {2})", item.ToneIndex, item.MinFreq, item.MaxFreq);
                itemList.Add(new NameValueVModel() { Name = name, Value = item.ToneIndex.ToString() });
            }
            // The second list is a separate copy so that the two combo boxes do not share one
            // binding position and move together.
            var itemList2 = new List<NameValueVModel>();
            itemList2.AddRange(itemList);


            this.comboBoxControl_tone1.SettingComboBox.Items.Clear();
            this.comboBoxControl_tone1.SettingComboBox.DisplayMember = "Name";
            this.comboBoxControl_tone1.SettingComboBox.ValueMember = "Value";
            this.comboBoxControl_tone1.SettingComboBox.DataSource = itemList;

            this.comboBoxControl_tone2.SettingComboBox.Items.Clear();
            this.comboBoxControl_tone2.SettingComboBox.DisplayMember = "Name";
            this.comboBoxControl_tone2.SettingComboBox.ValueMember = "Value";
            this.comboBoxControl_tone2.SettingComboBox.DataSource = itemList2;

            // These defaults stay in place when addr is null or empty. They also stay for any part
            // that is missing or fails to parse.
            int toneType = 0;
            int toneIndex1 = 1;
            int toneIndex2 = 2;
            try
            {
                // Example: "0,3,5" gives type 0 and tones 3 and 5. "1,4" gives type 1, tone1 4,
                // and tone2 stays 2, because the third field is read only for type 0. If a field
                // is not a number, Convert.ToInt32 throws and the error is logged. Fields parsed
                // before it keep their values.
                if (!string.IsNullOrEmpty(addr))
                {
                    var subs = addr.Split(',');
                    if (subs.Length > 0)
                        toneType = Convert.ToInt32(subs[0]);
                    if (subs.Length > 1)
                        toneIndex1 = Convert.ToInt32(subs[1]);
                    if (subs.Length > 2 && toneType == 0)
                        toneIndex2 = Convert.ToInt32(subs[2]);
                }
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
            }
            this.comboBoxControl_toneType.SettingComboBox.SelectedIndex = toneType;

            // Values are set as strings because the bound Value member holds ToneIndex.ToString().
            this.comboBoxControl_tone1.SettingComboBox.SelectedValue = toneIndex1.ToString();
            this.comboBoxControl_tone2.SettingComboBox.SelectedValue = toneIndex2.ToString();
        }
        /// <summary>
        /// Both lists are bound to the same items in the same order, so equal SelectedIndex means
        /// the same tone. On a clash it marks label_tone2unit through the error provider and
        /// returns the same-tone message in errMsg. Single-tone types always pass.
        /// </summary>
        public bool checkAddrValid(ref string errMsg)
        {
            if (this.comboBoxControl_toneType.SettingComboBox.SelectedIndex == 0)
            {
                var isOk = this.comboBoxControl_tone2.SettingComboBox.SelectedIndex != this.comboBoxControl_tone1.SettingComboBox.SelectedIndex;
                if (!isOk)
                {
                    this.BaseErrorP.ErrorProviderAddError(this.label_tone2unit, errMsg);
                    errMsg = LKeyU4.CodeSet_hasSameToneValue;
                }
                return isOk;
            }
            return true;
        }

        #region 控件属性
        public int DefaultTextWidth
        {
            // The getter reads only the tone-type box, and the setter updates all three boxes.
            get { return comboBoxControl_toneType.DefaultTextSize.Width; }
            set
            {
                // Widths are rewritten only when they change, and the tone boxes take their height
                // from the tone-type box. The unit labels are repositioned on every set.
                if (this.comboBoxControl_toneType.DefaultTextSize.Width != value)
                {
                    this.comboBoxControl_toneType.DefaultTextSize = new System.Drawing.Size(value, this.comboBoxControl_toneType.DefaultTextSize.Height);
                    this.comboBoxControl_tone1.DefaultTextSize = new System.Drawing.Size(value, this.comboBoxControl_toneType.DefaultTextSize.Height);
                    this.comboBoxControl_tone2.DefaultTextSize = new System.Drawing.Size(value, this.comboBoxControl_toneType.DefaultTextSize.Height);
                }
                // Example: parameter width 100, text width 80 and combo width 120 put label_unit
                // at x = 305. label_tone2unit is moved to the same x so the two labels line up.
                this.label_unit.Location = new Point(comboBoxControl_toneType.ParameterSize.Width + comboBoxControl_toneType.DefaultTextSize.Width + comboBoxControl_toneType.ComboBoxWidth+5, this.label_unit.Location.Y);
                this.label_tone2unit.Location = new Point(label_unit.Location.X, label_tone2unit.Location.Y);
            }
        }
        /// <summary>
        /// Like DefaultTextWidth, this and the next two properties read from the tone-type box and
        /// write to all three boxes.
        /// </summary>
        [global::System.ComponentModel.Description("ParameterFont")]
        [global::System.ComponentModel.Category("Parameter")]
        public Font ParameterFont
        {
            get { return comboBoxControl_toneType.ParameterFont; }
            set
            {
                this.comboBoxControl_toneType.ParameterFont = value;
                this.comboBoxControl_tone1.ParameterFont = value;
                this.comboBoxControl_tone2.ParameterFont = value;
            }
        }
        [global::System.ComponentModel.Category("Parameter")]
        [global::System.ComponentModel.Description("isOdd")]
        public bool isOdd
        {
            get { return this.comboBoxControl_toneType.isOdd; }
            set
            {
                this.comboBoxControl_toneType.isOdd = value;
                this.comboBoxControl_tone1.isOdd = value;
                this.comboBoxControl_tone2.isOdd = value;
            }
        }
        [global::System.ComponentModel.Description("isSecondParameter")]
        [global::System.ComponentModel.Category("Parameter")]
        public bool isSecondParameter
        {
            get { return this.comboBoxControl_toneType.isSecondParameter; }
            set
            {
                this.comboBoxControl_toneType.isSecondParameter = value;
                this.comboBoxControl_tone1.isSecondParameter = value;
                this.comboBoxControl_tone2.isSecondParameter = value;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from resources. The designer items put in the two tone boxes are
        /// cleared and replaced by bound lists in init.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubToneAddrControl));
            this.panel1 = new Raldafen.Controls.FoucePanel();
            this.label_tone2unit = new System.Windows.Forms.Label();
            this.label_unit = new System.Windows.Forms.Label();
            this.comboBoxControl_tone2 = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_tone1 = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_toneType = new View.BaseControl.ParameterComboBoxControl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_tone2unit);
            this.panel1.Controls.Add(this.label_unit);
            this.panel1.Controls.Add(this.comboBoxControl_tone2);
            this.panel1.Controls.Add(this.comboBoxControl_tone1);
            this.panel1.Controls.Add(this.comboBoxControl_toneType);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label_tone2unit
            // 
            resources.ApplyResources(this.label_tone2unit, "label_tone2unit");
            this.label_tone2unit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_tone2unit.Name = "label_tone2unit";
            // 
            // label_unit
            // 
            resources.ApplyResources(this.label_unit, "label_unit");
            this.label_unit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_unit.Name = "label_unit";
            // 
            // comboBoxControl_tone2
            // 
            this.comboBoxControl_tone2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_tone2, "comboBoxControl_tone2");
            this.comboBoxControl_tone2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_tone2.FormatString = "";
            this.comboBoxControl_tone2.FormattingEnabled = true;
            this.comboBoxControl_tone2.isOdd = false;
            this.comboBoxControl_tone2.isSecondParameter = false;
            this.comboBoxControl_tone2.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_tone2.Items"),
            resources.GetString("comboBoxControl_tone2.Items1")});
            this.comboBoxControl_tone2.Name = "comboBoxControl_tone2";
            // 
            // comboBoxControl_tone1
            // 
            this.comboBoxControl_tone1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_tone1, "comboBoxControl_tone1");
            this.comboBoxControl_tone1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_tone1.FormatString = "";
            this.comboBoxControl_tone1.FormattingEnabled = true;
            this.comboBoxControl_tone1.isOdd = false;
            this.comboBoxControl_tone1.isSecondParameter = false;
            this.comboBoxControl_tone1.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_tone1.Items"),
            resources.GetString("comboBoxControl_tone1.Items1")});
            this.comboBoxControl_tone1.Name = "comboBoxControl_tone1";
            // 
            // comboBoxControl_toneType
            // 
            this.comboBoxControl_toneType.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_toneType, "comboBoxControl_toneType");
            this.comboBoxControl_toneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_toneType.FormatString = "";
            this.comboBoxControl_toneType.FormattingEnabled = true;
            this.comboBoxControl_toneType.isOdd = false;
            this.comboBoxControl_toneType.isSecondParameter = false;
            this.comboBoxControl_toneType.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_toneType.Items"),
            resources.GetString("comboBoxControl_toneType.Items1")});
            this.comboBoxControl_toneType.Name = "comboBoxControl_toneType";
            // 
            // SubToneAddrControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "SubToneAddrControl";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
