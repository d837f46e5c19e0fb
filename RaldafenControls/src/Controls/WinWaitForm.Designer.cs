using System;
using System.Windows.Forms;
using PpsLanguage;
using Raldafen.PPSLog;


namespace Controls
{
    public class WinWaitForm : Form
    {

        #region Private Variable
        private object[] _args = null;
        System.Reflection.MethodInfo _Method;
        object _result;
        object _owner;
        private bool _autoClose = true;
        private int _autoClosemsec = 600;
        private Raldafen.Controls.PPSLabel ppsLabel3;
        private Raldafen.Controls.PPSLabel ppsLabel1;
        private System.ComponentModel.IContainer components = null;

        public WinWaitForm(int autoClosemsec = 600, bool autoClose = true)
        {
            InitializeComponent();
            this._autoClosemsec = autoClosemsec;
            this._autoClose = autoClose;
        }

        public void setmethod(System.Reflection.MethodInfo method, object[] args, object owner)
        {
            this._Method = method;
            this._args = args;
            this._owner = owner;
        }

        public void setText(string caption, string message)
        {
            this.ppsLabel1.Text = message;
            this.Text = caption;
        }

        #endregion

        #region Interface

        public object Result
        {
            get { return this._result; }
        }

        #endregion

        #region Static Method

        public static object WaitShown(System.Reflection.MethodInfo method, object[] args, string caption, string message, object owner)
        {
            bool b = CheckForIllegalCrossThreadCalls;
            CheckForIllegalCrossThreadCalls = false;

            WinWaitForm wait = new WinWaitForm();
            wait.setmethod(method, args, owner);
            wait.setText(caption, message);
            wait.ShowDialog();

            CheckForIllegalCrossThreadCalls = b;
            return wait.Result;
        }

        #endregion

        #region Private Method
        private void WaitForm_Shown(object sender, EventArgs e)
        {
            System.Threading.Thread runThread = new System.Threading.Thread(() =>
            {
                try
                {
                    this._result = this._Method.Invoke(this._owner, this._args);
                }
                catch (System.Reflection.TargetInvocationException exp)
                {
                    Log.error("Thread start method [{0}] Owner[{1}]", _Method == null ? "null" : _Method.Name, _owner == null ? "null" : _owner.ToString());
                    Log.exception(exp, false);
                }
                

                if (_autoClose)
                {
                    Global.GlobalFunction.ThreadDelay(_autoClosemsec);
                    CloseMethed hideMethed = new CloseMethed(CloseForm);
                    this.BeginInvoke(hideMethed);
                }
            });
            runThread.IsBackground = true;
            runThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            runThread.Start();
        }

        public void CloseForm()
        {
            this.DialogResult = DialogResult.OK;
        }
        #endregion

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
            this.ppsLabel3 = new Raldafen.Controls.PPSLabel();
            this.ppsLabel1 = new Raldafen.Controls.PPSLabel();
            this.SuspendLayout();
            // 
            // ppsLabel3
            // 
            this.ppsLabel3.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold);
            this.ppsLabel3.HelpKey = null;
            this.ppsLabel3.Image = Raldafen.Controls.Properties.Resources.Loading_transparent1;
            this.ppsLabel3.ImeMode = ImeMode.NoControl;
            this.ppsLabel3.LanguageKey = null;
            this.ppsLabel3.Location = new System.Drawing.Point(151, 52);
            this.ppsLabel3.Name = "ppsLabel3";
            this.ppsLabel3.SetLocation = true;
            this.ppsLabel3.Size = new System.Drawing.Size(100, 85);
            this.ppsLabel3.TabIndex = 5;
            // 
            // ppsLabel1
            // 
            this.ppsLabel1.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ppsLabel1.HelpKey = null;
            this.ppsLabel1.LanguageKey = null;
            this.ppsLabel1.Location = new System.Drawing.Point(65, 22);
            this.ppsLabel1.Name = "ppsLabel1";
            this.ppsLabel1.SetLocation = true;
            this.ppsLabel1.Size = new System.Drawing.Size(273, 18);
            this.ppsLabel1.TabIndex = 7;
            this.ppsLabel1.Text = "ppsLabel1";
            this.ppsLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WinWaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 149);
            this.ControlBox = false;
            this.Controls.Add(this.ppsLabel1);
            this.Controls.Add(this.ppsLabel3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WinWaitForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "WaitForm";
            this.Shown += new EventHandler(this.WaitForm_Shown);
            this.ResumeLayout(false);
        }
    }

    internal delegate void CloseMethed();
}
