/*
 * Runs the second step of a wizard that upgrades a batch of profiles to the version stored in the
 * application's own database. The constructor reads that version, builds a status table from the
 * incoming rows and binds it to the grid. The upgrade button starts a background thread that
 * handles each row in turn. It reuses an extracted database under "org" when its version already
 * matches; otherwise it re-extracts the profile, keeps a copy as org.db, upgrades the database
 * with DBUpdateChecker and writes a result file under "output". Row statuses and button states go
 * back to the UI thread through Invoke and BeginInvoke, and Next passes the same table, folder and
 * project to step 3.
 */
using Ionic.Zip;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.Profile;
using View.Properties;
using View.ResourcesDefine;
using View.UpdateVersion;

namespace View.DefaultProfileUpdate
{
    public class CreateMultiU3dbStep2 : PPSUserControl
    {
        /// <summary>
        /// Passed unchanged to step 3 in btnNext_Click; nothing else in this class reads it.
        /// </summary>
        private string m_project;
       
        /// <summary>
        /// Builds the controls only: no table is bound, and the version and folder fields keep
        /// their empty defaults.
        /// </summary>
        public CreateMultiU3dbStep2()
        {
            InitializeComponent();
            m_project = "";
               
        }

        /// <summary>
        /// Shared by getNewestVer and getProfileVer; both read only the first row it returns.
        /// </summary>
        private string dbVersionSql = "select MainVersion,SubVersion from tabDBVersion;";
        private string m_curVersion = "";
        private string m_foldPath = "";
        private string m_outputfoldPath = "";

        /// <summary>
        /// foldPath is the working folder holding the input profiles. Extracted copies go under
        /// "org" and results under "output".
        /// </summary>
        public CreateMultiU3dbStep2(DataTable inputTab,string foldPath,string project)
        {
            InitializeComponent();
            // The version is read before the folder fields are set, because getNewestVer depends
            // only on the application database path.
            m_curVersion = getNewestVer();
            lblVersion.Text = m_curVersion;
            m_foldPath = foldPath;
            // The trailing separator matters: resultPath in upgradeProfile appends the subfolder
            // name directly. For foldPath "C:\w" this gives "C:\w\output\", and the result for
            // "P1.rpps" becomes "C:\w\output\P1\P1.rpps".
            m_outputfoldPath = foldPath + "\\output\\";
            lblOutputPath.Text = m_outputfoldPath;
            initData(inputTab);
            initUI();
            // m_project is set after initData and initUI have run, so neither can rely on it.
            m_project = project;
        }

        private void initUI()
        { 
            btnNext.Enabled = true;
            // With the selection column hidden, every row in the table is processed by
            // upgradeProfile.
            tableCreateU3dbControl1.hideColumn("colSelect");
        }

        /// <summary>
        /// Reads the version from the application's own database as "Main.Sub", for example "2.0".
        /// Any failure or an empty table yields an empty string.
        /// </summary>
        private string getNewestVer()
        {
            string ret = string.Empty;
            try
            {
                U4PPSDataRepository dataRepository = new U4PPSDataRepository(PathsManagement.GetU4ppsDbPathFullName());
                DataTable ds = dataRepository.ExcDataTable(dbVersionSql, "");
                if (ds!=null && ds.Rows.Count > 0)
                {
                    ret = ds.Rows[0]["MainVersion"].ToString() + "." + ds.Rows[0]["SubVersion"].ToString();
                }
                return ret;
            }
            catch 
            {
                return ret;
            }
           
          
        }

        /// <summary>
        /// Same lookup as getNewestVer, but against a given profile database.
        /// </summary>
        private string getProfileVer(string dbPath)
        {
            string ret = string.Empty;
            try
            {
                U4PPSDataRepository dataRepository = new U4PPSDataRepository(dbPath);
                DataTable ds = dataRepository.ExcDataTable(dbVersionSql,"");
                if (ds!=null && ds.Rows.Count > 0)
                {
                    ret = ds.Rows[0]["MainVersion"].ToString() + "." + ds.Rows[0]["SubVersion"].ToString();
                }
                return ret;
            }
            catch
            {
                return ret;
            }
        }
        /// <summary>
        /// upgradeWait is written to every row before processing starts, and upgradeSuccess marks
        /// rows that were upgraded or already current.
        /// </summary>
        string upgradeWait = "Waiting upgrade";
        string upgradeSuccess = "Success";
        
        /// <summary>
        /// Builds a fresh table from the grid's template, copying only profileDetail and clearing
        /// status, so the input table itself is never modified.
        /// </summary>
        private void initData(DataTable inputTab)
        {
            // Only profileDetail and status are filled; any other columns of the template keep
            // their defaults.
            DataTable dtInput = TableCreateU3dbControl.orginalDT();
            
            foreach (DataRow row in inputTab.Rows)
            {
                DataRow dr = dtInput.NewRow();
                dr["profileDetail"] = row["profileDetail"];
                dr["status"] = string.Empty;
                dtInput.Rows.Add(dr);
            }
            tableCreateU3dbControl1.BindData(dtInput);
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // The button is disabled here and only re-enabled by updatebtn, so a second click
            // cannot start another worker while one is running.
            if (!btnUpgrade.Enabled) return;
            btnUpgrade.Enabled = false;
            // upgradeProfile catches errors per row, so this handler only sees failures outside
            // the row loop, such as deleting or creating the output folder. It then disables Next
            // and re-enables the upgrade button.
            System.Threading.Thread bt = new System.Threading.Thread(() =>
            {
                try
                {
                    upgradeProfile();
                }
                catch (Exception ex)
                {
                    updatebtn(false);
                    MessageBox.Show(ex.Message);
                }
            });
            // A background thread keeps the UI responsive during the batch and will not keep the
            // process alive on exit.
            bt.IsBackground = true;
            bt.Start();
            
        }

        /// <summary>
        /// Returns the first file with a ".db" extension in the folder, or empty if the folder is
        /// missing or has none. The extension check is case-sensitive.
        /// </summary>
        private string findDb(string dbStoreFolder)
        {
            if (!Directory.Exists(dbStoreFolder)) return string.Empty;

            DirectoryInfo folder = new DirectoryInfo(dbStoreFolder);
            foreach (FileInfo file in folder.GetFiles())
            {

                // FileInfo.Extension includes the dot, so "a.db" matches but "a.DB" does not.
                if (file.Extension != ".db") continue;

                return file.FullName;
            }
            return string.Empty;
        }

        private string getModelNo(string dbPath)
        {
            U4PPSDataRepository repo = new U4PPSDataRepository(dbPath);
            return repo.GetModel();  
        }

        private void setStatus(DataRow row, string status)
        {
            // Invoke is synchronous, so the worker waits until the status is written before it
            // moves to the next step.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate() { row["status"] = status; });
                return;
            }
            row["status"] = status;
        }

        private void upgradeProfile()
        {
            // This is the table bound by initData; the worker reads it directly and marshals only
            // the status writes.
            DataTable dt = tableCreateU3dbControl1.dgvDataSource;
            
            foreach (DataRow row in dt.Rows)
            {
                // The table is bound to the grid, so row statuses are written on the UI thread.
                setStatus(row, upgradeWait);
            }

            // foldPath is the "org" folder, where each profile has its own subfolder named after
            // its file without extension.
            ProfileManagerBiz biz = new ProfileManagerBiz();
            //生成臨時檔案路徑
            string foldPath = m_foldPath + "\\org";
            // The output folder is wiped and recreated on every run, so results from an earlier
            // run never mix with this one.
            if (Directory.Exists(m_outputfoldPath))
            {
                Directory.Delete(m_outputfoldPath,true);
            }
            Directory.CreateDirectory(m_outputfoldPath);

            DBUpdateChecker checker = new DBUpdateChecker();
            // ret holds only the outcome of the last processed row. A row that is already current
            // goes to continue without touching it, so an earlier failure can still be followed by
            // an enabled Next button.
            bool ret = true;
            foreach (DataRow row in dt.Rows)
            {
                try
                {
                    // For m_foldPath "C:\w" and profileDetail "P1.rpps", filePath is
                    // "C:\w\P1.rpps" and path is "C:\w\org\P1".
                    string filePath = string.Format("{0}\\{1}", m_foldPath, row["profileDetail"]);
                    string path = string.Format("{0}\\{1}", foldPath, Path.GetFileNameWithoutExtension(row["profileDetail"].ToString()));
                    // An empty result means no extracted database exists yet, so the version check
                    // is skipped and the profile goes straight to extraction.
                    string dbPath = findDb(path);

                    if (!string.IsNullOrEmpty(dbPath))
                    {
                        //check version
                        SQLiteDataBase _db = new SQLiteDataBase(dbPath);
                        string sql = @"select MainVersion,SubVersion from tabDBVersion;";
                        DataTable ds = _db.ExcDataTable(sql, "");
                        // An empty version table makes Rows[0] throw; the row's catch then records
                        // the exception message as its status.
                        string newVer = ds.Rows[0]["MainVersion"].ToString() + "." + ds.Rows[0]["SubVersion"].ToString();
                        // Versions are compared as "Main.Sub" strings, so any mismatch, older or not,
                        // takes the upgrade path. If getNewestVer failed, m_curVersion is empty and
                        // never matches, so every profile is re-extracted.
                        if (m_curVersion == newVer)
                        {
                            setStatus(row, upgradeSuccess);
                            continue;
                        }
                        // Only a profile whose database is older than the newest supported version is
                        // re-extracted: its stale extraction folder is removed so CreateDBFile below
                        // unpacks the profile again from scratch.
                        Directory.Delete(path, true);
                    }
                    // CreateDBFile unpacks the profile at filePath into path; a false result ends
                    // this row with a failure status.
                    ret = biz.CreateDBFile(filePath, path);
                    if (!ret)
                    {
                        setStatus(row, "檔案解析失敗");
                        continue;
                    }
                    //check debPath
                    dbPath = findDb(path);

                    // Extraction can succeed without producing a .db file; the row then fails
                    // here, before org.db or any output folder is created.
                    if (string.IsNullOrEmpty(dbPath))
                    {
                        setStatus(row, "解壓後找不到Profile db");
                        ret = false;
                        continue;
                    }
                
                    // A copy of the extracted database is kept as org.db beside it before
                    // checker.Check runs on dbPath.
                    File.Copy(dbPath,path+"\\org.db",true);
                    // Each profile gets its own output subfolder, created before Check, so a
                    // failure below can remove it as a unit.
                    Directory.CreateDirectory(string.Format("{0}\\{1}", m_outputfoldPath, Path.GetFileNameWithoutExtension(row["profileDetail"].ToString())));

                    //依版本來處理
                    string msg = "";
                    // A negative result from Check means the upgrade failed. The output subfolder made
                    // just above is then removed, so the output folder holds only profiles that got
                    // through.
                    if (checker.Check(dbPath, PathsManagement.GetU4ppsDbPathFullName(), 0, ref msg) < 0)
                    {
                        setStatus(row, String.Format("Profile db 升級失敗:{0}", msg));
                        ret = false;
                        Directory.Delete(string.Format("{0}\\{1}", m_outputfoldPath, Path.GetFileNameWithoutExtension(row["profileDetail"].ToString())), true);
                        continue;
                    }

                    //生成rpps
                    string resultPath = m_outputfoldPath + Path.GetFileNameWithoutExtension(row["profileDetail"].ToString()) + @"\" + row["profileDetail"].ToString();
                    // The result file is written from the upgraded dbPath, not from org.db. For
                    // "P1.rpps" under "C:\w", resultPath is "C:\w\output\P1\P1.rpps".
                    ret = biz.CreateUnippsFiles(dbPath, resultPath);
                    if (!ret)
                    {
                        setStatus(row, String.Format("生成rpps 失敗"));
                        Directory.Delete(string.Format("{0}\\{1}", m_outputfoldPath, Path.GetFileNameWithoutExtension(row["profileDetail"].ToString())), true);
                        continue;
                    }

                    // Reached only after extraction, upgrade and result file all succeeded.
                    setStatus(row, upgradeSuccess);
                }
                catch (Exception ex)
                {
                    // The exception stops only this row; the loop carries on with the next
                    // profile.
                    setStatus(row, ex.Message);
                    ret = false;
                }
            }
            // Runs once after all rows, on the worker thread, which is why updatebtn marshals to
            // the UI thread.
            updatebtn(ret);
        }

        /// <summary>
        /// method is always null when first checked, so the delegate is created on every call from
        /// a worker thread.
        /// </summary>
        private void updatebtn(bool ret)
        {
            MethodInvoker method = null;

            if (this.InvokeRequired)
            {
                if (method == null) method = delegate()
                {
                    
                    // The delegate captures ret, so Next is enabled only when the last row that
                    // assigned ret succeeded.
                    btnNext.Enabled = ret;
                    btnUpgrade.Enabled = true;
                  
                };
                // Marshal this method invokation to the correct 
                // thread if called from non-UI thread.   
                BeginInvoke(method);
            }
            else
            {
                // When called on the UI thread, the buttons are updated directly without
                // marshalling.
                btnNext.Enabled = ret;
                btnUpgrade.Enabled = true;
            }
        }

        private TopBar tbNew;
        public Raldafen.Controls.ToolBarImageButton btnNext;
        private TitlePanel tpExport;
        private void btnNext_Click(object sender, EventArgs e)
        {
            DataTable dt = tableCreateU3dbControl1.dgvDataSource;
            // The data table is read before the Enabled check, but it is only used once the button
            // is enabled.
            if (!btnNext.Enabled) return;
            // Step 3 receives the whole table, including rows whose status shows a failure,
            // together with the same working folder and project.
            CreateMultiU3dbStep3 step3 = new CreateMultiU3dbStep3(dt, m_foldPath, m_project);
            NextControl(step3);
        }

        private Panel panel3;
        private Panel panel6;
        private TableCreateU3dbControl tableCreateU3dbControl1;
        private Panel panel5;
        private Panel panel4;
        private Panel panel1;
        private PPSLabel lblOutputPath;
        private PPSLabel lblVersion;
        private PPSLabel ppsLabel2;
        private PPSLabel ppsLabel1;
        private PPSButton btnUpgrade;
        private PPSPictureBox ppsPictureBox1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container when one exists, then lets the base control release
        /// the child controls.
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
        /// Designer layout: the "2.0" and "xxxxx" label texts are placeholders that the
        /// three-argument constructor overwrites with the read version and output path.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbNew = new Raldafen.Controls.TopBar();
            this.btnNext = new Raldafen.Controls.ToolBarImageButton();
            this.tpExport = new Raldafen.Controls.TitlePanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tableCreateU3dbControl1 = new TableCreateU3dbControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblOutputPath = new Raldafen.Controls.PPSLabel();
            this.lblVersion = new Raldafen.Controls.PPSLabel();
            this.ppsLabel2 = new Raldafen.Controls.PPSLabel();
            this.ppsLabel1 = new Raldafen.Controls.PPSLabel();
            this.btnUpgrade = new Raldafen.Controls.PPSButton();
            this.ppsPictureBox1 = new Raldafen.Controls.PPSPictureBox();
            this.tbNew.SuspendLayout();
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
            this.tbNew.Controls.Add(this.btnNext);
            this.tbNew.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbNew.LanguageKey = null;
            this.tbNew.Location = new System.Drawing.Point(0, 490);
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new System.Drawing.Size(819, 50);
            this.tbNew.TabIndex = 5;
            // 
            // btnNext
            // 
            this.btnNext.ActivedForeColor = System.Drawing.Color.Black;
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = global::View.Properties.Resources.NewNext;
            this.btnNext.ButtonStatus = Raldafen.Controls.ButtonStatus.Normal;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.DisableImage = global::View.Properties.Resources.NewNext_Disabled;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNext.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.ForeColor = System.Drawing.Color.Black;
            this.btnNext.LanguageKey = null;
            this.btnNext.Location = new System.Drawing.Point(0, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.SetLocation = false;
            this.btnNext.Size = new System.Drawing.Size(126, 50);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = "Next Step";
            this.btnNext.TextLeft = 37;
            this.btnNext.TextRightGap = 0;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // tpExport
            // 
            this.tpExport.BackColor = System.Drawing.Color.White;
            this.tpExport.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(155)))), ((int)(((byte)(16)))));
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
            this.tpExport.Size = new System.Drawing.Size(819, 490);
            this.tpExport.TabIndex = 6;
            this.tpExport.Text = "      Step2: 將舊版本的預設Profile升級，升級為新版PPS支援的最新Profile版本";
            this.tpExport.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(0)))));
            this.tpExport.TitleHeight = 28;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 123);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(813, 359);
            this.panel3.TabIndex = 43;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.tableCreateU3dbControl1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(32, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(745, 359);
            this.panel6.TabIndex = 2;
            // 
            // tableCreateU3dbControl1
            // 
            this.tableCreateU3dbControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableCreateU3dbControl1.Location = new System.Drawing.Point(0, 0);
            this.tableCreateU3dbControl1.Name = "tableCreateU3dbControl1";
            this.tableCreateU3dbControl1.Size = new System.Drawing.Size(745, 359);
            this.tableCreateU3dbControl1.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(777, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(36, 359);
            this.panel5.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(32, 359);
            this.panel4.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblOutputPath);
            this.panel1.Controls.Add(this.lblVersion);
            this.panel1.Controls.Add(this.ppsLabel2);
            this.panel1.Controls.Add(this.ppsLabel1);
            this.panel1.Controls.Add(this.btnUpgrade);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(813, 92);
            this.panel1.TabIndex = 41;
            // 
            // lblOutputPath
            // 
            this.lblOutputPath.AutoSize = true;
            this.lblOutputPath.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputPath.ForeColor = System.Drawing.Color.Black;
            this.lblOutputPath.HelpKey = null;
            this.lblOutputPath.LanguageKey = null;
            this.lblOutputPath.Location = new System.Drawing.Point(174, 51);
            this.lblOutputPath.Name = "lblOutputPath";
            this.lblOutputPath.SetLocation = true;
            this.lblOutputPath.Size = new System.Drawing.Size(48, 18);
            this.lblOutputPath.TabIndex = 121027;
            this.lblOutputPath.Text = "xxxxx";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.Black;
            this.lblVersion.HelpKey = null;
            this.lblVersion.LanguageKey = null;
            this.lblVersion.Location = new System.Drawing.Point(219, 20);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.SetLocation = true;
            this.lblVersion.Size = new System.Drawing.Size(29, 18);
            this.lblVersion.TabIndex = 121026;
            this.lblVersion.Text = "2.0";
            // 
            // ppsLabel2
            // 
            this.ppsLabel2.AutoSize = true;
            this.ppsLabel2.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ppsLabel2.ForeColor = System.Drawing.Color.Black;
            this.ppsLabel2.HelpKey = null;
            this.ppsLabel2.LanguageKey = null;
            this.ppsLabel2.Location = new System.Drawing.Point(31, 51);
            this.ppsLabel2.Name = "ppsLabel2";
            this.ppsLabel2.SetLocation = true;
            this.ppsLabel2.Size = new System.Drawing.Size(143, 18);
            this.ppsLabel2.TabIndex = 121025;
            this.ppsLabel2.Text = "升級後的檔案位置：";
            // 
            // ppsLabel1
            // 
            this.ppsLabel1.AutoSize = true;
            this.ppsLabel1.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ppsLabel1.ForeColor = System.Drawing.Color.Black;
            this.ppsLabel1.HelpKey = null;
            this.ppsLabel1.LanguageKey = null;
            this.ppsLabel1.Location = new System.Drawing.Point(32, 20);
            this.ppsLabel1.Name = "ppsLabel1";
            this.ppsLabel1.SetLocation = true;
            this.ppsLabel1.Size = new System.Drawing.Size(184, 18);
            this.ppsLabel1.TabIndex = 121024;
            this.ppsLabel1.Text = "PPS支援的最新Profile版本:";
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.btnUpgrade.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(155)))), ((int)(((byte)(30)))));
            this.btnUpgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpgrade.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.btnUpgrade.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnUpgrade.ForeColor = System.Drawing.Color.Black;
            this.btnUpgrade.HightColor = System.Drawing.Color.White;
            this.btnUpgrade.LanguageKey = null;
            this.btnUpgrade.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnUpgrade.Location = new System.Drawing.Point(662, 17);
            this.btnUpgrade.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.SetLocation = false;
            this.btnUpgrade.Size = new System.Drawing.Size(115, 33);
            this.btnUpgrade.TabIndex = 121023;
            this.btnUpgrade.Text = "Start Update";
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // ppsPictureBox1
            // 
            this.ppsPictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(0)))));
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
            // CreateMultiU3dbStep2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpExport);
            this.Controls.Add(this.tbNew);
            this.Name = "CreateMultiU3dbStep2";
            this.Size = new System.Drawing.Size(819, 540);
            this.tbNew.ResumeLayout(false);
            this.tpExport.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
