/*
 * Text box that mirrors its own position for right-to-left languages. The first non-empty location
 * assigned through its Location property is kept as the left-to-right position. LayoutMySelf asks
 * the current language settings whether to restore that point or mirror it across the parent's
 * client width, and it also switches RightToLeft to match. Layout runs whenever the parent or the
 * size changes, but only on the first location change, and disabling the box greys its text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using PpsLanguage;
namespace Raldafen.Controls
{
    /// <summary>
    /// 文本框。如果屏幕分辨率与宽度不匹配（内容超过文本框宽度），
    /// 且文本框包含在一个Dock属性为DockStyle.Fill的Panel中，
    /// 重设Parent属性将导致错位。
    /// </summary>
    public class PPSTextBox : TextBox, IControlLayout
    {
        public PPSTextBox()
        {
        }

        /// <summary>
        /// 自动布局控制
        /// </summary>
        bool setLocation = true;
        public bool SetLocation
        {
            get
            {
                return setLocation;
            }

            set
            {
                setLocation = value;
            }
        }

        /// <summary>
        /// 保存自定义Location
        /// </summary>
        System.Drawing.Point preLocation = new System.Drawing.Point();
        /// <summary>
        /// 保存自定义Location
        /// </summary>
        private System.Drawing.Point PreLocation
        {
            get
            {
                return preLocation;
            }

            set
            {
                preLocation = value;
            }
        }
        /// <summary>
        /// 重写Location
        /// </summary>
        public new System.Drawing.Point Location
        {
            get
            {
                return base.Location;
            }

            // Only the first assignment is recorded; later ones, including those made by the
            // layout methods, move the box without changing the saved point. Because the property
            // hides Control.Location rather than overriding it, assignments made through a TextBox
            // or Control reference skip this recording.
            set
            {
                if (PreLocation.Equals(System.Drawing.Point.Empty))
                {
                    PreLocation = value;
                }
                base.Location = value;
            }
        }
        /// <summary>
        /// 左右Layout
        /// </summary>
        public void LeftLayout()
        {
            if (!PreLocation.Equals(System.Drawing.Point.Empty) && Parent != null)
            {
                Location = new System.Drawing.Point(PreLocation.X, PreLocation.Y);
                //重置RightToLeft为No
                this.RightToLeft = RightToLeft.No;
            }
        }
        /// <summary>
        /// 左右Layout
        /// </summary>
        public void RightLayout()
        {
            if (!PreLocation.Equals(System.Drawing.Point.Empty) && Parent != null)
            {
                // Mirrors the saved left edge: with a parent client width of 300, a saved X of 20
                // and a Width of 100, the box moves to X 180 and keeps its saved top.
                Location = new System.Drawing.Point(Parent.ClientSize.Width - PreLocation.X - Width, PreLocation.Y);
                //重置RightToLeft为Yes
                this.RightToLeft = RightToLeft.Yes;
            }
        }
        /// <summary>
        /// Chooses the layout from the current language; nothing happens when no language features
        /// are available or the mode is neither of the two handled values.
        /// </summary>
        public void LayoutMySelf()
        {
            LanguageFeatures curr = null;
            curr = LanguageConfig.GetCurrentLanguageFeatures();

            if (null != curr)
            {
                switch (curr.LayoutMode)
                {
                    case LayoutMode.LEFT_TO_RIGHT:
                        LeftLayout();
                        break;
                    case LayoutMode.RIGHT_TO_LEFT:
                        RightLayout();
                        break;
                }
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            LayoutMySelf();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            if (SetLocation)
            {
                LayoutMySelf();
                SetLocation = false;
            }
            base.OnLocationChanged(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutMySelf();
        }

        /// <summary>
        /// 重写禁用状态
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Text turns dark grey when disabled and black when enabled, replacing any ForeColor
            // set before.
            if (!Enabled)
            {
                this.ForeColor = Color.DarkGray;
            }
            else
            {
                this.ForeColor = Color.Black;
            }
            base.OnEnabledChanged(e);
        }

        string m_helpkey;
        /// <summary>
        /// HelpKey
        /// </summary>
        [Description("HelpKey")]
        [DefaultValue("")]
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
    }
}
