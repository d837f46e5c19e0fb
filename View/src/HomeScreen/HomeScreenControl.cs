/*
 * Lets the user choose a home-screen style and, for the custom style, preview and edit it. init
 * loads the tabHomeScreenSettings table from the inherited profile database into m_tab. The style
 * handler, PreView, the option dialog and Save all work on row 0 of that table. Picking index 1
 * shows the option button and preview panel and renders an image, and every style change then
 * recomputes the page height. init must run before the handler, PreView or Save, because m_tab
 * stays null until then.
 */
using System;
using System.Data;
using View.BaseControl;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace View.HomeScreen
{
    /// <summary>
    /// Settings page for the home-screen style. Combo index 1 is the custom style, which adds an
    /// option button and a preview.
    /// </summary>
    public class HomeScreenControl : BasePageControl
    {
        private ParameterComboBoxControl comboBoxControl_HomeScreenStyle;
        private Raldafen.Controls.FoucePanel foucePanel_PreView;
        private System.Windows.Forms.PictureBox pictureBox_preView;
        private System.Windows.Forms.Label label_note;
        private StepNoteControl stepNoteControl1;
        private ParameterHeaderControl parameterHeaderControl1;
        private ParameterButtonControl ButtonControl_HomeScreenOption;

        /// <summary>
        /// Settings table shared with the option dialog. It is null until init, and only row 0 is
        /// read or written.
        /// </summary>
        DataTable m_tab = null;

        public HomeScreenControl()
        {
            // The handlers are attached only after InitializeComponent, because the child controls
            // are created there.
            InitializeComponent();
            ((System.Windows.Forms.ComboBox)comboBoxControl_HomeScreenStyle.SettingComboBox).SelectedIndexChanged += HomeScreenStyle_SelectedIndexChanged;
            ButtonControl_HomeScreenOption.SettingButton.Click += button_setting_Click;
        }

        private void HomeScreenStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the custom style (index 1) has a preview and an option dialog. Any other index
            // hides both.
            foucePanel_PreView.Visible = (comboBoxControl_HomeScreenStyle.SettingComboBox).SelectedIndex == 1;

            ButtonControl_HomeScreenOption.Visible = (comboBoxControl_HomeScreenStyle.SettingComboBox).SelectedIndex == 1;
            if ((comboBoxControl_HomeScreenStyle.SettingComboBox).SelectedIndex == 1)
            {
                PreView();
            }
            // Runs after the visibility changes because the page height sums only the visible
            // parts.
            upHeight();
        }   

        private void PreView()
        {
            // Reads row 0 only, so the settings table must hold at least one row.
            int logoType = Convert.ToInt32(m_tab.Rows[0]["LogoTitleType"]);
            string logo = m_tab.Rows[0]["LogoFileName"].ToString();
            int lineOptionRed = Convert.ToInt32(m_tab.Rows[0]["TitleLineOption"]);
            string line1Str = m_tab.Rows[0]["TitleLine1"].ToString();
            string line2Str = m_tab.Rows[0]["TitleLine2"].ToString();
            string line3Str = m_tab.Rows[0]["TitleLine3"].ToString();
            // An empty stored name means no logo, so logo stays empty and goes to CheckData that
            // way.
            if (!string.IsNullOrEmpty(logo))
            {
                // Every ".db" in the connection string is removed, so C:\p\a.db gives
                // C:\p\a\Logo.png. The stored file name only decides whether a logo is used at
                // all.
                string strConnectPath = m_profileDB.ConnectionString.Replace(".db", "");
                logo = strConnectPath + "\\Logo.png";
            }

            // The resolved logo path, not the stored file name, is what gets checked and drawn.
            string message = CustomHomeScreenSettingControl.CheckData(logoType, logo, lineOptionRed, line1Str, line2Str, line3Str);
            // Invalid settings show the note and skip rendering.
            if (!string.IsNullOrEmpty(message))
            {
                label_note.Visible = true;
            }
            else
            {
                label_note.Visible = false;
                // The rendered preview is written to Config\HomescreenPreview.png under the
                // application directory.
                string fileName = System.AppDomain.CurrentDomain.BaseDirectory + "Config\\HomescreenPreview.png";
                CustomHomeScreenSettingControl.PreView(pictureBox_preView, fileName, logoType, logo, lineOptionRed, line1Str, line2Str, line3Str,"");
            }
        }
        /// <summary>
        /// Opens the option dialog modally and redraws the preview from the shared table only on
        /// OK, so a cancel leaves the current preview as it is.
        /// </summary>
        private void button_setting_Click(object sender, EventArgs e)
        {
            // The dialog gets this same table instance, so the PreView after OK reads from it.
            CustomHomeScreenSettingForm frm = new CustomHomeScreenSettingForm(m_profileDB, m_tab);
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                PreView();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // on both the OK and cancel paths.
            frm.Dispose();
        }
        public override string HelpPage
        {
            get
            {
                return "17_HomeScreenSetting.html";
            }
        }
        /// <summary>
        /// Maps the style combo and the option button to the help label keys used for their help
        /// text.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>() 
                {
                    {comboBoxControl_HomeScreenStyle,"lblHomeScreenStyle"},
                    {ButtonControl_HomeScreenOption,"lblHomeScreenOption"}
                };
        }

        public override void init()
        {
            // The table is loaded once and kept, so later init calls reuse it instead of
            // reloading.
            if(m_tab==null)  m_tab = m_profileDB.GetTableByName("tabHomeScreenSettings");

            (comboBoxControl_HomeScreenStyle.SettingComboBox).SelectedIndex = Convert.ToInt32(m_tab.Rows[0]["HomeScreenStyle"]);
            
            // Assigning an unchanged SelectedIndex raises no SelectedIndexChanged, so the handler
            // is called directly to set visibility, preview and height.
            HomeScreenStyle_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Returns the live combo index rather than the saved value, so it reflects unsaved changes
        /// and 1 means the custom style.
        /// </summary>
        public int HomeStype
        {
            get
            {
                return (comboBoxControl_HomeScreenStyle.SettingComboBox).SelectedIndex;
            }
        }

        /// <summary>
        /// The option dialog was given this same table, so any values it put in row 0 are stored by
        /// this same call along with the style.
        /// </summary>
        public override bool Save()
        {
            // The combo index itself is the stored style value.
            m_tab.Rows[0]["HomeScreenStyle"] = (comboBoxControl_HomeScreenStyle.SettingComboBox).SelectedIndex;
            m_profileDB.SaveDataTableEx(m_tab, false);
            return true;
        }

        /// <summary>
        /// Example: with title 40, note 30, header 25, combo 30, button 30 and preview 200, the
        /// custom style gives 355 and any other style gives 125.
        /// </summary>
        protected override void upHeight()

        {
            // The style combo is always counted. The other parts count only while they are
            // visible.
            int iHeight = (this.panel_title.Visible ? this.panel_title.Height : 0) 
                        + (this.stepNoteControl1.Visible ? this.stepNoteControl1.Height : 0) 
                        + (this.parameterHeaderControl1.Visible ? this.parameterHeaderControl1.Height : 0) 
                        + this.comboBoxControl_HomeScreenStyle.Height
                        + (ButtonControl_HomeScreenOption.Visible ? ButtonControl_HomeScreenOption.Height : 0)
                        + (foucePanel_PreView.Visible ? foucePanel_PreView.Height : 0);
            this.Height = iHeight;
        }

        /// <summary>
        /// Sizes the page on load, before any style change has run the handler.
        /// </summary>
        private void HomeScreenControl_Load(object sender, EventArgs e)
        {
            upHeight();
        }

        /// <summary>
        /// Switches the note to the system gray text color under high contrast and back to the
        /// designer's blue otherwise, so it follows a theme change in either direction.
        /// </summary>
        public override void SetHighContrast()
        {
            base.SetHighContrast();

            if (SystemInformation.HighContrast)
            {
                label_note.ForeColor = SystemColors.GrayText;
            }
            else
            {
                label_note.ForeColor =Color.Blue;
            }

            
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls, and the resource file supplies their sizes, positions and
        /// texts. The second style item added here is index 1, the custom style that the rest of
        /// the page keys on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeScreenControl));
            this.comboBoxControl_HomeScreenStyle = new View.BaseControl.ParameterComboBoxControl();
            this.foucePanel_PreView = new Raldafen.Controls.FoucePanel();
            this.label_note = new System.Windows.Forms.Label();
            this.pictureBox_preView = new System.Windows.Forms.PictureBox();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.ButtonControl_HomeScreenOption = new View.BaseControl.ParameterButtonControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.foucePanel_PreView.SuspendLayout();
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
            this.panel_control.Controls.Add(this.foucePanel_PreView);
            this.panel_control.Controls.Add(this.ButtonControl_HomeScreenOption);
            this.panel_control.Controls.Add(this.comboBoxControl_HomeScreenStyle);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_HomeScreenStyle
            // 
            this.comboBoxControl_HomeScreenStyle.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_HomeScreenStyle, "comboBoxControl_HomeScreenStyle");
            this.comboBoxControl_HomeScreenStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_HomeScreenStyle.FormatString = "";
            this.comboBoxControl_HomeScreenStyle.FormattingEnabled = true;
            this.comboBoxControl_HomeScreenStyle.isOdd = false;
            this.comboBoxControl_HomeScreenStyle.isSecondParameter = false;
            this.comboBoxControl_HomeScreenStyle.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_HomeScreenStyle.Items"),
            resources.GetString("comboBoxControl_HomeScreenStyle.Items1")});
            this.comboBoxControl_HomeScreenStyle.Name = "comboBoxControl_HomeScreenStyle";
            // 
            // foucePanel_PreView
            // 
            this.foucePanel_PreView.Controls.Add(this.label_note);
            this.foucePanel_PreView.Controls.Add(this.pictureBox_preView);
            resources.ApplyResources(this.foucePanel_PreView, "foucePanel_PreView");
            this.foucePanel_PreView.Name = "foucePanel_PreView";
            // 
            // label_note
            // 
            resources.ApplyResources(this.label_note, "label_note");
            this.label_note.ForeColor = System.Drawing.Color.Blue;
            this.label_note.Name = "label_note";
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
            // 
            // ButtonControl_HomeScreenOption
            // 
            this.ButtonControl_HomeScreenOption.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ButtonControl_HomeScreenOption, "ButtonControl_HomeScreenOption");
            this.ButtonControl_HomeScreenOption.isOdd = false;
            this.ButtonControl_HomeScreenOption.Name = "ButtonControl_HomeScreenOption";
            // 
            // HomeScreenControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HomeScreenControl";
            this.Load += new System.EventHandler(this.HomeScreenControl_Load);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.foucePanel_PreView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_preView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
