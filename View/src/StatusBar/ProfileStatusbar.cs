/*
 * Status-bar user control that shows the application logo panel, a row of resource buttons and a
 * help button. Clicking a tagged resource button maps its Tag to a list title and raises
 * ResourceChangedEventHandler with that title. Clicking the logo or the website label opens the
 * "UniPage" address in the default browser. SetHighContrast switches between a black, image-backed
 * look and a bordered look in system colours, and the control subscribes to the shared
 * U3DeviceList.Instance.DeviceChange event in its constructor and removes that subscription on
 * Dispose through DisposedEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Raldafen.Controls;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.PPS.U3.BussinessLayer;
using View.Properties;
using View.BaseControl;

namespace View.StatusBar
{
    public class ProfileStatusbar : BaseHighContrastUserControl
    {
        private FoucePanel panel1;
        private FoucePanel panel_AppName;
        private FoucePanel panel_left;
        private FoucePanel panel_info;
        public ImageButton imageButton_help;
        private ImageButton imageButton1;
        private ImageButton imageButton4;
        private ImageButton imageButton3;
        private ImageButton imageButton2;
        private ImageButton imageButton6;
        private ImageButton imageButton5;
        private Label label_WebSite;
        private Label label_PPS;
        private FoucePanel panel_about;
        /// <summary>
        /// Raised by resourceButton_Click with one of four fixed titles, and only when a handler is
        /// attached.
        /// </summary>
        public event ResourceChangedHandler ResourceChangedEventHandler;

        private System.ComponentModel.IContainer components = null;

        public ProfileStatusbar()
        {
            InitializeComponent();
            // The device list is a singleton, so this subscription must be removed in
            // DisposedEvent or the list keeps a reference to the control.
            U3DeviceList.Instance.DeviceChange += new DeviceChangeHandler(Instance_DeviceChange);
            // Called once at construction with nulls; the handler ignores both arguments.
            Instance_DeviceChange(null, null);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                DisposedEvent();
            }
            base.Dispose(disposing);
        }

        public virtual void DisposedEvent()
        {
            // Removing with a new delegate works because delegates compare equal when their target
            // and method match.
            U3DeviceList.Instance.DeviceChange -= new DeviceChangeHandler(Instance_DeviceChange);
        }

        private void Instance_DeviceChange(object sender, DeviceChangeEventArgs e)
        {
            // Events may arrive on a non-UI thread; the handler reposts itself with BeginInvoke,
            // and on the UI thread InvokeRequired is false so the call ends there.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate()
                {
                    Instance_DeviceChange(null, null);
                });
            }
        }

        public void init()
        {
        }

        private void imageButton_Detail_Click(object sender, EventArgs e)
        {
        }

        private void imageButton_about_Click(object sender, EventArgs e)
        {
        }

        private void resourceButton_Click(object sender, EventArgs e)
        {
            if (ResourceChangedEventHandler != null)
            {
                ImageButton btn = sender as ImageButton;

                try
                {
                    // Tags are the strings "1" to "4" set in InitializeComponent, so imageButton3
                    // gives 3 and the title "Protocol List". A non-numeric Tag throws
                    // FormatException and a sender that is not an ImageButton leaves btn null;
                    // both reach the catch and are logged.
                    int sourceType = Convert.ToInt32(btn.Tag);
                    string title = "";
                    if (sourceType == 1)
                    {
                        title = "Frequency List";
                    }
                    else if (sourceType == 2)
                    {
                        title = "Trunking System List";
                    }
                    else if (sourceType == 3)
                    {
                        title = "Protocol List";
                    }
                    else if (sourceType == 4)
                    {
                        title = "Grouping List";
                    }
                    else
                    {
                        // Any other number, such as 0 from a null Tag, raises nothing.
                        return;
                    }
                    ResourceChangedEventHandler(title);
                }
                catch (Exception exp)
                {
                    Raldafen.PPSLog.Log.exceptionToLog(exp);
                }
            }
        }

        private void panel_AppName_Click(object sender, EventArgs e)
        {
            string url = "http://" + System.Configuration.ConfigurationManager.AppSettings["UniPage"].ToString();
            System.Diagnostics.Process.Start(url);
        }

        /// <summary>
        /// paint
        /// </summary>
        public override void SetHighContrast()
        {
            // The logo labels are shown only in high contrast, where the background image is
            // removed.
            label_WebSite.Visible = SystemInformation.HighContrast;
            label_PPS.Visible = SystemInformation.HighContrast;
            if (SystemInformation.HighContrast)
            {
                this.BackColor = SystemColors.Window;
                // Borders stand in for the image and black background so the panels stay
                // distinguishable in system colours.
                panel_AppName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                panel_AppName.BackgroundImage = null;
                panel_info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                panel_about.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                this.BackColor = System.Drawing.Color.Black;
                panel_AppName.BorderStyle = System.Windows.Forms.BorderStyle.None;
                panel_AppName.BackgroundImage = Resources.G_Series_PPS;
                panel_info.BorderStyle = System.Windows.Forms.BorderStyle.None;
                panel_about.BorderStyle = System.Windows.Forms.BorderStyle.None;
            }
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileStatusbar));
            this.panel1 = new Raldafen.Controls.FoucePanel();
            this.panel_about = new Raldafen.Controls.FoucePanel();
            this.imageButton_help = new Raldafen.Controls.ImageButton();
            this.panel_info = new Raldafen.Controls.FoucePanel();
            this.imageButton6 = new Raldafen.Controls.ImageButton();
            this.imageButton5 = new Raldafen.Controls.ImageButton();
            this.imageButton4 = new Raldafen.Controls.ImageButton();
            this.imageButton3 = new Raldafen.Controls.ImageButton();
            this.imageButton2 = new Raldafen.Controls.ImageButton();
            this.imageButton1 = new Raldafen.Controls.ImageButton();
            this.panel_AppName = new Raldafen.Controls.FoucePanel();
            this.label_WebSite = new System.Windows.Forms.Label();
            this.label_PPS = new System.Windows.Forms.Label();
            this.panel_left = new Raldafen.Controls.FoucePanel();
            this.panel1.SuspendLayout();
            this.panel_about.SuspendLayout();
            this.panel_info.SuspendLayout();
            this.panel_AppName.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.panel_about);
            this.panel1.Controls.Add(this.panel_info);
            this.panel1.Controls.Add(this.panel_AppName);
            this.panel1.Controls.Add(this.panel_left);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel_about
            // 
            this.panel_about.Controls.Add(this.imageButton_help);
            resources.ApplyResources(this.panel_about, "panel_about");
            this.panel_about.Name = "panel_about";
            // 
            // imageButton_help
            // 
            this.imageButton_help.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton_help.ActiveImage = global::View.Properties.Resources.help_on;
            this.imageButton_help.BackColor = System.Drawing.Color.Transparent;
            this.imageButton_help.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.imageButton_help, "imageButton_help");
            this.imageButton_help.LanguageKey = null;
            this.imageButton_help.Name = "imageButton_help";
            this.imageButton_help.NormalImage = global::View.Properties.Resources.help_off;
            this.imageButton_help.SetLocation = false;
            this.imageButton_help.TextCenter = false;
            // 
            // panel_info
            // 
            this.panel_info.Controls.Add(this.imageButton6);
            this.panel_info.Controls.Add(this.imageButton5);
            this.panel_info.Controls.Add(this.imageButton4);
            this.panel_info.Controls.Add(this.imageButton3);
            this.panel_info.Controls.Add(this.imageButton2);
            this.panel_info.Controls.Add(this.imageButton1);
            resources.ApplyResources(this.panel_info, "panel_info");
            this.panel_info.Name = "panel_info";
            // 
            // imageButton6
            // 
            this.imageButton6.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton6.ActiveImage = global::View.Properties.Resources.Re;
            this.imageButton6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imageButton6, "imageButton6");
            this.imageButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton6.ForeColor = System.Drawing.Color.White;
            this.imageButton6.LanguageKey = null;
            this.imageButton6.Name = "imageButton6";
            this.imageButton6.NormalImage = global::View.Properties.Resources.Re;
            this.imageButton6.SetLocation = false;
            this.imageButton6.TextCenter = false;
            this.imageButton5.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton5.ActiveImage = global::View.Properties.Resources.Re;
            this.imageButton5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imageButton5, "imageButton5");
            this.imageButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton5.ForeColor = System.Drawing.Color.White;
            this.imageButton5.LanguageKey = null;
            this.imageButton5.Name = "imageButton5";
            this.imageButton5.NormalImage = global::View.Properties.Resources.Re;
            this.imageButton5.SetLocation = false;
            this.imageButton5.TextCenter = false;
            this.imageButton4.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton4.ActiveImage = global::View.Properties.Resources.Re;
            this.imageButton4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imageButton4, "imageButton4");
            this.imageButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton4.ForeColor = System.Drawing.Color.White;
            this.imageButton4.LanguageKey = null;
            this.imageButton4.Name = "imageButton4";
            this.imageButton4.NormalImage = global::View.Properties.Resources.Re;
            this.imageButton4.SetLocation = false;
            this.imageButton4.Tag = "4";
            this.imageButton4.TextCenter = false;
            this.imageButton4.TextLeft = 20;
            this.imageButton4.Click += new System.EventHandler(this.resourceButton_Click);
            this.imageButton3.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton3.ActiveImage = global::View.Properties.Resources.Re;
            this.imageButton3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imageButton3, "imageButton3");
            this.imageButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton3.ForeColor = System.Drawing.Color.White;
            this.imageButton3.LanguageKey = null;
            this.imageButton3.Name = "imageButton3";
            this.imageButton3.NormalImage = global::View.Properties.Resources.Re;
            this.imageButton3.SetLocation = false;
            this.imageButton3.Tag = "3";
            this.imageButton3.TextCenter = false;
            this.imageButton3.TextLeft = 20;
            this.imageButton3.Click += new System.EventHandler(this.resourceButton_Click);
            this.imageButton2.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton2.ActiveImage = global::View.Properties.Resources.Re;
            this.imageButton2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imageButton2, "imageButton2");
            this.imageButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton2.ForeColor = System.Drawing.Color.White;
            this.imageButton2.LanguageKey = null;
            this.imageButton2.Name = "imageButton2";
            this.imageButton2.NormalImage = global::View.Properties.Resources.Re;
            this.imageButton2.SetLocation = false;
            this.imageButton2.Tag = "2";
            this.imageButton2.TextCenter = false;
            this.imageButton2.TextLeft = 20;
            this.imageButton2.TextRightGap = 15;
            this.imageButton2.Click += new System.EventHandler(this.resourceButton_Click);
            this.imageButton1.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton1.ActiveImage = global::View.Properties.Resources.Re;
            this.imageButton1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imageButton1, "imageButton1");
            this.imageButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton1.ForeColor = System.Drawing.Color.White;
            this.imageButton1.LanguageKey = null;
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.NormalImage = global::View.Properties.Resources.Re;
            this.imageButton1.SetLocation = false;
            this.imageButton1.Tag = "1";
            this.imageButton1.TextCenter = false;
            this.imageButton1.TextLeft = 20;
            this.imageButton1.Click += new System.EventHandler(this.resourceButton_Click);
            // 
            // panel_AppName
            // 
            this.panel_AppName.BackColor = System.Drawing.Color.Transparent;
            this.panel_AppName.BackgroundImage = global::View.Properties.Resources.G_Series_PPS;
            resources.ApplyResources(this.panel_AppName, "panel_AppName");
            this.panel_AppName.Controls.Add(this.label_WebSite);
            this.panel_AppName.Controls.Add(this.label_PPS);
            this.panel_AppName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_AppName.Name = "panel_AppName";
            this.panel_AppName.Click += new System.EventHandler(this.panel_AppName_Click);
            // 
            // label_WebSite
            // 
            resources.ApplyResources(this.label_WebSite, "label_WebSite");
            this.label_WebSite.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_WebSite.Name = "label_WebSite";
            this.label_WebSite.Click += new System.EventHandler(this.panel_AppName_Click);
            // 
            // label_PPS
            // 
            resources.ApplyResources(this.label_PPS, "label_PPS");
            this.label_PPS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_PPS.Name = "label_PPS";
            // 
            // panel_left
            // 
            resources.ApplyResources(this.panel_left, "panel_left");
            this.panel_left.Name = "panel_left";
            // 
            // ProfileStatusbar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "ProfileStatusbar";
            this.panel1.ResumeLayout(false);
            this.panel_about.ResumeLayout(false);
            this.panel_info.ResumeLayout(false);
            this.panel_AppName.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public delegate void ResourceChangedHandler(string resourceStr);
    }
}
