/*
 * An ImageButton whose left press always sets ButtonStatus to Active instead of toggling, and
 * which never stays in a hovered state.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Raldafen.Controls
{
    public class MenuImageButton: ImageButton
    {
        #region 构造方法
        public MenuImageButton()
            : base()
        {
        }

        #endregion 构造方法

        #region 鼠标事件处理
        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            if (!this.Enabled) return;

            // The base handler sets In first. Resetting to Out here means the mouse-entry image
            // and the hover text offset are never used.
            this.MouseStatus = MouseStatus.Out;
        }
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);

            if (mevent.Button == MouseButtons.Left)
            {
                if (!this.Enabled) return;

                this.ButtonStatus = ButtonStatus.Active;
            }
        }
        #endregion 鼠标事件处理
    }
}
