using System;
using System.Collections.Generic;
using System.Data;
using Raldafen.Controls;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using View.Profile;
using View.ProgramVersion;
using View.ResourcesDefine;

namespace View.DefaultProfileUpdate
{
    public class CreateMultiU3dbStep3 : PPSUserControl
    {
        private string m_project;
        /// <summary>
        /// Root working folder; the source profiles are read from its org subfolder, and the output
        /// folder is built beside it.
        /// </summary>
        private string m_foldPath = "";
        private string m_outputfoldPath = "";

        /// <summary>
        /// These two strings are also status markers: initTab, generateDB and updateDgv compare row
        /// text against them, so changing either text changes which rows are processed and how they
        /// are colored.
        /// </summary>
        private string generateWait = "Waiting Generate";
        private string generateSuccess = "Success";

        /// <summary>
        /// Builds the controls only: the paths stay empty, the version list is not loaded and no
        /// table is bound.
        /// </summary>
        public CreateMultiU3dbStep3()
        {
            InitializeComponent();
            m_project = string.Empty;
        }

        /// <summary>
        /// inputTab must have profileDetail and status columns. The version list is filled before
        /// the grid, and the select column is hidden only after BindData has set up the grid.
        /// </summary>
        public CreateMultiU3dbStep3(DataTable inputTab,string foldPath,string project)
        {
            InitializeComponent();

            initComBoxVer();

            m_foldPath = foldPath;
            // Example: foldPath "D:\\work" gives "D:\\work\\output\\"; later joins add another
            // backslash, which Windows paths tolerate.
            m_outputfoldPath = foldPath + "\\output\\";

            lblOutputPath.Text = m_outputfoldPath;

            initTab(inputTab);
            tableCreateU3dbControl1.hideColumn("colSelect");

            m_project = project;
        }

        /// <summary>
        /// 
        /// 使用Generate中選中的profile初始化列表
        /// 
        /// </summary>
        private void initTab(DataTable inputTab)
        {
            // The new table must have profileDetail and status columns, because each copied row
            // sets both by name.
            var result = TableCreateU3dbControl.orginalDT();

            DataRow newRow;
            foreach (DataRow row in inputTab.Rows)
            {
                newRow = result.NewRow();
                newRow["profileDetail"] = row["profileDetail"];
                // A profile that succeeded in the earlier step starts blank here, while a failed
                // profile keeps its earlier message so the failure stays visible.
                if (row["status"].ToString() == generateSuccess)
                {
                    newRow["status"] = string.Empty;
                }
                else
                {
                    newRow["status"] = row["status"];
                }
                result.Rows.Add(newRow);
            }

            tableCreateU3dbControl1.BindData(result);
        }

        /// <summary>
        /// Example: a supported-version string "A,B" yields two entries, A and B. An empty string
        /// still splits into one empty entry, so selecting index 0 below stays valid.
        /// </summary>
        private void initComBoxVer()
        {
            var baseDataRepository = new BaseDataRepository();

            string version = baseDataRepository.GetSupportU3DBVersion();

            // Each comma-separated entry becomes one choice, shown and stored as the same string.
            string[] versionArr = version.Split(',');
            List<VersionShow> list = new List<VersionShow>();
            foreach (string item in versionArr)
            {
                list.Add(new VersionShow() { display = item, value = item });
            }

            this.cboxVer.DisplayMember = "display";
            this.cboxVer.ValueMember = "value";

            this.cboxVer.DataSource = list;

            // Selects the first supported version by default.
            this.cboxVer.SelectedIndex = 0;
        }

        /// <summary>
        /// DisplayMember and ValueMember name these properties as strings, so renaming them breaks
        /// the combo binding without a compile error.
        /// </summary>
        public class VersionShow
        {
            public string display { get; set; }
            public string value { get; set; }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // Guards against a second click arriving before the disable below takes effect, so
            // only one generateDB thread runs at a time.
            if (!btnUpgrade.Enabled) return;

            btnUpgrade.Enabled = false;

            // If generateDB throws, rows keep whatever status they had reached, the colors are
            // refreshed, the button is re-enabled and the exception text is shown.
            Thread genDbThread = new Thread(new ParameterizedThreadStart(o =>
            {
                try
                {
                    generateDB(o);
                }
                catch (Exception ex)
                {
                    updateDgv();
                    updatebtn(true);
                    MessageBox.Show(ex.Message);
                }
            }));
            genDbThread.IsBackground = true;
            // The version is read here on the UI thread and passed in, because the worker thread
            // must not read the combo box.
            genDbThread.Start(this.cboxVer.SelectedValue.ToString());
        }

        /// <summary>
        /// Returns an empty string when the folder is missing or holds no matching file, and
        /// generateDB treats that as "not found". The extension test is case-sensitive, so a file
        /// ending in ".DB" is skipped.
        /// </summary>
        private string findDb(string dbStoreFolder)
        {
            if (Directory.Exists(dbStoreFolder) == false)
            {
                return string.Empty;
            }


            DirectoryInfo dir = new DirectoryInfo(dbStoreFolder);
            foreach (FileInfo file in dir.GetFiles())
            {
                // Takes the first .db file in the folder other than org.db; which one is first
                // depends on GetFiles order when several exist.
                if (file.Extension != ".db" || file.Name == "org.db") continue;

                return file.FullName;
            }

            return string.Empty;
        }

        /// <summary>
        /// Generate DB
        /// </summary>
        private void generateDB(object u3dbVersion)
        {
            // The worker thread loops over this table while every change to it is made on the UI
            // thread through setStatus.
            var dt = this.tableCreateU3dbControl1.dgvDataSource;
            foreach (DataRow row in dt.Rows)
            {
                // Each write is marshalled to the UI thread, which owns the bound table.
                setStatus(row, generateWait);
            }

            // The click handler always passes a string here; anything else would become null.
            string u3dbVer = u3dbVersion as string;

            var u3dbBasicDbFullName = PathsManagement.GetU3DB_BaseDbPathFullName(u3dbVer);
            if (File.Exists(u3dbBasicDbFullName) == false)
            {
                // Returning here, or at the missing org folder check below, re-enables the button
                // and leaves the rows at the waiting text.
                updatebtn(true);
                return;
            }

            #region 初始化

            //检查输出文件夹是否已存在
            if (Directory.Exists(m_outputfoldPath))
            {
                // The whole output folder is removed and rebuilt on each run, so results from an
                // earlier run or another version never mix with the new databases.
                Directory.Delete(m_outputfoldPath, true);
            }

            Directory.CreateDirectory(m_outputfoldPath);

            // Example: m_foldPath "D:\\work" gives "D:\\work\\org\\", and a profileDetail of
            // "Model1.xml" then maps to the profile folder org\\Model1. The output folder for that
            // row uses the same name.
            string foldPath_org = m_foldPath + "\\org\\";

            //检查是否能找到原始profile文件
            if (Directory.Exists(foldPath_org) == false)
            {
                updatebtn(true);
                return;
            }

            #endregion

            foreach (DataRow dr in dt.Rows)
            {

                // Only rows still marked with the waiting text are processed; every row was reset
                // to it at the top of this method, so rows that failed in the previous step lose
                // that status here.
                if (dr["status"].ToString() != generateWait) continue;

                //profile_Mac文件夹路径
                string ProFolderName = foldPath_org + "\\" + Path.GetFileNameWithoutExtension(dr["profileDetail"].ToString());

                //获取profile
                var old = findDb(ProFolderName);
                if (string.IsNullOrEmpty(old))
                {
                    setStatus(dr, "找不到Profile db");
                    continue;
                }

                var profileOutFolder = m_outputfoldPath + "\\" + Path.GetFileNameWithoutExtension(dr["profileDetail"].ToString());

                if (!Directory.Exists(profileOutFolder)) Directory.CreateDirectory(profileOutFolder);

                // Each profile gets its own folder, so every output database can share the fixed
                // name u3db.db.
                string u3dbProName = profileOutFolder + "\\u3db.db";

                //复制新的DB
                File.Copy(u3dbBasicDbFullName, u3dbProName, true);

                //更新DB
                PPSU4ParamConverterBase n3Converter = PPSU4ParamConverterFactory.CreateConverterByDBVersion(u3dbVer, old);

                // CheckProfile fills msg through ref, and msg is appended to the row's failure
                // status. The converter is chosen by the selected version and reads from the
                // profile's original .db.
                string msg = "";
                // A profile that fails the check is left with a copied but unconverted u3db.db in
                // its output folder; the same holds after either convert step fails.
                if (!n3Converter.CheckProfile(ref msg))
                {
                    setStatus(dr, "Profile db 有問題：" + msg);
                    continue;
                }

                // ChangeProfile and init are called in this order before the public conversion,
                // and the private conversion follows only if the public one succeeds.
                n3Converter.ChangeProfile();
                n3Converter.init();

                // Both conversions write into the copied u3db.db, not into the original profile
                // database. The private step gets an empty second argument.
                if (!n3Converter.convertPublic(u3dbProName))
                {
                    setStatus(dr, "Profile db convert Public fail");
                    continue;
                }

                if (!n3Converter.convertPrivate(u3dbProName, string.Empty))
                {
                    setStatus(dr, "Profile db convert Private fail");
                    continue;
                }


                setStatus(dr, generateSuccess);
                // Refreshes colors after each success; failures are recolored by the next success
                // or by the final call after the loop.
                updateDgv();
            }

            updateDgv();
            updatebtn(true);
        }

        private void updateDgv()
        {
            MethodInvoker invoker = null;
            if (InvokeRequired)
            {
                // invoker is always null at this point, so a new delegate is made on every call;
                // it re-enters this method on the UI thread.
                if (invoker == null) invoker = new MethodInvoker(() =>
                {
                    updateDgv();
                });

                BeginInvoke(invoker);
            }
            else
            {
                // 審視轉好后的頁面，給錯誤的"Generate Status" DataGridviewcell的Forecolor上色
                foreach (DataGridViewRow row in this.tableCreateU3dbControl1.dgvView.Rows)
                {
                    // Any status other than success or waiting is an error message set by
                    // generateDB, so it is drawn red; the else branch restores the default color
                    // because cell styles persist between runs.
                    if (row.Cells["colStatus"].Value.ToString() != generateSuccess && row.Cells["colStatus"].Value.ToString() != generateWait)
                    {
                        row.Cells["colStatus"].Style.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        row.Cells["colStatus"].Style.ForeColor = System.Drawing.SystemColors.WindowText;
                    }
                }
            }
        }

        /// <summary>
        /// Uses BeginInvoke, so from the worker thread it returns before the button is actually
        /// enabled; on the UI thread it enables the button directly.
        /// </summary>
        private void updatebtn(bool ret)
        {
            MethodInvoker invoker = null;
            if (InvokeRequired)
            {
                if (invoker == null) invoker = new MethodInvoker(() =>
                {
                    updatebtn(ret);
                });

                BeginInvoke(invoker);
            }
            else this.btnUpgrade.Enabled = true;
        }

        /// <summary>
        /// Invoke blocks the worker until the row is written, so generateDB's later read of the
        /// status, which compares it with the waiting text, sees the value set here. BeginInvoke
        /// would not guarantee that.
        /// </summary>
        private void setStatus(DataRow row, string status)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => setStatus(row, status)));
                return;
            }
            row["status"] = status;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The component container is released only on an explicit dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the title panel fills the space left above the bottom toolbar. Inside
        /// it, the settings strip docks at the top, and the grid fills the centre between two
        /// margin panels. lblOutputPath's placeholder text is replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbNew = new Raldafen.Controls.TopBar();
            this.tpExport = new Raldafen.Controls.TitlePanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tableCreateU3dbControl1 = new TableCreateU3dbControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboxVer = new Raldafen.Controls.PPSComboBox();
            this.ppsLabel1 = new Raldafen.Controls.PPSLabel();
            this.lblOutputPath = new Raldafen.Controls.PPSLabel();
            this.ppsLabel2 = new Raldafen.Controls.PPSLabel();
            this.btnUpgrade = new Raldafen.Controls.PPSButton();
            this.ppsPictureBox1 = new Raldafen.Controls.PPSPictureBox();
            this.tpExport.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tbNew
            // 
            this.tbNew.BackColor = System.Drawing.Color.Transparent;
            this.tbNew.BackgroundImage = global::View.Properties.Resources.Toolbar_bg;
            this.tbNew.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbNew.LanguageKey = null;
            this.tbNew.Location = new System.Drawing.Point(0, 490);
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new System.Drawing.Size(700, 50);
            this.tbNew.TabIndex = 6;
            // 
            // tpExport
            // 
            this.tpExport.BackColor = System.Drawing.Color.White;
            this.tpExport.BorderColor = System.Drawing.Color.FromArgb(128, 155, 16);
            this.tpExport.Controls.Add(this.panel3);
            this.tpExport.Controls.Add(this.panel1);
            this.tpExport.Controls.Add(this.ppsPictureBox1);
            this.tpExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpExport.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.tpExport.ForeColor = System.Drawing.Color.White;
            this.tpExport.LanguageKey = null;
            this.tpExport.Location = new System.Drawing.Point(0, 0);
            this.tpExport.Name = "tpExport";
            this.tpExport.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tpExport.Size = new System.Drawing.Size(700, 490);
            this.tpExport.TabIndex = 7;
            this.tpExport.Text = "      Step3: 使用新版PPS，生成每個Model對應的裝置使用的DB";
            this.tpExport.TitleBackColor = System.Drawing.Color.FromArgb(136, 173, 0);
            this.tpExport.TitleHeight = 28;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 110);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(694, 372);
            this.panel3.TabIndex = 43;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.tableCreateU3dbControl1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(32, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(626, 372);
            this.panel6.TabIndex = 2;
            // 
            // tableCreateU3dbControl1
            // 
            this.tableCreateU3dbControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableCreateU3dbControl1.Location = new System.Drawing.Point(0, 0);
            this.tableCreateU3dbControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tableCreateU3dbControl1.Name = "tableCreateU3dbControl1";
            this.tableCreateU3dbControl1.Size = new System.Drawing.Size(626, 372);
            this.tableCreateU3dbControl1.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(658, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(36, 372);
            this.panel5.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(32, 372);
            this.panel4.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboxVer);
            this.panel1.Controls.Add(this.ppsLabel1);
            this.panel1.Controls.Add(this.lblOutputPath);
            this.panel1.Controls.Add(this.ppsLabel2);
            this.panel1.Controls.Add(this.btnUpgrade);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(694, 79);
            this.panel1.TabIndex = 41;
            // 
            // cboxVer
            // 
            this.cboxVer.FormattingEnabled = true;
            this.cboxVer.HelpKey = null;
            this.cboxVer.LanguageKey = null;
            this.cboxVer.Location = new System.Drawing.Point(185, 15);
            this.cboxVer.Name = "cboxVer";
            this.cboxVer.SetLocation = false;
            this.cboxVer.Size = new System.Drawing.Size(121, 26);
            this.cboxVer.TabIndex = 121034;
            // 
            // ppsLabel1
            // 
            this.ppsLabel1.AutoSize = true;
            this.ppsLabel1.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ppsLabel1.ForeColor = System.Drawing.Color.Black;
            this.ppsLabel1.HelpKey = null;
            this.ppsLabel1.LanguageKey = null;
            this.ppsLabel1.Location = new System.Drawing.Point(29, 18);
            this.ppsLabel1.Name = "ppsLabel1";
            this.ppsLabel1.SetLocation = true;
            this.ppsLabel1.Size = new System.Drawing.Size(160, 18);
            this.ppsLabel1.TabIndex = 121033;
            this.ppsLabel1.Text = "要生成的裝置DB版本：";
            // 
            // lblOutputPath
            // 
            this.lblOutputPath.AutoSize = true;
            this.lblOutputPath.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputPath.ForeColor = System.Drawing.Color.Black;
            this.lblOutputPath.HelpKey = null;
            this.lblOutputPath.LanguageKey = null;
            this.lblOutputPath.Location = new System.Drawing.Point(143, 49);
            this.lblOutputPath.Name = "lblOutputPath";
            this.lblOutputPath.SetLocation = true;
            this.lblOutputPath.Size = new System.Drawing.Size(48, 18);
            this.lblOutputPath.TabIndex = 121032;
            this.lblOutputPath.Text = "xxxxx";
            // 
            // ppsLabel2
            // 
            this.ppsLabel2.AutoSize = true;
            this.ppsLabel2.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ppsLabel2.ForeColor = System.Drawing.Color.Black;
            this.ppsLabel2.HelpKey = null;
            this.ppsLabel2.LanguageKey = null;
            this.ppsLabel2.Location = new System.Drawing.Point(30, 49);
            this.ppsLabel2.Name = "ppsLabel2";
            this.ppsLabel2.SetLocation = true;
            this.ppsLabel2.Size = new System.Drawing.Size(109, 18);
            this.ppsLabel2.TabIndex = 121030;
            this.ppsLabel2.Text = "生成的DB位置 :";
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.btnUpgrade.BorderColor = System.Drawing.Color.FromArgb(115, 155, 30);
            this.btnUpgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpgrade.DeepColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.btnUpgrade.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnUpgrade.ForeColor = System.Drawing.Color.Black;
            this.btnUpgrade.HightColor = System.Drawing.Color.White;
            this.btnUpgrade.LanguageKey = null;
            this.btnUpgrade.LightColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.btnUpgrade.Location = new System.Drawing.Point(543, 18);
            this.btnUpgrade.MiddleColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.SetLocation = false;
            this.btnUpgrade.Size = new System.Drawing.Size(115, 33);
            this.btnUpgrade.TabIndex = 121028;
            this.btnUpgrade.Text = "Start Generate";
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // ppsPictureBox1
            // 
            this.ppsPictureBox1.BackColor = System.Drawing.Color.FromArgb(136, 173, 0);
            this.ppsPictureBox1.Image = global::View.Properties.Resources.WhiteTriangle;
            this.ppsPictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ppsPictureBox1.Location = new System.Drawing.Point(24, 10);
            this.ppsPictureBox1.Name = "ppsPictureBox1";
            this.ppsPictureBox1.SetLocation = false;
            this.ppsPictureBox1.Size = new System.Drawing.Size(11, 13);
            this.ppsPictureBox1.TabIndex = 40;
            this.ppsPictureBox1.TabStop = false;
            this.ppsPictureBox1.Tag = "1";
            // 
            // CreateMultiU3dbStep3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpExport);
            this.Controls.Add(this.tbNew);
            this.Name = "CreateMultiU3dbStep3";
            this.Size = new System.Drawing.Size(700, 540);
            this.tpExport.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private Raldafen.Controls.TopBar tbNew;
        private Raldafen.Controls.TitlePanel tpExport;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its data source is set in initComBoxVer and is read only on the UI thread, when the
        /// click handler passes the selected value to the worker.
        /// </summary>
        private Raldafen.Controls.PPSComboBox cboxVer;
        private Raldafen.Controls.PPSLabel ppsLabel1;
        private Raldafen.Controls.PPSLabel lblOutputPath;
        private Raldafen.Controls.PPSLabel ppsLabel2;
        private Raldafen.Controls.PPSButton btnUpgrade;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox1;
        /// <summary>
        /// Holds the per-profile rows. Its status column is written by setStatus and colored by
        /// updateDgv.
        /// </summary>
        private TableCreateU3dbControl tableCreateU3dbControl1;
    }
}
