/*
 * Shows NewModelNumberControl in a fixed modal dialog, with OK and Cancel buttons on a bottom
 * panel. The caller reads getSelectModelNumber after the dialog closes, and it stays empty unless
 * OK closed it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;

namespace View.Profile
{
    /// <summary>
    /// Dialog of the profile list's "convert to a new model": the enabled model numbers with their
    /// filters (NewModelNumberControl); OK closes it once a model number is selected.
    /// </summary>
    public class NewModelNumberForm : BaseHighContrastFormOnLoad
    {
        private NewModelNumberControl newModelNumberControl1;
        private DoubleBufferedPanel pnlBottom;
        private PPSButton btnOk;
        private PPSButton btnCancel;
        private string m_selectModelNumber = string.Empty;

        public NewModelNumberForm()
        {
            InitializeComponent();
            // The control is filled only after InitializeComponent has created it and docked it in
            // the dialog.
            newModelNumberControl1.init();
        }

        /// <summary>The model number selected when OK closed the dialog.</summary>
        public string getSelectModelNumber()
        {
            return m_selectModelNumber;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty selection returns without setting DialogResult, so the dialog stays open
            // until a model number is chosen or Cancel is pressed.
            m_selectModelNumber = newModelNumberControl1.getSelectModelNumber();
            if (string.IsNullOrEmpty(m_selectModelNumber))
                return;
            // Setting DialogResult on a modal form closes it and is the value ShowDialog returns.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.newModelNumberControl1 = new NewModelNumberControl();
            this.pnlBottom = new DoubleBufferedPanel();
            this.btnOk = new PPSButton();
            this.btnCancel = new PPSButton();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            this.newModelNumberControl1.Dock = DockStyle.Fill;
            this.newModelNumberControl1.Name = "newModelNumberControl1";
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOk);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Height = 50;
            this.pnlBottom.Name = "pnlBottom";
            button(this.btnOk, "btnOk", "OK", new Point(560, 10));
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            button(this.btnCancel, "btnCancel", "Cancel", new Point(680, 10));
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(800, 560);
            this.Controls.Add(this.newModelNumberControl1);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewModelNumberForm";
            this.Text = "Select Model Number";
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gives OK and Cancel the same look and size; only the name, text and position differ.
        /// </summary>
        private static void button(PPSButton b, string name, string text, Point location)
        {
            b.BackColor = Color.Transparent;
            b.BorderColor = Color.Black;
            b.Cursor = Cursors.Hand;
            b.DeepColor = Color.FromArgb(200, 200, 200);
            b.ForeColor = Color.Black;
            b.HightColor = Color.White;
            b.LanguageKey = null;
            b.LightColor = Color.FromArgb(253, 253, 253);
            b.MiddleColor = Color.FromArgb(214, 214, 214);
            b.Location = location;
            b.Name = name;
            b.SetLocation = false;
            b.Size = new Size(100, 30);
            b.Text = text;
        }
    }
}
