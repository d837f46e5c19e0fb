/*
 * A single row of three bordered cells laid out left to right by docking: a parameter label, a
 * default-value label and a drop-down of settings. Most properties forward to those inner
 * controls, so designers and callers can style each cell on its own. An optional triangle button
 * is created on demand in the parameter cell; clicking it flips its images and a Tag marker
 * between two states and then raises TriangleChangedEventHandler. The odd-row stripe flag is kept
 * in m_isOdd and reapplied by SetHighContrast, which forces a transparent background while Windows
 * high contrast is on. Clicks on any panel or label move focus to the drop-down.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace View.BaseControl
{
    public partial class ParameterComboBoxControl : BaseHighContrastUserControl
    {
        /// <summary>
        /// Backing delegate for TriangleChangedEventHandler. It stays null until the first handler
        /// subscribes, and it is invoked directly from imageButton_point_Click.
        /// </summary>
        private EventHandler ft = null;
        /// <summary>
        /// Explicit add and remove keep the handlers in ft. Delegate.Combine with a null ft returns
        /// the new handler, and Delegate.Remove of the last handler returns null, which is why the
        /// click handler checks ft for null before calling it.
        /// </summary>
        public event EventHandler TriangleChangedEventHandler
        {
            add
            {
                this.ft = (EventHandler)Delegate.Combine(this.ft, value);
            }
            remove
            {
                this.ft = (EventHandler)Delegate.Remove(this.ft, value);
            }
        }

        #region 属性
        /// <summary>
        /// ParameterText
        /// </summary>
        [System.ComponentModel.Category("Parameter")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("ParameterText")]
        public string ParameterText
        {
            // Both get and set trim trailing whitespace, so setting "Gain  " stores and returns
            // "Gain". The setter calls TrimEnd on the value, so a null value throws a
            // NullReferenceException.
            get { return this.lblParam.Text.TrimEnd(); }
            set { this.lblParam.Text = value.TrimEnd(); }
        }

        /// <summary>
        /// ParameterSize
        /// </summary>
        [System.ComponentModel.Category("Parameter")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("ParameterSize")]
        public System.Drawing.Size ParameterSize
        {
            get { return this.panelHead1.Size; }
            set
            {
                this.panelHead1.Size = value;
                // The inner label is one pixel smaller in each dimension when the cell draws a
                // FixedSingle border, so 200x28 gives a 199x27 label, and with no border it gets
                // the same size. The border is read at the time of this call, so set
                // ParameterBorderVisible before ParameterSize.
                this.lblParam.Size = new System.Drawing.Size(value.Width - (this.panelHead1.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle ? 1 : 0), value.Height - (this.panelHead1.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle ? 1 : 0));
            }
        }

        /// <summary>
        /// ParameterAutoSize
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Parameter")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("ParameterAutoSize")]
        public bool ParameterAutoSize
        {
            get { return lblParam.AutoSize; }
            set { lblParam.AutoSize = value; }
        }

        /// <summary>
        /// ParameterLabel
        /// </summary>
        [System.ComponentModel.Category("Parameter")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("ParameterLabel")]
        public System.Windows.Forms.Label ParameterLabel
        {
            // Hands out the live label, so changes made through it bypass the trimming and sizing
            // done by the other wrappers.
            get { return this.lblParam; }
            set { this.lblParam = value; }
        }

        /// <summary>
        /// ParameterFont
        /// </summary>
        [System.ComponentModel.Category("Parameter")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("ParameterFont")]
        public System.Drawing.Font ParameterFont
        {
            get { return this.lblParam.Font; }
            set { this.lblParam.Font = value; }
        }

        /// <summary>
        /// ParameterLocation
        /// </summary>
        [System.ComponentModel.Category("Parameter")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("ParameterLocation")]
        public System.Drawing.Point ParameterLocation
        {
            // This is the position inside panelHead1. TriangleVisible and isSecondParameter both
            // push X to at least 18.
            get { return this.lblParam.Location; }
            set { this.lblParam.Location = value; }
        }

        /// <summary>
        /// ParameterBackColor
        /// </summary>
        [System.ComponentModel.Category("Parameter")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("ParameterBackColor")]
        public System.Drawing.Color ParameterBackColor
        {
            get { return this.panelHead1.BackColor; }
            set { this.panelHead1.BackColor = value; }
        }

        /// <summary>
        /// ParameterBorderVisible
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("Parameter")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("ParameterBorderVisible")]
        public bool ParameterBorderVisible
        {
            // Any border style other than None counts as visible, while the setter only ever
            // chooses FixedSingle or None.
            get { return this.panelHead1.BorderStyle != System.Windows.Forms.BorderStyle.None; }
            set { this.panelHead1.BorderStyle = value ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None; }
        }

        /// <summary>
        /// TriangleVisible
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Parameter")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("TriangleVisible")]
        public bool TriangleVisible
        {
            get
            {
                // Before the button has been created this reports false instead of reading a null
                // field.
                if (imageButton_point == null)
                    return false;
                else
                    return imageButton_point.Visible;
            }
            set
            {
                if (value)
                {
                    // The button is built only on the first true. Later toggles reuse the same
                    // instance, and setting false first leaves the field null.
                    if (imageButton_point == null)
                    {
                        // A 13x13 button at (3,7) sits in the left margin of the parameter cell.
                        // It starts hidden and has Tag "1", which IsShowItems reads as the first
                        // state.
                        imageButton_point = new Raldafen.Controls.ImageButton();
                        imageButton_point.ActivedForeColor = System.Drawing.Color.White;
                        imageButton_point.BackColor = System.Drawing.Color.Transparent;
                        imageButton_point.BackgroundImage = global::View.Properties.Resources.BlackTriangle;
                        imageButton_point.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                        imageButton_point.NormalImage = global::View.Properties.Resources.BlackTriangle;
                        imageButton_point.ActiveImage = global::View.Properties.Resources.BlackTriangle;
                        imageButton_point.Cursor = System.Windows.Forms.Cursors.Hand;
                        imageButton_point.LanguageKey = null;
                        imageButton_point.Location = new System.Drawing.Point(3, 7);
                        imageButton_point.Name = "imageButton_point";
                        imageButton_point.SetLocation = false;
                        imageButton_point.Size = new System.Drawing.Size(13, 13);
                        imageButton_point.TabIndex = 9;
                        imageButton_point.TabStop = false;
                        imageButton_point.Tag = "1";
                        imageButton_point.Visible = false;
                        imageButton_point.Click += new System.EventHandler(this.imageButton_point_Click);

                        // Adding the button to panelHead1 puts it in the same cell as lblParam, so
                        // the label offset below keeps the two from overlapping.
                        this.panelHead1.Controls.Add(imageButton_point);
                    }
                }
                if ((imageButton_point != null))
                    imageButton_point.Visible = value;

                // The button spans X 3 to 16, so the label is moved to X 18 when needed; a label
                // at (0,5) becomes (18,5). Turning the triangle off does not move the label back.
                if (value && ParameterLocation.X < 18) ParameterLocation = new System.Drawing.Point(18, ParameterLocation.Y);
            }
        }

        /// <summary>
        /// Stays null until TriangleVisible is first set to true, which is its only creator.
        /// </summary>
        private Raldafen.Controls.ImageButton imageButton_point = null;
        public bool IsShowItems()
        {
            // Tag "1" means the first (BlackTriangle) state and "2" the toggled one. The method
            // dereferences imageButton_point, so TriangleVisible must have been set true at least
            // once before it is called.
            return this.imageButton_point.Tag.ToString() == "1";
        }
        private void imageButton_point_Click(object sender, EventArgs e)
        {
            // Each click toggles the state. From "1" the button switches to BlackTriangle_2 and
            // Tag "2", otherwise it goes back to BlackTriangle and "1". All three image properties
            // change together so the normal, active and background images agree.
            if (IsShowItems())
            {
                this.imageButton_point.BackgroundImage = global::View.Properties.Resources.BlackTriangle_2;
                this.imageButton_point.NormalImage = global::View.Properties.Resources.BlackTriangle_2;
                this.imageButton_point.ActiveImage = global::View.Properties.Resources.BlackTriangle_2;
                this.imageButton_point.Tag = "2";
            }
            else
            {
                this.imageButton_point.BackgroundImage = global::View.Properties.Resources.BlackTriangle;
                this.imageButton_point.NormalImage = global::View.Properties.Resources.BlackTriangle;
                this.imageButton_point.ActiveImage = global::View.Properties.Resources.BlackTriangle;
                this.imageButton_point.Tag = "1";
            }
            // Handlers run after the Tag has flipped, so a handler calling IsShowItems sees the
            // new state. The sender passed on is the button, not this control.
            if (ft != null) ft(sender, e); 
        }

        /// <summary>
        /// 是否二级参数 无背景色
        /// </summary> 
        private bool m_isSecondParameter = false;
        public bool isSecondParameter
        {
            get
            {
                return m_isSecondParameter;
            }
            set
            {
                // The flag is stored first, but only true changes the layout. Setting it back to
                // false restores neither the label position nor the font.
                m_isSecondParameter = value;
                if (value)
                {
                    if (ParameterLocation.X < 18) ParameterLocation = new System.Drawing.Point(18, ParameterLocation.Y);
                    // This font is 10.5 in Point units, while the control's own font in the
                    // designer uses Pixel units, so the rendered sizes differ.
                    ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                }
            }
        }

        /// <summary>
        /// DefaultText
        /// </summary>
        [System.ComponentModel.Category("DefaultText")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("DefaultText")]
        public string DefaultText
        {
            // Unlike ParameterText, this text is stored and returned without trimming.
            get { return this.lblDefault.Text; }
            set { this.lblDefault.Text = value; }
        }

        /// <summary>
        /// DefaultTextSize
        /// </summary>
        [System.ComponentModel.Category("DefaultText")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("DefaultTextSize")]
        public System.Drawing.Size DefaultTextSize
        {
            get { return this.panelHead2.Size; }
            set
            {
                this.panelHead2.Size = value;
                // Same border compensation as ParameterSize: a 200x28 cell with a FixedSingle
                // border gets a 199x27 label.
                this.lblDefault.Size = new System.Drawing.Size(value.Width - (this.panelHead2.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle ? 1 : 0), value.Height - (this.panelHead2.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle ? 1 : 0));
            }
        }

        /// <summary>
        /// DefaultTextAutoSize
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("DefaultText")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("DefaultTextAutoSize")]
        public bool DefaultTextAutoSize
        {
            get { return lblDefault.AutoSize; }
            set { lblDefault.AutoSize = value; }
        }

        /// <summary>
        /// DefaultTextLabel
        /// </summary>
        [System.ComponentModel.Category("DefaultText")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("DefaultTextLabel")]
        public System.Windows.Forms.Label DefaultTextLabel
        {
            // Read-only access to the live default label, for callers that need more than the
            // wrapped properties.
            get { return this.lblDefault; }
        }

        /// <summary>
        /// DefaultTextFont
        /// </summary>
        [System.ComponentModel.Category("DefaultText")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("DefaultFont")]
        public System.Drawing.Font DefaultTextFont
        {
            get { return this.lblDefault.Font; }
            set { this.lblDefault.Font = value; }
        }

        /// <summary>
        /// DefaultTextLocation
        /// </summary>
        [System.ComponentModel.Category("DefaultText")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("DefaultTextLocation")]
        public System.Drawing.Point DefaultTextLocation
        {
            get { return this.lblDefault.Location; }
            set { this.lblDefault.Location = value; }
        }

        /// <summary>
        /// DefaultTextBackColor
        /// </summary>
        [System.ComponentModel.Category("DefaultText")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("DefaultTextBackColor")]
        public System.Drawing.Color DefaultTextBackColor
        {
            get { return this.panelHead2.BackColor; }
            set { this.panelHead2.BackColor = value; }
        }

        /// <summary>
        /// DefaultTextBorderVisible
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("DefaultText")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("DefaultTextBorderVisible")]
        public bool DefaultTextBorderVisible
        {
            get { return this.panelHead2.BorderStyle != System.Windows.Forms.BorderStyle.None; }
            set { this.panelHead2.BorderStyle = value ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None; }
        }

        /// <summary>
        /// SettingSize
        /// </summary>
        [System.ComponentModel.Category("Setting")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("SettingSize")]
        public System.Drawing.Size SettingSize
        {
            get { return this.panelHead3.Size; }
            // Only the panel is resized here, not the drop-down inside it, whose width is set
            // through ComboBoxWidth. Because the designer docks panelHead3 with Fill, layout
            // recalculates its size from the space the two left cells leave.
            set { this.panelHead3.Size = value; }
        }

        /// <summary>
        /// SettingAutoSize
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("Setting")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("SettingAutoSize")]
        public bool SettingAutoSize
        {
            get { return this.cboSetting.AutoSize; }
            set { this.cboSetting.AutoSize = value; }
        }

        /// <summary>
        /// SettingComboBox
        /// </summary>
        [System.ComponentModel.Category("Setting")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("SettingComboBox")]
        public Raldafen.Controls.PPSComboBox SettingComboBox
        {
            // Exposes the live combo box, so callers can reach its events and selection directly.
            get { return this.cboSetting; }
        }

        public System.Windows.Forms.ComboBoxStyle DropDownStyle
        {
            get { return this.cboSetting.DropDownStyle; }
            set { this.cboSetting.DropDownStyle = value; }
        }

        public string FormatString
        {
            get { return this.cboSetting.FormatString; }
            set { this.cboSetting.FormatString = value; }
        }

        public bool FormattingEnabled
        {
            get { return this.cboSetting.FormattingEnabled; }
            set { this.cboSetting.FormattingEnabled = value; }
        }

        /// <summary>
        /// ComboBoxWidth
        /// </summary>
        [System.ComponentModel.Category("Setting")]
        [System.ComponentModel.DefaultValue(170)]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("ComboBoxWidth")]
        public int ComboBoxWidth
        {
            // Width of the drop-down itself. The default of 170 matches the size set in the
            // designer.
            get { return this.cboSetting.Width; }
            set { this.cboSetting.Width = value; }
        }

        /// <summary>
        /// SettingFont
        /// </summary>
        [System.ComponentModel.Category("Setting")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("SettingFont")]
        public System.Drawing.Font SettingFont
        {
            get { return this.cboSetting.Font; }
            set { this.cboSetting.Font = value; }
        }

        /// <summary>
        /// SettingLocation
        /// </summary>
        [System.ComponentModel.Category("Setting")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("SettingLocation")]
        public System.Drawing.Point SettingLocation
        {
            get { return this.cboSetting.Location; }
            set { this.cboSetting.Location = value; }
        }

        /// <summary>
        /// SettingBackColor
        /// </summary>
        [System.ComponentModel.Category("Setting")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("SettingBackColor")]
        public System.Drawing.Color SettingBackColor
        {
            get { return this.panelHead3.BackColor; }
            set { this.panelHead3.BackColor = value; }
        }

        /// <summary>
        /// SettingBorderVisible
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("Setting")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("SettingBorderVisible")]
        public bool SettingBorderVisible
        {
            get { return this.panelHead3.BorderStyle != System.Windows.Forms.BorderStyle.None; }
            set { this.panelHead3.BorderStyle = value ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None; }
        }

        /// <summary>
        /// SettingVisible
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("Setting")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("SettingVisible")]
        public virtual bool SettingVisible
        {
            // Hides only the drop-down; panelHead3 and its border stay in place.
            get { return this.cboSetting.Visible; }
            set { this.cboSetting.Visible = value; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content), System.ComponentModel.Localizable(true), System.ComponentModel.Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.Category("Setting"), System.ComponentModel.MergableProperty(false)]
        public System.Windows.Forms.ComboBox.ObjectCollection Items
        {
            get
            {
                // Returns the combo box's own collection, so items added or removed through it
                // change the drop-down directly.
                return this.cboSetting.Items;
            }
            set
            {
                this.cboSetting.Items.Add(value);
            }
        }

        /// <summary>
        /// Stored separately from BackColor so SetHighContrast can reapply the stripe after a
        /// high-contrast change.
        /// </summary>
        private bool m_isOdd = false;
        public bool isOdd
        {
            get
            {
                return m_isOdd;
            }
            set
            {
                m_isOdd = value;
                // In high contrast the stripe is suppressed, but m_isOdd has already been stored,
                // so a later SetHighContrast call with high contrast off restores Gainsboro for
                // odd rows.
                if (System.Windows.Forms.SystemInformation.HighContrast)
                {
                    this.BackColor = System.Drawing.Color.Transparent;
                    return;
                }
                if (value)
                    this.BackColor = System.Drawing.Color.Gainsboro;
                else
                    this.BackColor = System.Drawing.Color.Transparent;
            }
        }
        #endregion

        /// <summary>
        /// Returns the setting cell panel itself, so callers can change it or add controls to it
        /// directly.
        /// </summary>
        public Panel getSettingPannel()
        {
            return this.panelHead3;
        }

        /// <summary>
        /// The designer wires this handler to all three panels and both labels, so a click anywhere
        /// in the row except the drop-down gives the drop-down focus. It calls Select only when the
        /// drop-down is not already focused.
        /// </summary>
        private void onMouseClick(object sender, MouseEventArgs e)
        {
            if (!this.cboSetting.Focused)
            {
                this.cboSetting.Select();
            }
        }

        /// <summary>
        /// Override of the base class's high-contrast hook. It makes the same choice as the isOdd
        /// setter but reads the stored m_isOdd, so the stripe follows the current system setting.
        /// </summary>
        public override void SetHighContrast()
        {
            if (System.Windows.Forms.SystemInformation.HighContrast)
            {
                this.BackColor = System.Drawing.Color.Transparent;
            }
            else
            {
                if (m_isOdd)
                    this.BackColor = System.Drawing.Color.Gainsboro;
                else
                    this.BackColor = System.Drawing.Color.Transparent;
            }
        }

        public ParameterComboBoxControl()
        {
            InitializeComponent();
        }
    }
}
