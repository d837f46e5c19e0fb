/*
 * Shows and edits a grid of KMF connection entries. Each entry is backed by two DataTable rows
 * from the profile database that share one ID string: one row in tabOTARConnectionSetting and one
 * in tabOTARFeatureControlSetting. init loads both tables, adds display-only columns and builds a
 * multi-line summary for each entry. Adding and deleting keep the paired rows in step, and
 * clicking the setting cell opens an edit dialog and then rebuilds the summary. Save writes both
 * tables back, and the toolbar is refreshed after every change so the buttons only add below
 * MaxCount and never remove the last entry.
 */
using Raldafen.Controls;
using System;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using View.Common;
using System.Linq;
using Raldafen.PPSLog;
using View.BaseControl;

namespace View.SecureSetting
{
    public class KMFSystemList : BasePageControl
    {
        /// <summary>
        /// Bound to the grid as its DataSource. Column_ID, bound to "ID", links each row here to
        /// its feature row.
        /// </summary>
        DataTable m_tabOTARConnectionSetting = null;
        /// <summary>
        /// Holds one row for each connection row, matched by the same ID. It is never bound to the
        /// grid and is only read or changed through ID filters.
        /// </summary>
        DataTable m_tabOTARFeatureControlSetting = null;
        /// <summary>
        /// Upper limit on entries that updateDgvToolBar enforces by disabling the add button. It is
        /// also shown in the "Max:" label.
        /// </summary>
        int MaxCount = 5;

        public KMFSystemList()
        {
            InitializeComponent();
            dgv.Style1();
            SetDgvHeaderStyle();
            // Runs after InitializeComponent, so this height replaces the designer's 30 for rows
            // created from the template.
            dgv.RowTemplate.Height = 56;
            dgv.SortColumnIndexList.Add(Column_KMFAlias.Index);
            dgv.AllowDrop = true;
            // Column_ID holds the GUID that ties a grid row to its rows in both tables, which
            // makes it the natural key.
            dgv.PrimaryKeyColumnIndex = Column_ID.Index;
            dgv.CharacterManageColumnIndexList.Add(Column_KMFAlias.Index);
            dgv.CursorHandColumnIndexList.Add(Column_KMFSetting.Index);
            dgv.CursorHandNeedToolTipColumnIndexList.Add(Column_KMFSetting.Index);  
            UpdateControlPosition(panel_dgv_toolbar, false);
        }

        public override string HelpPage
        {
            get
            {
                return "5_SecureSetting.html";
            }
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string> {
                 { Column_KMFAlias,"KMFAlias"},
                 { Column_KMFSetting,"KMFSetting"}
            };
        }


        /// <summary>
        /// Both tables are fetched only on the first call and reused on later calls. The display
        /// columns are added only if missing, so calling init again does not raise a
        /// duplicate-column error.
        /// </summary>
        public override void init()
        {
            if (m_tabOTARConnectionSetting == null)
                m_tabOTARConnectionSetting = m_profileDB.GetTableByName("tabOTARConnectionSetting");
            if (m_tabOTARFeatureControlSetting == null)
                m_tabOTARFeatureControlSetting = m_profileDB.GetTableByName("tabOTARFeatureControlSetting");

            // Flag, Select and KMFSetting exist only for display and are filled here. Because they
            // live in the same table that Save writes, they sit beside the stored columns.
            if (!m_tabOTARConnectionSetting.Columns.Contains("Flag"))
                m_tabOTARConnectionSetting.Columns.Add("Flag", typeof(Image));
            if (!m_tabOTARConnectionSetting.Columns.Contains("Select"))
                m_tabOTARConnectionSetting.Columns.Add("Select");
            if (!m_tabOTARConnectionSetting.Columns.Contains("KMFSetting"))
                m_tabOTARConnectionSetting.Columns.Add("KMFSetting");

            try
            {
                if (m_tabOTARConnectionSetting.Rows.Count > 0)
                {
                    DataRow[] rows = null;
                    foreach (DataRow row in m_tabOTARConnectionSetting.Rows)
                    {
                        // The feature row is looked up by this row's ID, and rows[0] assumes a
                        // match exists. Any exception in this block is logged, and the toolbar is
                        // still updated below.
                        rows = CommonFunction.getRow(m_tabOTARFeatureControlSetting, string.Format("ID ='{0}'", row["ID"]));
                        row["Flag"] = PPSDataGridView.Bitmap_Empty;
                        row["Select"] = false;
                        // The same row is passed as both target and source, because the KMF
                        // address and port columns live in the connection table itself.
                        updateRowDetail(row, row, rows[0]);
                    }
                }
                dgv.DataSource = m_tabOTARConnectionSetting;
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
            }
            updateDgvToolBar();

        }

        /// <summary>
        /// Writes a five-line text into nr["KMFSetting"]. The first three lines come from kmfRow,
        /// and the network, packet-data, DAC, response-kind and BT MAC values come from otarRow.
        /// The three coded fields are turned into display text by NewKMFSystemControl. DAC is
        /// printed as uppercase hex, so 26 becomes "1A" and the default 1 stays "1".
        /// </summary>
        private void updateRowDetail(DataRow nr, DataRow kmfRow, DataRow otarRow)
        {
            nr["KMFSetting"] = string.Format("{0} {1}      {2} {3}\n{4} {5}      {6} {7}\n{8} {9}\n{10} {11}      {12} {13}\n{14} {15}      {16} {17}",
                "KMF IP Address:"
                , kmfRow["KMFIPAddr"]
                , "KMF UDP Port:"
                , kmfRow["KMFUDPPort"],
                "SU IP Address:"
                , kmfRow["SubscriberIPAddr"]
                , "SU UDP Port:"
                , kmfRow["SubscriberOTARPort"],
                "Network Address Type:"
                , NewKMFSystemControl.ConvertNetworkAddressType(otarRow["NetworkAddrType"]),
                "Packet Data Registration Version:"
                , NewKMFSystemControl.ConvertPacketDataRegistration(otarRow["PacketDataRegVersion"]),
                "DAC(HEX):"
                , Convert.ToInt32(otarRow["DAC"]).ToString("X"),
                "KMM Resonse Kind:"
                , NewKMFSystemControl.ConvertResponseKind(otarRow["ResponseKind"]),
                "BT MAC:",
                otarRow["OTARBtMac"]
            );
        }

        protected virtual void updateDgvToolBar()
        {
            // With MaxCount 5: at 4 rows add stays enabled, at 5 it turns off. Delete turns off at
            // 1 row, so the list cannot be emptied from the toolbar.
            this.button_add.Enabled = this.dgv.RowCount < MaxCount;
            this.button_delete.Enabled = (this.dgv.RowCount > 1);
            this.label_max.Text = string.Format("Max: {0}", MaxCount);
            this.label_total.Text = string.Format("Total: {0}", dgv.RowCount);
        }

        public override bool Save()
        {
            // The connection table is saved first and then the feature table. The method reports
            // success without checking either call.
            m_profileDB.SaveDataTableEx(m_tabOTARConnectionSetting, false);
            m_profileDB.SaveDataTableEx(m_tabOTARFeatureControlSetting, false);
            return true;
        }

        /// <summary>
        /// Creates a connection row and its feature row under one new GUID, both filled with
        /// defaults. The feature row is added to its table first. The summary text is filled before
        /// the connection row joins the bound table, so the new grid row shows it at once. The new
        /// row is then selected as the last row.
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            DataRow nr = m_tabOTARConnectionSetting.NewRow();
            nr["ID"] = Guid.NewGuid().ToString();
            nr["SubscriberIPAddr"] = "0.0.0.0";
            nr["SubscriberOTARPort"] = 64414;
            nr["KMFName"] = CommonFunction.GetNextName("KMF", m_tabOTARConnectionSetting, "KMFName",false);
            nr["KMFIPAddr"] = "0.0.0.0";
            nr["KMFUDPPort"] = 64414;

            DataRow tabOTARFeatureControlSettingRow = m_tabOTARFeatureControlSetting.NewRow();
            tabOTARFeatureControlSettingRow["ID"] = nr["ID"].ToString();
            tabOTARFeatureControlSettingRow["P25OTAREnable"] = 0;
            tabOTARFeatureControlSettingRow["P25OTARGenKeyLossKey"] = 0;
            tabOTARFeatureControlSettingRow["P25OTARRadioID"] = 1;
            tabOTARFeatureControlSettingRow["InfiniteKeyRetention"] = 0;
            tabOTARFeatureControlSettingRow["InfiniteUKEKRetention"] = 0;
            tabOTARFeatureControlSettingRow["P25OTARRxSecurityLevel"] = 0;
            tabOTARFeatureControlSettingRow["P25OTARTxSecurityLevel"] = 0;
            tabOTARFeatureControlSettingRow["ResponseKind"] = 1;
            tabOTARFeatureControlSettingRow["TimeBetweenAttempts"] = 15;
            tabOTARFeatureControlSettingRow["UserSelectableRekeyRequest"] = 0;
            tabOTARFeatureControlSettingRow["OTARInactivityTime"] =72;
            tabOTARFeatureControlSettingRow["RadioInhibitP25OTAR"] = 1;
            tabOTARFeatureControlSettingRow["UserSelectableKeyset"] = 0;
            tabOTARFeatureControlSettingRow["UserSelectableKey"] = 0;
            tabOTARFeatureControlSettingRow["NetworkAddrType"] = 0;
            tabOTARFeatureControlSettingRow["SU_IP"] = "0.0.0.0";
            tabOTARFeatureControlSettingRow["SU_Port"] = 64414;
            tabOTARFeatureControlSettingRow["PacketDataRegVersion"] = 3;
            tabOTARFeatureControlSettingRow["IPHeaderCompression"] = 0;
            tabOTARFeatureControlSettingRow["DAC"] = 1;
            tabOTARFeatureControlSettingRow["OTARBtMac"] = "00:00:00:00:00:00";
            m_tabOTARFeatureControlSetting.Rows.Add(tabOTARFeatureControlSettingRow);
            updateRowDetail(nr, nr, tabOTARFeatureControlSettingRow);
            m_tabOTARConnectionSetting.Rows.Add(nr);
            dgv.setCurrentRow(m_tabOTARConnectionSetting.Rows.Count - 1);
            updateDgvToolBar();
        }

        private void button_delete_Click(object sender, EventArgs e)
        {

            if (dgv.SelectedRows.Count > 0)
            {
                // Nothing is removed if this shared confirmation returns false.
                if (!BaseControlDefine.button_delete_Click(null, null))
                {
                    return;
                }

                if (dgv.RowCount == 1)
                {
                    return;
                }

                // i caps how many selected rows may go. If every row is selected it is reduced by
                // one so one row survives. With 3 rows and all 3 selected, i is 2 and the last one
                // in SelectedRows order stays. With 3 rows and 2 selected, both are removed.
                int i = dgv.SelectedRows.Count;
                if (dgv.RowCount == dgv.SelectedRows.Count)
                {
                    i--;
                }
                List<DataGridViewRow> deleteList = new List<DataGridViewRow>();
                Dictionary<string, List<string>> deleteTableList = new Dictionary<string, List<string>>();

                foreach (DataGridViewRow dgvr in dgv.SelectedRows)
                {
                    if (i == 0)
                    {
                        break;
                    }
                    deleteList.Add(dgvr);
                    i--;
                }
                // Must run before DeleteRows, while the grid rows still carry their ID cells, so
                // the matching feature rows are removed as well.
                deleteMore(deleteList);
                dgv.DeleteRows(deleteList);
                updateDgvToolBar();
            }
        }

        /// <summary>
        /// Removes from the feature table every row whose ID matches one of the given grid rows.
        /// The connection rows themselves are left to dgv.DeleteRows.
        /// </summary>
        private void deleteMore(List<DataGridViewRow> deleteList)
        {
            string conditionID;
            foreach (DataGridViewRow row in deleteList)
            {
                conditionID = string.Format("ID = '{0}'", row.Cells[this.Column_ID.Index].Value.ToString());
                CommonFunction.deleteTable(m_tabOTARFeatureControlSetting, conditionID);
            }
        }

        protected virtual void button_multi_Click(object sender, EventArgs e)
        {
            BaseControlDefine.button_multi_Click(button_multi, dgv);
        }

        /// <summary>
        /// InitializeComponent attaches this to the grid's CellClick event, so a single click on a
        /// KMFSetting cell opens the dialog. Clicks on header cells (RowIndex -1) and other columns
        /// do nothing.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == Column_KMFSetting.Index)
                {
                    string ID = dgv.Rows[e.RowIndex].Cells[Column_ID.Index].Value.ToString();
                    DataRow[] rows = CommonFunction.getRow(m_tabOTARConnectionSetting, string.Format("ID ='{0}'", ID));
                    DataRow[] row2 = CommonFunction.getRow(m_tabOTARFeatureControlSetting, string.Format("ID ='{0}'", ID));

                    // The dialog receives both paired rows and edits them directly. On OK only the
                    // summary text is rebuilt, because the rows already hold the new values.
                    KMFSystemControlForm dlg = new KMFSystemControlForm(rows[0], row2[0]);
                    dlg.addFromHelp(m_profileDB);
                    dlg.StartPosition = FormStartPosition.CenterParent;
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        updateRowDetail(rows[0], rows[0], row2[0]);
                    }
                    // Disposed here whatever the dialog result was, since ShowDialog does not
                    // dispose the form itself.
                    dlg.Dispose();
                }
            }
        }


        private void SetDgvHeaderStyle()
        {
            // Under high contrast the header colors are left untouched, so the system's contrast
            // colors stay in effect.
            if (!SystemInformation.HighContrast)
            {
                Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_KMFAlias.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_KMFSetting.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
            }
        }

        /// <summary>
        /// Header colors are applied again after the base handler, so the custom back colors return
        /// when high contrast is turned off.
        /// </summary>
        public override void SetHighContrast()
        {
            base.SetHighContrast();
            SetDgvHeaderStyle();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components is never assigned in this class, so in practice only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KMFSystemList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_dgv_toolbar = new Raldafen.Controls.FoucePanel();
            this.button_multi = new System.Windows.Forms.Button();
            this.label_max = new System.Windows.Forms.Label();
            this.button_add = new System.Windows.Forms.Button();
            this.button_delete = new System.Windows.Forms.Button();
            this.label_total = new System.Windows.Forms.Label();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_KMFAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_KMFSetting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_dgv_toolbar.SuspendLayout();
            this.panel_dgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_control
            // 
            this.panel_control.Controls.Add(this.panel_dgv);
            this.panel_control.Controls.Add(this.panel_dgv_toolbar);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            // 
            // panel_dgv_toolbar
            // 
            this.panel_dgv_toolbar.Controls.Add(this.button_delete);
            this.panel_dgv_toolbar.Controls.Add(this.button_add);
            this.panel_dgv_toolbar.Controls.Add(this.button_multi);
            this.panel_dgv_toolbar.Controls.Add(this.label_max);
            this.panel_dgv_toolbar.Controls.Add(this.label_total);
            resources.ApplyResources(this.panel_dgv_toolbar, "panel_dgv_toolbar");
            this.panel_dgv_toolbar.Name = "panel_dgv_toolbar";
            // 
            // button_multi
            // 
            resources.ApplyResources(this.button_multi, "button_multi");
            this.button_multi.BackColor = System.Drawing.SystemColors.Control;
            this.button_multi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_multi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_multi.Name = "button_multi";
            this.button_multi.Tag = "Multi";
            this.button_multi.UseVisualStyleBackColor = false;
            this.button_multi.Click += new System.EventHandler(this.button_multi_Click);
            // 
            // label_max
            // 
            resources.ApplyResources(this.label_max, "label_max");
            this.label_max.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_max.Name = "label_max";
            // 
            // button_add
            // 
            resources.ApplyResources(this.button_add, "button_add");
            this.button_add.BackColor = System.Drawing.SystemColors.Control;
            this.button_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_add.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_add.Name = "button_add";
            this.button_add.UseVisualStyleBackColor = false;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // button_delete
            // 
            resources.ApplyResources(this.button_delete, "button_delete");
            this.button_delete.BackColor = System.Drawing.SystemColors.Control;
            this.button_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_delete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_delete.Name = "button_delete";
            this.button_delete.UseVisualStyleBackColor = false;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // label_total
            // 
            resources.ApplyResources(this.label_total, "label_total");
            this.label_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_total.Name = "label_total";
            // 
            // panel_dgv
            // 
            this.panel_dgv.Controls.Add(this.dgv);
            resources.ApplyResources(this.panel_dgv, "panel_dgv");
            this.panel_dgv.Name = "panel_dgv";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Select,
            this.Column_Flag,
            this.Column_KMFAlias,
            this.Column_KMFSetting,
            this.Column_ID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.LanguageKey = null;
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 30;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.SetLocation = false;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // Column_Select
            // 
            this.Column_Select.DataPropertyName = "Select";
            this.Column_Select.FalseValue = "false";
            this.Column_Select.FillWeight = 40F;
            resources.ApplyResources(this.Column_Select, "Column_Select");
            this.Column_Select.Name = "Column_Select";
            this.Column_Select.TrueValue = "true";
            // 
            // Column_Flag
            // 
            this.Column_Flag.DataPropertyName = "Flag";
            this.Column_Flag.FillWeight = 40F;
            resources.ApplyResources(this.Column_Flag, "Column_Flag");
            this.Column_Flag.Name = "Column_Flag";
            this.Column_Flag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column_KMFAlias
            // 
            this.Column_KMFAlias.DataPropertyName = "KMFName";
            resources.ApplyResources(this.Column_KMFAlias, "Column_KMFAlias");
            this.Column_KMFAlias.MaxInputLength = 14;
            this.Column_KMFAlias.Name = "Column_KMFAlias";
            this.Column_KMFAlias.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_KMFAlias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_KMFSetting
            // 
            this.Column_KMFSetting.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_KMFSetting.DataPropertyName = "KMFSetting";
            this.Column_KMFSetting.FillWeight = 150F;
            resources.ApplyResources(this.Column_KMFSetting, "Column_KMFSetting");
            this.Column_KMFSetting.Name = "Column_KMFSetting";
            this.Column_KMFSetting.ReadOnly = true;
            this.Column_KMFSetting.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_KMFSetting.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_ID
            // 
            this.Column_ID.DataPropertyName = "ID";
            resources.ApplyResources(this.Column_ID, "Column_ID");
            this.Column_ID.Name = "Column_ID";
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // KMFSystemList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "KMFSystemList";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_dgv_toolbar.ResumeLayout(false);
            this.panel_dgv_toolbar.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion

        /// <summary>
        /// Designer-created controls. dgv is public, while the columns stay private and are reached
        /// through their Index values in the constructor and handlers.
        /// </summary>
        protected FoucePanel panel_dgv_toolbar;
        protected Button button_multi;
        protected Label label_max;
        protected Button button_add;
        protected Button button_delete;
        protected Label label_total;
        protected FoucePanel panel_dgv;
        public PPSDataGridView dgv;
        private StepNoteControl stepNoteControl1;
        private DataGridViewCheckBoxColumn Column_Select;
        private DataGridViewImageColumn Column_Flag;
        private DataGridViewTextBoxColumn Column_KMFAlias;
        private DataGridViewTextBoxColumn Column_KMFSetting;
        private DataGridViewTextBoxColumn Column_ID;
    }
}
