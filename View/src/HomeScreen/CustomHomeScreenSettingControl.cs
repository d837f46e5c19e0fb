/*
 * Edits a one-row table of home-screen header settings: a logo placement index from 0 to 3, an
 * optional logo image, and one to three white title lines. init loads row 0 into the inputs and
 * hooks the index-change handler that enables or disables fields. PreView composes a background,
 * the logo and the text into the picture box. Save renders again, crops a 320x75 band into
 * customer.png, copies the logo to Logo.png beside the profile database, and writes the values
 * back to row 0. m_LogoFilePath is set by init or Browse and read by CheckData, PreView and Save.
 * init must run before Save, because m_tab is null until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using View.BaseControl;
using View.ResourcesDefine;
using PpsLanguage;
using PpsLanguage.Properties;
using Raldafen.Controls;


namespace View.HomeScreen
{
	/// <summary>
	/// A settings page built on BasePageControl. It uses the base class's m_profileDB and its
	/// error-provider helpers.
	/// </summary>
	public class CustomHomeScreenSettingControl : BasePageControl
	{
		/// <summary>
		/// Top edge, in pixels, of the band that the logo and text are drawn into. Save crops its
		/// 320x75 output from this same Y, so the rendered band and the saved image stay aligned.
		/// </summary>
		private const int s_VerticalOffset = 28;
    /// <summary>
    /// The settings table passed to init. Only Rows[0] is read and written, so the table must hold
    /// at least one row.
    /// </summary>
    DataTable m_tab = null;
	/// <summary>
	/// Full path of the logo source used by preview, validation and Save. It stays empty until init
	/// finds a stored file name or Browse returns a file.
	/// </summary>
	private string m_LogoFilePath = "";

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        // 自己new的控件
        ParameterComboBoxControl comboBoxControl_HomeScreenLogoTileType;
        ParameterTextBoxControl textBoxControl_Line3;
        ParameterTextBoxControl textBoxControl_Line2;
        ParameterTextBoxControl textBoxControl_Line1;
        ParameterComboBoxControl comboBoxControl_LineOption;
        ParameterTextBoxControl textBoxControl_LogoFile;
        private Raldafen.Controls.FoucePanel foucePanel1;
        private System.Windows.Forms.Button button_Browse;
        private System.Windows.Forms.Button button_Preview;
        private Raldafen.Controls.FoucePanel foucePanel2;
        private System.Windows.Forms.PictureBox pictureBox_preView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private StepNoteControl stepNoteControl1;
        private ParameterHeaderControl parameterHeaderControl1;
    
        public CustomHomeScreenSettingControl()
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();

			foucePanel2.Controls.Remove(button_Browse);
			// Adding the Browse button to another control collection reparents it, which takes it
			// out of panel_control where the designer put it. It now sits beside the logo file
			// text box.
			this.textBoxControl_LogoFile.getSettingPannel().Controls.Add(this.button_Browse);

			// Places the button 20 px to the right of the text box and 8 px down inside that
			// setting panel.
			this.button_Browse.Location = new Point(this.textBoxControl_LogoFile.SettingTextBox.Width + 20, 8);
			// The box only shows a file name. The real path lives in m_LogoFilePath, so the name
			// changes only through Browse.
			this.textBoxControl_LogoFile.SettingTextBox.ReadOnly = true;
		}

        private void SettingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Logo index 0 means no logo, so the file row is disabled. Index 3 means a logo with
            // no title, so the line option and every line are disabled.
            bool hasLogo = (this.comboBoxControl_HomeScreenLogoTileType.SettingComboBox.SelectedIndex != 0);
            bool hasTitle = (this.comboBoxControl_HomeScreenLogoTileType.SettingComboBox.SelectedIndex != 3);
            // This gives the line count, from 1 to 3. With no selection, SelectedIndex is -1, so
            // idx is 0 and all three lines are disabled. For example, line option index 1 gives
            // idx 2, which enables Line1 and Line2 but not Line3.
            int idx = this.comboBoxControl_LineOption.SettingComboBox.SelectedIndex + 1;
            this.textBoxControl_LogoFile.Enabled = hasLogo;
            this.comboBoxControl_LineOption.Enabled = hasTitle;
            this.textBoxControl_Line1.Enabled = hasTitle && (idx > 0);
            this.textBoxControl_Line2.Enabled = hasTitle && (idx > 1);
            this.textBoxControl_Line3.Enabled = hasTitle && (idx > 2);  
        }

    public override String HelpPage
        {
            get { return "17_HomeScreenSetting.html"; }
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            Dictionary<object, string> pairs = new Dictionary<object, string>();
            // Pairs each of the six input controls with its label key.
            pairs.Add(comboBoxControl_HomeScreenLogoTileType, "lblHomescreenLogoTileType");
            pairs.Add(textBoxControl_LogoFile, "lblHomescreenLogoFile");
            pairs.Add(comboBoxControl_LineOption, "lblHomescreenTitleLineOption");
            pairs.Add(textBoxControl_Line1, "lblHomescreenTitleLine1");
            pairs.Add(textBoxControl_Line2, "lblHomescreenTitleLine2");
            pairs.Add(textBoxControl_Line3, "lblHomescreenTitleLine3");
            return pairs;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="tabHomeScreenSettings">homeScreenSetting的表</param>
        public void init(DataTable tabHomeScreenSettings)
        {
            // The handlers are attached before the indexes are assigned below, so those
            // assignments already run the enable logic once the values change.
            this.comboBoxControl_HomeScreenLogoTileType.SettingComboBox.SelectedIndexChanged += new EventHandler(SettingComboBox_SelectedIndexChanged);
            this.comboBoxControl_LineOption.SettingComboBox.SelectedIndexChanged += new EventHandler(SettingComboBox_SelectedIndexChanged);
            m_tab = tabHomeScreenSettings;

            // LogoTitleType is stored as the combo index itself. A DBNull value makes
            // Convert.ToInt32 throw, and an index outside 0 to 3 makes the ComboBox throw.
            this.comboBoxControl_HomeScreenLogoTileType.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tab.Rows[0]["LogoTitleType"]);
            this.textBoxControl_LogoFile.SettingTextBox.Text = m_tab.Rows[0]["LogoFileName"].ToString();
            if (!string.IsNullOrEmpty(textBoxControl_LogoFile.SettingTextBox.Text))
            {
                // A stored name only signals that a logo exists. The path is always Logo.png in a
                // folder named after the connection string with every ".db" removed. For example,
                // "C:\P\a.db" gives "C:\P\a\Logo.png".
                string dbpath = m_profileDB.ConnectionString.Replace(".db", "");
                m_LogoFilePath = dbpath + @"\Logo.png";
            }

            // TitleLineOption is stored 1-based (1 to 3) while the combo is 0-based, so 1 is
            // subtracted here and Save adds it back.
            this.comboBoxControl_LineOption.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tab.Rows[0]["TitleLineOption"]) - 1;
            this.textBoxControl_Line1.SettingTextBox.Text = m_tab.Rows[0]["TitleLine1"].ToString();
            this.textBoxControl_Line2.SettingTextBox.Text = m_tab.Rows[0]["TitleLine2"].ToString();
            this.textBoxControl_Line3.SettingTextBox.Text = m_tab.Rows[0]["TitleLine3"].ToString();

            // 设置控件的启用或禁用
            this.SettingComboBox_SelectedIndexChanged(null, null);
            // 如果数据正确，则进行预览
            if (string.IsNullOrEmpty(this.CheckData()))
                this.PreView();
        }

        /// <summary>
        /// 预览
        /// </summary>
        private void PreView()
        {
            // The background comes from the application's Config folder. The result goes to the
            // temp convert folder so it can be read back as a detached copy.
            string baseImagePath = System.AppDomain.CurrentDomain.BaseDirectory + @"Config\HomescreenPreview.png";
            string saveImagePath = PathsManagement.GetTempConvertPath() + @"PreViewCustomer.png";
    
            PreView(this.pictureBox_preView,
                baseImagePath,
                this.comboBoxControl_HomeScreenLogoTileType.SettingComboBox.SelectedIndex,
                this.m_LogoFilePath,
                this.comboBoxControl_LineOption.SettingComboBox.SelectedIndex + 1,
                this.textBoxControl_Line1.SettingTextBox.Text,
                this.textBoxControl_Line2.SettingTextBox.Text,
                this.textBoxControl_Line3.SettingTextBox.Text,
                saveImagePath);
        }

    /// <summary>
    /// Renders a preview from explicit values, so callers need no control state. When LogoStype is
    /// not 0, logoPath must name a readable image, because readImageFromFile opens it unguarded.
    /// The callers in this class run CheckData or its result first. The canvas size follows the
    /// background image.
    /// </summary>
    public static void PreView(PictureBox preView,
        string baseImagePath,int LogoStype,
        string logoPath, int lineCount, string line1Text, string line2Text,string line3Text,
         string SaveImagePath)
    {
        if (preView.Image != null)
        {
            // Frees the previous preview bitmap before a new one is assigned at the end.
            preView.Image.Dispose();
        }
            //加载原刊头图
            Bitmap baseImg = readImageFromFile(baseImagePath);
            //新一个原图效果一样的图
            Bitmap saveImg = new Bitmap(baseImg.Width, baseImg.Height);
            Graphics gs = Graphics.FromImage(saveImg);
            // Copies the background into a canvas of the same size. Every overlay is drawn on this
            // canvas.
            gs.DrawImage(baseImg, new Rectangle(0, 0, saveImg.Width, saveImg.Height), 0, 0, baseImg.Width, baseImg.Height, GraphicsUnit.Pixel);

            Point posLogo = new Point();
            Point posText = new Point();
            string fontFamilyName = "Arial";
            // These defaults, 22 points in the font's default unit, survive only when LogoStype is
            // 3, where no text is drawn. Every other case replaces them with pixel-sized fonts.
            int line1y = 25;
            int line2y = 25;
            int line3y = 55;
            Font fontLine1 = new Font(fontFamilyName, 22, FontStyle.Bold);
            Font fontLine2 = new Font(fontFamilyName, 22, FontStyle.Bold);
            Font fontLine3 = new Font(fontFamilyName, 22, FontStyle.Bold);

            if (LogoStype != 3)
            {
                // More lines mean smaller text. Three lines use 24 px at y offsets 1, 23 and 47.
                // Two lines use 29 px at 5 and 35. One line uses 35 px at 20. Each offset is added
                // to posText.Y.
                if (lineCount > 2)
                {
                    fontLine1 = new Font(fontFamilyName, 24, FontStyle.Bold, GraphicsUnit.Pixel);
                    fontLine2 = new Font(fontFamilyName, 24, FontStyle.Bold, GraphicsUnit.Pixel);
                    fontLine3 = new Font(fontFamilyName, 24, FontStyle.Bold, GraphicsUnit.Pixel);
                    line1y = 1;
                    line2y = 23;
                    line3y = 47;
                }
                else if (lineCount > 1)
                {
                    fontLine1 = new Font(fontFamilyName, 29, FontStyle.Bold, GraphicsUnit.Pixel);
                    fontLine2 = new Font(fontFamilyName, 29, FontStyle.Bold, GraphicsUnit.Pixel);
                    line1y = 5;
                    line2y = 35;
                }
                else
                {
                    fontLine1 = new Font(fontFamilyName, 35, FontStyle.Bold, GraphicsUnit.Pixel);
                    line1y = 20;
                }
            }

            bool hasLogo = true;
            // Placement: type 0 puts text at X 3 with no logo. Type 1 puts a 75 px logo at X 0 and
            // text at X 78, just past the logo. Type 2 puts text at X 3 and the logo at X 240, so
            // 240 + 75 = 315 fits within 320. Type 3 puts a full-width logo at X 0 with no text.
            if (LogoStype == 0)
            {
                hasLogo = false;
                posText.X = 3;
                posText.Y = s_VerticalOffset;
            }
            else if (LogoStype == 1)
            {
                posLogo.X = 0;
                posLogo.Y = s_VerticalOffset;
                posText.X = 78;
                // In type 1 the text origin is Y 25, while every logo and the other text origins
                // use s_VerticalOffset (28).
                posText.Y = 25;
            }
            else if (LogoStype == 2)
            {
                posText.X = 3;
                posText.Y = s_VerticalOffset;
                posLogo.X = 240;
                posLogo.Y = s_VerticalOffset;
            }
            else
            {
                posLogo.X = 0;
                posLogo.Y = s_VerticalOffset;
            }

            if (hasLogo)
            {
                //Logo文件转换为Bitmap
                Bitmap logoImg = readImageFromFile(logoPath);
                // Gives the logo the same DPI as the canvas, so DrawImage at a point keeps its
                // pixel size instead of scaling it by the DPI ratio.
                // A bitmap made under Mono's libgdiplus has no resolution (0), which SetResolution
                // refuses; then both have none and the logo keeps its pixel size anyway.
                if (saveImg.HorizontalResolution > 0)
                    logoImg.SetResolution(saveImg.HorizontalResolution, saveImg.VerticalResolution);
                // Type 3 stretches the logo over the whole 320x75 band. The other types squeeze it
                // into a 75x75 square, so the aspect ratio is not kept.
                Image img = null;
                if (LogoStype == 3)
                    img = resizeImage(logoImg, new Size(320, 75));
                else
                    img = resizeImage(logoImg, new Size(75, 75));
                // DrawImage at a point sizes the image by resolution. resizeImage and the
                // SetResolution above therefore keep the 75 px or 320 px width on the canvas.
                gs.DrawImage(img, posLogo);
                // Both the loaded logo and its resized copy are disposed once drawn, so no bitmap
                // holds the logo file.
                logoImg.Dispose();
                img.Dispose();
            }

            //print some word
            Brush bWord = new SolidBrush(Color.White);
            Point pointWord1 = new Point(){ X = posText.X, Y= posText.Y + line2y};
            Point pointWord2 = new Point() { X = posText.X, Y = posText.Y + line2y };
            Point pointWord3 = new Point() { X = posText.X, Y = posText.Y + line3y };
            if (LogoStype != 3)
            {
                if (lineCount > 2)
                {
                    gs.DrawString(line1Text, fontLine1, bWord, posText);
                    pointWord2 = new Point() { X = posText.X, Y = posText.Y + line2y };
                    gs.DrawString(line2Text, fontLine2, bWord, pointWord2);
                    pointWord3 = new Point() { X = posText.X, Y = posText.Y + line3y };
                    gs.DrawString(line3Text, fontLine3, bWord, pointWord3);
                }
                else if (lineCount > 1)
                {
                    pointWord1 = new Point() { X = posText.X, Y = posText.Y + line1y };
                    gs.DrawString(line1Text, fontLine1, bWord, pointWord1);
                    pointWord2 = new Point() { X = posText.X, Y = posText.Y + line2y };
                    gs.DrawString(line2Text, fontLine2, bWord, pointWord2);
                }
                else
                {
                    pointWord1 = new Point() { X = posText.X, Y = posText.Y + line1y };
                    gs.DrawString(line1Text, fontLine1, bWord, pointWord1);
                }
            }
            gs.Save();
            gs.Dispose();
            fontLine1.Dispose();
            fontLine2.Dispose();
            fontLine3.Dispose();
            bWord.Dispose();
            baseImg.Dispose();

            //加载保存图片
            if (!string.IsNullOrEmpty(SaveImagePath))
            {
                // Creates the target folder if needed before writing the PNG.
                string dir = Path.GetDirectoryName(SaveImagePath);
                if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                // Image files go through FileStreams here and below: managed file access follows
                // MONO_IOMAP's mapping of the backslash paths, which the native image codec does not.
                using (FileStream stream = File.Create(SaveImagePath))
                    saveImg.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                // The canvas is written, disposed and read back through readImageFromFile. The
                // picture box then holds a copy that is not tied to the saved file. Without a save
                // path, the canvas itself becomes the preview image.
                saveImg.Dispose();
                preView.Image = readImageFromFile(SaveImagePath);
            }
            else
            {
                preView.Image = saveImg;
            }
    }

        /// <summary>
        /// Static check over plain values. It returns the first problem's message, or an empty
        /// string when all is well. The logo file must exist for any type above 0. Lines are
        /// checked only when the type is not 3. For example, lineCount 2 with line2 "  " returns
        /// the input message followed by " 2.".
        /// </summary>
        public static string CheckData(int LogoType, string LogoPath, int lineCount, string line1,string line2,string line3)
        {
            if (LogoType > 0 && !File.Exists(LogoPath))
                return LKeyU4.frmHomeScreenDetail_SelectLogoFile;
            if (LogoType != 3)
            {
                if (lineCount > 0 && string.IsNullOrWhiteSpace(line1)) return string.Format("{0} 1.", LKeyU4.frmHomeScreenDetail_InputTileLine);
                if (lineCount > 1 && string.IsNullOrWhiteSpace(line2)) return string.Format("{0} 2.", LKeyU4.frmHomeScreenDetail_InputTileLine);
                if (lineCount > 2 && string.IsNullOrWhiteSpace(line3)) return string.Format("{0} 3.", LKeyU4.frmHomeScreenDetail_InputTileLine);
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查界面输入数据的有效性
        /// </summary>
        /// <returns></returns>
        public string CheckData()
        {
            // Clears earlier markers, so only the field that fails first carries an error icon.
            ErrorProviderClear();
            if (this.comboBoxControl_HomeScreenLogoTileType.SettingComboBox.SelectedIndex > 0)
            {
                // The name is checked before the file, because the path can be empty even when
                // init or Browse ran: a stored name may be absent, or Browse may be cancelled.
                if (string.IsNullOrEmpty(this.textBoxControl_LogoFile.SettingTextBox.Text))
                {
                    ErrorProviderAddError(this.textBoxControl_LogoFile.SettingTextBox, LKeyU4.frmHomeScreenDetail_ChooseAnImage);
                    return LKeyU4.frmHomeScreenDetail_ChooseAnImage;
                }
                if (!File.Exists(this.m_LogoFilePath))
                {
                    ErrorProviderAddError(this.textBoxControl_LogoFile.SettingTextBox, LKeyU4.frmHomeScreenDetail_SelectLogoFile);
                    return LKeyU4.frmHomeScreenDetail_SelectLogoFile;
                }
            }
            if (this.comboBoxControl_HomeScreenLogoTileType.SettingComboBox.SelectedIndex != 3)
            {
                string strMeg = "";
                // Uses the same 1-to-3 mapping as the enable handler. Trim() makes a
                // whitespace-only line count as empty, and each check returns at the first
                // failure.
                int idx = this.comboBoxControl_LineOption.SettingComboBox.SelectedIndex + 1;
                if (string.IsNullOrEmpty(this.textBoxControl_Line1.SettingTextBox.Text.Trim()) && (idx > 0))
                {
                    strMeg = string.Format("{0} 1.", LKeyU4.frmHomeScreenDetail_InputTileLine);
                    ErrorProviderAddError(this.textBoxControl_Line1.SettingTextBox, strMeg);
                    return strMeg;
                }
                if (string.IsNullOrEmpty(this.textBoxControl_Line2.SettingTextBox.Text.Trim()) && (idx > 1))
                {
                    strMeg = string.Format("{0} 2.", LKeyU4.frmHomeScreenDetail_InputTileLine);
                    ErrorProviderAddError(this.textBoxControl_Line2.SettingTextBox, strMeg);
                    return strMeg;
                }
                if (string.IsNullOrEmpty(this.textBoxControl_Line3.SettingTextBox.Text.Trim()) && (idx > 2))
                {
                    strMeg = string.Format("{0} 3.", LKeyU4.frmHomeScreenDetail_InputTileLine);
                    ErrorProviderAddError(this.textBoxControl_Line3.SettingTextBox, strMeg);
                    return strMeg;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override bool Save()
    {
        // Re-renders first so the crop reflects the current inputs. Valid input is needed here:
        // with a logo type above 0 and no file at m_LogoFilePath, PreView's file read throws.
        this.PreView();

        string dbpath = m_profileDB.ConnectionString.Replace(".db", "");
        //黑色的底
        string blackBgPath = dbpath + @"\customer.png";
        // Copies the preview so the picture box image can be disposed or replaced independently.
        Bitmap image = new Bitmap(pictureBox_preView.Image);
        //320x75的图片
        Bitmap bitmap = new Bitmap(320, 75);
        Graphics graphics = Graphics.FromImage(bitmap);
        Rectangle rectangle = new Rectangle(new Point(0, 0), new Size(320, 75));
        Rectangle rectangle2 = new Rectangle(new Point(0, s_VerticalOffset), new Size(320, 75));
        // Maps the source rectangle starting at (0, 28) onto (0, 0). Preview row 28 becomes row 0
        // of the 320x75 output, which drops everything above the band.
        graphics.DrawImage(image, rectangle, rectangle2, GraphicsUnit.Pixel);
        graphics.Save();
        graphics.Dispose();
        image.Dispose();
        // File.Create truncates any existing customer.png, so each save replaces it.
        using (FileStream stream = File.Create(blackBgPath))
            bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
        bitmap.Dispose();
        //保存刊头
        string logoPath = dbpath + @"\Logo.png";
        // The copy is skipped when the source already is the profile's Logo.png, which is the case
        // after init unless Browse picked another file. Copying a file onto itself would fail.
        if (!string.IsNullOrEmpty(this.m_LogoFilePath) && this.m_LogoFilePath != logoPath)
        {
            string dir = Path.GetDirectoryName(logoPath);
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            // A read-only target makes File.Copy with overwrite fail, so the attribute is cleared
            // first. It is cleared again afterwards because the copy can carry over the source's
            // attributes.
            if(File.Exists(logoPath) && File.GetAttributes(logoPath).ToString().IndexOf("ReadOnly") != -1)
            {
                File.SetAttributes(logoPath, FileAttributes.Normal);
            }
            File.Copy(this.m_LogoFilePath, logoPath, true);
            File.SetAttributes(logoPath, FileAttributes.Normal);
        }
        m_tab.Rows[0]["LogoTitleType"] = this.comboBoxControl_HomeScreenLogoTileType.SettingComboBox.SelectedIndex;
        // Only the displayed file name is stored. init rebuilds the full path from the profile
        // folder, not from this name.
        m_tab.Rows[0]["LogoFileName"] = this.textBoxControl_LogoFile.SettingTextBox.Text;

        // Converts the combo index back to the 1-based line count read by init.
        m_tab.Rows[0]["TitleLineOption"] = this.comboBoxControl_LineOption.SettingComboBox.SelectedIndex + 1;
        m_tab.Rows[0]["TitleLine1"] = this.textBoxControl_Line1.SettingTextBox.Text;
        m_tab.Rows[0]["TitleLine2"] = this.textBoxControl_Line2.SettingTextBox.Text;
        m_tab.Rows[0]["TitleLine3"] = this.textBoxControl_Line3.SettingTextBox.Text;
        return true;
    }

        private void button_Browse_Click(object sender, EventArgs e)
        {
            this.ErrorProviderClear();
            OpenFileDialog dlg = new OpenFileDialog();
            // Offers PNG, JPEG and ICO files. Any of them is loaded as a Bitmap and ends up copied
            // under the name Logo.png.
            dlg.Filter = "files (*.png;*.jpg;*.ico)|*.png;*.jpg;*.ico;";

            if (dlg.ShowDialog() == DialogResult.OK)
            {

                this.m_LogoFilePath = dlg.FileName;
                string dbpath = m_profileDB.ConnectionString.Replace(".db", "");
                string logoPath = dbpath + @"\Logo.png";
                // Picking the profile's own Logo.png is refused with an error marker and a
                // message. Only an exact string match is detected.
                if (logoPath == m_LogoFilePath)
                {
                    ErrorProviderAddError(this.textBoxControl_LogoFile.SettingTextBox, LKeyU4.frmHomeScreenDetail_CanNotUseThisPic);
									
                    PPSMessageBox.PromptInfo(LKeyU4.frmHomeScreenDetail_CanNotUseThisPic);
                }
                else
                {
                    // Only the file name is shown. The full path stays in m_LogoFilePath.
                    this.textBoxControl_LogoFile.SettingTextBox.Text = Path.GetFileName(this.m_LogoFilePath);
                }
            }
        }

        private void button_Preview_Click(object sender, EventArgs e)
        {
            // Validation runs first, so PreView never reads a missing logo file. On failure, the
            // first message is shown instead of a preview.
            string err = this.CheckData();
            if (!string.IsNullOrEmpty(err))
            {
							
                PPSMessageBox.PromptInfo(err);
            }
            else this.PreView();
        }

        public static Bitmap readImageFromFile(string file)
        {
            Raldafen.PPSLog.Log.debug("readImageFromFile [{0}]", file);
            Bitmap aa = null;
            // A bitmap keeps its file open while it lives. Copying into a fresh bitmap and
            // disposing the source frees the file, so it can then be overwritten or copied over, as
            // Save does with Logo.png. The file is read through a FileStream, as above.
            FileStream stream = File.OpenRead(file);
            Bitmap photo = new Bitmap(stream);
            // If copying fails, the finally block still releases the source bitmap and closes the
            // stream before the exception propagates.
            try
            {
            // The copy has the source's pixel size. It draws with a source rectangle in pixels, so
            // a DPI difference does not rescale it.
            aa = new Bitmap(photo.Width, photo.Height);
            Graphics g1 = Graphics.FromImage(aa);
            g1.DrawImage(photo, new Rectangle(0, 0, photo.Width, photo.Height), 0, 0, photo.Width, photo.Height, GraphicsUnit.Pixel);
            g1.Save();
            g1.Dispose();
            photo.Dispose();
            }
            finally
            {
                if (photo != null) photo.Dispose();
                stream.Dispose();
            }
            return aa;
        }

        /// <summary>
        /// 重定义图片大小
        /// </summary>
        /// <param name="imgToResize"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static System.Drawing.Image resizeImage(System.Drawing.Image imgToResize, Size size)
        {
            // This Bitmap constructor scales the image to exactly the requested size. Copying the
            // source resolution keeps a later DrawImage at a point from rescaling it by DPI.
            System.Drawing.Bitmap b = new System.Drawing.Bitmap(imgToResize, size);
            if (imgToResize.HorizontalResolution > 0)
                b.SetResolution(imgToResize.HorizontalResolution, imgToResize.VerticalResolution);
            return b;
        }

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases designer components when present, then lets the base class dispose its
			// child controls.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomHomeScreenSettingControl));
            this.comboBoxControl_HomeScreenLogoTileType = new BaseControl.ParameterComboBoxControl();
            this.textBoxControl_LogoFile = new BaseControl.ParameterTextBoxControl();
            this.comboBoxControl_LineOption = new BaseControl.ParameterComboBoxControl();
            this.textBoxControl_Line1 = new BaseControl.ParameterTextBoxControl();
            this.textBoxControl_Line2 = new BaseControl.ParameterTextBoxControl();
            this.textBoxControl_Line3 = new BaseControl.ParameterTextBoxControl();
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.button_Preview = new System.Windows.Forms.Button();
            this.button_Browse = new System.Windows.Forms.Button();
            this.foucePanel2 = new Raldafen.Controls.FoucePanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox_preView = new System.Windows.Forms.PictureBox();
            this.stepNoteControl1 = new BaseControl.StepNoteControl();
            this.parameterHeaderControl1 = new BaseControl.ParameterHeaderControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.foucePanel1.SuspendLayout();
            this.foucePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_preView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            resources.ApplyResources(this.panel_all, "panel_all");
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            // 
            // panel_control
            // 
            this.panel_control.Controls.Add(this.foucePanel2);
            this.panel_control.Controls.Add(this.button_Browse);
            this.panel_control.Controls.Add(this.foucePanel1);
            this.panel_control.Controls.Add(this.textBoxControl_Line3);
            this.panel_control.Controls.Add(this.textBoxControl_Line2);
            this.panel_control.Controls.Add(this.textBoxControl_Line1);
            this.panel_control.Controls.Add(this.comboBoxControl_LineOption);
            this.panel_control.Controls.Add(this.textBoxControl_LogoFile);
            this.panel_control.Controls.Add(this.comboBoxControl_HomeScreenLogoTileType);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_HomeScreenLogoTileType
            // 
            this.comboBoxControl_HomeScreenLogoTileType.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_HomeScreenLogoTileType, "comboBoxControl_HomeScreenLogoTileType");
            this.comboBoxControl_HomeScreenLogoTileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_HomeScreenLogoTileType.FormatString = "";
            this.comboBoxControl_HomeScreenLogoTileType.FormattingEnabled = true;
            this.comboBoxControl_HomeScreenLogoTileType.isOdd = false;
            this.comboBoxControl_HomeScreenLogoTileType.isSecondParameter = false;
            this.comboBoxControl_HomeScreenLogoTileType.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_HomeScreenLogoTileType.Items"),
            resources.GetString("comboBoxControl_HomeScreenLogoTileType.Items1"),
            resources.GetString("comboBoxControl_HomeScreenLogoTileType.Items2"),
            resources.GetString("comboBoxControl_HomeScreenLogoTileType.Items3")});
            this.comboBoxControl_HomeScreenLogoTileType.Name = "comboBoxControl_HomeScreenLogoTileType";
            // 
            // textBoxControl_LogoFile
            // 
            this.textBoxControl_LogoFile.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_LogoFile, "textBoxControl_LogoFile");
            this.textBoxControl_LogoFile.isOdd = false;
            this.textBoxControl_LogoFile.isSecondParameter = false;
            this.textBoxControl_LogoFile.Name = "textBoxControl_LogoFile";
            this.textBoxControl_LogoFile.PasswordChar = '\0';
            this.textBoxControl_LogoFile.SettingTextBoxSize = new System.Drawing.Size(188, 23);
            this.textBoxControl_LogoFile.SettingTextMaxLength = 14000;
            this.textBoxControl_LogoFile.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_LogoFile.Settingwidth = 188;
            // 
            // comboBoxControl_LineOption
            // 
            this.comboBoxControl_LineOption.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_LineOption, "comboBoxControl_LineOption");
            this.comboBoxControl_LineOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_LineOption.FormatString = "";
            this.comboBoxControl_LineOption.FormattingEnabled = true;
            this.comboBoxControl_LineOption.isOdd = false;
            this.comboBoxControl_LineOption.isSecondParameter = false;
            this.comboBoxControl_LineOption.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_LineOption.Items"),
            resources.GetString("comboBoxControl_LineOption.Items1"),
            resources.GetString("comboBoxControl_LineOption.Items2")});
            this.comboBoxControl_LineOption.Name = "comboBoxControl_LineOption";
            // 
            // textBoxControl_Line1
            // 
            this.textBoxControl_Line1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_Line1, "textBoxControl_Line1");
            this.textBoxControl_Line1.isOdd = false;
            this.textBoxControl_Line1.isSecondParameter = false;
            this.textBoxControl_Line1.Name = "textBoxControl_Line1";
            this.textBoxControl_Line1.PasswordChar = '\0';
            this.textBoxControl_Line1.SettingTextBoxSize = new System.Drawing.Size(188, 23);
            this.textBoxControl_Line1.SettingTextMaxLength = 14;
            this.textBoxControl_Line1.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_Line1.Settingwidth = 188;
            // 
            // textBoxControl_Line2
            // 
            this.textBoxControl_Line2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_Line2, "textBoxControl_Line2");
            this.textBoxControl_Line2.isOdd = false;
            this.textBoxControl_Line2.isSecondParameter = false;
            this.textBoxControl_Line2.Name = "textBoxControl_Line2";
            this.textBoxControl_Line2.PasswordChar = '\0';
            this.textBoxControl_Line2.SettingTextBoxSize = new System.Drawing.Size(188, 23);
            this.textBoxControl_Line2.SettingTextMaxLength = 14;
            this.textBoxControl_Line2.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_Line2.Settingwidth = 188;
            // 
            // textBoxControl_Line3
            // 
            this.textBoxControl_Line3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_Line3, "textBoxControl_Line3");
            this.textBoxControl_Line3.isOdd = false;
            this.textBoxControl_Line3.isSecondParameter = false;
            this.textBoxControl_Line3.Name = "textBoxControl_Line3";
            this.textBoxControl_Line3.PasswordChar = '\0';
            this.textBoxControl_Line3.SettingTextBoxSize = new System.Drawing.Size(188, 23);
            this.textBoxControl_Line3.SettingTextMaxLength = 14;
            this.textBoxControl_Line3.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_Line3.Settingwidth = 188;
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.button_Preview);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // button_Preview
            // 
            this.button_Preview.BackColor = System.Drawing.SystemColors.Control;
            this.button_Preview.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Preview, "button_Preview");
            this.button_Preview.Name = "button_Preview";
            this.button_Preview.UseVisualStyleBackColor = false;
            this.button_Preview.Click += new System.EventHandler(this.button_Preview_Click);
            // 
            // button_Browse
            // 
            this.button_Browse.BackColor = System.Drawing.SystemColors.Control;
            this.button_Browse.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Browse, "button_Browse");
            this.button_Browse.Name = "button_Browse";
            this.button_Browse.UseVisualStyleBackColor = false;
            this.button_Browse.Click += new System.EventHandler(this.button_Browse_Click);
            // 
            // foucePanel2
            // 
            this.foucePanel2.Controls.Add(this.label3);
            this.foucePanel2.Controls.Add(this.label2);
            this.foucePanel2.Controls.Add(this.label1);
            this.foucePanel2.Controls.Add(this.pictureBox_preView);
            resources.ApplyResources(this.foucePanel2, "foucePanel2");
            this.foucePanel2.Name = "foucePanel2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Name = "label1";
            // 
            // pictureBox_preView
            // 
            this.pictureBox_preView.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox_preView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox_preView, "pictureBox_preView");
            this.pictureBox_preView.Name = "pictureBox_preView";
            this.pictureBox_preView.TabStop = false;
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.SettingWidth = 198;
            // 
            // CustomHomeScreenSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CustomHomeScreenSettingControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.foucePanel1.ResumeLayout(false);
            this.foucePanel2.ResumeLayout(false);
            this.foucePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_preView)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
