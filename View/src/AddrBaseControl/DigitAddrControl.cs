/*
 * Shows one address in two linked spin boxes, one decimal and one hexadecimal, beside a title
 * label, a unit label and a dot image button. Leaving either box copies its value into the other.
 * The range, step and enable properties are applied to both boxes so they accept the same values.
 * Static helpers pick the first address, counting up from a per-protocol minimum, whose text is
 * not already in that protocol's column of a DataTable. setRange and setIndividualRange set the
 * spin limits for each protocol.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Raldafen.Controls;
using View.Profile;

namespace View.AddrBaseControl {
    public partial class DigitAddrControl : UserControl {
        /// <summary>
        /// The LostFocus handlers are attached after InitializeComponent so both boxes already
        /// exist.
        /// </summary>
        public DigitAddrControl() {
            InitializeComponent();
            // Syncing happens on LostFocus, so the two boxes agree only after focus has left the
            // one being edited.
            NumericUpDown_valueHex.LostFocus += new EventHandler(NumericUpDown_valueHex_LostFocus);
            NumericUpDown_ValueDec.LostFocus += new EventHandler(NumericUpDown_ValueDec_LostFocus);
        }

        void NumericUpDown_ValueDec_LostFocus(object sender, EventArgs e) {
            // The copied value fits the other box as long as both ranges are set through the
            // Minimum and Maximum properties below.
            NumericUpDown_valueHex.Value = NumericUpDown_ValueDec.Value;
        }

        void NumericUpDown_valueHex_LostFocus(object sender, EventArgs e) {
            NumericUpDown_ValueDec.Value = NumericUpDown_valueHex.Value;
        }


        #region 按钮的功能

        [Category("Title"), Description("Title"), DefaultValue("Title")]
        public string Title {
            // The getter strips the trailing colons and spaces that the setter adds. Setting
            // "Name:" shows "Name :" and reads back "Name".
            get { return label_title.Text.TrimEnd(new char[] { ':', ' ' }); }
            set { label_title.Text = value.TrimEnd(new char[] { ':', ' ' }) + " :"; }
        }

        [Category("Unit"), Description("Unit"), DefaultValue("Unit")]
        public string Unit {
            get { return label_unit.Text; }
            set { label_unit.Text = value; }
        }

        /// <summary>
        /// The setter only reassigns the field; it does not add the new label to the panel.
        /// </summary>
        public Label TitleLabel {
            get { return label_title; }
            set { label_title = value; }
        }

        public Label UnitLabel {
            get { return label_unit; }
        }

        public PPSNumericUpDown NumericUpDown {
            // Only the decimal box is exposed. Changes made through it reach the hex box only via
            // the LostFocus handler.
            get { return NumericUpDown_ValueDec; }
        }

        /// <summary>
        /// The getter reads the decimal box while the setter writes both, so the two enable states
        /// stay equal.
        /// </summary>
        public bool NumericUpDownEnabled {
            get { return NumericUpDown_ValueDec.Enabled; }
            set {
                NumericUpDown_ValueDec.Enabled = value;
                NumericUpDown_valueHex.Enabled = value;
            }
        }

        /// <summary>
        /// Range, decimal places and increment are read from the decimal box and written to both
        /// boxes. RefreshProperties makes the designer re-read the other properties after a change,
        /// since a new limit can alter Value.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        public decimal Maximum {
            get { return NumericUpDown_ValueDec.Maximum; }
            set {
                NumericUpDown_ValueDec.Maximum = value;
                NumericUpDown_valueHex.Maximum = value;
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        public decimal Minimum {
            get { return NumericUpDown_ValueDec.Minimum; }
            set {
                NumericUpDown_ValueDec.Minimum = value;
                NumericUpDown_valueHex.Minimum = value;
            }
        }

        [DefaultValue(0)]
        public int DecimalPlaces {
            get { return NumericUpDown_ValueDec.DecimalPlaces; }
            set {
                NumericUpDown_ValueDec.DecimalPlaces = value;
                NumericUpDown_valueHex.DecimalPlaces = value;
            }
        }

        public decimal Increment {
            get { return NumericUpDown_ValueDec.Increment; }
            set {
                NumericUpDown_ValueDec.Increment = value;
                NumericUpDown_valueHex.Increment = value;
            }
        }

        [Category("DotVisible"), Description("DotVisible"), DefaultValue(true)]
        public bool DotVisible {
            get { return this.imageButton.Visible; }
            set {
                this.imageButton.Visible = value;
            }
        }

        [Category("TitleFont"), Description("TitleFont")]
        public System.Drawing.Font TitleFont {
            get {
                return label_title.Font;
            }
            set {
                label_title.Font = value;
            }
        }

        /// <summary>
        /// Only the decimal box moves to the given point.
        /// </summary>
        public System.Drawing.Point NumericUpDownLocation {
            get {
                return NumericUpDown_ValueDec.Location;
            }
            set {
                NumericUpDown_ValueDec.Location = value;
                // The hex box and the unit label keep their X positions and follow only the new Y,
                // with the label placed 3 pixels higher.
                NumericUpDown_valueHex.Location = new System.Drawing.Point(NumericUpDown_valueHex.Location.X, value.Y);
                label_unit.Location = new System.Drawing.Point(label_unit.Location.X, value.Y - 3);
            }
        }

        public bool TitleAutoSize {
            get { return label_title.AutoSize; }
            set { label_title.AutoSize = value; }
        }

        public System.Drawing.Size TitleSize {
            get { return label_title.Size; }
            set { label_title.Size = value; }
        }

        #endregion

        #region 数据

        private void NumericUpDown_ValueDec_ValueChanged(object sender, EventArgs e) {
            NumericUpDown_valueHex.TextChanged += new EventHandler(NumericUpDown_valueHex_ValueChanged);
            NumericUpDown_valueHex.Value = NumericUpDown_ValueDec.Value;
            NumericUpDown_valueHex.TextChanged -= new EventHandler(NumericUpDown_valueHex_ValueChanged);
        }

        private void NumericUpDown_valueHex_ValueChanged(object sender, EventArgs e) {
            NumericUpDown_ValueDec.TextChanged -= new EventHandler(NumericUpDown_ValueDec_ValueChanged);
            NumericUpDown_ValueDec.Value = NumericUpDown_valueHex.Value;
            NumericUpDown_ValueDec.TextChanged += new EventHandler(NumericUpDown_ValueDec_ValueChanged);
        }

        /// <summary>
        /// 从数据库获取一个有效的地址，如果没有，就获取一个最小值
        /// </summary>
        /// <param name="pType">协议类型</param>
        /// <param name="tabAddr">获取列的表</param>
        /// <returns></returns>
        public static int tryToGetVialdAddr(ProtocolType pType, DataTable tabAddr) {
            // The search starts at the protocol minimum from getMiniMum, e.g. 0xE000 for MDC1200
            // and 1 for the others.
            int vaildAddr = getMiniMum(pType);

            // DMRAddr is the column for DMR and for any type not listed below.
            string colName = "DMRAddr";
            if (pType == ProtocolType.MDC1200) colName = "MDCAddr";
            else if (pType == ProtocolType.DVOA) colName = "UDCAddr";
            else if (pType == ProtocolType.P25C) colName = "P25Addr";
            else if (pType == ProtocolType.P25CSubGroup_UniAddr) colName = "P25Sub3Addr";
            else if (pType == ProtocolType.P25T) colName = "P25TAddr";
            else if (pType == ProtocolType.P25TSubGroup_UniAddr) colName = "P25TSub3Addr";

            // Existing values are collected as text, so the search compares string forms. For DMR
            // with values 1, 2 and 4 present, the loop returns 3.
            Dictionary<string, int> existedDic = new Dictionary<string, int>();
            foreach (DataRow dataRow in tabAddr.Rows) {
                if (!existedDic.ContainsKey(dataRow[colName].ToString()))
                    existedDic.Add(dataRow[colName].ToString(), 0);
            }

            string retAddr = vaildAddr.ToString();
            // Counts up one at a time until the text form is unused. With no rows, the minimum
            // itself is returned.
            while (existedDic.ContainsKey(retAddr)) {
                vaildAddr++;
                retAddr = vaildAddr.ToString();
            }

            return vaildAddr;
        }

        /// <summary>
        /// Only MDC1200 starts above 1; every other branch, and the fallback, returns 1.
        /// </summary>
        public static int getMiniMum(ProtocolType pType) {
            #region MDC1200
            if (pType == ProtocolType.MDC1200) {
                return 0xE000;
            }
            #endregion
            #region DMR
            else if (pType == ProtocolType.DMR) {
                return 1;
            }
            #endregion
            #region P25
            else if (pType == ProtocolType.P25C || pType == ProtocolType.P25T) {
                return 1;
            }
            #endregion
            #region P25 SubGroup uniform ID
            else if (pType == ProtocolType.P25CSubGroup_UniAddr || pType == ProtocolType.P25TSubGroup_UniAddr) {
                return 1;
            }
            #endregion
            return 1;
        }

        /// <summary>
        /// Types not listed here, such as DVOA, leave the current range unchanged. The subgroup
        /// types allow 0 to 4095.
        /// </summary>
        public void setRange(ProtocolType pType) {
            if (pType == ProtocolType.MDC1200) {
                Minimum = 0xE000;
                Maximum = 0xFFFF;
            }
            else if (pType == ProtocolType.DMR) {
                Minimum = 1;
                Maximum = 16776415;
            }
            else if (pType == ProtocolType.P25C || pType == ProtocolType.P25T) {
                Minimum = 1;
                Maximum = 65535;
            }
            else if (pType == ProtocolType.P25CSubGroup_UniAddr || pType == ProtocolType.P25TSubGroup_UniAddr) {
                Minimum = 0;
                Maximum = 4095;
            }
        }

        /// <summary>
        /// All ranges here start at 0, with separate upper limits for P25T and P25C. Types not
        /// listed keep their current range.
        /// </summary>
        public void setIndividualRange(ProtocolType pType) {
            if (pType == ProtocolType.MDC1200 || pType == ProtocolType.DVOA) {
                Minimum = 0;
                Maximum = 0xDFFF;
            }
            else if (pType == ProtocolType.DMR) {
                Minimum = 0;
                Maximum = 16776415;
            }
            else if (pType == ProtocolType.P25T) {
                Minimum = 0;
                Maximum = 16777215;
            }
            else if (pType == ProtocolType.P25C) {
                Minimum = 0;
                Maximum = 9999999;
            }
        }

        /// <summary>
        /// 获取通话地址的最小值
        /// </summary>
        /// <param name="pType"></param>
        /// <returns></returns>
        public static int getIndividualMiniMum(ProtocolType pType) {
            // Returns 1 for every protocol type; pType is not read.
            return 1;
        }

        /// <summary>
        /// Performs the same search as tryToGetVialdAddr, starting from 1 but without the subgroup
        /// columns, so the subgroup types fall back to DMRAddr.
        /// </summary>
        public static int tryToGetIndividualVialdAddr(ProtocolType pType, DataTable tabAddr) {
            int vaildAddr = getIndividualMiniMum(pType);

            string colName = "DMRAddr";
            if (pType == ProtocolType.MDC1200) colName = "MDCAddr";
            else if (pType == ProtocolType.DVOA) colName = "UDCAddr";
            else if (pType == ProtocolType.P25C) colName = "P25Addr";
            else if (pType == ProtocolType.P25T) colName = "P25TAddr";

            Dictionary<string, int> existedDic = new Dictionary<string, int>();
            foreach (DataRow dataRow in tabAddr.Rows) {
                if (!existedDic.ContainsKey(dataRow[colName].ToString()))
                    existedDic.Add(dataRow[colName].ToString(), 0);
            }

            string retAddr = vaildAddr.ToString();
            while (existedDic.ContainsKey(retAddr)) {
                vaildAddr++;
                retAddr = vaildAddr.ToString();
            }

            return vaildAddr;
        }
        #endregion
    }
}
