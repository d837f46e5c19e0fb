/*
 * Extends the WinForms ComboBox with localized item lists, left-to-right or mirrored right-to-left
 * placement, and a companion read-only TextBox. LanguageKey looks its key up in LanguageManager,
 * and FillLanguage replaces Items with the values of the list it gets back. The first Location
 * assigned through this class is kept as a reference, and LayoutMySelf, run on parent change, on
 * the first location change and on width changes, either restores it or mirrors it across the
 * parent, depending on the current language's layout mode. The TextBox joins the same parent and
 * follows this box's location, size, dock, font, text, selection, tab index and direction through
 * the overridden event handlers. WndProc swallows mouse wheel messages.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PpsLanguage;

namespace Raldafen.Controls
{
    [ComVisible(false)]
    public class PPSComboBox : System.Windows.Forms.ComboBox, ILocalization, IControlLayout
    {
        // Made here, before the base constructor runs: under Mono, ComboBox's constructor sets
        // DropDownStyle, which calls OnDropDownStyleChanged below.
        TextBox _textbox = new TextBox();
        /// <summary>
        /// Changed only through ReadOnly, where a change calls ShowControl.
        /// </summary>
        bool _isReadOnly;

        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Behavior")]
        [Description("Controls whether the value in the combobox control can be changed or not")]
        public bool ReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                if (value != _isReadOnly)
                {
                    _isReadOnly = value;
                    ShowControl();
                }
                // Runs on every set, even when the value is unchanged, so ReadOnly = true always
                // disables the box. The Enabled change raises OnEnabledChanged, which calls
                // ShowControl again.
                this.Enabled = !value;
            }
        }

        /// <summary>
        /// Hides Control.Visible. Setting it through a PPSComboBox reference only stores _visible
        /// and calls ShowControl. The combo box's own visibility stays unchanged, while a
        /// Control-typed reference reaches the base property instead.
        /// </summary>
        public new bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                ShowControl();
            }
        }

        /// <summary>
        /// Hide and Show both go through the Visible property above, so they behave the same way it
        /// does.
        /// </summary>
        public new void Hide()
        {
            this.Visible = false;
        }

        public new void Show()
        {
            this.Visible = true;
        }

        /// <summary>
        /// Copied to the TextBox's Visible in AddTextbox.
        /// </summary>
        private bool _visible = true;

        public PPSComboBox()
        {
        }

        #region ILocalization Members
        private string m_languagekey;
        [DefaultValue(""),
        Category("Localization Key"),
        Description("設置多語言的Key")]
        public string LanguageKey
        {
            get { return m_languagekey; }
            set
            {
                m_languagekey = value;
                // A null or empty key leaves Items untouched.
                if (value != string.Empty && value != null)
                {
                    FillLanguage(LanguageManager.Instance[LanguageKey]);
                }
            }
        }

        /// <summary>
        /// Only a List&lt;LanguageItem&gt; replaces Items. Any other value, including null, is
        /// ignored. Clearing Items drops the current selection.
        /// </summary>
        public void FillLanguage(object value)
        {
            if (value is List<LanguageItem>)
            {
                List<LanguageItem> list = value as List<LanguageItem>;
                this.Items.Clear();
                foreach (LanguageItem item in list)
                {
                    // Only each entry's Value is added, so SelectedItem, and the TextBox text
                    // built from it, come from these values and not from the LanguageItem objects.
                    this.Items.Add(item.Value);
                }
            }
        }
        #endregion

        #region 實現IControlLayout接口
        private bool setLocation = true;
        public bool SetLocation
        {
            get { return setLocation; }
            set { setLocation = value; }
        }

        private System.Drawing.Point preLocation = System.Drawing.Point.Empty;
        private System.Drawing.Point PreLocation
        {
            get { return preLocation; }
            set { preLocation = value; }
        }

        new public System.Drawing.Point Location
        {
            get { return base.Location; }
            set
            {
                // Point (0,0) counts as unset, so a box first placed at the origin records no
                // reference, and both layout methods do nothing for it.
                if (PreLocation.Equals(System.Drawing.Point.Empty))
                {
                    PreLocation = value;
                }
                base.Location = value;
            }
        }

        private System.Drawing.Size preSize = System.Drawing.Size.Empty;
        private System.Drawing.Size PreSize
        {
            get { return preSize; }
            set { preSize = value; }
        }

        /// <summary>
        /// This hides the base Size and records the first size assigned through a PPSComboBox
        /// reference.
        /// </summary>
        new public System.Drawing.Size Size
        {
            get { return base.Size; }
            set
            {
                if (PreSize.Equals(System.Drawing.Size.Empty))
                {
                    PreSize = value;
                }
                base.Size = value;
            }
        }

        public void LeftLayout()
        {
            if (!PreLocation.Equals(System.Drawing.Point.Empty) && this.Parent != null)
            {
                // This goes through the Location property above, but PreLocation is already set,
                // so the reference stays fixed.
                this.Location = new System.Drawing.Point(PreLocation.X, PreLocation.Y);
                this.RightToLeft = RightToLeft.No;
            }
        }

        public void RightLayout()
        {
            if (!PreLocation.Equals(System.Drawing.Point.Empty) && this.Parent != null)
            {
                // Parent width 400, X 20 and Width 120 give X 260.
                this.Location = new System.Drawing.Point(this.Parent.ClientSize.Width - PreLocation.X - this.Width, PreLocation.Y);
                // Raises OnRightToLeftChanged, which passes the direction on to the TextBox.
                this.RightToLeft = RightToLeft.Yes;
            }
        }

        public void LayoutMySelf()
        {
            LanguageFeatures languageFeatures = null;
            // With no current language features, the box keeps its position. Modes other than the
            // two handled below also leave it unchanged.
            languageFeatures = LanguageConfig.GetCurrentLanguageFeatures();
            if (null == languageFeatures)
                return;

            switch (languageFeatures.LayoutMode)
            {
                case LayoutMode.LeftToRight:
                    LeftLayout();
                    break;
                case LayoutMode.RightToLeft:
                    this.RightLayout();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Clears the recorded position. The next Location assignment becomes the new reference,
        /// and the layout methods do nothing until then.
        /// </summary>
        public void CleanLoaction()
        {
            this.preLocation = System.Drawing.Point.Empty;
        }
        #endregion

        #region HelpKey
        private string m_helpkey;
        [DefaultValue("")]
        [Description("HelpKey")]
        [Category("Localization Key")]
        public string HelpKey
        {
            get
            {
                return m_helpkey;
            }
            set
            {
                m_helpkey = value;
            }
        }
        #endregion

        /// <summary>
        /// Copies this box's current state onto the TextBox and makes it read-only. Visibility
        /// comes from _visible rather than from the combo box's own Visible.
        /// </summary>
        private void AddTextbox()
        {
            _textbox.ReadOnly = true;
            _textbox.Location = this.Location;
            _textbox.Size = this.Size;
            _textbox.Dock = this.Dock;
            _textbox.Anchor = this.Anchor;
            _textbox.Enabled = this.Enabled;
            _textbox.Visible = _visible;
            _textbox.RightToLeft = this.RightToLeft;
            _textbox.Font = this.Font;
            _textbox.Text = this.Text;
            _textbox.TabStop = this.TabStop;
            _textbox.TabIndex = this.TabIndex;
        }

        private void ShowControl()
        {
            // Hides the TextBox no matter what ReadOnly, Enabled or _visible hold.
            _textbox.Visible = false;
        }

        /// <summary>
        /// The TextBox follows this box into the new parent, or out of it when Parent becomes null.
        /// Its state is copied only when there is a parent.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (this.Parent != null)
                AddTextbox();
            // The state is copied before reparenting, so the TextBox appears in the new parent
            // already sized and positioned like this box.
            _textbox.Parent = this.Parent;
            // Runs after the reparenting so RightLayout reads the new parent's ClientSize. Any
            // move it makes reaches the TextBox through OnLocationChanged.
            LayoutMySelf();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            if (SetLocation)
            {
                LayoutMySelf();
                // The flag is cleared only after LayoutMySelf returns. A move made by the layout
                // therefore re-enters this handler while the flag is still set, and that inner
                // pass recomputes the same position.
                SetLocation = false;
            }
            base.OnLocationChanged(e);
            // Runs after layout, so the TextBox takes the mirrored position.
            _textbox.Location = this.Location;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Only a width change can move the mirrored X, so height changes skip the layout.
            // PreSize is then updated to compare against the next change.
            if (!PreSize.Width.Equals(Size.Width))
            {
                // PreSize starts as Size.Empty, so the first size change with a nonzero width
                // always runs the layout. After that, a width change from 120 to 150 runs it,
                // while a height change from 21 to 30 only updates PreSize.
                LayoutMySelf();
            }
            PreSize = Size;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // With no selection the TextBox is emptied rather than keeping the old text.
            if (SelectedItem == null)
                _textbox.Clear();
            else
                _textbox.Text = SelectedItem.ToString();
        }

        protected override void OnDropDownStyleChanged(EventArgs e)
        {
            base.OnDropDownStyleChanged(e);
            // Keeps the TextBox text in line with whatever Text the new style leaves.
            _textbox.Text = Text;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            _textbox.Font = Font;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The whole size is copied, so the TextBox keeps covering the same area as the combo
            // box.
            _textbox.Size = Size;
        }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            _textbox.Dock = Dock;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // The TextBox's own Enabled is copied only in AddTextbox, not here.
            ShowControl();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            _textbox.RightToLeft = RightToLeft;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // This also catches Text changes caused by selection and by Items being refilled.
            _textbox.Text = Text;
        }

        protected override void OnTabIndexChanged(EventArgs e)
        {
            base.OnTabIndexChanged(e);
            _textbox.TabIndex = TabIndex;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Mouse wheel messages are dropped, so scrolling over the box never changes the selection.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // 0x020A is the Win32 WM_MOUSEWHEEL message. Every other message goes on to the base
            // ComboBox.
            const int WM_MOUSEWHEEL = 0x020A;
            if (m.Msg != WM_MOUSEWHEEL)
                base.WndProc(ref m);
        }

    }
}
