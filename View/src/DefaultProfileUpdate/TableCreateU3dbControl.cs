/*
 * Wraps a grid bound to a three-column table with profileDetail, select and status columns.
 * Callers build that table with orginalDT and pass it to BindData. Only the checkbox column is
 * editable. A click on a checkbox commits it at once and raises selectedChangeHandler, and
 * BindData and selectAll raise it too, so listeners can recount. Counts are returned as strings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Raldafen.Controls;

namespace View.DefaultProfileUpdate
{
    /// <summary>
    /// The list of the wizard's profile packages (CreateMultiU3dbStep1..3, CheckModelNoStep1): each
    /// package's file name, whether it is chosen, and how far it got.
    /// </summary>
    public class TableCreateU3dbControl : UserControl
    {
        public delegate void selectedChangeEvent();
        /// <summary>The packages chosen changed.</summary>
        public event selectedChangeEvent selectedChangeHandler;

        private PPSDataGridView dgv;
        private DataGridViewCheckBoxColumn colSelect;
        private DataGridViewTextBoxColumn colProfileDetail;
        private DataGridViewTextBoxColumn colStatus;

        public TableCreateU3dbControl()
        {
            InitializeComponent();
            dgv.Style1();
            dgv.CellContentClick += dgv_CellContentClick;
        }

        /// <summary>An empty table with the columns the grid binds.</summary>
        public static DataTable orginalDT()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("profileDetail");
            // Typed as bool so the checkbox column binds to it and Convert.ToBoolean can read it;
            // the other two columns hold strings.
            dt.Columns.Add("select", typeof(bool));
            dt.Columns.Add("status");
            return dt;
        }

        public void BindData(DataTable dt)
        {
            dgv.DataSource = dt;
            onSelectedChange();
        }

        public void hideColumn(string columnName)
        {
            dgv.Columns[columnName].Visible = false;
        }

        public DataTable dgvDataSource
        {
            get { return dgv.DataSource as DataTable; }
        }

        public DataGridView dgvView
        {
            get { return dgv; }
        }

        /// <summary>
        /// Counts grid rows; because AllowUserToAddRows is false, no placeholder row for new
        /// entries is counted.
        /// </summary>
        public string GetTotalProfileNum()
        {
            return dgv.Rows.Count.ToString();
        }

        public string getSelectedKeysNum()
        {
            // Counts from the bound table, so a tick counts only after it has been committed to
            // the data.
            return dgvDataSource.Rows.Cast<DataRow>().Count(r => Convert.ToBoolean(r["select"])).ToString();
        }

        public void selectAll(bool select)
        {
            // Ends any checkbox edit that is in progress so it cannot write its old value over the
            // one set below; RefreshEdit then shows the new value in the current cell.
            dgv.EndEdit();
            foreach (DataRow row in dgvDataSource.Rows)
                row["select"] = select;
            dgv.RefreshEdit();
            onSelectedChange();
        }

        /// <summary>Chosen rows are drawn highlighted, the others plain.</summary>
        public void UpdateRowsColor(bool select)
        {
            // Paints every row in the same color, chosen by the single flag, without looking at
            // each row's tick.
            foreach (DataGridViewRow row in dgv.Rows)
                row.DefaultCellStyle.BackColor = select ? SystemColors.Info : SystemColors.Window;
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == colSelect.Index)
            {
                // CellContentClick fires before the checkbox value reaches the data source, so the
                // edit is committed here to let listeners see the new tick.
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                onSelectedChange();
            }
        }

        private void onSelectedChange()
        {
            if (selectedChangeHandler != null)
                selectedChangeHandler();
        }

        private void InitializeComponent()
        {
            this.dgv = new PPSDataGridView();
            this.colSelect = new DataGridViewCheckBoxColumn();
            this.colProfileDetail = new DataGridViewTextBoxColumn();
            this.colStatus = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            this.colSelect.DataPropertyName = "select";
            this.colSelect.Name = "colSelect";
            this.colSelect.HeaderText = "";
            this.colSelect.Width = 40;
            this.colProfileDetail.DataPropertyName = "profileDetail";
            this.colProfileDetail.Name = "colProfileDetail";
            this.colProfileDetail.HeaderText = "Profile";
            this.colProfileDetail.ReadOnly = true;
            this.colProfileDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colStatus.DataPropertyName = "status";
            this.colStatus.Name = "colStatus";
            this.colStatus.HeaderText = "Status";
            this.colStatus.ReadOnly = true;
            this.colStatus.Width = 300;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] { this.colSelect, this.colProfileDetail, this.colStatus });
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Font = new Font("Trebuchet MS", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dgv.Name = "dgv";
            this.dgv.LanguageKey = null;
            this.Controls.Add(this.dgv);
            this.Name = "TableCreateU3dbControl";
            this.Size = new Size(745, 359);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
