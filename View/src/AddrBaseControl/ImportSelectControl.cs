/*
 * Lists a DataTable's rows in a grid with a check column so the user can pick which rows to keep,
 * with an optional maximum. init binds the table and adds one read-only text column per data
 * column. Each check change refreshes the total and selected labels and the two select buttons.
 * Rows whose Error value is false are painted red and locked. Save then keeps only the checked
 * rows in the table that Tab returns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;
using PpsLanguage.Properties;
using Global;
using Raldafen.PPSLog;

namespace View.AddrBaseControl
{
    public partial class ImportSelectControl : BasePageControl
    {
        /// <summary>
        /// Set by init. Save replaces it with a filtered copy, while the grid stays bound to the
        /// original table.
        /// </summary>
        private DataTable m_tab = null;
        private int m_MaxCount = 0;
        public ImportSelectControl() 
        {
            InitializeComponent();
            dgv.Style1();
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            UpdateControlPosition(panel_edit, false);
        }

        /// <summary>
        /// Colors only the Select header, and only outside high-contrast mode. It runs after the
        /// base restyling in SetHighContrast.
        /// </summary>
        private void SetDgvHeaderStyle()
        {
            if (!SystemInformation.HighContrast)
            {
                Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
            }
        }

        public override void SetHighContrast()
        {
            base.SetHighContrast();
            SetDgvHeaderStyle();
        }

        /// <summary>
        /// Call this once before the control is shown. Columns already in the grid (Select, Flag,
        /// Error) are skipped, so table columns with those names bind to the designer columns by
        /// DataPropertyName.
        /// </summary>
        public void init(DataTable tab,int maxCount = -1)
        {
            m_tab = tab;
            m_MaxCount = maxCount;
            foreach (DataColumn c in tab.Columns)
            {
                string name = c.ColumnName;
                if (dgv.Columns.Contains(name))
                    continue;
                DataGridViewTextBoxColumn dc = NewColumn(name);
                // Read-only data columns are still bound but hidden.
                if (c.ReadOnly)
                    dc.Visible = false;
            }

            dgv.SortColumnIndexList.Clear();
            dgv.setSelectCheckColumn(Select); 
            dgv.CursorHandColumnIndexList.Clear();
            dgv.CursorHandColumnIndexList.Add(Select.Index);
            dgv.MaxSelectedCount = maxCount;
            dgv.selectEvent += new DataGridViewCellEventHandler(selectEventHandler);
            dgv.DataSource = m_tab;
            
            // Index 0 is the Select column, added first in the designer, so it stays in view when
            // scrolling sideways.
            dgv.Columns[0].Frozen = true;
            updateDgvToolBar();
        }
        public DataTable Tab
        {
            get{
                return m_tab;
            }
        }
 

        private void button_selectAll_Click(object sender, EventArgs e) {
            dgv.setSelectAll();
        }

        private void button_unSelectAll_Click(object sender,EventArgs e) {
            dgv.setUnselectAll();
        }

        private DataGridViewTextBoxColumn NewColumn(string cName)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = cName;
            column.Name = cName;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns.Add(column);
            return column;
        }
        protected virtual void updateDgvToolBar()
        {
           int selectCount= dgv.getCheckSelectRowCount();
           label_total.Text = string.Format("Total: {0}", dgv.RowCount);
           // A negative maximum, such as the default -1, hides the limit label.
           if (m_MaxCount < 0)
           {
               label_Max.Visible = false;
           }
           else
           {
               label_Max.Text = string.Format(LKeyU4.P_Max, m_MaxCount);
           }
           label_select.Text = string.Format("Selected: {0}", selectCount);
           // Example: with 5 rows and 2 checked, both buttons are enabled. With 0 rows, both are
           // disabled.
           button_selectAll.Enabled = selectCount < dgv.RowCount;
           button_unSelectAll.Enabled = selectCount > 0;
        }
        /// <summary>
        /// Returns the same table as Tab: every row before Save, only the checked rows after it.
        /// </summary>
        public DataTable TabSelecte
        {
            get
            {
                return m_tab;
            }
        }

        private void selectEventHandler(object sender, DataGridViewCellEventArgs e)
        {
            updateDgvToolBar();
        }
        private bool m_firstPaint = false;
        /// <summary>
        /// Row styling needs the rows to exist, so it runs on the first paint only. Sorting and
        /// drag-drop re-run it.
        /// </summary>
        private void dgv_Paint(object sender, PaintEventArgs e)
        {
            if (m_firstPaint)
                 return;
            m_firstPaint = true;
            updateItemsCellsEnaled();
        }
        
        public override bool Save()
        {
            // Clone copies the schema without rows. Each row whose Select value converts to true
            // is copied into the clone.
            DataTable dtBack = m_tab.Clone();

            foreach (DataRow dr in m_tab.Rows)
            {
                if (Convert.ToBoolean(dr["Select"]))
                {
                    DataRow drnew = dtBack.NewRow();
                    drnew.ItemArray = dr.ItemArray;
                    dtBack.Rows.Add(drnew);
                }
            }
            m_tab = dtBack;
            return true;
        }
        public void updateItemsCellsEnaled()
        {
            Log.debug("updateItemsCellsEnaled start");
            foreach(DataGridViewRow r in dgv.Rows){
                updateOneItemsCellsEnaled(r.Index);
            }
            Log.debug("updateItemsCellsEnaled end");
        }
        private void updateOneItemsCellsEnaled(int rowIndex) {
             // An empty or DBNull Error value leaves the row unchanged, since DBNull prints as an
             // empty string.
             if(string.IsNullOrEmpty(dgv.Rows[rowIndex].Cells["Error"].Value.ToString()))
                 return;
             // Example: Error "False" turns the text red (gray in high contrast) and makes the
             // check cell read-only, so the row cannot be picked. "True" leaves the row untouched.
             if (!Convert.ToBoolean(dgv.Rows[rowIndex].Cells["Error"].Value))
            {
               
                dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = SystemInformation.HighContrast ? SystemColors.GrayText : Color.Red;
                dgv.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = SystemInformation.HighContrast ? SystemColors.GrayText : Color.Red;
                dgv.Rows[rowIndex].Cells[Select.Index].ReadOnly = true;

            }
        }

        public string checkData()
        {
            // Returns a localized message when nothing is checked and an empty string otherwise.
            // ImportSelectFrom tests for the empty string.
            if (dgv.getCheckSelectRowCount() == 0)
                return LKeyU4.P_AtLeastOneItem;
            return string.Empty;
        }

        private void dgv_Sorted(object sender, EventArgs e)
        {
           updateItemsCellsEnaled();
        }




        private void dgv_DragDrop(object sender, DragEventArgs e)
        {
            updateItemsCellsEnaled();
        }
    }
}
