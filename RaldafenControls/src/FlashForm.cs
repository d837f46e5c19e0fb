/*
 * Shows a caption and message in a small window centred on the given owner, then disposes it when
 * its timer first ticks, 600 ms after construction. The timer is created inside the components
 * container, so the Dispose override releases it together with the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Raldafen.Controls
{
    public class FlashForm : BaseForm
    {
        private Raldafen.Controls.PPSLabel ppsLabel1;
        private System.Windows.Forms.Timer timer1;
        private Raldafen.Controls.PPSPictureBox pbIcon;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FlashForm(string caption, string message, Control owner)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.CenterParent = owner;
            ppsLabel1.Text = message;
            this.Text = caption;
            // A 600 ms interval leaves the message on screen for roughly 0.6 s.
            timer1.Interval = 600;
            timer1.Start();
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Disposing the form also disposes components, which holds timer1.
            this.Dispose();
            timer1.Stop();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ppsLabel1 = new Raldafen.Controls.PPSLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pbIcon = new Raldafen.Controls.PPSPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // ppsLabel1
            // 
            this.ppsLabel1.Font = new System.Drawing.Font("Trebuchet MS", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ppsLabel1.HelpKey = null;
            this.ppsLabel1.LanguageKey = null;
            this.ppsLabel1.Location = new System.Drawing.Point(83, 77);
            this.ppsLabel1.Name = "ppsLabel1";
            this.ppsLabel1.SetLocation = true;
            this.ppsLabel1.Size = new System.Drawing.Size(272, 48);
            this.ppsLabel1.TabIndex = 10;
            this.ppsLabel1.Text = "ppsLabel1";
            this.ppsLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pbIcon
            // 
            this.pbIcon.Image = global::Raldafen.Controls.Properties.Resources.OK_48x48;
            this.pbIcon.Location = new System.Drawing.Point(27, 77);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.SetLocation = false;
            this.pbIcon.Size = new System.Drawing.Size(48, 48);
            this.pbIcon.TabIndex = 11;
            this.pbIcon.TabStop = false;
            // 
            // FlashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(363, 190);
            this.ClosedBox = false;
            this.Controls.Add(this.pbIcon);
            this.Controls.Add(this.ppsLabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FlashForm";
            this.Text = "FlashForm";
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
