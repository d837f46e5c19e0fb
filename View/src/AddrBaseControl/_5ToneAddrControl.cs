/*
 * Shows a five-digit hexadecimal address as five drop-down lists, one digit per list. The item
 * position in each list stands for the digit's value: init turns a string into selections, and
 * getAddr turns the selections back into a string. The shared display settings below mirror tone1
 * when read and are copied to all five lists when set, so the lists stay alike.
 */
using System;
using System.Windows.Forms;

namespace View.AddrBaseControl
{
    public partial class _5ToneAddrControl : UserControl
    {
        public _5ToneAddrControl()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each of the five characters is read as one hex digit and becomes the selected index of
        /// the list in the same position. For example, "1A3F0" selects indexes 1, 10, 3, 15 and 0.
        /// A character that is not a hex digit makes Convert.ToInt32 throw a FormatException.
        /// </summary>
        public void init(String addr)
        {
            if (addr.Length == 5)
            {
                comboBoxControl_tone1.SettingComboBox.SelectedIndex = Convert.ToInt32("" + addr[0], 16);
                comboBoxControl_tone2.SettingComboBox.SelectedIndex = Convert.ToInt32("" + addr[1], 16);
                comboBoxControl_tone3.SettingComboBox.SelectedIndex = Convert.ToInt32("" + addr[2], 16);
                comboBoxControl_tone4.SettingComboBox.SelectedIndex = Convert.ToInt32("" + addr[3], 16);
                comboBoxControl_tone5.SettingComboBox.SelectedIndex = Convert.ToInt32("" + addr[4], 16);
            }
            else
            {
                comboBoxControl_tone1.SettingComboBox.SelectedIndex = 0;
                comboBoxControl_tone2.SettingComboBox.SelectedIndex = 0;
                comboBoxControl_tone3.SettingComboBox.SelectedIndex = 0;
                comboBoxControl_tone4.SettingComboBox.SelectedIndex = 0;
                comboBoxControl_tone5.SettingComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Writes each selected index as one uppercase hex digit and joins them in order from tone1
        /// to tone5. Indexes 1, 10, 3, 15 and 0 give "1A3F0", which init accepts back unchanged.
        /// </summary>
        public String getAddr()
        {
            return (comboBoxControl_tone1.SettingComboBox.SelectedIndex.ToString("X") +
                comboBoxControl_tone2.SettingComboBox.SelectedIndex.ToString("X") +
                comboBoxControl_tone3.SettingComboBox.SelectedIndex.ToString("X") +
                comboBoxControl_tone4.SettingComboBox.SelectedIndex.ToString("X") +
                comboBoxControl_tone5.SettingComboBox.SelectedIndex.ToString("X"));
        }

        /// <summary>
        /// The width is read from tone1 alone, so tone1 stands for all five lists.
        /// </summary>
        public int DefaultTextWidth
        {
            get
            {
                return comboBoxControl_tone1.DefaultTextSize.Width;
            }
            set
            {
                // Only tone1's width is compared, so nothing is written when tone1 already has
                // this width, even if the other lists differ.
                if (comboBoxControl_tone1.DefaultTextSize.Width != value)
                {
                    // Each list keeps its own height; only the width changes.
                    comboBoxControl_tone1.DefaultTextSize = new System.Drawing.Size(value, comboBoxControl_tone1.DefaultTextSize.Height);
                    comboBoxControl_tone2.DefaultTextSize = new System.Drawing.Size(value, comboBoxControl_tone2.DefaultTextSize.Height);
                    comboBoxControl_tone3.DefaultTextSize = new System.Drawing.Size(value, comboBoxControl_tone3.DefaultTextSize.Height);
                    comboBoxControl_tone4.DefaultTextSize = new System.Drawing.Size(value, comboBoxControl_tone4.DefaultTextSize.Height);
                    comboBoxControl_tone5.DefaultTextSize = new System.Drawing.Size(value, comboBoxControl_tone5.DefaultTextSize.Height);
                }
            }
        }

        [System.ComponentModel.Category("Parameter"), System.ComponentModel.Description("ParameterFont")]
        public System.Drawing.Font ParameterFont
        {
            get
            {
                return comboBoxControl_tone1.ParameterFont;
            }
            // A new font is written to every list so the five digits always render alike.
            set
            {
                comboBoxControl_tone1.ParameterFont = value;
                comboBoxControl_tone2.ParameterFont = value;
                comboBoxControl_tone3.ParameterFont = value;
                comboBoxControl_tone4.ParameterFont = value;
                comboBoxControl_tone5.ParameterFont = value;
            }
        }

        #region public property

        [System.ComponentModel.Category("Parameter"), System.ComponentModel.Description("isOdd")]
        public bool isOdd
        {
            // Reads tone1 only; the setter keeps all five lists at the same value.
            get
            {
                return comboBoxControl_tone1.isOdd;
            }
            set
            {
                comboBoxControl_tone1.isOdd = value;
                comboBoxControl_tone2.isOdd = value;
                comboBoxControl_tone3.isOdd = value;
                comboBoxControl_tone4.isOdd = value;
                comboBoxControl_tone5.isOdd = value;

            }
        }

        [System.ComponentModel.Category("Parameter"), System.ComponentModel.Description("isSecondParameter")]
        public bool isSecondParameter
        {
            // As with isOdd, tone1 is the list that is read and all five lists are written.
            get
            {
                return comboBoxControl_tone1.isSecondParameter;
            }
            set
            {
                comboBoxControl_tone1.isSecondParameter = value;
                comboBoxControl_tone2.isSecondParameter = value;
                comboBoxControl_tone3.isSecondParameter = value;
                comboBoxControl_tone4.isSecondParameter = value;
                comboBoxControl_tone5.isSecondParameter = value;
            }
        }

        #endregion
    }
}
