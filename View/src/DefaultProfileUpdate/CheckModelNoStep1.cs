/*
 * Lists the .unipps packages in a chosen folder, unpacks each one into a subfolder named
 * org\<package name> under that folder, reads its model number, and lets the user send the
 * supported ones on to the next wizard step. Each time the folder text box changes, whether by
 * typing or through Browse, the listing runs again. A row's status holds either the bare model
 * number or a failure message. Next looks up that status again, so only rows that are both ticked
 * and supported are copied into a new table for CreateMultiU3dbStep2.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Raldafen.Controls;
using View.Profile;

namespace View.DefaultProfileUpdate
{
    /// <summary>
    /// Step 1 of "Default Profile Update": a folder of default profile packages (.unipps). Each one
    /// is unpacked into &lt;folder&gt;\org\&lt;name&gt;\ and its model number checked against the
    /// models this program offers; the chosen packages whose model passes go on to
    /// CreateMultiU3dbStep2, which brings them up to the newest profile version.
    /// </summary>
    public class CheckModelNoStep1 : PPSUserControl
    {
        private const string m_supportExtension = ".unipps";
        private const string modelNotSupported = "Model number not supported: {0}";
        private const string unpackFailed = "Not a profile package";

        private TitlePanel tpExport;
        private Label label1;
        private TextBox lblFilePath;
        private PPSButton btnSelect;
        private TableCreateU3dbControl tableCreateU3dbControl1;
        private TopBar tbNew;
        public ToolBarImageButton btnNext;

        public CheckModelNoStep1()
        {
            InitializeComponent();
            // The text box is still empty here and Directory.Exists("") is false, so this binds an
            // empty table that has the grid's columns.
            initDgvData();
        }

        /// <summary>Lists the folder's packages, each with its model number or why it can't go on.</summary>
        private void initDgvData()
        {
            DataTable m_tab = TableCreateU3dbControl.orginalDT();
            string path = lblFilePath.Text;
            if (Directory.Exists(path))
            {
                foreach (FileInfo file in new DirectoryInfo(path).GetFiles())
                {
                    // The comparison is exact and case-sensitive, so a file ending in ".UNIPPS" is
                    // skipped.
                    if (file.Extension != m_supportExtension) continue;
                    // For example, folder C:\p with file a.unipps unpacks into C:\p\org\a.
                    string status = checkModelNo(file.FullName, string.Format("{0}\\org\\{1}", path, Path.GetFileNameWithoutExtension(file.Name)));
                    DataRow newRow = m_tab.NewRow();
                    newRow["profileDetail"] = file.Name;
                    // A row starts ticked only when its status is a model number that the lookup
                    // finds, which never happens for the failure messages.
                    newRow["select"] = InitSet.FindModelInfoInAllModel(status) != null;
                    newRow["status"] = status;
                    m_tab.Rows.Add(newRow);
                }
            }
            tableCreateU3dbControl1.BindData(m_tab);
        }

        /// <summary>Unpacks the package into folder and gives its profile's model number, or what failed.</summary>
        private string checkModelNo(string package, string folder)
        {
            // Any earlier unpack is removed first, so the .db file read below comes from this
            // package alone.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            if (!new ProfileManagerBiz().CreateDBFile(package, folder)) return unpackFailed;
            // When several .db files are unpacked, only the first one found is read.
            string[] dbs = Directory.GetFiles(folder, "*.db");
            if (dbs.Length == 0) return unpackFailed;
            string model = new U4PPSDataRepository(dbs[0]).GetModel();
            return InitSet.FindModelInfoInAllModel(model) != null ? model : string.Format(modelNotSupported, model);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog m_filedlg = new FolderBrowserDialog();
            if (Directory.Exists(lblFilePath.Text))
            {
                m_filedlg.SelectedPath = lblFilePath.Text;
            }
            if (m_filedlg.ShowDialog() == DialogResult.OK)
            {
                // Setting Text raises TextChanged, which lists the new folder.
                lblFilePath.Text = m_filedlg.SelectedPath;
            }
        }

        private void lblFilePath_TextChanged(object sender, EventArgs e)
        {
            // This fires on every edit, so typing a path relists the packages after each
            // keystroke.
            initDgvData();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            DataTable source = TableCreateU3dbControl.orginalDT();
            foreach (DataRow row in tableCreateU3dbControl1.dgvDataSource.Rows)
            {
                // The user can tick a row that failed, so the status is checked again here.
                if (Convert.ToBoolean(row["select"]) && InitSet.FindModelInfoInAllModel(row["status"].ToString()) != null)
                {
                    // ItemArray copies the row's values into a new row of the fresh table, so the
                    // grid's own table is left unchanged.
                    source.Rows.Add(row.ItemArray);
                }
            }
            if (source.Rows.Count == 0)
            {
                PPSMessageBox.PromptInfo("Please select at least one profile of a supported model number");
                return;
            }
            NextControl(new CreateMultiU3dbStep2(source, lblFilePath.Text, "Gx"));
        }

        private void InitializeComponent()
        {
            this.tpExport = new TitlePanel();
            this.label1 = new Label();
            this.lblFilePath = new TextBox();
            this.btnSelect = new PPSButton();
            this.tableCreateU3dbControl1 = new TableCreateU3dbControl();
            this.tbNew = new TopBar();
            this.btnNext = new ToolBarImageButton();
            this.tpExport.SuspendLayout();
            this.tbNew.SuspendLayout();
            this.SuspendLayout();
            this.tpExport.BackColor = Color.White;
            this.tpExport.BorderColor = Color.FromArgb(128, 155, 16);
            this.tpExport.Controls.Add(this.tableCreateU3dbControl1);
            this.tpExport.Controls.Add(this.btnSelect);
            this.tpExport.Controls.Add(this.lblFilePath);
            this.tpExport.Controls.Add(this.label1);
            this.tpExport.Dock = DockStyle.Fill;
            this.tpExport.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.tpExport.ForeColor = Color.White;
            this.tpExport.LanguageKey = null;
            this.tpExport.Name = "tpExport";
            this.tpExport.Size = new Size(819, 490);
            this.tpExport.Text = "      Step1: Select the folder of the default profiles and check their model numbers";
            this.tpExport.TitleBackColor = Color.FromArgb(136, 173, 0);
            this.tpExport.TitleHeight = 28;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Trebuchet MS", 10.5F, FontStyle.Bold);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(32, 48);
            this.label1.Text = "Folder:";
            this.lblFilePath.Font = new Font("Trebuchet MS", 10.5F);
            this.lblFilePath.Location = new Point(100, 45);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new Size(540, 24);
            this.lblFilePath.TextChanged += new EventHandler(this.lblFilePath_TextChanged);
            this.btnSelect.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.btnSelect.ForeColor = Color.Black;
            this.btnSelect.LanguageKey = null;
            this.btnSelect.Location = new Point(662, 40);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(115, 33);
            this.btnSelect.Text = "Browse";
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            this.tableCreateU3dbControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableCreateU3dbControl1.Location = new Point(32, 90);
            this.tableCreateU3dbControl1.Name = "tableCreateU3dbControl1";
            this.tableCreateU3dbControl1.Size = new Size(745, 380);
            this.tbNew.BackColor = Color.Transparent;
            this.tbNew.BackgroundImage = global::View.Properties.Resources.Toolbar_bg;
            this.tbNew.Controls.Add(this.btnNext);
            this.tbNew.Dock = DockStyle.Bottom;
            this.tbNew.LanguageKey = null;
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new Size(819, 50);
            this.btnNext.ActiveImage = global::View.Properties.Resources.NewNext;
            this.btnNext.BackColor = Color.Transparent;
            this.btnNext.BackgroundImage = global::View.Properties.Resources.NewNext;
            this.btnNext.Cursor = Cursors.Hand;
            this.btnNext.DisableImage = global::View.Properties.Resources.NewNext_Disabled;
            this.btnNext.Dock = DockStyle.Left;
            this.btnNext.Font = new Font("Trebuchet MS", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnNext.ForeColor = Color.Black;
            this.btnNext.LanguageKey = null;
            this.btnNext.Name = "btnNext";
            this.btnNext.NormalImage = global::View.Properties.Resources.NewNext;
            this.btnNext.Size = new Size(126, 50);
            this.btnNext.Text = "Next Step";
            this.btnNext.TextCenter = false;
            this.btnNext.TextLeft = 37;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.Controls.Add(this.tpExport);
            this.Controls.Add(this.tbNew);
            this.Name = "CheckModelNoStep1";
            this.Size = new Size(819, 540);
            this.tpExport.ResumeLayout(false);
            this.tpExport.PerformLayout();
            this.tbNew.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
