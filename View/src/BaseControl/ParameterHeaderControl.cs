/*
 * Fixed bold 12-point fonts and three fixed RGB cell backgrounds style the header row.
 * SetHighContrast swaps all three backgrounds to the system control color when high contrast is
 * on.
 */
using System.Drawing;
using System.Windows.Forms;

namespace View.BaseControl
{
    public partial class ParameterHeaderControl : ParameterBaseControl
    {
        public ParameterHeaderControl()
        {
            InitializeComponent();
        }

        public override void SetHighContrast()
        {
            if (System.Windows.Forms.SystemInformation.HighContrast)
            {
                this.DefaultTextBackColor = SystemColors.Control;
                this.ParameterBackColor = SystemColors.Control;
                this.SettingBackColor = SystemColors.Control;
            }
            else
            {
                // These values repeat the designer's colors, so they must change together with
                // InitializeComponent.
                DefaultTextBackColor = Color.FromArgb(147, 197, 62);
                ParameterBackColor = Color.FromArgb(235, 193, 59);
                SettingBackColor = Color.FromArgb(112, 190, 212);
            }
        }
    }
}
