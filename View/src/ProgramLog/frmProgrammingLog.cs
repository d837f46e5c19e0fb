/*
 * Shows rows of tabOrganizationProgramLog in a read-only grid and lets the user filter them by a
 * programming-date range, operator, profile name and DeviceMSN text, or delete every row. The
 * constructor, the view-all button and the query button each build a select statement, store it in
 * m_strSql and pass it to dgvLogData. dgvLogData fetches a DataTable through ProgramLogDBHandler,
 * binds it, and swaps between the grid and an empty-data hint. m_strSql is the state these
 * handlers share: after a delete, the grid reloads with whichever query ran last. The date
 * checkbox enables the pickers, and the search handler reads the same checkbox.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;
using View.Common;


namespace View.ProgramLog
{
    /// <summary>
    /// A function page built on BaseControl.FuncPageControl. InitializeComponent fills the base
    /// class's panel_step with the log and filter panels, and adds the delete button to its
    /// panel_toolBar.
    /// </summary>
    public class frmProgrammingLog : BaseControl.FuncPageControl
    {
        private DoubleBufferedPanel pnlLog;
        private DoubleBufferedPanel pnlTop;
        private PPSDataGridView dgvLog;
        private PPSLabel ppsLabel5;
        private ToolBarImageButton btnDelete;
        private DataGridViewTextBoxColumn colRowNo;
        private DataGridViewTextBoxColumn ProgramDateTime;
        private DataGridViewTextBoxColumn Operater;
        private DataGridViewTextBoxColumn ProfileName;
        private DataGridViewTextBoxColumn MemberName;
        private DataGridViewTextBoxColumn RadioNo;
        private DataGridViewTextBoxColumn DeviceMSN;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn PPSVersion;
        private DataGridViewTextBoxColumn DBVersion;
        private DoubleBufferedPanel pnlForButton;
        private PPSButton btnViewAll;
        private PPSButton btnQuery;
        private PPSPictureBox ppsPictureBox5;
        private PPSLabel ppsLabel8;
        private PPSTextBox txtOperator;
        private DoubleBufferedPanel pnlForDetail;
        private PPSPictureBox ppsPictureBox4;
        private PPSTextBox txtDeviceMSN;
        private PPSLabel ppsLabel2;
        private PPSLabel lblProfileName;
        private PPSTextBox txtProfileName;
        private DoubleBufferedPanel doubleBufferedPanel1;
        private PPSCheckBox chkProDate;
        private PPSPictureBox ppsPictureBox3;
        private DoubleBufferedPanel pnlForProgramDate;
        private PPSDateTimePicker dtpFrom;
        private PPSDateTimePicker dtpEnd;
        private PPSLabel ppsLabel1;
        /// <summary>
        /// The last query passed to dgvLogData. btnDelete_Click reruns it, so the view keeps the
        /// active filter after a delete.
        /// </summary>
        private string m_strSql = null;
        private System.ComponentModel.IContainer components = null;

        public frmProgrammingLog()
        {
            InitializeComponent();

            // Only the designer columns are shown. Each one binds through DataPropertyName, so any
            // other columns returned by "select *" are ignored.
            this.dgvLog.AutoGenerateColumns = false;
            this.dgvLog.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvLog_CellFormatting);
        
            // The whole table is loaded when the page is created, before any filter is chosen.
            this.m_strSql = string.Format("select * from tabOrganizationProgramLog;");

            dgvLogData(this.m_strSql); 
        }

        /// <summary>
        /// Runs the query, binds the result to the grid, and switches between the grid and the
        /// empty-data hint.
        /// </summary>
        private void dgvLogData(string strSql)
        {
            // A new handler is created for each load. No connection or handler is kept on the
            // form.
            ProgramLogDBHandler dbhandler = new ProgramLogDBHandler();
            DataTable dtSelect = dbhandler.GetProgramLog(strSql);

            this.dgvLog.DataSource = dtSelect;

            // A null table counts the same as no rows. Hiding the delete button stops deleting an
            // empty log.
            if (dtSelect == null || dtSelect.Rows.Count == 0)
            {
                this.dgvLog.Visible = false;
                CommonFunction.AddEmptyTipWhenNoData(this.pnlLog, 10, 37, 12);

                this.btnDelete.Visible = false;
            }
            else
            {
                // Shows the grid again in case an earlier empty result had hidden it.
                this.dgvLog.Visible = true;
                this.btnDelete.Visible = true;
            }
        }

        private void dgvLog_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A RowIndex of -1 is the header cell, so the header text is left alone.
            if (e.ColumnIndex == this.colRowNo.Index && e.RowIndex >= 0)
            {
                // Numbers come from the displayed row position, not from the data. Row index 0
                // shows "1", and the numbering restarts from 1 after every rebind.
                e.Value = (e.RowIndex + 1).ToString();
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// btnDelete sits on the base class's toolbar panel, and dgvLogData hides it when there is
        /// nothing to delete.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string strTab = "tabOrganizationProgramLog";
            string strErrorMsg = null;

            ProgramLogDBHandler dbhandler = new ProgramLogDBHandler();
            // Removes every row in the table, whatever filter is showing. The grid only reloads if
            // the call returns true. On failure the grid is left as it was and strErrorMsg is not
            // shown.
            if (dbhandler.DeleteAllLogs(strTab, ref strErrorMsg))
            {
                // The reload finds no rows, so the empty-data hint appears and the delete button
                // is hidden.
                dgvLogData(m_strSql);
            }
        }

        private void chkProDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date pickers are only editable while the date filter is on. btnSearch_Click
            // reads the same checkbox, so a disabled range is never applied.
            this.pnlForProgramDate.Enabled = this.chkProDate.Checked;
        }

        private void btnViewAll_Click(object sender, EventArgs e)
        {
            // Only the stored query is reset. The filter textboxes and the date checkbox keep
            // their values, so pressing query again reapplies them.
            m_strSql = string.Format("select * from tabOrganizationProgramLog;");

            dgvLogData(m_strSql);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Starts null so the first filter that applies adds " where" and each later one adds "
            // and". If nothing is set, strWhere stays null and appending it leaves the plain
            // select over the whole table.
            string strWhere = null;
            if (chkProDate.Checked)
            {
                // strWhere is still null here, since the date filter is always the first clause
                // added.
                if (strWhere == null)
                {
                    // The column name comes from dtpFrom.Tag, which is "ProgramDateTime", on both
                    // sides of the range. The start is cut to midnight. The end is midnight of the
                    // day after dtpEnd, so if the end picker shows day D, rows up to the last
                    // moment of D match through "< D+1 00:00:00".
                    strWhere += String.Format("  where {0} >= '{1}' and {2} < '{3}' ",
                                              dtpFrom.Tag.ToString(),
                                              dtpFrom.Value.Date.ToString("yyyy-MM-dd HH:mm:ss"),
                                              dtpFrom.Tag.ToString(),
                                              dtpEnd.Value.AddDays(1).Date.ToString("yyyy-MM-dd HH:mm:ss"));
                }

            }

            // Trimming means text made only of spaces adds no filter.
            if (!String.IsNullOrEmpty(txtOperator.Text.Trim()))
            {
                if (!String.IsNullOrEmpty(strWhere))
                {
                    // A quote is doubled so it stays inside the SQL string literal. The text
                    // matches anywhere in the column because of the "%" on both sides.
                    strWhere += String.Format(" and Operater like '%{0}%'",
                                              txtOperator.Text.Trim().Replace("'", "''"));
                }
                else
                {
                    strWhere += String.Format(" where Operater like '%{0}%'",
                                              txtOperator.Text.Trim().Replace("'", "''"));
                }
            }

            // This follows the same rule as the operator filter. The clause starts with " where"
            // only if nothing came before it.
            if (!String.IsNullOrEmpty(this.txtProfileName.Text.Trim()))
            {
                if (!String.IsNullOrEmpty(strWhere))
                {
                    strWhere += String.Format(" and ProfileName like '%{0}%' ", this.txtProfileName.Text.Trim().Replace("'", "''"));
                }
                else
                {
                    strWhere += String.Format(" where ProfileName like '%{0}%' ", this.txtProfileName.Text.Trim().Replace("'", "''"));
                }
            }
            
            // This is the last filter, so a value here always ends the clause, after any date,
            // operator or profile-name parts.
            if (!String.IsNullOrEmpty(this.txtDeviceMSN.Text.Trim()))
            {
                if (!String.IsNullOrEmpty(strWhere))
                {
                    strWhere += String.Format(" and DeviceMSN like '%{0}%'", this.txtDeviceMSN.Text.Trim().Replace("'", "''"));
                }
                else
                {
                    strWhere += String.Format(" where DeviceMSN like '%{0}%' ", this.txtDeviceMSN.Text.Trim().Replace("'", "''"));
                }
            }

            // Stored so that a delete reloads with the filter the user last applied.
            m_strSql = "select * from tabOrganizationProgramLog" + strWhere;


            // For example, if only the operator box holds "ab", the query is "select * from
            // tabOrganizationProgramLog where Operater like '%ab%'".
            dgvLogData(m_strSql);
        }

        public override void SetHighContrast()
        {
            // The base page sets its own high-contrast look first. The grid is then switched
            // separately, since the base call is not shown to reach it.
            base.SetHighContrast();

            this.dgvLog.SetHighContrast();
        }

        #region IDispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are freed only on an explicit Dispose (disposing true). When disposing is
            // false, only the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProgrammingLog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlLog = new Raldafen.Controls.DoubleBufferedPanel();
            this.dgvLog = new Raldafen.Controls.PPSDataGridView();
            this.colRowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProgramDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProfileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RadioNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceMSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PPSVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DBVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTop = new Raldafen.Controls.DoubleBufferedPanel();
            this.pnlForDetail = new Raldafen.Controls.DoubleBufferedPanel();
            this.ppsPictureBox4 = new Raldafen.Controls.PPSPictureBox();
            this.btnViewAll = new Raldafen.Controls.PPSButton();
            this.txtDeviceMSN = new Raldafen.Controls.PPSTextBox();
            this.ppsLabel2 = new Raldafen.Controls.PPSLabel();
            this.btnQuery = new Raldafen.Controls.PPSButton();
            this.pnlForButton = new Raldafen.Controls.DoubleBufferedPanel();
            this.ppsPictureBox5 = new Raldafen.Controls.PPSPictureBox();
            this.txtProfileName = new Raldafen.Controls.PPSTextBox();
            this.lblProfileName = new Raldafen.Controls.PPSLabel();
            this.ppsLabel8 = new Raldafen.Controls.PPSLabel();
            this.txtOperator = new Raldafen.Controls.PPSTextBox();
            this.doubleBufferedPanel1 = new Raldafen.Controls.DoubleBufferedPanel();
            this.chkProDate = new Raldafen.Controls.PPSCheckBox();
            this.ppsPictureBox3 = new Raldafen.Controls.PPSPictureBox();
            this.pnlForProgramDate = new Raldafen.Controls.DoubleBufferedPanel();
            this.dtpFrom = new Raldafen.Controls.PPSDateTimePicker();
            this.dtpEnd = new Raldafen.Controls.PPSDateTimePicker();
            this.ppsLabel1 = new Raldafen.Controls.PPSLabel();
            this.ppsLabel5 = new Raldafen.Controls.PPSLabel();
            this.btnDelete = new Raldafen.Controls.ToolBarImageButton();
            this.panel_step.SuspendLayout();
            this.titlePanel_step.SuspendLayout();
            this.panel_toolBar.SuspendLayout();
            this.pnlLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlForDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox4)).BeginInit();
            this.pnlForButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox5)).BeginInit();
            this.doubleBufferedPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox3)).BeginInit();
            this.pnlForProgramDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_step
            // 
            this.panel_step.Controls.Add(this.pnlLog);
            this.panel_step.Controls.Add(this.pnlTop);
            resources.ApplyResources(this.panel_step, "panel_step");
            // 
            // toolBarImageButton_save
            // 
            this.toolBarImageButton_save.ActiveImage = global::View.Properties.Resources.NewSave;
            this.toolBarImageButton_save.NormalImage = global::View.Properties.Resources.NewSave;
            resources.ApplyResources(this.toolBarImageButton_save, "toolBarImageButton_save");
            // 
            // titlePanel_step
            // 
            resources.ApplyResources(this.titlePanel_step, "titlePanel_step");
            // 
            // panel_toolBar
            // 
            this.panel_toolBar.Controls.Add(this.btnDelete);
            resources.ApplyResources(this.panel_toolBar, "panel_toolBar");
            this.panel_toolBar.Controls.SetChildIndex(this.toolBarImageButton_save, 0);
            this.panel_toolBar.Controls.SetChildIndex(this.btnDelete, 0);
            // 
            // pnlLog
            // 
            this.pnlLog.Controls.Add(this.dgvLog);
            resources.ApplyResources(this.pnlLog, "pnlLog");
            this.pnlLog.Name = "pnlLog";
            // 
            // dgvLog
            // 
            this.dgvLog.AllowUserToAddRows = false;
            this.dgvLog.AllowUserToDeleteRows = false;
            this.dgvLog.AllowUserToResizeColumns = false;
            this.dgvLog.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvLog.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLog.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgvLog, "dgvLog");
            this.dgvLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRowNo,
            this.ProgramDateTime,
            this.Operater,
            this.ProfileName,
            this.MemberName,
            this.RadioNo,
            this.DeviceMSN,
            this.ID,
            this.PPSVersion,
            this.DBVersion});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLog.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLog.GridColor = System.Drawing.Color.DarkGray;
            this.dgvLog.LanguageKey = null;
            this.dgvLog.MultiSelect = false;
            this.dgvLog.Name = "dgvLog";
            this.dgvLog.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLog.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvLog.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvLog.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvLog.RowTemplate.Height = 46;
            this.dgvLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLog.SetLocation = false;
            // 
            // colRowNo
            // 
            resources.ApplyResources(this.colRowNo, "colRowNo");
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.ReadOnly = true;
            // 
            // ProgramDateTime
            // 
            this.ProgramDateTime.DataPropertyName = "ProgramDateTime";
            resources.ApplyResources(this.ProgramDateTime, "ProgramDateTime");
            this.ProgramDateTime.Name = "ProgramDateTime";
            this.ProgramDateTime.ReadOnly = true;
            // 
            // Operater
            // 
            this.Operater.DataPropertyName = "Operater";
            resources.ApplyResources(this.Operater, "Operater");
            this.Operater.Name = "Operater";
            this.Operater.ReadOnly = true;
            // 
            // ProfileName
            // 
            this.ProfileName.DataPropertyName = "ProfileName";
            resources.ApplyResources(this.ProfileName, "ProfileName");
            this.ProfileName.Name = "ProfileName";
            this.ProfileName.ReadOnly = true;
            // 
            // MemberName
            // 
            this.MemberName.DataPropertyName = "MemberName";
            resources.ApplyResources(this.MemberName, "MemberName");
            this.MemberName.Name = "MemberName";
            this.MemberName.ReadOnly = true;
            // 
            // RadioNo
            // 
            this.RadioNo.DataPropertyName = "RadioNo";
            resources.ApplyResources(this.RadioNo, "RadioNo");
            this.RadioNo.Name = "RadioNo";
            this.RadioNo.ReadOnly = true;
            // 
            // DeviceMSN
            // 
            this.DeviceMSN.DataPropertyName = "DeviceMSN";
            resources.ApplyResources(this.DeviceMSN, "DeviceMSN");
            this.DeviceMSN.Name = "DeviceMSN";
            this.DeviceMSN.ReadOnly = true;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            resources.ApplyResources(this.ID, "ID");
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            // 
            // PPSVersion
            // 
            this.PPSVersion.DataPropertyName = "PPSVersion";
            resources.ApplyResources(this.PPSVersion, "PPSVersion");
            this.PPSVersion.Name = "PPSVersion";
            this.PPSVersion.ReadOnly = true;
            // 
            // DBVersion
            // 
            this.DBVersion.DataPropertyName = "DBVersion";
            resources.ApplyResources(this.DBVersion, "DBVersion");
            this.DBVersion.Name = "DBVersion";
            this.DBVersion.ReadOnly = true;
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Controls.Add(this.pnlForDetail);
            this.pnlTop.Controls.Add(this.pnlForButton);
            this.pnlTop.Controls.Add(this.doubleBufferedPanel1);
            this.pnlTop.Controls.Add(this.ppsLabel5);
            this.pnlTop.Name = "pnlTop";
            // 
            // pnlForDetail
            // 
            this.pnlForDetail.Controls.Add(this.ppsPictureBox4);
            this.pnlForDetail.Controls.Add(this.btnViewAll);
            this.pnlForDetail.Controls.Add(this.txtDeviceMSN);
            this.pnlForDetail.Controls.Add(this.ppsLabel2);
            this.pnlForDetail.Controls.Add(this.btnQuery);
            resources.ApplyResources(this.pnlForDetail, "pnlForDetail");
            this.pnlForDetail.Name = "pnlForDetail";
            // 
            // ppsPictureBox4
            // 
            this.ppsPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.ppsPictureBox4.Image = global::View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.ppsPictureBox4, "ppsPictureBox4");
            this.ppsPictureBox4.Name = "ppsPictureBox4";
            this.ppsPictureBox4.SetLocation = false;
            this.ppsPictureBox4.TabStop = false;
            // 
            // btnViewAll
            // 
            this.btnViewAll.BackColor = System.Drawing.Color.Transparent;
            this.btnViewAll.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(155)))), ((int)(((byte)(30)))));
            this.btnViewAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnViewAll.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.btnViewAll, "btnViewAll");
            this.btnViewAll.ForeColor = System.Drawing.Color.Black;
            this.btnViewAll.HightColor = System.Drawing.Color.White;
            this.btnViewAll.LanguageKey = null;
            this.btnViewAll.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnViewAll.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.btnViewAll.Name = "btnViewAll";
            this.btnViewAll.SetLocation = false;
            this.btnViewAll.Click += new System.EventHandler(this.btnViewAll_Click);
            // 
            // txtDeviceMSN
            // 
            this.txtDeviceMSN.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtDeviceMSN, "txtDeviceMSN");
            this.txtDeviceMSN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDeviceMSN.HelpKey = null;
            this.txtDeviceMSN.Name = "txtDeviceMSN";
            this.txtDeviceMSN.SetLocation = false;
            this.txtDeviceMSN.Tag = "DeviceMSN";
            // 
            // ppsLabel2
            // 
            resources.ApplyResources(this.ppsLabel2, "ppsLabel2");
            this.ppsLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel2.HelpKey = null;
            this.ppsLabel2.LanguageKey = null;
            this.ppsLabel2.Name = "ppsLabel2";
            this.ppsLabel2.SetLocation = false;
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.Color.Transparent;
            this.btnQuery.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(155)))), ((int)(((byte)(30)))));
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.btnQuery, "btnQuery");
            this.btnQuery.ForeColor = System.Drawing.Color.Black;
            this.btnQuery.HightColor = System.Drawing.Color.White;
            this.btnQuery.LanguageKey = null;
            this.btnQuery.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnQuery.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.SetLocation = false;
            this.btnQuery.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlForButton
            // 
            this.pnlForButton.Controls.Add(this.ppsPictureBox5);
            this.pnlForButton.Controls.Add(this.txtProfileName);
            this.pnlForButton.Controls.Add(this.lblProfileName);
            this.pnlForButton.Controls.Add(this.ppsLabel8);
            this.pnlForButton.Controls.Add(this.txtOperator);
            resources.ApplyResources(this.pnlForButton, "pnlForButton");
            this.pnlForButton.Name = "pnlForButton";
            // 
            // ppsPictureBox5
            // 
            this.ppsPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.ppsPictureBox5.Image = global::View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.ppsPictureBox5, "ppsPictureBox5");
            this.ppsPictureBox5.Name = "ppsPictureBox5";
            this.ppsPictureBox5.SetLocation = false;
            this.ppsPictureBox5.TabStop = false;
            // 
            // txtProfileName
            // 
            this.txtProfileName.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtProfileName, "txtProfileName");
            this.txtProfileName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtProfileName.HelpKey = null;
            this.txtProfileName.Name = "txtProfileName";
            this.txtProfileName.SetLocation = false;
            this.txtProfileName.Tag = "ProfileName";
            // 
            // lblProfileName
            // 
            resources.ApplyResources(this.lblProfileName, "lblProfileName");
            this.lblProfileName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblProfileName.HelpKey = null;
            this.lblProfileName.LanguageKey = null;
            this.lblProfileName.Name = "lblProfileName";
            this.lblProfileName.SetLocation = false;
            // 
            // ppsLabel8
            // 
            resources.ApplyResources(this.ppsLabel8, "ppsLabel8");
            this.ppsLabel8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel8.HelpKey = null;
            this.ppsLabel8.LanguageKey = null;
            this.ppsLabel8.Name = "ppsLabel8";
            this.ppsLabel8.SetLocation = false;
            // 
            // txtOperator
            // 
            this.txtOperator.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtOperator, "txtOperator");
            this.txtOperator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtOperator.HelpKey = null;
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.SetLocation = false;
            this.txtOperator.Tag = "Operater";
            // 
            // doubleBufferedPanel1
            // 
            this.doubleBufferedPanel1.Controls.Add(this.chkProDate);
            this.doubleBufferedPanel1.Controls.Add(this.ppsPictureBox3);
            this.doubleBufferedPanel1.Controls.Add(this.pnlForProgramDate);
            resources.ApplyResources(this.doubleBufferedPanel1, "doubleBufferedPanel1");
            this.doubleBufferedPanel1.Name = "doubleBufferedPanel1";
            // 
            // chkProDate
            // 
            resources.ApplyResources(this.chkProDate, "chkProDate");
            this.chkProDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkProDate.HelpKey = null;
            this.chkProDate.LanguageKey = null;
            this.chkProDate.Name = "chkProDate";
            this.chkProDate.SetLocation = false;
            this.chkProDate.UseVisualStyleBackColor = true;
            this.chkProDate.CheckedChanged += new System.EventHandler(this.chkProDate_CheckedChanged);
            // 
            // ppsPictureBox3
            // 
            this.ppsPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.ppsPictureBox3.Image = global::View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.ppsPictureBox3, "ppsPictureBox3");
            this.ppsPictureBox3.Name = "ppsPictureBox3";
            this.ppsPictureBox3.SetLocation = false;
            this.ppsPictureBox3.TabStop = false;
            // 
            // pnlForProgramDate
            // 
            this.pnlForProgramDate.Controls.Add(this.dtpFrom);
            this.pnlForProgramDate.Controls.Add(this.dtpEnd);
            this.pnlForProgramDate.Controls.Add(this.ppsLabel1);
            resources.ApplyResources(this.pnlForProgramDate, "pnlForProgramDate");
            this.pnlForProgramDate.Name = "pnlForProgramDate";
            // 
            // dtpFrom
            // 
            resources.ApplyResources(this.dtpFrom, "dtpFrom");
            this.dtpFrom.CalendarMonthBackground = System.Drawing.SystemColors.Control;
            this.dtpFrom.HelpKey = null;
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.SetLocation = false;
            this.dtpFrom.Tag = "ProgramDateTime";
            // 
            // dtpEnd
            // 
            resources.ApplyResources(this.dtpEnd, "dtpEnd");
            this.dtpEnd.CalendarMonthBackground = System.Drawing.SystemColors.Control;
            this.dtpEnd.HelpKey = null;
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.SetLocation = false;
            this.dtpEnd.Tag = "ProgramDateTime";
            // 
            // ppsLabel1
            // 
            resources.ApplyResources(this.ppsLabel1, "ppsLabel1");
            this.ppsLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel1.HelpKey = null;
            this.ppsLabel1.LanguageKey = null;
            this.ppsLabel1.Name = "ppsLabel1";
            this.ppsLabel1.SetLocation = false;
            // 
            // ppsLabel5
            // 
            this.ppsLabel5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ppsLabel5, "ppsLabel5");
            this.ppsLabel5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel5.HelpKey = null;
            this.ppsLabel5.LanguageKey = null;
            this.ppsLabel5.Name = "ppsLabel5";
            this.ppsLabel5.SetLocation = true;
            // 
            // btnDelete
            // 
            this.btnDelete.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDelete.ActiveImage = global::View.Properties.Resources.NewBtnDeleteItem;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.LanguageKey = null;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.NormalImage = global::View.Properties.Resources.NewBtnDeleteItem;
            this.btnDelete.SetLocation = false;
            this.btnDelete.TextCenter = false;
            this.btnDelete.TextLeft = 37;
            this.btnDelete.TextRightGap = 0;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmProgrammingLog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "frmProgrammingLog";
            resources.ApplyResources(this, "$this");
            this.panel_step.ResumeLayout(false);
            this.panel_step.PerformLayout();
            this.titlePanel_step.ResumeLayout(false);
            this.titlePanel_step.PerformLayout();
            this.panel_toolBar.ResumeLayout(false);
            this.pnlLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlForDetail.ResumeLayout(false);
            this.pnlForDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox4)).EndInit();
            this.pnlForButton.ResumeLayout(false);
            this.pnlForButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox5)).EndInit();
            this.doubleBufferedPanel1.ResumeLayout(false);
            this.doubleBufferedPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox3)).EndInit();
            this.pnlForProgramDate.ResumeLayout(false);
            this.pnlForProgramDate.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
