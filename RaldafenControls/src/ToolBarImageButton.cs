/*
 * An ImageButton for toolbars: a left press always makes it Active, and the ActiveImage is shown
 * only while an Active button is hovered. When disabled, a separate DisableImage replaces the
 * greyed normal picture. The text color switches to dark gray while disabled and back on
 * re-enable.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Raldafen.Controls
{
    public class ToolBarImageButton: ImageButton
    {
        #region 构造方法
        /// <summary>
        /// Holds the fore color saved when the button is disabled, so it can be restored when the
        /// button is enabled again.
        /// </summary>
        private Image disableImage = null;
        private Color enableColor = Color.Black;
        public ToolBarImageButton()
            : base()
        {
        }

        #endregion 构造方法

        #region 绘制
        [Category("ImageButton"), Description("Define the background image in the disable status"), DefaultValue(null)]
        public Image DisableImage
        {
            get
            {
                return this.disableImage;
            }
            set
            {
                if (this.disableImage != value)
                {
                    this.disableImage = value;
                    this.Invalidate();
                }
            }
        }


        protected override void OnEnabledChanged(EventArgs e)
        {
            if (!Enabled)
            {
                // ForeColor is saved before being overwritten, so re-enabling restores a custom
                // color.
                enableColor = this.ForeColor;
                this.ForeColor = Color.DarkGray;
            }
            else
            {
                this.ForeColor = enableColor;
            }
            base.OnEnabledChanged(e);
        }

        [Category("ImageButton"), Description("Define the current status of the button"), DefaultValue(typeof(ButtonStatus), "Normal")]
        public override ButtonStatus ButtonStatus
        {
            get
            {
                return this.buttonStatus;
            }
            set
            {
                if (this.buttonStatus != value)
                {
                    CancelEventArgs cancelArgs = new CancelEventArgs(false);
                    this.OnBeforeButtonStatusChanged(cancelArgs);

                    if (cancelArgs.Cancel)
                    {
                        return;
                    }

                    // Same cancellable flow as the base property, but the cursor is left
                    // unchanged.
                    this.buttonStatus = value;
                    this.Invalidate();
                    this.OnButtonStatusChanged(EventArgs.Empty);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint runs ImageButton's full drawing first, and the picture chosen below is
            // drawn over it.
            base.OnPaint(e);
            this.DrawBackground(e.Graphics);

            if (!this.Enabled)
            {
                this.DrawInvalidStatus(e.Graphics);
            }
            else
            {
                // The active image appears only when the button is both hovered and Active. In
                // every other enabled case, NormalImage is drawn with ForeColor.
                if (this.MouseStatus == MouseStatus.In && this.ButtonStatus == ButtonStatus.Active)
                {
                    if (this.ActiveImage != null)
                    {
                        this.DrawImageAndText(e.Graphics, this.ActiveImage, this.ActivedForeColor);
                        return;
                    }
                }

                this.DrawImageAndText(e.Graphics, this.NormalImage, this.ForeColor);
            }
        }

        protected override void DrawInvalidStatus(Graphics g)
        {
            // With no DisableImage, nothing further is drawn here, not even the text.
            if (null == this.DisableImage) return;

            Image img = new Bitmap(this.DisableImage);
            this.DrawImageAndText(g, img, this.ForeColor);
            img.Dispose();
        }
        #endregion 绘制

        #region 鼠标事件处理
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);

            if (mevent.Button == MouseButtons.Left)
            {
                if (!this.Enabled) return;

                // The base handler has already toggled the status. Pressing an Active button
                // therefore goes Active to Normal to Active and raises the status events twice,
                // while a Normal button simply becomes Active.
                this.ButtonStatus = ButtonStatus.Active;
            }
        }
        #endregion 鼠标事件处理
    }
}
