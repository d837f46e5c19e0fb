/*
 * ErrorParamerStruct holds one finding from a profile check, and ErrorReportForm lists those
 * findings in a grid. The three-argument init stores the profile path and shows the profile name,
 * then calls the list-only init. That init builds a fresh DataTable and binds it to the grid.
 * Refresh saves the open view to the stored path, runs the check again and rebinds the new
 * results. The Go to button reads the row's ErrorStepText, asks EditProfileController to jump to
 * that step, and minimises the form. Closing the form only hides it, so the same instance can be
 * shown again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using Raldafen.Controls;
using View.EditProfileUI;

namespace View.ProfileCheck
{
    /// <summary>
    /// With the parameterless constructor, the string fields stay null and KnobIndex stays 0.
    /// </summary>
    public class ErrorParamerStruct
    {
        public string ErrorCode;
        public int ErrorLevel;
        public string ParameterType;
        public string ParameterName;
        public string ErrorDetail;

        public string ZoneID;
        public int KnobIndex;
        public string ZoneKnobError;
        public string ErrorStepText;

        public ErrorParamerStruct()
        {
        }
        /// <summary>
        /// This overload is for findings that are not tied to a zone: ZoneID and ZoneKnobError are
        /// set to "" and KnobIndex to 0.
        /// </summary>
        public ErrorParamerStruct(string errCode, int errLevel, string parameterType, string parameterName, string errDetail, string errorStepText)
        {
            this.ErrorCode = errCode;
            this.ErrorLevel = errLevel;
            this.ParameterType = parameterType;
            this.ParameterName = parameterName;
            this.ErrorDetail = errDetail;
            this.ZoneID = "";
            this.KnobIndex = 0;
            this.ZoneKnobError = "";
            this.ErrorStepText = errorStepText;
        }

        /// <summary>
        /// This overload also records the zone, the knob index and the zone/knob error text.
        /// </summary>
        public ErrorParamerStruct(string zoneID, int knobIndex, string zoneKnobError, string errCode, int errLevel, string parameterType, string parameterName, string errDetail, string errorStepText)
        {
            this.ErrorCode = errCode;
            this.ErrorLevel = errLevel;
            this.ParameterType = parameterType;
            this.ParameterName = parameterName;
            this.ErrorDetail = errDetail;
            this.ZoneID = zoneID;
            this.KnobIndex = knobIndex;
            this.ZoneKnobError = zoneKnobError;
            this.ErrorStepText = errorStepText;
        }
    }

    public class ErrorReportForm : Form
    {
        protected Raldafen.Controls.FoucePanel panel_edit;
        protected System.Windows.Forms.Label label_total;
        protected System.Windows.Forms.Label label_ProfileName;
        protected Raldafen.Controls.FoucePanel panel_dgv;
        public Raldafen.Controls.PPSDataGridView dgv;
        private System.Windows.Forms.Button button_refresh;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewImageColumn Column_Flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Parameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ErrorCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ErrorMessage;
        private System.Windows.Forms.DataGridViewButtonColumn Column_Goto;

        /// <summary>
        /// Refresh and Go to both use this path, and it stays empty until the three-argument init
        /// has run.
        /// </summary>
        private string m_profilePath = "";
        private System.ComponentModel.IContainer components = null;

        public ErrorReportForm()
        {
            InitializeComponent();

            CheckForIllegalCrossThreadCalls = false;

            this.dgv.Style1();
            // These sizes are set after Style1, so they are the last values applied.
            this.dgv.ColumnHeadersHeight = 45;
            this.dgv.RowTemplate.Height = 56;
            this.dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        }

        public void init(string profilePath, string ProfileName, List<ErrorParamerStruct> errList)
        {
            m_profilePath = profilePath;
            this.label_ProfileName.Text = string.Format("Profile Name: {0}", ProfileName);

            init(errList);
        }

        public void init(List<ErrorParamerStruct> errList)
        {
            // The grid gets a new table on every call, so the previous results are replaced rather
            // than added to.
            DataTable tab = new DataTable();

            tab.Columns.Add("Flag", typeof(System.Drawing.Image));
            tab.Columns.Add("Select");
            tab.Columns.Add("Category");
            tab.Columns.Add("Parameter");
            tab.Columns.Add("ErrorCode");
            tab.Columns.Add("ErrorMessage");
            // ErrorStepText holds the navigation target that dgv_CellClick reads back from the
            // bound table.
            tab.Columns.Add("ErrorStepText");

            foreach (var errStruct in errList)
            {
                var row = tab.NewRow();
                // The row is attached to the table before its fields are filled, and the values
                // set afterwards still land in the table.
                tab.Rows.Add(row);

                row["Flag"] = PPSDataGridView.Bitmap_Empty;
                row["Select"] = false;
                row["Category"] = errStruct.ParameterType;
                row["Parameter"] = errStruct.ParameterName;
                row["ErrorCode"] = errStruct.ErrorCode;
                row["ErrorMessage"] = errStruct.ErrorDetail;
                row["ErrorStepText"] = errStruct.ErrorStepText;
            }

            this.dgv.DataSource = tab;

            // The total is taken from the grid after the new table has been bound.
            this.label_total.Text = string.Format("Total: {0}", this.dgv.RowCount);
        }

        private void button_refresh_Click(object sender, EventArgs e)
        {
            ProfileCheckHandler checkHandler = new ProfileCheckHandler();

            //保存数据；
            EditProfileController.Instance().SaveView(m_profilePath);

            List<ErrorParamerStruct> errList = checkHandler.CheckProfileData(m_profilePath);

            //初始化；
            init(errList);
        }

        private void ErrorReportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form and its grid alive, so it is hidden instead of
            // disposed.
            this.Hide();
            e.Cancel = true;
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so header clicks are skipped.
            if (e.ColumnIndex == this.Column_Goto.Index && e.RowIndex >= 0)
            {
                DataTable tab = this.dgv.DataSource as DataTable;
                // The grid row index is used directly as the table row index. This holds because
                // the text columns are set to NotSortable, so the grid order cannot drift from the
                // table order.
                string gotoStep = tab.Rows[e.RowIndex]["ErrorStepText"].ToString();
                // If the finding has no step text, nothing happens and the report stays on screen.
                if (string.IsNullOrEmpty(gotoStep)) return;

                EditProfileController.Instance().GotoStep(m_profilePath, gotoStep);
                // Minimising the report moves it out of the way of the editor that GotoStep has
                // just navigated.
                this.WindowState = FormWindowState.Minimized;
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorReportForm));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_edit = new Raldafen.Controls.FoucePanel();
            this.button_refresh = new System.Windows.Forms.Button();
            this.label_ProfileName = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Parameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ErrorCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ErrorMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Goto = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel_edit.SuspendLayout();
            this.panel_dgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_edit
            // 
            this.panel_edit.Controls.Add(this.button_refresh);
            this.panel_edit.Controls.Add(this.label_ProfileName);
            this.panel_edit.Controls.Add(this.label_total);
            resources.ApplyResources(this.panel_edit, "panel_edit");
            this.panel_edit.Name = "panel_edit";
            // 
            // button_refresh
            // 
            resources.ApplyResources(this.button_refresh, "button_refresh");
            this.button_refresh.BackColor = System.Drawing.SystemColors.Control;
            this.button_refresh.Name = "button_refresh";
            this.button_refresh.UseVisualStyleBackColor = false;
            this.button_refresh.Click += new System.EventHandler(this.button_refresh_Click);
            // 
            // label_ProfileName
            // 
            resources.ApplyResources(this.label_ProfileName, "label_ProfileName");
            this.label_ProfileName.BackColor = System.Drawing.Color.Transparent;
            this.label_ProfileName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_ProfileName.Name = "label_ProfileName";
            // 
            // label_total
            // 
            resources.ApplyResources(this.label_total, "label_total");
            this.label_total.BackColor = System.Drawing.Color.Transparent;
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
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Select,
            this.Column_Flag,
            this.Column_Category,
            this.Column_Parameter,
            this.Column_ErrorCode,
            this.Column_ErrorMessage,
            this.Column_Goto});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            defaultCellStyle.ForeColor = System.Drawing.Color.Black;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = defaultCellStyle;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.LanguageKey = null;
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 56;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.SetLocation = false;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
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
            // Column_Category
            // 
            this.Column_Category.DataPropertyName = "Category";
            resources.ApplyResources(this.Column_Category, "Column_Category");
            this.Column_Category.Name = "Column_Category";
            this.Column_Category.ReadOnly = true;
            this.Column_Category.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Parameter
            // 
            this.Column_Parameter.DataPropertyName = "Parameter";
            resources.ApplyResources(this.Column_Parameter, "Column_Parameter");
            this.Column_Parameter.Name = "Column_Parameter";
            this.Column_Parameter.ReadOnly = true;
            this.Column_Parameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_ErrorCode
            // 
            this.Column_ErrorCode.DataPropertyName = "ErrorCode";
            resources.ApplyResources(this.Column_ErrorCode, "Column_ErrorCode");
            this.Column_ErrorCode.Name = "Column_ErrorCode";
            this.Column_ErrorCode.ReadOnly = true;
            this.Column_ErrorCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_ErrorMessage
            // 
            this.Column_ErrorMessage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_ErrorMessage.DataPropertyName = "ErrorMessage";
            resources.ApplyResources(this.Column_ErrorMessage, "Column_ErrorMessage");
            this.Column_ErrorMessage.Name = "Column_ErrorMessage";
            this.Column_ErrorMessage.ReadOnly = true;
            this.Column_ErrorMessage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Goto
            // 
            this.Column_Goto.DataPropertyName = "ErrorStep";
            this.Column_Goto.FillWeight = 80F;
            resources.ApplyResources(this.Column_Goto, "Column_Goto");
            this.Column_Goto.Name = "Column_Goto";
            this.Column_Goto.Text = "Go to";
            this.Column_Goto.UseColumnTextForButtonValue = true;
            // 
            // ErrorReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel_dgv);
            this.Controls.Add(this.panel_edit);
            this.MaximizeBox = false;
            this.Name = "ErrorReportForm";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ErrorReportForm_FormClosing);
            this.panel_edit.ResumeLayout(false);
            this.panel_edit.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
