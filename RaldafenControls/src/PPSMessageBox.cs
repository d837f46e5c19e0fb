/*
 * A modal, always-on-top message dialog built entirely in code, shown through static factory
 * methods: success, timed success, error, question, multi-choice question, info and warning. Each
 * factory builds a fresh instance through the private constructor, sets the caption and icon, then
 * calls one of two layout helpers that size the label and the form and drop every button onto one
 * bottom row. The factory then hides, removes or repositions the buttons it does not need and
 * calls ShowDialog. The button handlers and the Return and Escape keys set DialogResult, which
 * closes the modal form and becomes the value the Question, MutilQuestion and Warning factories
 * return.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using PpsLanguage.Properties;

namespace Raldafen.Controls
{
	/// <summary>
	/// 提供消息显示功能的消息窗体
	/// </summary>
	public class PPSMessageBox : BaseForm
	{
		/// <summary>
		/// 默认绘图宽度
		/// </summary>
		private const int DefaultWidth=500;

		/// <summary>
		/// 默认构造器
		/// </summary>
		private PPSMessageBox()
		{
            // Kept out of the taskbar and above other windows so that a dialog opened from
            // anywhere stays visible until it is answered.
            this.ShowInTaskbar = false;
            this.TopMost = true;
            // KeyPreview lets the form see Return and Escape before the focused button does, so
            // the keys work whichever control has focus.
            this.KeyPreview = true;
            // Removing the handler first means it is attached exactly once; removing a handler
            // that was never added does nothing.
            this.KeyDown -= new KeyEventHandler(PPSMessageBox_KeyDown);
            this.KeyDown += new KeyEventHandler(PPSMessageBox_KeyDown);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            // Starting size only; both layout helpers recompute the width and client height from
            // the message.
            this.Height = 210;
            this.Width =PPSMessageBox.DefaultWidth;

            //存
            btnSave = new PPSButton();
            // The Save and UnSave buttons are 100 pixels wide, while Ok and Cancel below are 70;
            // the factories' centring formulas use these widths.
            btnSave.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            btnSave.Text = LKeyU4.P_27_Save;
            btnSave.Size = new System.Drawing.Size(100, 36);
            btnSave.ForeColor = Color.Black;
            btnSave.Click -= new EventHandler(btnSave_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnSave.Cursor = Cursors.Hand;
            this.Controls.Add(btnSave);

            //不存
            btnUnSave = new PPSButton();
            btnUnSave.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            btnUnSave.Text = LKeyU4.P_72_UnSave;
            btnUnSave.Size = new System.Drawing.Size(100, 36);
            btnUnSave.ForeColor = Color.Black;
            // The instance is new, so a single += is enough here even without the preceding -=
            // used for the other buttons.
            btnUnSave.Click += new EventHandler(btnUnSave_Click);
            btnUnSave.Cursor = Cursors.Hand;
            this.Controls.Add(btnUnSave);

            //确定按钮
            btnOk = new PPSButton();
            btnOk.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            btnOk.Text = LKeyU4.P_61_Confirm;
            // The Question factories place this 70-pixel button and the 70-pixel Cancel button
            // side by side with a 30-pixel gap.
            btnOk.Size = new System.Drawing.Size(70, 36);
            btnOk.ForeColor = Color.Black;
            btnOk.Click -= new EventHandler(btnOk_Click);
            btnOk.Click += new EventHandler(btnOk_Click);
            btnOk.Cursor = Cursors.Hand;
            this.Controls.Add(btnOk);
            //取消
            btnCancel = new PPSButton();
            btnCancel.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            btnCancel.Text = LKeyU4.P_29_Cancel;
            btnCancel.Size = new System.Drawing.Size(70, 36);
            btnCancel.ForeColor = Color.Black;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnCancel.Cursor = Cursors.Hand;
            this.Controls.Add(btnCancel);
            //图标框
            this.pbIcon = new System.Windows.Forms.PictureBox();
            // Only the horizontal position is fixed here; the layout helpers set Top to centre the
            // icon on the message label.
            this.pbIcon.Left = 30;
            this.pbIcon.Width = 48;
            this.pbIcon.Height = 48;
            this.Controls.Add(this.pbIcon);

            //消息框
            lblMsg = new PPSLabel();
            lblMsg.Font = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Controls.Add(lblMsg);
            // A fixed 350 by 90 box at (100, 60). ResetSizeByString2 keeps this width and only
            // changes the height, while ResetSizeByString switches to AutoSize so the label can
            // grow.
            this.lblMsg.AutoSize = false;
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMsg.ForeColor = SystemColors.WindowText;
            this.lblMsg.Top = 60;
            this.lblMsg.Left = 100;
            this.lblMsg.Width = 350;
            this.lblMsg.Height = 90;
            // With mnemonics off, an '&' in a message is shown as written rather than underlining
            // the next character.
            this.lblMsg.UseMnemonic = false;

            // Default placement; each factory sets StartPosition again, either to CenterParent or
            // to Manual.
            this.StartPosition = FormStartPosition.CenterParent;
		}
        /// <summary>
        /// Created lazily by startTimer and reused if it is called again on the same dialog.
        /// </summary>
        Timer m_timer = null;
        public void startTimer()
        {
            if (m_timer == null)
            {
                m_timer = new Timer();
                m_timer.Tick += new EventHandler(timer_Tick);
                // The interval reuses the DefaultWidth constant, so the tick comes 500
                // milliseconds after Start.
                m_timer.Interval = DefaultWidth;
            }
            // Started before ShowDialog; a Windows Forms timer ticks on the UI message loop, which
            // the modal loop keeps pumping, so the tick arrives while the dialog is showing.
            m_timer.Start();
        }
        void timer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timer cannot tick again while the form is closing.
            m_timer.Stop();
            this.Close();
        }

		#region 自定义控件

        /// <summary>
        /// Save sets Yes, UnSave and Ok both set OK, and Cancel sets No; the multi-choice question
        /// tells the UnSave button apart from Ok only because Ok is hidden there.
        /// </summary>
        private PPSButton btnSave;
        private PPSButton btnUnSave;
        private PPSButton btnOk;
		private PPSButton btnCancel;
		private PPSLabel lblMsg;

		#endregion
		#region 绘图辅助

        /// <summary>
        /// 48 by 48 box for the success, error, question or warning image chosen by each factory.
        /// </summary>
        private System.Windows.Forms.PictureBox pbIcon;

		#endregion

		#region 自定义事件处理

		/// <summary>
		/// 按键响应
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PPSMessageBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Setting DialogResult on a modal form closes it. Escape gives Cancel, which differs
			// from the No that the Cancel button returns, so callers of Question can tell the two
			// apart.
			if(e.KeyCode==Keys.Escape) 
			{
				this.DialogResult=DialogResult.Cancel;
			}
			if(e.KeyCode==Keys.Return) 
			{
				this.DialogResult=DialogResult.OK;
			}
		}

		#endregion

		#region 辅助方法
		

		/// <summary>
		/// 根据给定的字符串设置控件大小
		/// </summary>
		/// <param name="msg">字符串信息</param>
		private void ResetSizeByString(string msg)
		{
			Size size=TextRenderer.MeasureText(msg,this.Font);
            int bottomPadding = 13;

            // Used by the success and multi-choice question factories: the label sizes itself to
            // the text and the form widens to fit it.
            lblMsg.Text = msg;
            // With AutoSize on, the label's width and height follow the text, and both are read
            // below.
            this.lblMsg.AutoSize = true;
            //避免出现双排滚动条
            lblMsg.Text = msg;
            // The form never drops below 500 pixels. For example, a 420-pixel-wide label gives
            // max(500, 420 + 130) = 550.
            this.Width = Math.Max(PPSMessageBox.DefaultWidth, lblMsg.Width + 130);
            // Centres the icon vertically on the label. For the starting 90-pixel label that is 60
            // + (90 - 48) / 2 = 81.
            this.pbIcon.Top = lblMsg.Top + (lblMsg.Height - pbIcon.Height) / 2;
            // The client height is 100 plus the label and a 36-pixel button row, e.g. 100 + 90 + 36
            // = 226. The title bar and borders come on top of it, as the buttons are placed in it.
            this.ClientSize = new Size(this.ClientSize.Width, 100 + lblMsg.Height + btnCancel.Height);
            // All four buttons share one row 13 pixels above the client area's bottom edge, measured
            // with btnOk's height, which matches the others at 36. With a height of 226 their top
            // is 177.
            this.btnOk.Top = this.ClientSize.Height - btnOk.Height - bottomPadding;
            this.btnCancel.Top = this.ClientSize.Height - btnOk.Height - bottomPadding;
            this.btnSave.Top = this.ClientSize.Height - btnOk.Height - bottomPadding;
            this.btnUnSave.Top = this.ClientSize.Height - btnOk.Height - bottomPadding;
		}

        /// <summary>
        /// Used by the error, info, question and warning factories: the label keeps its fixed
        /// 350-pixel width, grows in height by wrapped line count, and the form stays 500 pixels
        /// wide.
        /// </summary>
        private void ResetSizeByString2(string msg)
        {
            int bottomPadding = 13;
            lblMsg.Text = msg;
            // Set before the label height is computed. SetControlHight divides by the label's
            // width, not the form's, so the 350-pixel label width drives the wrapping.
            this.Width = DefaultWidth;
            // For a null or empty message SetControlHight returns at once, so the label keeps the
            // 90-pixel height from the constructor.
            SetControlHight(lblMsg, msg);
            this.pbIcon.Top = lblMsg.Top + (lblMsg.Height - pbIcon.Height) / 2;
            // For example, a 96-pixel label gives a client height of 100 + 96 + 36 = 232, so the
            // button row's top is 232 - 36 - 13 = 183.
            this.ClientSize = new Size(this.ClientSize.Width, 100 + lblMsg.Height + btnCancel.Height);
            this.btnOk.Top = this.ClientSize.Height - btnOk.Height - bottomPadding;
            this.btnCancel.Top = this.ClientSize.Height - btnOk.Height - bottomPadding;
            this.btnSave.Top = this.ClientSize.Height - btnOk.Height - bottomPadding;
            this.btnUnSave.Top = this.ClientSize.Height - btnOk.Height - bottomPadding;
            
        }

        /// <summary>
        /// Estimates how many lines the text takes when wrapped at the control's width and sets the
        /// height to 16 pixels per line.
        /// </summary>
        private void SetControlHight(System.Windows.Forms.Control ctrl, string text)
        {
            // Leaves the height unchanged for null or empty text.
            if (string.IsNullOrEmpty(text))
                return;
            // Only '\n' splits lines, so any '\r' stays at the end of a piece and is measured with
            // it.
            string[] strLines = text.Split('\n');
            int iTotalLine = 0;
            foreach (string oneLine in strLines)
            {
                if (string.IsNullOrEmpty(oneLine))
                {
                    // An empty piece, from a blank line or a trailing '\n', still uses one line of
                    // height.
                    iTotalLine++;
                    continue;
                }

                SizeF stringSize = ctrl.CreateGraphics().MeasureString(oneLine, ctrl.Font);
                // Each piece counts as its measured width divided by the control width, rounded
                // up. A piece 800 pixels wide on a 350-pixel label gives ceil(2.29) = 3 lines.
                iTotalLine += Convert.ToInt32(Math.Ceiling(stringSize.Width / ctrl.Width));
            }
            //容错，防止出现滚动条
            iTotalLine++;

            // The count includes one spare line. For "abc", a blank line and that 800-pixel line,
            // the total is 1 + 1 + 3 + 1 = 6, giving a height of 96.
            ctrl.Height = 16 * iTotalLine;
        }

		#endregion

		#region 响应事件

        /// <summary>
        /// Shown only by the five-argument MutilQuestion, where it is the first choice.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// Returns OK, the same result as the Ok button; the two are never visible together.
        /// </summary>
        private void btnUnSave_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// No rather than Cancel, so that a Question answered with this button can be told apart
        /// from Escape.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
		#endregion

		#region 静态方法
		/// <summary>
		/// 显示提示信息 标题为提示
		/// </summary>
		/// <param name="message">提示信息</param>
        public static void PromptSuccess(string message)
		{
            // Uses the Q_Success resource string as the caption.
            PromptSuccess(Raldafen.Controls.Properties.LKey.Q_Success, message);
		}
        /// <summary>
        /// Same as PromptSuccess, but the dialog closes by itself.
        /// </summary>
        public static void PromptSuccessByTime(string message)
        {
            PromptSuccessByTime(Raldafen.Controls.Properties.LKey.Q_Success, message);
        }
		/// <summary>
		/// 显示提示信息 标题为提示
		/// </summary>
		/// <param name="message">提示信息</param>
		/// <param name="centerParent">父窗体</param>
        public static void PromptSuccess(string message, Control centerParent)
		{
            PromptSuccess(Raldafen.Controls.Properties.LKey.Q_Success, message, centerParent);
		}

		/// <summary>
		/// 显示提示信息 标题为提示
		/// </summary>
		/// <param name="message">提示信息</param>
		/// <param name="location">位置</param>
        public static void PromptSuccess(string message, Point location)
		{
            PromptSuccess(Raldafen.Controls.Properties.LKey.Q_Success, message, location);
		}

		/// <summary>
		/// 显示提示消息 自定义标题
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="message">提示信息</param>
        public static void PromptSuccess(string caption, string message)
		{
			// A new instance for each call; the dialog's result is not returned to the caller.
			PPSMessageBox msgDialog=new PPSMessageBox();
			msgDialog.StartPosition=FormStartPosition.CenterParent;
			msgDialog.Text=caption;
			// Uses the autosizing layout, so a long success message widens the form.
			msgDialog.ResetSizeByString(message);
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.OK_48x48;
			// Cancel is taken out of the form rather than hidden, leaving Ok as the only button.
			msgDialog.Controls.Remove(msgDialog.btnCancel);
			// Centred from the final form width. At the minimum width of 500, that is (500 - 70) /
			// 2 = 215.
			msgDialog.btnOk.Left=(msgDialog.Width-msgDialog.btnOk.Width)/2;
            msgDialog.btnSave.Visible = false;
            msgDialog.btnUnSave.Visible = false;
			msgDialog.ShowDialog();
		}
        /// <summary>
        /// Has no buttons at all; the timer closes the dialog after 500 ms, and Return or Escape
        /// still close it earlier through the key handler.
        /// </summary>
        public static void PromptSuccessByTime(string caption, string message)
        {
            PPSMessageBox msgDialog = new PPSMessageBox();
            msgDialog.StartPosition = FormStartPosition.CenterParent;
            msgDialog.Text = caption;
            msgDialog.ResetSizeByString(message);
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.OK_48x48;
            msgDialog.btnCancel.Visible = false;
            msgDialog.btnOk.Visible = false;
            msgDialog.btnSave.Visible = false;
            msgDialog.btnUnSave.Visible = false;
            // Started before the modal loop begins; startTimer's comment explains why the tick
            // still arrives.
            msgDialog.startTimer();
            msgDialog.ShowDialog();
        }
		/// <summary>
		/// 显示提示消息 自定义标题
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="message">提示信息</param>
		/// <param name="location">位置</param>
        public static void PromptSuccess(string caption, string message, Point location)
		{
			PPSMessageBox msgDialog=new PPSMessageBox();
			// Manual placement at the given screen point instead of centring on the owner.
			msgDialog.StartPosition=FormStartPosition.Manual;
			msgDialog.Location=location;
			msgDialog.Text=caption;
			msgDialog.ResetSizeByString(message);
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.OK_48x48;
			msgDialog.Controls.Remove(msgDialog.btnCancel);
			msgDialog.btnOk.Left=(msgDialog.Width-msgDialog.btnOk.Width)/2;
            msgDialog.btnSave.Visible = false;
            msgDialog.btnUnSave.Visible = false;
			msgDialog.ShowDialog();
		}

		/// <summary>
		/// 显示提示消息 自定义标题
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="message">提示信息</param>
		/// <param name="centerParent">父窗体</param>
        public static void PromptSuccess(string caption, string message, Control centerParent)
		{
			PPSMessageBox msgDialog=new PPSMessageBox();
			// Manual start, with the control handed to the CenterParent property of BaseForm.
			msgDialog.StartPosition=FormStartPosition.Manual;
			msgDialog.CenterParent=centerParent;
			msgDialog.Text=caption;
			msgDialog.ResetSizeByString(message);
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.OK_48x48;
			msgDialog.Controls.Remove(msgDialog.btnCancel);
			msgDialog.btnOk.Left=(msgDialog.Width-msgDialog.btnOk.Width)/2;
            msgDialog.btnSave.Visible = false;
            msgDialog.btnUnSave.Visible = false;
			msgDialog.ShowDialog();
		}

		#endregion

		#region 静态方法2-错误信息
		/// <summary>
		/// 显示错误信息 标题为错误
		/// </summary>
		/// <param name="message">提示信息</param>
        public static void Error(string message)
		{
            Error(Raldafen.Controls.Properties.LKey.Q_Error, message);
		}

		/// <summary>
		/// 显示错误信息 标题为错误
		/// </summary>
		/// <param name="message">提示信息</param>
		/// <param name="centerParent">父窗体</param>
        public static void Error(string message, Control centerParent)
		{
            Error(Raldafen.Controls.Properties.LKey.Q_Error, message, centerParent);
		}

		/// <summary>
		/// 显示错误信息 标题为错误
		/// </summary>
		/// <param name="message">提示信息</param>
		/// <param name="location">位置</param>
        public static void Error(string message, Point location)
		{
            Error(Raldafen.Controls.Properties.LKey.Q_Error, message, location);
		}

		/// <summary>
		/// 显示错误信息 自定义标题
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="message">提示信息</param>
        public static void Error(string caption, string message)
		{
			// Error dialogs use the fixed-width layout, so long messages wrap and the dialog grows
			// in height instead of width.
			PPSMessageBox msgDialog=new PPSMessageBox();
			msgDialog.StartPosition=FormStartPosition.CenterParent;
			msgDialog.Text=caption;
			msgDialog.ResetSizeByString2(message);
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.Error_48x48;
			msgDialog.Controls.Remove(msgDialog.btnCancel);
			msgDialog.btnOk.Left=(msgDialog.Width-msgDialog.btnOk.Width)/2;
            msgDialog.btnSave.Visible = false;
            msgDialog.btnUnSave.Visible = false;
			msgDialog.ShowDialog();
		}

		/// <summary>
		/// 显示错误信息 自定义标题
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="message">提示信息</param>
		/// <param name="centerParent">父窗体</param>
        public static void Error(string caption, string message, Control centerParent)
		{
			PPSMessageBox msgDialog=new PPSMessageBox();
			msgDialog.StartPosition=FormStartPosition.Manual;
			msgDialog.CenterParent=centerParent;
			msgDialog.Text=caption;
            // Here the image is set before the layout call; the layout does not touch the image,
            // so the order makes no difference.
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.Error_48x48;
			msgDialog.ResetSizeByString2(message);
			msgDialog.Controls.Remove(msgDialog.btnCancel);
			msgDialog.btnOk.Left=(msgDialog.Width-msgDialog.btnOk.Width)/2;
            msgDialog.btnSave.Visible = false;
            msgDialog.btnUnSave.Visible = false;
			msgDialog.ShowDialog();
		}

		/// <summary>
		/// 显示错误信息 自定义标题
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="message">提示信息</param>
		/// <param name="location">位置</param>
        public static void Error(string caption, string message, Point location)
		{
			PPSMessageBox msgDialog=new PPSMessageBox();
			msgDialog.StartPosition=FormStartPosition.Manual;
			msgDialog.Location=location;
			msgDialog.Text=caption;
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.Error_48x48;
			msgDialog.ResetSizeByString2(message);
			msgDialog.Controls.Remove(msgDialog.btnCancel);
			msgDialog.btnOk.Left=(msgDialog.Width-msgDialog.btnOk.Width)/2;
            msgDialog.btnSave.Visible = false;
            msgDialog.btnUnSave.Visible = false;
			msgDialog.ShowDialog();
		}
		#endregion

		#region 静态方法3-疑问信息

		/// <summary>
		/// 显示确认信息 标题为确认
        /// 可用于重做则入库，IDE窗口和保存对话框有区域重叠时的提示
		/// </summary>
		/// <param name="message">提示信息</param>
		/// <returns>对话框结果</returns>
        public static DialogResult Question(string message)
		{
            // Uses P_2_QuestionCaption from LKeyU4 as the caption.
            return Question(LKeyU4.P_2_QuestionCaption, message);
		}

        public static DialogResult MutilQuestion(string message)
        {
            return MutilQuestion(LKeyU4.P_2_QuestionCaption, message);
        }

		/// <summary>
		/// 显示确认信息 标题为确认
		/// </summary>
		/// <param name="message">提示信息</param>
		/// <param name="centerParent">父窗体</param>
		/// <returns>对话框结果</returns>
        public static DialogResult Question(string message, Control centerParent)
		{
            return Question(LKeyU4.P_2_QuestionCaption, message, centerParent);
		}

		/// <summary>
		/// 显示确认信息 标题为确认
		/// </summary>
		/// <param name="message">提示信息</param>
		/// <param name="location">位置</param>
		/// <returns>对话框结果</returns>
        public static DialogResult Question(string message, Point location)
		{
            return Question(LKeyU4.P_2_QuestionCaption, message, location);
		}


		/// <summary>
		/// 显示确认信息 标题为确认
		/// </summary>
		/// <param name="strMessage">提示信息</param>
        /// <param name="yesMsg">文字 默认选项</param>
        /// <param name="okMsg">文字 OK选项</param>
        /// <param name="cancelMsg">cancel</param>
		/// <returns>对话框结果</returns>
        public static DialogResult MutilQuestion(string strMessage, string yesMsg, string okMsg, string cancelMsg)
        {
            return MutilQuestion(LKeyU4.P_2_QuestionCaption, strMessage, yesMsg, okMsg, cancelMsg);
        }


        /// <summary>
        /// 显示确认信息 标题为确认
        /// 可用于重做则入库，IDE窗口和保存对话框有区域重叠时的提示
        /// </summary>
        /// <param name="strMessage">提示信息</param>
        /// <param name="yesMsg">文字 默认选项</param>
        /// <param name="okMsg">文字 OK选项</param>
        /// <param name="cancelMsg">cancel</param>
        /// <returns>对话框结果</returns>
        public static DialogResult MutilQuestion(string strCaption, string strMessage, string yesMsg, string okMsg, string cancelMsg)
        {

            // Three-choice question: the first button returns Yes, the second OK, the third No,
            // and Escape returns Cancel.
            PPSMessageBox msgDialog = new PPSMessageBox();
            msgDialog.StartPosition = FormStartPosition.CenterParent;
            msgDialog.Text = strCaption;
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.Question_48x48;
            // Uses the autosizing layout, so the form may be wider than 500 and the button
            // positions below follow the final width.
            msgDialog.ResetSizeByString(strMessage);

            // At width 500, Save starts at (500 - 90) / 2 - 100 = 105.
            msgDialog.btnSave.Left = (msgDialog.Width - 90) / 2 - msgDialog.btnSave.Width;
            msgDialog.btnSave.Text = yesMsg;

            // 30 pixels after Save, so at width 500 it starts at 235.
            msgDialog.btnUnSave.Left = msgDialog.btnSave.Left + msgDialog.btnSave.Width + 30;
            msgDialog.btnUnSave.Text = okMsg;

            msgDialog.btnOk.Visible = false;
            // Ok is hidden and Cancel becomes the third choice, 30 pixels after UnSave: 365 at
            // width 500, ending at 435.
            msgDialog.btnCancel.Left = msgDialog.btnUnSave.Left + msgDialog.btnUnSave.Width + 30;
            msgDialog.btnCancel.Text = cancelMsg;

            msgDialog.ClosedBox = false;
            // The result comes from whichever button or key closed the dialog.
            return msgDialog.ShowDialog();
        }

		/// <summary>
		/// 显示确认信息 自定义标题
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="message">提示信息</param>
		/// <returns>对话框结果</returns>
        public static DialogResult Question(string caption, string message)
		{
			// Two-choice question with the fixed-width layout; the Yes button returns OK, the No
			// button returns No, and Escape returns Cancel.
			PPSMessageBox msgDialog=new PPSMessageBox();
			msgDialog.StartPosition=FormStartPosition.CenterParent;
			msgDialog.Text=caption;
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.Question_48x48;
			msgDialog.ResetSizeByString2(message);
			// Places the 70-pixel Ok and Cancel buttons around the centre with a 30-pixel gap: at
			// width 500, Ok starts at (500 - 30) / 2 - 70 = 165.
			msgDialog.btnOk.Left=(msgDialog.Width-30)/2-msgDialog.btnOk.Width;
            msgDialog.btnOk.Text = LKeyU4.P_70_Yes;
			// Cancel starts at 165 + 70 + 30 = 265 and ends at 335, so the pair spans 165 to 335
			// around the centre at 250.
			msgDialog.btnCancel.Left=msgDialog.btnOk.Left+msgDialog.btnOk.Width+30;
            msgDialog.btnCancel.Text = LKeyU4.P_71_No;
            msgDialog.ClosedBox = false;
            msgDialog.btnSave.Visible = false;
            msgDialog.btnUnSave.Visible = false;
			return msgDialog.ShowDialog();
		}

        /// <summary>
        /// 显示确认信息 自定义标题
        /// </summary>
        /// <param name="caption">标题</param>
        /// <param name="message">提示信息</param>
        /// <returns>对话框结果</returns>
        public static DialogResult MutilQuestion(string caption, string message)
        {
            // Same buttons and results as Question(caption, message), but with the autosizing
            // label, so the form can widen for long text.
            PPSMessageBox msgDialog = new PPSMessageBox();
            msgDialog.StartPosition = FormStartPosition.CenterParent;
            msgDialog.Text = caption;
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.Question_48x48;
            msgDialog.ResetSizeByString(message);
            msgDialog.btnOk.Left = (msgDialog.Width - 30) / 2 - msgDialog.btnOk.Width;
            msgDialog.btnOk.Text = LKeyU4.P_70_Yes;
            msgDialog.btnCancel.Left = msgDialog.btnOk.Left + msgDialog.btnOk.Width + 30;
            msgDialog.btnCancel.Text = LKeyU4.P_71_No;

            msgDialog.ClosedBox = false;

            msgDialog.btnSave.Visible = false;
            msgDialog.btnUnSave.Visible = false;

            return msgDialog.ShowDialog();
        }
		/// <summary>
		/// 显示确认信息 自定义标题
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="message">提示信息</param>
		/// <param name="centerParent">父窗体</param>
		/// <returns>对话框结果</returns>
        public static DialogResult Question(string caption, string message, Control centerParent)
		{
			// Manual start with the parent control passed to BaseForm; the layout and results
			// match the other Question overloads.
			PPSMessageBox msgDialog=new PPSMessageBox();
			msgDialog.StartPosition=FormStartPosition.Manual;
			msgDialog.CenterParent=centerParent;
			msgDialog.Text=caption;
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.Question_48x48;
			msgDialog.ResetSizeByString2(message);
			msgDialog.btnOk.Left=(msgDialog.Width-30)/2-msgDialog.btnOk.Width;
            msgDialog.btnOk.Text = LKeyU4.P_70_Yes;
			msgDialog.btnCancel.Left=msgDialog.btnOk.Left+msgDialog.btnOk.Width+30;
            msgDialog.btnCancel.Text = LKeyU4.P_71_No;
            msgDialog.ClosedBox = false;
            msgDialog.btnSave.Visible = false;
            msgDialog.btnUnSave.Visible = false;
			return msgDialog.ShowDialog();
		}

		/// <summary>
		/// 显示确认信息 自定义标题
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="message">提示信息</param>
		/// <param name="location">位置</param>
		/// <returns>对话框结果</returns>
        public static DialogResult Question(string caption, string message, Point location)
		{
			// Placed at the given point. This overload does not assign ClosedBox, unlike the other
			// Question overloads.
			PPSMessageBox msgDialog=new PPSMessageBox();
			msgDialog.StartPosition=FormStartPosition.Manual;
			msgDialog.Location=location;
			msgDialog.Text=caption;
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.Question_48x48;
			msgDialog.ResetSizeByString2(message);
			msgDialog.btnOk.Left=(msgDialog.Width-30)/2-msgDialog.btnOk.Width;
            msgDialog.btnOk.Text = LKeyU4.P_70_Yes;
			msgDialog.btnCancel.Left=msgDialog.btnOk.Left+msgDialog.btnOk.Width+30;
            msgDialog.btnCancel.Text = LKeyU4.P_71_No;
            msgDialog.btnSave.Visible = false;
            msgDialog.btnUnSave.Visible = false;
			return msgDialog.ShowDialog();
		}

		#endregion

		#region 静态方法4-提示信息
		/// <summary>
		/// 显示提示信息 标题为提示
		/// </summary>
		/// <param name="message">提示信息</param>
        public static void PromptInfo(string message)
		{
            // Uses the Q_Prompt resource string as the caption.
            PromptInfo(Raldafen.Controls.Properties.LKey.Q_Prompt, message);
		}

		/// <summary>
		/// 显示提示信息 标题为提示
		/// </summary>
		/// <param name="message">提示信息</param>
		/// <param name="centerParent">父窗体</param>
        public static void PromptInfo(string message, Control centerParent)
		{
            PromptInfo(Raldafen.Controls.Properties.LKey.Q_Prompt, message, centerParent);
		}

		/// <summary>
		/// 显示提示信息 标题为提示
		/// </summary>
		/// <param name="message">提示信息</param>
		/// <param name="location">位置</param>
        public static void PromptInfo(string message, Point location)
		{
            PromptInfo(Raldafen.Controls.Properties.LKey.Q_Prompt, message, location);
		}

		/// <summary>
		/// 显示提示消息 自定义标题
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="message">提示信息</param>
        public static void PromptInfo(string caption, string message)
		{
			// The info dialog shows the Question_48x48 image, has a single centred Ok button, and
			// does not return the result.
			PPSMessageBox msgDialog=new PPSMessageBox();
			msgDialog.StartPosition=FormStartPosition.CenterParent;
            msgDialog.Text = caption;
			msgDialog.ResetSizeByString2(message);
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.Question_48x48;
			msgDialog.Controls.Remove(msgDialog.btnCancel);
			msgDialog.btnOk.Left=(msgDialog.Width-msgDialog.btnOk.Width)/2;
            msgDialog.btnSave.Visible = false;
            msgDialog.btnUnSave.Visible = false;
			msgDialog.ShowDialog();
		}

		/// <summary>
		/// 显示提示消息 自定义标题
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="message">提示信息</param>
		/// <param name="centerParent">父窗体</param>
        public static void PromptInfo(string caption, string message, Control centerParent)
		{
			// Like PromptInfo(caption, message), but with Manual start and the parent control
			// passed to BaseForm's CenterParent.
			PPSMessageBox msgDialog=new PPSMessageBox();
			msgDialog.StartPosition=FormStartPosition.Manual;
			msgDialog.CenterParent=centerParent;
			msgDialog.Text=caption;
			msgDialog.ResetSizeByString2(message);
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.Question_48x48;
			msgDialog.Controls.Remove(msgDialog.btnCancel);
			msgDialog.btnOk.Left=(msgDialog.Width-msgDialog.btnOk.Width)/2;
            msgDialog.btnSave.Visible = false;
            msgDialog.btnUnSave.Visible = false;
			msgDialog.ShowDialog();
		}

		/// <summary>
		/// 显示提示消息 自定义标题
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="message">提示信息</param>
		/// <param name="location">位置</param>
        public static void PromptInfo(string caption, string message, Point location)
		{
			// Like PromptInfo(caption, message), but placed at the given screen point.
			PPSMessageBox msgDialog=new PPSMessageBox();
			msgDialog.StartPosition=FormStartPosition.Manual;
			msgDialog.Location=location;
			msgDialog.Text=caption;
			msgDialog.ResetSizeByString2(message);
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.Question_48x48;
			msgDialog.Controls.Remove(msgDialog.btnCancel);
			msgDialog.btnOk.Left=(msgDialog.Width-msgDialog.btnOk.Width)/2;
            msgDialog.btnSave.Visible = false;
            msgDialog.btnUnSave.Visible = false;
			msgDialog.ShowDialog();
		}


		#endregion

		#region 静态方法4-警告信息

		/// <summary>
		/// 显示警告信息 自定义标题
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="message">提示信息</param>
		/// <returns>对话框结果</returns>
        public static DialogResult Warning(string caption, string message)
		{
			// Single-button warning in the fixed-width layout; it returns OK from the button or
			// Return and Cancel from Escape.
			PPSMessageBox msgDialog=new PPSMessageBox();
			msgDialog.StartPosition=FormStartPosition.CenterParent;
			msgDialog.Text=caption;
			msgDialog.ResetSizeByString2(message);
            msgDialog.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.Warning_48x48;
			msgDialog.Controls.Remove(msgDialog.btnCancel);
			msgDialog.btnOk.Left=(msgDialog.Width-msgDialog.btnOk.Width)/2;
            // The only button is relabelled with the Yes text but still returns OK.
            msgDialog.btnOk.Text = LKeyU4.P_70_Yes;
			msgDialog.ClosedBox=false;
            msgDialog.btnSave.Visible = false;
            msgDialog.btnUnSave.Visible = false;
			return msgDialog.ShowDialog();
		}
		#endregion
	}
}
