/*
 * Lets the user set a super password and write it to the first connected U3 device.
 * btnProgram_Click validates the length, asks for confirmation and checks that a device is
 * present. createConf then writes a two-line configuration file holding the uppercased hash of the
 * password into the temp convert folder, and program sends that file to a fixed path on the
 * device. Each outcome is reported through PPSMessageBox.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;

namespace View.SuperPassword
{
    public class SuperPasswordControl : PPSUserControl
    {
        private FoucePanel foucePanel1;
        private TopBar tbNew;
        private ToolBarImageButton btnProgram;
        private TitlePanel titlePanel1;
        private FoucePanel foucePanel2;
        private TextBoxControl textBoxControl_password;
        /// <summary>
        /// Marks the password box when validation fails.
        /// </summary>
        private BaseErrorProvider ErrorP = new BaseErrorProvider();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public SuperPasswordControl()
        {
            InitializeComponent();
        }

        private void btnProgram_Click(object sender, EventArgs e)
        {
            // Clearing first removes the mark left by an earlier failed attempt.
            ErrorP.ErrorProviderClear();
            // Length check only: "abc" (3) fails, while "abcd" (4) and any 16-character entry
            // pass. TextMaxLength limits input to 16 in InitializeComponent.
            if (textBoxControl_password.ValueTextBox.Text.Length > 16 || textBoxControl_password.ValueTextBox.Text.Length < 4)
            {
                const string errorMsg = "Password length should be 4 to 16.";
                ErrorP.ErrorProviderAddError(textBoxControl_password.ValueTextBox, errorMsg);
                PPSMessageBox.PromptInfo("Failed", errorMsg, this);
            }
            else
            {
                var confirm = PPSMessageBox.Question("Are you sure to change Super Password?");
                if (confirm == DialogResult.OK)
                {
                    // Checked before createConf so no file is written when nothing is connected.
                    if (Raldafen.PPS.U3.BussinessLayer.U3DeviceList.Instance.Devices.Count == 0)
                    {
                        PPSMessageBox.PromptInfo(PpsLanguage.Properties.LKeyU4.P_94_NoDeviceConnected);
                        return;
                    }

                    string confPath = createConf();
                    if (program(confPath))
                    {
                        PPSMessageBox.PromptInfo("Success", "Programming Succeed.", this);
                    }
                    else
                    {
                        PPSMessageBox.Error("Programming Failed.");
                    }                    
                }
            }
        }

        private string createConf()
        {
            var md5 = Common.Common.md5(textBoxControl_password.ValueTextBox.Text).ToUpper();
            // The file name is fixed, so each run replaces the previous file.
            string programFile = View.ResourcesDefine.PathsManagement.GetTempConvertPath() + "SuperPassword.conf";
            if (File.Exists(programFile))
            {
                File.Delete(programFile);
            }
            using (var writer = new StreamWriter(programFile))
            {
                writer.WriteLine("[SuperPassword]");
                // The file reads "[SuperPassword]" then "Password=" followed by the uppercased
                // hash; the typed text itself is not written.
                writer.WriteLine(string.Format("Password={0}", md5));
            }
            return programFile;
        }

        private bool program(string path)
        {
            // Rechecked so this method returns false on its own when no device is connected.
            if (Raldafen.PPS.U3.BussinessLayer.U3DeviceList.Instance.Devices.Count > 0)
            {
                string devicePath = "/root/Applications/u3db/SuperPassword.conf";
                byte[] devicetype = new byte[] { 1, 1, 2 };
                try
                {
                    // Only the first device in the list is programmed. Only IOException turns into
                    // false; any other exception propagates to btnProgram_Click.
                    Raldafen.PPS.U3.BussinessLayer.U3DeviceList.Instance.Devices[0].ProgrammingFile(path, devicePath, devicetype);
                }
                catch (IOException)
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// When changing - do not modify the contents of the method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuperPasswordControl));
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.titlePanel1 = new Raldafen.Controls.TitlePanel();
            this.foucePanel2 = new Raldafen.Controls.FoucePanel();
            this.textBoxControl_password = new View.BaseControl.TextBoxControl();
            this.tbNew = new Raldafen.Controls.TopBar();
            this.btnProgram = new Raldafen.Controls.ToolBarImageButton();
            this.foucePanel1.SuspendLayout();
            this.titlePanel1.SuspendLayout();
            this.foucePanel2.SuspendLayout();
            this.tbNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.titlePanel1);
            this.foucePanel1.Controls.Add(this.tbNew);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // titlePanel1
            // 
            this.titlePanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(155)))), ((int)(((byte)(16)))));
            this.titlePanel1.Controls.Add(this.foucePanel2);
            resources.ApplyResources(this.titlePanel1, "titlePanel1");
            this.titlePanel1.ForeColor = System.Drawing.Color.White;
            this.titlePanel1.LanguageKey = null;
            this.titlePanel1.Name = "titlePanel1";
            this.titlePanel1.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(0)))));
            this.titlePanel1.TitleHeight = 28;
            // 
            // foucePanel2
            // 
            this.foucePanel2.Controls.Add(this.textBoxControl_password);
            resources.ApplyResources(this.foucePanel2, "foucePanel2");
            this.foucePanel2.Name = "foucePanel2";
            // 
            // textBoxControl_password
            // 
            resources.ApplyResources(this.textBoxControl_password, "textBoxControl_password");
            this.textBoxControl_password.Name = "textBoxControl_password";
            this.textBoxControl_password.TextMaxLength = ((int)(((byte)(16))));
            this.textBoxControl_password.ValueTextBoxEnabled = true;
            // 
            // tbNew
            // 
            this.tbNew.BackColor = System.Drawing.Color.Transparent;
            this.tbNew.BackgroundImage = global::View.Properties.Resources.Toolbar_bg;
            this.tbNew.Controls.Add(this.btnProgram);
            resources.ApplyResources(this.tbNew, "tbNew");
            this.tbNew.LanguageKey = null;
            this.tbNew.Name = "tbNew";
            // 
            // btnProgram
            // 
            this.btnProgram.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.btnProgram.ActiveImage = global::View.Properties.Resources.NewSave;
            this.btnProgram.BackColor = System.Drawing.Color.Transparent;
            this.btnProgram.BackgroundImage = global::View.Properties.Resources.NewSave;
            this.btnProgram.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProgram.DisableImage = global::View.Properties.Resources.Export_Disabled;
            resources.ApplyResources(this.btnProgram, "btnProgram");
            this.btnProgram.ForeColor = System.Drawing.Color.Black;
            this.btnProgram.LanguageKey = null;
            this.btnProgram.Name = "btnProgram";
            this.btnProgram.NormalImage = global::View.Properties.Resources.NewSave;
            this.btnProgram.SetLocation = false;
            this.btnProgram.TextCenter = false;
            this.btnProgram.TextLeft = 37;
            this.btnProgram.TextRightGap = 0;
            this.btnProgram.Click += new System.EventHandler(this.btnProgram_Click);
            // 
            // SuperPasswordControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.foucePanel1);
            this.Name = "SuperPasswordControl";
            this.foucePanel1.ResumeLayout(false);
            this.titlePanel1.ResumeLayout(false);
            this.foucePanel2.ResumeLayout(false);
            this.tbNew.ResumeLayout(false);
            this.ResumeLayout(false);
        }

         #endregion
    }
}
