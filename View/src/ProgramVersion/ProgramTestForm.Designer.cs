using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;
using View.Profile;
using View.Common;

namespace View.ProgramVersion
{
	partial class ProgramTestForm
	{
		private Raldafen.Controls.PPSComboBox ComboBox_version;
		private Raldafen.Controls.PPSLabel ppsLabel1;
		private Raldafen.Controls.PPSButton ppsButton1;
		private Raldafen.Controls.PPSTextBox TextBox_ret;
		private Raldafen.Controls.PPSLabel ppsLabel2;
		private Raldafen.Controls.PPSTextBox TextBox_modernumber;
		private Raldafen.Controls.PPSLabel ppsLabel3;
		private Raldafen.Controls.PPSLabel ppsLabel4;
		private System.Windows.Forms.CheckBox checkBox_isEngineer;

		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.ComboBox_version = new Raldafen.Controls.PPSComboBox();
            this.ppsLabel1 = new Raldafen.Controls.PPSLabel();
            this.ppsButton1 = new Raldafen.Controls.PPSButton();
            this.TextBox_ret = new Raldafen.Controls.PPSTextBox();
            this.ppsLabel2 = new Raldafen.Controls.PPSLabel();
            this.TextBox_modernumber = new Raldafen.Controls.PPSTextBox();
            this.ppsLabel3 = new Raldafen.Controls.PPSLabel();
            this.ppsLabel4 = new Raldafen.Controls.PPSLabel();
            this.checkBox_isEngineer = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // ComboBox_version
            // 
            this.ComboBox_version.BackColor = System.Drawing.SystemColors.Control;
            this.ComboBox_version.FormattingEnabled = true;
            this.ComboBox_version.HelpKey = null;
            this.ComboBox_version.LanguageKey = null;
            this.ComboBox_version.Location = new System.Drawing.Point(130, 45);
            this.ComboBox_version.Name = "ComboBox_version";
            this.ComboBox_version.SetLocation = false;
            this.ComboBox_version.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_version.TabIndex = 0;
            // 
            // ppsLabel1
            // 
            this.ppsLabel1.AutoSize = true;
            this.ppsLabel1.Font = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.ppsLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel1.HelpKey = null;
            this.ppsLabel1.LanguageKey = null;
            this.ppsLabel1.Location = new System.Drawing.Point(4, 44);
            this.ppsLabel1.Name = "ppsLabel1";
            this.ppsLabel1.SetLocation = true;
            this.ppsLabel1.Size = new System.Drawing.Size(77, 18);
            this.ppsLabel1.TabIndex = 1;
            this.ppsLabel1.Text = "DB Version";
            // 
            // ppsButton1
            // 
            this.ppsButton1.BackColor = System.Drawing.Color.Transparent;
            this.ppsButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(155)))), ((int)(((byte)(30)))));
            this.ppsButton1.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.ppsButton1.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold);
            this.ppsButton1.ForeColor = System.Drawing.Color.Black;
            this.ppsButton1.HightColor = System.Drawing.Color.White;
            this.ppsButton1.LanguageKey = null;
            this.ppsButton1.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.ppsButton1.Location = new System.Drawing.Point(126, 211);
            this.ppsButton1.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.ppsButton1.Name = "ppsButton1";
            this.ppsButton1.SetLocation = false;
            this.ppsButton1.Size = new System.Drawing.Size(98, 36);
            this.ppsButton1.TabIndex = 2;
            this.ppsButton1.Text = "start";
            this.ppsButton1.Click += new System.EventHandler(this.ppsButton1_Click);
            // 
            // TextBox_ret
            // 
            this.TextBox_ret.BackColor = System.Drawing.SystemColors.Control;
            this.TextBox_ret.HelpKey = null;
            this.TextBox_ret.Location = new System.Drawing.Point(130, 165);
            this.TextBox_ret.Name = "TextBox_ret";
            this.TextBox_ret.SetLocation = false;
            this.TextBox_ret.Size = new System.Drawing.Size(188, 21);
            this.TextBox_ret.TabIndex = 3;
            // 
            // ppsLabel2
            // 
            this.ppsLabel2.AutoSize = true;
            this.ppsLabel2.Font = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.ppsLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel2.HelpKey = null;
            this.ppsLabel2.LanguageKey = null;
            this.ppsLabel2.Location = new System.Drawing.Point(4, 128);
            this.ppsLabel2.Name = "ppsLabel2";
            this.ppsLabel2.SetLocation = true;
            this.ppsLabel2.Size = new System.Drawing.Size(123, 18);
            this.ppsLabel2.TabIndex = 4;
            this.ppsLabel2.Text = "New Model Numer";
            // 
            // TextBox_modernumber
            // 
            this.TextBox_modernumber.BackColor = System.Drawing.SystemColors.Control;
            this.TextBox_modernumber.HelpKey = null;
            this.TextBox_modernumber.Location = new System.Drawing.Point(130, 127);
            this.TextBox_modernumber.Name = "TextBox_modernumber";
            this.TextBox_modernumber.SetLocation = false;
            this.TextBox_modernumber.Size = new System.Drawing.Size(188, 21);
            this.TextBox_modernumber.TabIndex = 5;
            // 
            // ppsLabel3
            // 
            this.ppsLabel3.AutoSize = true;
            this.ppsLabel3.Font = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.ppsLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel3.HelpKey = null;
            this.ppsLabel3.LanguageKey = null;
            this.ppsLabel3.Location = new System.Drawing.Point(4, 167);
            this.ppsLabel3.Name = "ppsLabel3";
            this.ppsLabel3.SetLocation = true;
            this.ppsLabel3.Size = new System.Drawing.Size(47, 18);
            this.ppsLabel3.TabIndex = 6;
            this.ppsLabel3.Text = "Result";
            // 
            // ppsLabel4
            // 
            this.ppsLabel4.AutoSize = true;
            this.ppsLabel4.Font = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.ppsLabel4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel4.HelpKey = null;
            this.ppsLabel4.LanguageKey = null;
            this.ppsLabel4.Location = new System.Drawing.Point(4, 86);
            this.ppsLabel4.Name = "ppsLabel4";
            this.ppsLabel4.SetLocation = true;
            this.ppsLabel4.Size = new System.Drawing.Size(78, 18);
            this.ppsLabel4.TabIndex = 7;
            this.ppsLabel4.Text = "Is Engineer";
            // 
            // checkBox_isEngineer
            // 
            this.checkBox_isEngineer.AutoSize = true;
            this.checkBox_isEngineer.Location = new System.Drawing.Point(130, 87);
            this.checkBox_isEngineer.Name = "checkBox_isEngineer";
            this.checkBox_isEngineer.Size = new System.Drawing.Size(15, 14);
            this.checkBox_isEngineer.TabIndex = 8;
            this.checkBox_isEngineer.UseVisualStyleBackColor = true;
            // 
            // ProgramTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(330, 296);
            this.Controls.Add(this.checkBox_isEngineer);
            this.Controls.Add(this.ppsLabel4);
            this.Controls.Add(this.ppsLabel3);
            this.Controls.Add(this.TextBox_modernumber);
            this.Controls.Add(this.ppsLabel2);
            this.Controls.Add(this.TextBox_ret);
            this.Controls.Add(this.ppsButton1);
            this.Controls.Add(this.ppsLabel1);
            this.Controls.Add(this.ComboBox_version);
            this.Name = "ProgramTestForm";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
