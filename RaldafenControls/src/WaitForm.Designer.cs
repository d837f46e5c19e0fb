using System;
using System.Windows.Forms;

namespace Raldafen.Controls {
    public class WaitForm : BaseForm {

        #region Private Variable

        System.Reflection.MethodInfo _Method;
        object _Result;
        object _Owner;
        object[] _Args = null;

        private PPSLabel ppsLabel3;
        private PictureBox pictureBox1;
        private PPSLabel ppsLabel1;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Interface

        public object Result
        {
            get { return this._Result; }
        }

        #endregion

        #region Construct Functions

        public WaitForm(System.Reflection.MethodInfo method, object[] args, string caption, string message,object owner) {
            InitializeComponent();
            this._Method = method;
            this._Args = args;
            this._Owner = owner;
            this.ppsLabel1.Text =  message;
            this.Text = caption;
        }

        #endregion

        #region Static Method

        public static object WaitShown(System.Reflection.MethodInfo method, object[] args, string caption, string message, object owner) {
            bool b = CheckForIllegalCrossThreadCalls;
            CheckForIllegalCrossThreadCalls = false;

            WaitForm wait = new WaitForm(method, args, caption, message, owner);
            wait.ShowDialog();
            
            CheckForIllegalCrossThreadCalls = b;
            return wait.Result;
        }

        #endregion

        #region Private Method
        private void WaitForm_Shown(object sender, EventArgs e)
        {
            System.Threading.Thread runThread = new System.Threading.Thread(delegate()
            {
                try
                {
                    this._Result = this._Method.Invoke(this._Owner, this._Args);
                }
                catch (System.Reflection.TargetInvocationException exp)
                {
                    PPSLog.Log.error("Thread start method [{0}] Owner[{1}]", _Method == null ? "null" : _Method.Name, _Owner == null ? "null" : _Owner.ToString());
                    PPSLog.Log.exception(exp, false);
                }
                Global.GlobalFunction.ThreadDelay(600);
                this.BeginInvoke(new CloseMethed(CloseForm));
            });
            runThread.IsBackground = true;
            runThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            runThread.Start();
        }

        private void CloseForm() {
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        /// <summary>
        /// 供外部调用來更新顯示的Text文字內容
        /// </summary>
        /// <param name="waitformDetail"></param>
        public void updateLable(string waitformDetail)
        {
            this.ppsLabel1.Text = waitformDetail;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.ppsLabel3 = new PPSLabel();
            this.ppsLabel1 = new PPSLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.PPSIcon;
            this.pictureBox1.Location = new System.Drawing.Point(166, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(73, 63);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // ppsLabel3
            // 
            this.ppsLabel3.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold);
            this.ppsLabel3.HelpKey = null;
            this.ppsLabel3.Image = Properties.Resources.Loading_transparent1;
            this.ppsLabel3.ImeMode = ImeMode.NoControl;
            this.ppsLabel3.LanguageKey = null;
            this.ppsLabel3.Location = new System.Drawing.Point(150, 153);
            this.ppsLabel3.Name = "ppsLabel3";
            this.ppsLabel3.SetLocation = true;
            this.ppsLabel3.Size = new System.Drawing.Size(100, 85);
            this.ppsLabel3.TabIndex = 5;
            // 
            // ppsLabel1
            // 
            this.ppsLabel1.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ppsLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel1.HelpKey = null;
            this.ppsLabel1.LanguageKey = null;
            this.ppsLabel1.Location = new System.Drawing.Point(65, 123);
            this.ppsLabel1.Name = "ppsLabel1";
            this.ppsLabel1.SetLocation = true;
            this.ppsLabel1.Size = new System.Drawing.Size(273, 18);
            this.ppsLabel1.TabIndex = 7;
            this.ppsLabel1.Text = "ppsLabel1";
            this.ppsLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 242);
            this.ClosedBox = false;
            this.Controls.Add(this.ppsLabel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ppsLabel3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "WaitForm";
            this.Shown += new EventHandler(this.WaitForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
