/*
 * A user control that shows a source grid and a selection grid side by side, with a move-in and a
 * move-out arrow button stacked between them. Callers bind data by assigning SrcDt and SelDt, and
 * may then relabel columns with SrcHeadTexts and SelHeadTexts. Every size change first clamps the
 * control to minsize, then recomputes the grid widths from DgvWidthRatio, and finally centres the
 * buttons vertically using ButtonInterval. RelativePropertyName names a column of selDgv; when the
 * current row holds a non-empty value in that column, the SelDt and RelativePropertyName setters
 * enable btnMoveOut.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PpsLanguage;

namespace Raldafen.Controls
{
    public class MultiDataGridView : UserControl
    {
        private PPSDataGridView srcDgv;
        private PPSButton btnMoveIn;
        private PPSButton btnMoveOut;
        private PPSDataGridView selDgv;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Floor for the control's size, enforced in the SizeChanged handler; its Height is
        /// recomputed whenever ButtonInterval changes.
        /// </summary>
        Size minsize = new Size(175, 111);
        float gdvWidthRatio = 1;
        int buttonInterval = 25;
        int selectMode = 1;//0:add new row to selDgv,1:add to current row
        DataTable srcDt = null;
        DataTable selDt = null;
        string[] srcHeadTexts = null;
        string[] selHeadTexts = null;
        /// <summary>
        /// Column name in selDgv that is checked before btnMoveOut is enabled; an empty string
        /// turns that check off.
        /// </summary>
        string relativePropertyName = "";

        public MultiDataGridView()
        {
            InitializeComponent();

            // Removing the handler before adding it keeps the subscription count at one, because
            // removing a handler that is not attached does nothing.
            this.SizeChanged -= new EventHandler(MultiDataGridView_SizeChanged);
            this.SizeChanged += new EventHandler(MultiDataGridView_SizeChanged);

            selDgv.CurrentCellChanged -= new EventHandler(selDgv_CurrentCellChanged);
            selDgv.CurrentCellChanged += new EventHandler(selDgv_CurrentCellChanged);
        }

        [Category("CustomProperties")]
        [Description("The ratio of srcDgv width to selDgv width(between 0.1 and 10.0)")]
        [DefaultValue(1.0f)]
        public float DgvWidthRatio
        {
            get { return gdvWidthRatio; }
            set
            {
                // Out-of-range values are clamped rather than rejected, so 20 is stored as 10 and
                // 0.05 is stored as 0.1.
                if (value < 0.1) value = 0.1f;
                if (value > 10) value = 10.0f;

                gdvWidthRatio = value;

                RelocateDataGridViews();
            }
        }

        [Category("CustomProperties")]
        [Description("The interval pixel between two buttons.(between 0 and 100)")]
        [DefaultValue(25)]
        public int ButtonInterval
        {
            get { return buttonInterval; }
            set
            {
                if (value < 0) value = 0;
                if (value > 100) value = 100;

                buttonInterval = value;

                RelocateButtons();

                // Minimum height is two buttons plus the gap plus a 20 px margin: with 33 px
                // buttons and the default 25 px gap this gives 111, which matches the initial
                // minsize.
                minsize.Height = btnMoveIn.Height * 2 + buttonInterval + 20;
                if (this.Height < minsize.Height) this.Height = minsize.Height;
            }
        }

        [Category("CustomProperties")]
        [Description("The selection operation mode, the value 0 indicates adding one new row to selDgv when moving in,"
            + "the value 1 indicate adding contents to current row of selDgv")]
        [DefaultValue(1)]
        public int SelectMode
        {
            get { return selectMode; }
            set
            {
                // Any value other than 0 or 1 is ignored, and the previous mode stays in effect.
                if (value != 0 && value != 1) return;

                selectMode = value;
            }
        }

        public DataTable SrcDt
        {
            get { return srcDt; }
            set
            {
                srcDt = value;
                // The grid binds straight to the table, so its columns come from the table's
                // columns.
                srcDgv.DataSource = srcDt;
            }
        }

        public DataTable SelDt
        {
            get { return selDt; }
            set
            {
                selDt = value;
                selDgv.DataSource = selDt;

                // The column check comes before indexing the cell by name; this setter only ever
                // enables btnMoveOut and leaves it unchanged when the condition fails.
                if (!string.IsNullOrEmpty(relativePropertyName) && selDgv.Columns.Contains(relativePropertyName))
                {
                    if (selDgv.CurrentRow != null && !string.IsNullOrEmpty(selDgv.CurrentRow.Cells[relativePropertyName].Value.ToString()))
                    {
                        btnMoveOut.Enabled = true;
                    }
                }

            }
        }

        public string[] SrcHeadTexts
        {
            get { return srcHeadTexts; }
            set
            {
                srcHeadTexts = value;
                // Header texts are applied only when their count equals the grid's column count;
                // otherwise the array is stored and the grid keeps its current headers.
                if (srcDgv.DataSource != null && srcDt != null && srcDgv.ColumnCount == srcHeadTexts.Length)
                {
                    for (int c = 0; c < srcDgv.ColumnCount; c++)
                    {
                        srcDgv.Columns[c].HeaderText = srcHeadTexts[c];
                    }
                }
            }
        }

        public string[] SelHeadTexts
        {
            get { return selHeadTexts; }
            set
            {
                selHeadTexts = value;
                if (selDgv.DataSource != null && selDt != null && selDgv.ColumnCount == selHeadTexts.Length)
                {
                    for (int c = 0; c < selDgv.ColumnCount; c++)
                    {
                        selDgv.Columns[c].HeaderText = selHeadTexts[c];
                    }
                }
            }
        }

        public string RelativePropertyName
        {
            get { return relativePropertyName; }
            set
            {
                relativePropertyName = value;

                if (!string.IsNullOrEmpty(relativePropertyName) && selDgv != null && selDgv.Columns.Contains(relativePropertyName))
                {
                    if (selDgv.CurrentRow != null && !string.IsNullOrEmpty(selDgv.CurrentRow.Cells[relativePropertyName].Value.ToString()))
                    {
                        btnMoveOut.Enabled = true;
                    }
                }
            }
        }


        private void MultiDataGridView_SizeChanged(object sender, EventArgs e)
        {
            // Clamping happens before relayout, so the width and position arithmetic below never
            // runs on a control smaller than minsize.
            if (this.Width < minsize.Width) this.Width = minsize.Width;
            if (this.Height < minsize.Height) this.Height = minsize.Height;

            RelocateDataGridViews();

            RelocateButtons();
        }

        private void RelocateDataGridViews()
        {
            // The 10 is the 5 px padding on each side and the 40 is a 20 px gap on either side of
            // the buttons: 597 - 10 - 64 - 40 = 483, which ratio 1 splits into 241 and 241.
            int width = this.Width - 10 - btnMoveIn.Width - 40;

            srcDgv.Width = (int)(width * gdvWidthRatio / (gdvWidthRatio + 1));

            selDgv.Width = (int)(width / (gdvWidthRatio + 1));


            // srcDgv is docked left inside the 5 px padding, so with a width of 241 its Right is
            // 246 and the buttons start at 266.
            btnMoveIn.Left = srcDgv.Right + 20;

            btnMoveOut.Left = btnMoveIn.Left;
        }

        private void RelocateButtons()
        {
            // Centres the pair of buttons plus their gap: for height 208 and interval 25, (208 -
            // 25) / 2 - 33 = 58, so btnMoveIn sits at 58 and btnMoveOut at 58 + 33 + 25 = 116.
            btnMoveIn.Top = (this.Height - buttonInterval) / 2 - btnMoveIn.Height;

            btnMoveOut.Top = btnMoveIn.Bottom + buttonInterval;
        }

        private void btnMoveIn_Click(object sender, EventArgs e)
        {
            if (0 == selectMode)
            {
                DataRow newrow = selDt.NewRow();
            }
            else
            {
            }
        }

        private void btnMoveOut_Click(object sender, EventArgs e)
        {
        }

        private void selDgv_CurrentCellChanged(object sender, EventArgs e)
        {
            if (1 == selectMode)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both read-only, full-row-select grids, docked left and right inside 5 px padding,
        /// and creates both arrow buttons in the disabled state.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.selDgv = new PPSDataGridView();
            this.btnMoveOut = new PPSButton();
            this.btnMoveIn = new PPSButton();
            this.srcDgv = new PPSDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.selDgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcDgv)).BeginInit();
            this.SuspendLayout();
            // 
            // selDgv
            // 
            this.selDgv.AllowUserToAddRows = false;
            this.selDgv.AllowUserToDeleteRows = false;
            this.selDgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.ControlDarkDark;
            dataGridViewCellStyle1.Font = new Font("SimSun", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.selDgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.selDgv.ColumnHeadersHeight = 25;
            this.selDgv.Dock = DockStyle.Right;
            this.selDgv.LanguageKey = null;
            this.selDgv.Location = new Point(352, 5);
            this.selDgv.Name = "selDgv";
            this.selDgv.ReadOnly = true;
            this.selDgv.RowHeadersVisible = false;
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.Yellow;
            dataGridViewCellStyle2.SelectionForeColor = Color.Red;
            this.selDgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.selDgv.RowTemplate.Height = 23;
            this.selDgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.selDgv.SetLocation = false;
            this.selDgv.Size = new Size(240, 198);
            this.selDgv.TabIndex = 2;
            // 
            // btnMoveOut
            // 
            this.btnMoveOut.BackColor = Color.Transparent;
            this.btnMoveOut.BorderColor = Color.FromArgb(115, 155, 30);
            this.btnMoveOut.DeepColor = Color.FromArgb(200, 200, 200);
            this.btnMoveOut.Enabled = false;
            this.btnMoveOut.Font = new Font("Trebuchet MS", 10.5F, FontStyle.Bold);
            this.btnMoveOut.HightColor = Color.White;
            this.btnMoveOut.LanguageKey = null;
            this.btnMoveOut.LightColor = Color.FromArgb(253, 253, 253);
            this.btnMoveOut.Location = new Point(266, 113);
            this.btnMoveOut.MiddleColor = Color.FromArgb(214, 214, 214);
            this.btnMoveOut.Name = "btnMoveOut";
            this.btnMoveOut.SetLocation = false;
            this.btnMoveOut.Size = new Size(64, 33);
            this.btnMoveOut.TabIndex = 1;
            this.btnMoveOut.Text = "<<---";
            this.btnMoveOut.Click += new EventHandler(this.btnMoveOut_Click);
            // 
            // btnMoveIn
            // 
            this.btnMoveIn.BackColor = Color.Transparent;
            this.btnMoveIn.BorderColor = Color.FromArgb(115, 155, 30);
            this.btnMoveIn.DeepColor = Color.FromArgb(200, 200, 200);
            this.btnMoveIn.Enabled = false;
            this.btnMoveIn.Font = new Font("Trebuchet MS", 10.5F, FontStyle.Bold);
            this.btnMoveIn.HightColor = Color.White;
            this.btnMoveIn.LanguageKey = null;
            this.btnMoveIn.LightColor = Color.FromArgb(253, 253, 253);
            this.btnMoveIn.Location = new Point(265, 55);
            this.btnMoveIn.MiddleColor = Color.FromArgb(214, 214, 214);
            this.btnMoveIn.Name = "btnMoveIn";
            this.btnMoveIn.SetLocation = false;
            this.btnMoveIn.Size = new Size(64, 33);
            this.btnMoveIn.TabIndex = 1;
            this.btnMoveIn.Text = "--->>";
            this.btnMoveIn.Click += new EventHandler(this.btnMoveIn_Click);
            // 
            // srcDgv
            // 
            this.srcDgv.AllowUserToAddRows = false;
            this.srcDgv.AllowUserToDeleteRows = false;
            this.srcDgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.ControlDarkDark;
            dataGridViewCellStyle3.Font = new Font("SimSun", 10.5F, FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = Color.White;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.srcDgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.srcDgv.ColumnHeadersHeight = 25;
            this.srcDgv.Dock = DockStyle.Left;
            this.srcDgv.LanguageKey = null;
            this.srcDgv.Location = new Point(5, 5);
            this.srcDgv.Name = "srcDgv";
            this.srcDgv.ReadOnly = true;
            this.srcDgv.RowHeadersVisible = false;
            dataGridViewCellStyle4.ForeColor = Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = Color.Yellow;
            dataGridViewCellStyle4.SelectionForeColor = Color.Red;
            this.srcDgv.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.srcDgv.RowTemplate.Height = 23;
            this.srcDgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.srcDgv.SetLocation = false;
            this.srcDgv.Size = new Size(240, 198);
            this.srcDgv.TabIndex = 0;
            // 
            // MultiDataGridView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.selDgv);
            this.Controls.Add(this.btnMoveOut);
            this.Controls.Add(this.btnMoveIn);
            this.Controls.Add(this.srcDgv);
            this.Name = "MultiDataGridView";
            this.Padding = new Padding(5);
            this.Size = new Size(597, 208);
            ((System.ComponentModel.ISupportInitialize)(this.selDgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcDgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
