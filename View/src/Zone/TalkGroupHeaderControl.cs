/*
 * A user control showing a two-cell header row: the left panel holds one label and the right panel
 * holds three. Its properties reach through to the left ("Parameter") and right ("Setting") panels
 * to change their size, colour and border. getControl hands out the labels by index.
 * SetHighContrast switches both panel colours between the system control colour and the startup
 * colours.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace View.Zone
{
    public partial class TalkGroupHeaderControl : View.BaseControl.BaseHighContrastUserControl
    {
        public TalkGroupHeaderControl()
        {
            InitializeComponent();
        }

        #region Property

        [Category("Parameter")]
        [Description("ParameterSize")]
        public System.Drawing.Size ParameterSize
        {
            get
            {
                return panelHead1.Size;
            }
            set
            {
                // Width goes to whichever column holds panelHead1 and height to row 0, which both
                // cells share. The getter reports the panel's laid-out size, so it need not equal
                // the value just set.
                TableLayoutPanelCellPosition CellPosition1 = this.tableLayoutPanel1.GetCellPosition(this.panelHead1);
                this.tableLayoutPanel1.ColumnStyles[CellPosition1.Column].Width = value.Width;
                this.tableLayoutPanel1.RowStyles[0].Height = value.Height;
            }
        }

        [Category("Parameter")]
        [Description("ParameterBackColor")]
        public System.Drawing.Color ParameterBackColor
        {
            get
            {
                return panelHead1.BackColor;
            }
            set
            {
                panelHead1.BackColor = value;
            }
        }

        [Category("Parameter")]
        [Description("ParameterBorderVisible")]
        [DefaultValue(true)]
        public bool ParameterBorderVisible
        {
            get
            {
                // Any border style other than None counts as visible, while the setter only ever
                // chooses FixedSingle or None.
                return this.panelHead1.BorderStyle != BorderStyle.None;
            }
            set
            {
                this.panelHead1.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None;
            }
        }

        [Category("Setting")]
        [Description("SettingBackColor")]
        public System.Drawing.Color SettingBackColor
        {
            get
            {
                return panelHead3.BackColor;
            }
            set
            {
                panelHead3.BackColor = value;
            }
        }

        [Category("Setting")]
        [Description("SettingBorderVisible")]
        [DefaultValue(true)]
        public bool SettingBorderVisible
        {
            get
            {
                return this.panelHead3.BorderStyle != BorderStyle.None;
            }
            set
            {
                this.panelHead3.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None;
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Index 0 is the left header's label, and 1 to 3 are the right panel's labels in the order
        /// None, OffDuty, Priority. Every other index, negatives included, yields null.
        /// </summary>
        public Control getControl(int Index)
        {
            if (Index == 0)
            {
                return this.label1;
            }
            else if (Index == 1)
            {
                return this.label_None;
            }
            else if (Index == 2)
            {
                return this.label_OffDuty;
            }
            else if (Index == 3)
            {
                return this.label_Priority;
            }
            return null;
        }

        public override void SetHighContrast()
        {
            if (SystemInformation.HighContrast)
            {
                ParameterBackColor = System.Drawing.SystemColors.Control;
                SettingBackColor = System.Drawing.SystemColors.Control;
            }
            else
            {
                // These hex values equal the designer's colours (235,193,59 and 112,190,212), so
                // leaving high contrast restores the startup look.
                ParameterBackColor = Color.FromArgb(0xeb, 0xc1, 0x3b);
                SettingBackColor = Color.FromArgb(0x70, 0xbe, 0xd4);
            }
        }

        #endregion
    }
}
