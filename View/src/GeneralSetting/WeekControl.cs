using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace View.GeneralSetting
{
    /// <summary>
    /// WeekControl: one parameter row, like TimeControl, whose setting cell holds a check box for
    /// each day of the week. Value is the day mask: bit n is the day (DayOfWeek)n, so Sunday is 1
    /// and Saturday 64.
    /// </summary>
    public partial class WeekControl : UserControl
    {
        private bool m_isOdd = false;
        /// <summary>
        /// Box i is day (DayOfWeek)i and bit i of Value. The length of 7 fixes the mask to bits
        /// 0–6.
        /// </summary>
        private CheckBox[] m_days = new CheckBox[7];

        public WeekControl()
        {
            InitializeComponent();
            for (int i = 0; i < m_days.Length; i++)
            {
                m_days[i] = new CheckBox();
                m_days[i].AutoSize = true;
                m_days[i].ForeColor = SystemColors.ControlText;
                // Invariant abbreviated day names start with Sunday, so index i matches
                // (int)DayOfWeek. The captions stay the same whatever the current UI culture.
                m_days[i].Text = CultureInfo.InvariantCulture.DateTimeFormat.AbbreviatedDayNames[i];
                // The boxes are 58 px apart starting at x=3, so Saturday (i=6) sits at x=351,
                // inside the 434-px setting column.
                m_days[i].Location = new Point(3 + i * 58, 4);
                panelHead3.Controls.Add(m_days[i]);
            }
        }

        [Category("Parameter")]
        [DefaultValue("Parameter")]
        public string ParameterText
        {
            // Trailing spaces are stripped on both set and get. A null value throws in the setter.
            get { return lblParam.Text.TrimEnd(); }
            set { lblParam.Text = value.TrimEnd(); }
        }
        [Category("Parameter")]
        public Size ParameterSize
        {
            get { return panelHead1.Size; }
            set { setCellSize(panelHead1, lblParam, value); }
        }
        [Category("Parameter")]
        public Label ParameterLabel
        {
            get { return lblParam; }
        }
        [Category("Parameter")]
        public Font ParameterFont
        {
            get { return lblParam.Font; }
            set { lblParam.Font = value; }
        }
        [Category("Parameter")]
        public Point ParameterLocation
        {
            get { return lblParam.Location; }
            set { lblParam.Location = value; }
        }
        [Category("Parameter")]
        public Color ParameterBackColor
        {
            get { return panelHead1.BackColor; }
            set { panelHead1.BackColor = value; }
        }
        [Category("DefaultText")]
        [DefaultValue("Default")]
        public string DefaultText
        {
            get { return lblDefault.Text; }
            set { lblDefault.Text = value; }
        }
        [Category("DefaultText")]
        public Size DefaultTextSize
        {
            get { return panelHead2.Size; }
            set { setCellSize(panelHead2, lblDefault, value); }
        }
        [Category("DefaultText")]
        public Label DefaultTextLabel
        {
            get { return lblDefault; }
        }
        [Category("DefaultText")]
        public Font DefaultTextFont
        {
            get { return lblDefault.Font; }
            set { lblDefault.Font = value; }
        }
        [Category("DefaultText")]
        public Point DefaultTextLocation
        {
            get { return lblDefault.Location; }
            set { lblDefault.Location = value; }
        }
        [Category("DefaultText")]
        public Color DefaultTextBackColor
        {
            get { return panelHead2.BackColor; }
            set { panelHead2.BackColor = value; }
        }
        [Category("Setting")]
        public Size SettingSize
        {
            get { return panelHead3.Size; }
            // No label is passed because the setting cell holds only the check boxes, which keep
            // their fixed positions.
            set { setCellSize(panelHead3, null, value); }
        }
        [Category("Setting")]
        public Color SettingBackColor
        {
            get { return panelHead3.BackColor; }
            set { panelHead3.BackColor = value; }
        }

        /// <summary>
        /// The checked days as a mask, bit (int)DayOfWeek for each day.
        /// </summary>
        [DefaultValue(0)]
        public int Value
        {
            get
            {
                // Example: with Monday and Friday checked, the mask is 2 | 32 = 34.
                int mask = 0;
                for (int i = 0; i < m_days.Length; i++)
                {
                    if (m_days[i].Checked)
                        mask |= 1 << i;
                }
                return mask;
            }
            set
            {
                // Bits above 6 are ignored. A value of 0 unchecks every day, and -1 checks all
                // seven.
                for (int i = 0; i < m_days.Length; i++)
                    m_days[i].Checked = (value & (1 << i)) != 0;
            }
        }

        public bool isOdd
        {
            get { return this.m_isOdd; }
            set
            {
                m_isOdd = value;
                // Setting false also drops any BackColor that was set earlier, back to
                // Transparent.
                this.BackColor = value ? Color.Gainsboro : Color.Transparent;
            }
        }

        public Panel getSettingPannel()
        {
            return panelHead3;
        }

        /// <summary>
        /// Sets the width of the panel's column and the height of the row, and fits the label
        /// inside the panel's border, as TimeControl's Size setters do.
        /// </summary>
        private void setCellSize(Panel panel, Label label, Size value)
        {
            // There is only one row, so any of the three Size setters changes the height for the
            // whole row, and the last call wins. The panel's column comes from the designer:
            // panelHead1 is column 0, panelHead2 is 1, panelHead3 is 2.
            TableLayoutPanelCellPosition p = this.tableLayoutPanel1.GetCellPosition(panel);
            tableLayoutPanel1.ColumnStyles[p.Column].Width = value.Width;
            tableLayoutPanel1.RowStyles[0].Height = value.Height;
            // Example: with a FixedSingle border, a value of 200x28 gives a 199x27 label. All
            // three panels are FixedSingle in the designer.
            int borderWidth = (panel.BorderStyle == BorderStyle.FixedSingle) ? 1 : 0;
            if (label != null)
                label.Size = new Size(value.Width - borderWidth, value.Height - borderWidth);
        }
    }
}
