namespace View.StatusBar
{
    partial class Statusbar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Statusbar));
            this.panel1 = new Raldafen.Controls.FoucePanel();
            this.panel_about = new Raldafen.Controls.FoucePanel();
            this.tableLayoutPanel_descr = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.imageButton_about = new Raldafen.Controls.ImageButton();
            this.imageButton_help = new Raldafen.Controls.ImageButton();
            this.panel_info = new Raldafen.Controls.FoucePanel();
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.imageButton_reference = new Raldafen.Controls.ImageButton();
            this.panel_support = new Raldafen.Controls.FoucePanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label_support_title = new System.Windows.Forms.Label();
            this.panel_info_right = new Raldafen.Controls.FoucePanel();
            this.panel_device = new Raldafen.Controls.FoucePanel();
            this.panel3 = new Raldafen.Controls.FoucePanel();
            this.imageButton_Detail = new Raldafen.Controls.ImageButton();
            this.label_DeviceCount = new System.Windows.Forms.Label();
            this.label_deviceCount_title = new System.Windows.Forms.Label();
            this.panel_info_mid2 = new Raldafen.Controls.FoucePanel();
            this.panel_user = new Raldafen.Controls.FoucePanel();
            this.label_user = new System.Windows.Forms.Label();
            this.label_user_title = new System.Windows.Forms.Label();
            this.panel_info_mid = new Raldafen.Controls.FoucePanel();
            this.panel_Version = new Raldafen.Controls.FoucePanel();
            this.label_version = new System.Windows.Forms.Label();
            this.label_version_title = new System.Windows.Forms.Label();
            this.panel_info_1eft = new Raldafen.Controls.FoucePanel();
            this.panel_AppName = new Raldafen.Controls.FoucePanel();
            this.label_WebSite = new System.Windows.Forms.Label();
            this.label_PPS = new System.Windows.Forms.Label();
            this.panel_left = new Raldafen.Controls.FoucePanel();
            this.panel1.SuspendLayout();
            this.panel_about.SuspendLayout();
            this.tableLayoutPanel_descr.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_info.SuspendLayout();
            this.foucePanel1.SuspendLayout();
            this.panel_support.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel_device.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel_user.SuspendLayout();
            this.panel_Version.SuspendLayout();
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
            this.panel_about.Controls.Add(this.tableLayoutPanel_descr);
            resources.ApplyResources(this.panel_about, "panel_about");
            this.panel_about.Name = "panel_about";
            // 
            // tableLayoutPanel_descr
            // 
            resources.ApplyResources(this.tableLayoutPanel_descr, "tableLayoutPanel_descr");
            this.tableLayoutPanel_descr.Controls.Add(this.panel2, 2, 0);
            this.tableLayoutPanel_descr.Controls.Add(this.imageButton_help, 1, 0);
            this.tableLayoutPanel_descr.Name = "tableLayoutPanel_descr";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.imageButton_about);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // imageButton_about
            // 
            this.imageButton_about.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton_about.ActiveImage = global::View.Properties.Resources.about;
            resources.ApplyResources(this.imageButton_about, "imageButton_about");
            this.imageButton_about.BackColor = System.Drawing.Color.Transparent;
            this.imageButton_about.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton_about.LanguageKey = null;
            this.imageButton_about.Name = "imageButton_about";
            this.imageButton_about.NormalImage = global::View.Properties.Resources.about;
            this.imageButton_about.SetLocation = false;
            this.imageButton_about.TextCenter = false;
            this.imageButton_about.Click += new System.EventHandler(this.imageButton_about_Click);
            // 
            // imageButton_help
            // 
            this.imageButton_help.ActivedForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.imageButton_help, "imageButton_help");
            this.imageButton_help.BackColor = System.Drawing.Color.Transparent;
            this.imageButton_help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton_help.ForeColor = System.Drawing.Color.Black;
            this.imageButton_help.LanguageKey = null;
            this.imageButton_help.Name = "imageButton_help";
            this.imageButton_help.SetLocation = false;
            this.imageButton_help.TextCenter = false;
            this.imageButton_help.TextLeft = 2;
            this.imageButton_help.TextRightGap = 0;
            // 
            // panel_info
            // 
            this.panel_info.Controls.Add(this.foucePanel1);
            this.panel_info.Controls.Add(this.panel_support);
            this.panel_info.Controls.Add(this.panel_info_right);
            this.panel_info.Controls.Add(this.panel_device);
            this.panel_info.Controls.Add(this.panel_info_mid2);
            this.panel_info.Controls.Add(this.panel_user);
            this.panel_info.Controls.Add(this.panel_info_mid);
            this.panel_info.Controls.Add(this.panel_Version);
            this.panel_info.Controls.Add(this.panel_info_1eft);
            resources.ApplyResources(this.panel_info, "panel_info");
            this.panel_info.Name = "panel_info";
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.imageButton_reference);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // imageButton_reference
            // 
            this.imageButton_reference.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton_reference.ActiveImage = global::View.Properties.Resources.ImportRadioReference;
            this.imageButton_reference.BackColor = System.Drawing.Color.Transparent;
            this.imageButton_reference.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton_reference.LanguageKey = null;
            resources.ApplyResources(this.imageButton_reference, "imageButton_reference");
            this.imageButton_reference.Name = "imageButton_reference";
            this.imageButton_reference.NormalImage = global::View.Properties.Resources.ImportRadioReference;
            this.imageButton_reference.SetLocation = false;
            this.imageButton_reference.TextCenter = false;
            this.imageButton_reference.Click += new System.EventHandler(this.imageButton_reference_Click);
            // 
            // panel_support
            // 
            this.panel_support.BackgroundImage = global::View.Properties.Resources.CustomerSupport;
            resources.ApplyResources(this.panel_support, "panel_support");
            this.panel_support.Controls.Add(this.tableLayoutPanel1);
            this.panel_support.Controls.Add(this.label_support_title);
            this.panel_support.Name = "panel_support";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label5, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label8, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label9, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label10, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Name = "label5";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label7.Name = "label7";
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label11.Name = "label11";
            // 
            // label_support_title
            // 
            this.label_support_title.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_support_title, "label_support_title");
            this.label_support_title.ForeColor = System.Drawing.Color.White;
            this.label_support_title.Name = "label_support_title";
            // 
            // panel_info_right
            // 
            resources.ApplyResources(this.panel_info_right, "panel_info_right");
            this.panel_info_right.Name = "panel_info_right";
            // 
            // panel_device
            // 
            this.panel_device.BackgroundImage = global::View.Properties.Resources.ConnectedDevices;
            resources.ApplyResources(this.panel_device, "panel_device");
            this.panel_device.Controls.Add(this.panel3);
            this.panel_device.Controls.Add(this.label_deviceCount_title);
            this.panel_device.Name = "panel_device";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.imageButton_Detail);
            this.panel3.Controls.Add(this.label_DeviceCount);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // imageButton_Detail
            // 
            this.imageButton_Detail.ActivedForeColor = System.Drawing.Color.Black;
            this.imageButton_Detail.ActiveImage = global::View.Properties.Resources.Titlebar_Btn;
            this.imageButton_Detail.BackColor = System.Drawing.Color.Transparent;
            this.imageButton_Detail.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.imageButton_Detail, "imageButton_Detail");
            this.imageButton_Detail.ForeColor = System.Drawing.Color.Black;
            this.imageButton_Detail.LanguageKey = null;
            this.imageButton_Detail.Name = "imageButton_Detail";
            this.imageButton_Detail.NormalImage = global::View.Properties.Resources.Titlebar_Btn;
            this.imageButton_Detail.SetLocation = false;
            this.imageButton_Detail.TextCenter = false;
            this.imageButton_Detail.TextLeft = 19;
            this.imageButton_Detail.TextRightGap = 0;
            this.imageButton_Detail.Click += new System.EventHandler(this.imageButton_Detail_Click);
            // 
            // label_DeviceCount
            // 
            this.label_DeviceCount.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_DeviceCount, "label_DeviceCount");
            this.label_DeviceCount.ForeColor = System.Drawing.Color.FromArgb(235, 113, 0);
            this.label_DeviceCount.Name = "label_DeviceCount";
            // 
            // label_deviceCount_title
            // 
            this.label_deviceCount_title.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_deviceCount_title, "label_deviceCount_title");
            this.label_deviceCount_title.ForeColor = System.Drawing.Color.White;
            this.label_deviceCount_title.Name = "label_deviceCount_title";
            // 
            // panel_info_mid2
            // 
            resources.ApplyResources(this.panel_info_mid2, "panel_info_mid2");
            this.panel_info_mid2.Name = "panel_info_mid2";
            // 
            // panel_user
            // 
            this.panel_user.BackgroundImage = global::View.Properties.Resources.VersionAndUser;
            resources.ApplyResources(this.panel_user, "panel_user");
            this.panel_user.Controls.Add(this.label_user);
            this.panel_user.Controls.Add(this.label_user_title);
            this.panel_user.Name = "panel_user";
            // 
            // label_user
            // 
            this.label_user.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_user, "label_user");
            this.label_user.ForeColor = System.Drawing.Color.FromArgb(235, 113, 0);
            this.label_user.Name = "label_user";
            // 
            // label_user_title
            // 
            this.label_user_title.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_user_title, "label_user_title");
            this.label_user_title.ForeColor = System.Drawing.Color.White;
            this.label_user_title.Name = "label_user_title";
            // 
            // panel_info_mid
            // 
            resources.ApplyResources(this.panel_info_mid, "panel_info_mid");
            this.panel_info_mid.Name = "panel_info_mid";
            // 
            // panel_Version
            // 
            this.panel_Version.BackgroundImage = global::View.Properties.Resources.VersionAndUser;
            resources.ApplyResources(this.panel_Version, "panel_Version");
            this.panel_Version.Controls.Add(this.label_version);
            this.panel_Version.Controls.Add(this.label_version_title);
            this.panel_Version.Name = "panel_Version";
            // 
            // label_version
            // 
            this.label_version.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_version, "label_version");
            this.label_version.ForeColor = System.Drawing.Color.FromArgb(235, 113, 0);
            this.label_version.Name = "label_version";
            // 
            // label_version_title
            // 
            this.label_version_title.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_version_title, "label_version_title");
            this.label_version_title.ForeColor = System.Drawing.Color.White;
            this.label_version_title.Name = "label_version_title";
            // 
            // panel_info_1eft
            // 
            resources.ApplyResources(this.panel_info_1eft, "panel_info_1eft");
            this.panel_info_1eft.Name = "panel_info_1eft";
            // 
            // panel_AppName
            // 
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
            // Statusbar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "Statusbar";
            this.panel1.ResumeLayout(false);
            this.panel_about.ResumeLayout(false);
            this.tableLayoutPanel_descr.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel_info.ResumeLayout(false);
            this.foucePanel1.ResumeLayout(false);
            this.panel_support.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel_device.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel_user.ResumeLayout(false);
            this.panel_Version.ResumeLayout(false);
            this.panel_AppName.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Raldafen.Controls.FoucePanel panel1;
        private Raldafen.Controls.FoucePanel panel_AppName;
        private Raldafen.Controls.ImageButton imageButton_about;
        private Raldafen.Controls.ImageButton imageButton_help;
        private Raldafen.Controls.FoucePanel panel_left;
        private Raldafen.Controls.FoucePanel panel_Version;
        private System.Windows.Forms.Label label_version;
        private System.Windows.Forms.Label label_version_title;
        private Raldafen.Controls.FoucePanel panel_user;
        private System.Windows.Forms.Label label_user;
        private System.Windows.Forms.Label label_user_title;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_descr;
        private Raldafen.Controls.FoucePanel panel_info;
        private Raldafen.Controls.FoucePanel panel_info_mid2;
        private Raldafen.Controls.FoucePanel panel_info_mid;
        private Raldafen.Controls.FoucePanel panel_info_1eft;
        private Raldafen.Controls.FoucePanel panel_device;
        private Raldafen.Controls.FoucePanel panel3;
        private System.Windows.Forms.Label label_DeviceCount;
        private System.Windows.Forms.Label label_deviceCount_title;
        private Raldafen.Controls.ImageButton imageButton_Detail;
        private Raldafen.Controls.FoucePanel panel_info_right;
        private Raldafen.Controls.FoucePanel panel_support;
        private System.Windows.Forms.Label label_support_title;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label_WebSite;
        private System.Windows.Forms.Label label_PPS;
        private System.Windows.Forms.Panel panel2;
        private Raldafen.Controls.FoucePanel panel_about;
        private Raldafen.Controls.FoucePanel foucePanel1;
        private Raldafen.Controls.ImageButton imageButton_reference;
    }
}
