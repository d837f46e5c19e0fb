/*
 * Draws a header strip as a one-row table: the left cell (panelHead1) holds label1, and the right
 * cell (panelHead3) holds label_None and label_OffDuty. The Parameter and Setting properties pass
 * size, color and border settings on to those two panels, so they can be set in the designer.
 * getControl returns the labels by column index. SetHighContrast switches both panel colors
 * between the system control color and the fixed colors the designer assigns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using View.BaseControl;

namespace View.Zone
{
    public partial class CallAlertTalkGroupHeaderControl : BaseHighContrastUserControl
    {
        public CallAlertTalkGroupHeaderControl()
        {
            InitializeComponent();    
        }


        #region ParameterSize

        /// <summary>
        /// Parameterのサイズ
        /// </summary>
        [Category("Parameter"), Description("ParameterSize")]
        public Size ParameterSize
        {
            get
            {
                return this.panelHead1.Size;
            }
            set
            {
                // The panel is not resized directly. Its column, found through GetCellPosition,
                // gets the new width and row 0 gets the new height, and the panel then takes
                // whatever size the table layout gives it, which is what the getter reports.
                TableLayoutPanelCellPosition pos = tableLayoutPanel1.GetCellPosition(this.panelHead1);

                tableLayoutPanel1.ColumnStyles[pos.Column].Width = value.Width;
                tableLayoutPanel1.RowStyles[0].Height = value.Height;

                int borderSize = this.panelHead1.BorderStyle == BorderStyle.FixedSingle ? 1 : 0;
            }
        }

        /// <summary>
        /// ParameterのBackColor
        /// </summary>
        [Category("Parameter"), Description("ParameterBackColor")]
        public Color ParameterBackColor
        {
            get
            {
                return this.panelHead1.BackColor;
            }
            set
            {
                this.panelHead1.BackColor = value;
            }
        }

        /// <summary>
        /// ParameterのBorderの表示非表示
        /// </summary>
        [Category("Parameter"), Description("ParameterBorderVisible")]
        [DefaultValue(true)]
        public bool ParameterBorderVisible
        {
            get
            {
                // Any style other than None counts as visible, and setting true always restores
                // FixedSingle.
                return this.panelHead1.BorderStyle != BorderStyle.None;
            }
            set
            {
                this.panelHead1.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None;

            }
        }

        #endregion

        #region SettingSize


        /// <summary>
        /// SettingのBackColor
        /// </summary>
        [Category("Setting"), Description("SettingBackColor")]
        public Color SettingBackColor
        {
            get
            {
                return this.panelHead3.BackColor;
            }
            set
            {
                this.panelHead3.BackColor = value;
            }
        }

        /// <summary>
        /// SettingのBorderの表示非表示
        /// </summary>
        [Category("Setting"), Description("SettingBorderVisible")]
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

        public Control getControl(int Index)
        { 
            // Indexes 0 to 2 map to label1, label_None and label_OffDuty, in that order. Any other
            // index, negative ones included, returns null, so callers must check the result.
            if(Index == 0)
                return label1;
            else if(Index == 1)
                return label_None;
            else if(Index == 2)
                return label_OffDuty;
            return null;
        }
        public override void SetHighContrast()
        {
            // In high contrast both panels use SystemColors.Control. Otherwise the designer's
            // colors are written back, so calling this again after high contrast turns off undoes
            // the high-contrast look.
            if (SystemInformation.HighContrast)
            {
                ParameterBackColor = System.Drawing.SystemColors.Control;
                SettingBackColor = System.Drawing.SystemColors.Control;
            }
            else
            {
                ParameterBackColor = Color.FromArgb(235, 193, 59);
                SettingBackColor = Color.FromArgb(112, 190, 212);
            }
        }
    }
}
