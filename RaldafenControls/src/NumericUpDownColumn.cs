using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Raldafen.Controls
{
    /// <summary>
    /// Grid column whose cells are edited in a PPSNumericUpDown, in decimal or hexadecimal, with
    /// the range or ranges of RangeMap (key: start, value: inclusive end). A value out of range is
    /// not taken: the editor puts back the cell's value (or a bound) and shows the valid range.
    /// The cell keeps the number itself; a text column gets it formatted with DisplayFormat.
    /// </summary>
    public class NumericUpDownColumn : DataGridViewColumn
    {
        private int decimalPlaces = 0;
        private string displayFormat = null;
        private bool hexadecimal = false;
        private decimal increment = 1;
        private Dictionary<decimal, decimal> rangeMap = null;

        public NumericUpDownColumn()
            : base(new NumericUpDownCell())
        {
        }

        [DefaultValue(0)]
        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            set { decimalPlaces = value; }
        }

        /// <summary>
        /// Format of the shown and stored text, e.g. "{0:000.00000}"; null or empty shows the plain
        /// number.
        /// </summary>
        [DefaultValue(null)]
        public string DisplayFormat
        {
            get { return displayFormat; }
            set { displayFormat = value; }
        }

        [DefaultValue(false)]
        public bool Hexadecimal
        {
            get { return hexadecimal; }
            set { hexadecimal = value; }
        }

        public decimal Increment
        {
            get { return increment; }
            set { increment = value; }
        }

        [Browsable(false)]
        [DefaultValue(null)]
        public Dictionary<decimal, decimal> RangeMap
        {
            get { return rangeMap; }
            set { rangeMap = value; }
        }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                if (value != null && !(value is NumericUpDownCell))
                {
                    throw new InvalidCastException("The cell template must be a NumericUpDownCell.");
                }
                base.CellTemplate = value;
            }
        }

        public override object Clone()
        {
            NumericUpDownColumn column = (NumericUpDownColumn)base.Clone();
            column.DecimalPlaces = this.DecimalPlaces;
            column.DisplayFormat = this.DisplayFormat;
            column.Hexadecimal = this.Hexadecimal;
            column.Increment = this.Increment;
            column.RangeMap = this.RangeMap;
            return column;
        }
    }

    /// <summary>
    /// Cell of a NumericUpDownColumn.
    /// </summary>
    public class NumericUpDownCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get { return typeof(NumericUpDownEditingControl); }
        }

        private NumericUpDownColumn NumericColumn
        {
            get { return this.OwningColumn as NumericUpDownColumn; }
        }

        /// <summary>
        /// The cell's value as a number; false for an empty or unreadable value.
        /// </summary>
        internal static bool TryGetNumber(object value, out decimal number)
        {
            number = 0;
            if (value == null || value == DBNull.Value) return false;
            if (value is string)
            {
                return decimal.TryParse((string)value, NumberStyles.Number, CultureInfo.InvariantCulture, out number);
            }
            try
            {
                number = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's text box cell would put a text box of its own into the grid's editing slot
            // and dispose the numeric editor; there the cell below it only checks for an editor.
            if (Type.GetType("Mono.Runtime") == null)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            }
            NumericUpDownEditingControl editor = this.DataGridView.EditingControl as NumericUpDownEditingControl;
            NumericUpDownColumn column = NumericColumn;
            if (editor == null || column == null) return;

            editor.Hexadecimal = column.Hexadecimal;
            editor.DecimalPlaces = column.Hexadecimal ? 0 : column.DecimalPlaces;
            editor.Increment = column.Increment;
            if (column.RangeMap != null && column.RangeMap.Count > 0)
            {
                editor.setRangeMap(column.RangeMap);
                editor.MultiRange = column.RangeMap.Count > 1;
            }
            else
            {
                editor.MultiRange = false;
                editor.Minimum = int.MinValue;
                editor.Maximum = int.MaxValue;
            }
            decimal number;
            editor.Value = TryGetNumber(GetValue(rowIndex), out number) ? number : editor.Minimum;
            editor.Text = editor.FormatNumber(editor.Value);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            NumericUpDownColumn column = NumericColumn;
            decimal number;
            if (column != null && !column.Hexadecimal && !string.IsNullOrEmpty(column.DisplayFormat) && TryGetNumber(value, out number))
            {
                return string.Format(column.DisplayFormat, number);
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        /// <summary>
        /// Reads the editor's text (hexadecimal in a hex column) back into the cell's value type.
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            NumericUpDownColumn column = NumericColumn;
            string text = formattedValue == null ? null : formattedValue.ToString().Trim();
            if (column == null || string.IsNullOrEmpty(text))
            {
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
            decimal number;
            if (column.Hexadecimal)
            {
                number = Convert.ToInt32(text, 16);
            }
            else
            {
                number = decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture);
            }
            Type type = this.ValueType ?? typeof(string);
            if (type == typeof(string) || type == typeof(object))
            {
                return string.IsNullOrEmpty(column.DisplayFormat) || column.Hexadecimal
                    ? number.ToString(CultureInfo.InvariantCulture)
                    : string.Format(column.DisplayFormat, number);
            }
            return Convert.ChangeType(number, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// The PPSNumericUpDown a NumericUpDownCell is edited in. The text it hands the grid is always
    /// a value in range: an entry out of range is replaced as PPSNumericUpDown corrects it.
    /// </summary>
    public class NumericUpDownEditingControl : PPSNumericUpDown, IDataGridViewEditingControl
    {
        private DataGridView dataGridView;
        private bool valueChanged = false;
        private int rowIndex;

        internal string FormatNumber(decimal number)
        {
            if (this.Hexadecimal)
            {
                return Convert.ToInt32(number).ToString("X");
            }
            return number.ToString("F" + this.DecimalPlaces, CultureInfo.InvariantCulture);
        }

        public object EditingControlFormattedValue
        {
            get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
            set { this.Text = value == null ? string.Empty : value.ToString(); }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return FormatNumber(FixDisplayValue(false));
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;
        }

        public int EditingControlRowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
            {
                this.Select(0, this.Text.Length);
            }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public DataGridView EditingControlDataGridView
        {
            get { return dataGridView; }
            set { dataGridView = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        protected override void OnTextBoxTextChanged(object source, EventArgs e)
        {
            base.OnTextBoxTextChanged(source, e);
            NotifyChanged();
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            NotifyChanged();
        }

        private void NotifyChanged()
        {
            valueChanged = true;
            if (dataGridView != null && dataGridView.EditingControl == this)
            {
                dataGridView.NotifyCurrentCellDirty(true);
            }
        }
    }
}
