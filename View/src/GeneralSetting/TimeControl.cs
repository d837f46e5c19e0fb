/*
 * Builds a single settings row from three bordered cells in one fixed-size table row: a parameter
 * caption with an optional dot and a clickable triangle, a default-value caption, and a time
 * picker that shows only hours and minutes. Most properties forward to a child label or panel so
 * the row can be styled from the designer. The size setters resize the table's column and row
 * styles rather than the panels themselves, so a cell takes its width from its column. Callers
 * fill the picker with init, read it back through Hour and Minute, and listen to
 * TriangleChangedEventHandler to learn when the triangle is toggled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace View.GeneralSetting
{
    /// <summary>
    /// TimeControl
    /// </summary>
    public partial class TimeControl : UserControl
    {
        #region public event
        /// <summary>
        /// Raised on each click of the triangle button, after its image and Tag have been flipped,
        /// with the button as sender.
        /// </summary>
        public event EventHandler TriangleChangedEventHandler;
        #endregion

        #region field
        /// <summary>
        /// Holds the value last given to isOdd, which the getter returns.
        /// </summary>
        private bool m_isOdd = false;
        #endregion
        
        #region ctor
        /// <summary>
        /// Constructor
        /// </summary>
        public TimeControl()
        {
            // Creates the child panels, labels, buttons and picker that every property below reads
            // or writes, and wires the triangle button's click handler.
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// ParameterText
        /// </summary>
        [Category("Parameter")]
        [Description("ParameterText")]
        [DefaultValue("Parameter")]
        public string ParameterText
        {
            // Trailing whitespace is trimmed both when storing and when reading; a null value
            // makes TrimEnd throw.
            get { return lblParam.Text.TrimEnd(); }
            set { lblParam.Text = value.TrimEnd(); }
        }
        /// <summary>
        /// ParameterSize
        /// </summary>
        [Category("Parameter")]
        [Description("ParameterSize")]
        public Size ParameterSize
        {
            get { return panelHead1.Size; }
            set
            {
                // The column is looked up from where panelHead1 sits now, so after cells are
                // rearranged this resizes whatever column holds the caption.
                TableLayoutPanelCellPosition p = this.tableLayoutPanel1.GetCellPosition(panelHead1);
                tableLayoutPanel1.ColumnStyles[p.Column].Width = value.Width;
                // The table has a single row, so this height applies to all three cells, not just
                // the caption cell.
                tableLayoutPanel1.RowStyles[0].Height = value.Height;
                // Only FixedSingle counts as a border here, and it is read at call time, so border
                // visibility should be set before the size for the label to fit. Example: (200,
                // 28) with a border gives the column 200 wide, the row 28 high and the label 199
                // by 27.
                int borderWidth = (panelHead1.BorderStyle == BorderStyle.FixedSingle) ? 1 : 0;
                lblParam.Size = new Size(value.Width - borderWidth, value.Height - borderWidth);
            }
        }
        /// <summary>
        /// ParameterAutoSize
        /// </summary>
        [Category("Parameter")]
        [Description("ParameterAutoSize")]
        [DefaultValue(false)]
        public bool ParameterAutoSize
        {
            get { return lblParam.AutoSize; }
            set { lblParam.AutoSize = value; }
        }
        /// <summary>
        /// ParameterLabel
        /// </summary>
        [Category("Parameter")]
        [Description("ParameterLabel")]
        public Label ParameterLabel
        {
            // Returns the live child label, so callers can change any of its properties directly.
            get { return lblParam; }
            set { lblParam = value; }
        }
        /// <summary>
        /// ParameterFont
        /// </summary>
        [Category("Parameter")]
        [Description("ParameterFont")]
        public Font ParameterFont
        {
            get { return lblParam.Font; }
            set { lblParam.Font = value; }
        }
        /// <summary>
        /// ParameterLocation
        /// </summary>
        [Category("Parameter")]
        [Description("ParameterLocation")]
        public Point ParameterLocation
        {
            get { return lblParam.Location; }
            set { lblParam.Location = value; }
        }
        /// <summary>
        /// ParameterBackColor
        /// </summary>
        [Category("Parameter")]
        [Description("ParameterBackColor")]
        public Color ParameterBackColor
        {
            get { return panelHead1.BackColor; }
            set { panelHead1.BackColor = value; }
        }
        /// <summary>
        /// ParameterBorderVisible
        /// </summary>
        [Category("Parameter")]
        [Description("ParameterBorderVisible")]
        [DefaultValue(true)]
        public bool ParameterBorderVisible
        {
            // Any style other than None reads as visible, while the setter only ever writes
            // FixedSingle or None.
            get { return panelHead1.BorderStyle == BorderStyle.None ? false : true; }
            set { panelHead1.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
        }
        /// <summary>
        /// DotVisible
        /// </summary>
        [Category("Parameter")]
        [Description("DotVisible")]
        [DefaultValue(false)]
        public bool DotVisible
        {
            get { return this.imageButton.Visible; }
            set { this.imageButton.Visible = value; }
        }
        /// <summary>
        /// TriangleVisible
        /// </summary>
        [Category("Parameter")]
        [Description("TriangleVisible")]
        [DefaultValue(false)]
        public bool TriangleVisible
        {
            get { return this.imageButton_point.Visible; }
            set { this.imageButton_point.Visible = value; }
        }
        /// <summary>
        /// IsShowItems
        /// </summary>
        public bool IsShowItems()
        {
            // Tag "1" means the triangle is in its first state, which the designer sets at start;
            // after a click this returns the new state.
            return imageButton_point.Tag.ToString() == "1";
        }

        private void imageButton_point_Click(object sender, EventArgs e)
        {
            // Toggles between the two states. From "1" it shows BlackTriangle_2 and stores "2";
            // from anything else it restores BlackTriangle and "1".
            if (IsShowItems())
            {
                this.imageButton_point.BackgroundImage = Properties.Resources.BlackTriangle_2;
                this.imageButton_point.Tag = "2";
            }
            else
            {
                this.imageButton_point.BackgroundImage = Properties.Resources.BlackTriangle;
                this.imageButton_point.Tag = "1";
            }
            // The toggle happens before the event, so a handler that calls IsShowItems sees the
            // state after the click.
            if (TriangleChangedEventHandler != null)
                TriangleChangedEventHandler(sender, e);
        }
        /// <summary>
        /// DefaultText
        /// </summary>
        [Category("DefaultText")]
        [Description("DefaultText")]
        [DefaultValue("Default")]
        public string DefaultText
        {
            get { return lblDefault.Text; }
            set { lblDefault.Text = value; }
        }
        /// <summary>
        /// DefaultTextSize
        /// </summary>
        [Category("DefaultText")]
        [Description("DefaultTextSize")]
        public Size DefaultTextSize
        {
            get { return panelHead2.Size; }
            set
            {
                // Works like ParameterSize but for the default-text cell: its current column takes
                // the width, the shared row takes the height, and lblDefault is made one pixel
                // smaller in each direction when that cell has a FixedSingle border.
                TableLayoutPanelCellPosition p = this.tableLayoutPanel1.GetCellPosition(panelHead2);
                tableLayoutPanel1.ColumnStyles[p.Column].Width = value.Width;
                tableLayoutPanel1.RowStyles[0].Height = value.Height;
                int borderWidth = (panelHead2.BorderStyle == BorderStyle.FixedSingle) ? 1 : 0;
                lblDefault.Size = new Size(value.Width - borderWidth, value.Height - borderWidth);
            }
        }
        /// <summary>
        /// DefaultTextAutoSize
        /// </summary>
        [Category("DefaultText")]
        [Description("DefaultTextAutoSize")]
        [DefaultValue(false)]
        public bool DefaultTextAutoSize
        {
            get { return lblDefault.AutoSize; }
            set { lblDefault.AutoSize = value; }
        }
        /// <summary>
        /// DefaultTextLabel
        /// </summary>
        [Category("DefaultText")]
        [Description("DefaultTextLabel")]
        public Label DefaultTextLabel
        {
            get { return lblDefault; }
        }
        /// <summary>
        /// DefaultTextFont
        /// </summary>
        [Category("DefaultText")]
        [Description("DefaultFont")]
        public Font DefaultTextFont
        {
            get { return lblDefault.Font; }
            set { lblDefault.Font = value; }
        }
        /// <summary>
        /// DefaultTextLocation
        /// </summary>
        [Category("DefaultText")]
        [Description("DefaultTextLocation")]
        public Point DefaultTextLocation
        {
            get { return lblDefault.Location; }
            set { lblDefault.Location = value; }
        }
        /// <summary>
        /// DefaultTextBackColor
        /// </summary>
        [Category("DefaultText")]
        [Description("DefaultTextBackColor")]
        public Color DefaultTextBackColor
        {
            get { return this.panelHead2.BackColor; }
            set { panelHead2.BackColor = value; }
        }
        /// <summary>
        /// DefaultTextMiddleCell
        /// </summary>
        [Category("DefaultText")]
        [Description("DefaultTextBackColor")]
        [DefaultValue(true)]
        public bool DefaultTextMiddleCell
        {
            // True when the default-text cell is in the middle column.
            get { return this.tableLayoutPanel1.GetCellPosition(panelHead2).Column == 1; }
            set
            {
                // Only the panels move; the column widths stay with their columns. With the
                // designer widths of 200, 150 and 434, setting false places the picker cell in the
                // 150-wide column and the default text in the 434-wide one.
                if (value)
                {
                    tableLayoutPanel1.SetCellPosition(panelHead1, new TableLayoutPanelCellPosition(0, 0));
                    tableLayoutPanel1.SetCellPosition(panelHead2, new TableLayoutPanelCellPosition(1, 0));
                    tableLayoutPanel1.SetCellPosition(panelHead3, new TableLayoutPanelCellPosition(2, 0));
                }
                else
                {
                    tableLayoutPanel1.SetCellPosition(panelHead1, new TableLayoutPanelCellPosition(0, 0));
                    tableLayoutPanel1.SetCellPosition(panelHead3, new TableLayoutPanelCellPosition(1, 0));
                    tableLayoutPanel1.SetCellPosition(panelHead2, new TableLayoutPanelCellPosition(2, 0));
                }
            }
        }
        /// <summary>
        /// DefaultTextBorderVisible
        /// </summary>
        [Category("DefaultText")]
        [Description("DefaultTextBorderVisible")]
        [DefaultValue(true)]
        public bool DefaultTextBorderVisible
        {
            get { return panelHead2.BorderStyle == BorderStyle.None ? false : true; }
            set { panelHead2.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
        }
        /// <summary>
        /// SettingSize
        /// </summary>
        [Category("Setting")]
        [Description("SettingSize")]
        public Size SettingSize
        {
            get { return panelHead3.Size; }
            set
            {
                // Only the column and row styles change; the picker keeps its own size and is
                // placed inside the cell through SettingLocation.
                TableLayoutPanelCellPosition p = this.tableLayoutPanel1.GetCellPosition(panelHead3);
                tableLayoutPanel1.ColumnStyles[p.Column].Width = value.Width;
                tableLayoutPanel1.RowStyles[0].Height = value.Height;
                int borderWidth = (panelHead3.BorderStyle == BorderStyle.FixedSingle) ? 1 : 0;
            }
        }
        /// <summary>
        /// SettingLocation
        /// </summary>
        [Category("Setting")]
        [Description("SettingLocation")]
        public Point SettingLocation
        {
            get { return dateTimePicker1.Location; }
            set { dateTimePicker1.Location = value; }
        }
        /// <summary>
        /// SettingBackColor
        /// </summary>
        [Category("Setting")]
        [Description("SettingBackColor")]
        public Color SettingBackColor
        {
            get { return this.panelHead3.BackColor; }
            set { panelHead3.BackColor = value; }
        }
        /// <summary>
        /// SettingBorderVisible
        /// </summary>
        [Category("Setting")]
        [Description("SettingBorderVisible")]
        [DefaultValue(true)]
        public bool SettingBorderVisible
        {
            get { return panelHead3.BorderStyle == BorderStyle.None ? false : true; }
            set { panelHead3.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
        }

        /// <summary>
        /// Hour
        /// </summary>
        public int Hour
        {
            // Hour and Minute read only the time part of the picker's value; its date part is
            // ignored.
            get { return dateTimePicker1.Value.Hour; }
        }
        /// <summary>
        /// Minute
        /// </summary>
        public int Minute
        {
            get { return dateTimePicker1.Value.Minute; }
        }
        /// <summary>
        /// init
        /// </summary>
        public void init(int hour,int min)
        {
            // Builds a zero-padded "hh:mm" string that the picker parses into its value. Example:
            // init(9, 5) sets "09:05", so Hour returns 9 and Minute returns 5; a string that does
            // not parse as a time throws.
            dateTimePicker1.Text = string.Format("{0}:{1}",hour.ToString().PadLeft(2,'0'),min.ToString().PadLeft(2, '0'));
        }
        /// <summary>
        /// isOdd
        /// </summary>
        public bool isOdd
        {
            get { return this.m_isOdd; }
            set
            {
                // True shades the whole control Gainsboro and false makes it Transparent again;
                // the flag is stored first so the getter matches.
                m_isOdd = value;
                if (value)
                    this.BackColor = Color.Gainsboro;
                else
                    this.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// getSettingPannel
        /// </summary>
        /// <returns></returns>
        public Panel getSettingPannel()
        {
            // Returns the cell that hosts the time picker, so callers can place or style controls
            // within it.
            return panelHead3;
        }
        /// <summary>
        /// DateTimePicker
        /// </summary>
        public DateTimePicker DateTimePicker
        {
            // Gives callers direct access to the picker, for example to handle its value changes.
            get { return dateTimePicker1; }
        }
        #endregion
    }
}
