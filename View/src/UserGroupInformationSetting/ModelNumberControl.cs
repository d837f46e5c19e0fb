/*
 * Shows read-only model information for the profile in use: model number, RF band, protocol and
 * hardware. Both init and DetailReport find the profile by its database file path in the shared
 * profile list. They then look up the model's details by model name and stop without output when
 * either lookup fails. init puts the values into the page's four fields, while DetailReport
 * appends the same four values as name/value rows to a report table, using the page's label texts
 * as names.
 */
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;

using View.BaseControl;
using View.Common;

using View.Profile;

namespace View.UserGroupInformationSetting
{
    public class ModelNumberControl : BasePageControl
    {
        public ModelNumberControl()
        {
            InitializeComponent();
        }
        public override string HelpPage
        {
            get { return "1_1_ModelNumberInformation.html"; }
        }
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>
            {
                {this.parameterBaseControl_modelNo, "lblModelNo"},
                {this.parameterBaseControl_BandType, "lblRFBand"},
                {this.parameterBaseControl_protocol, "lblProtocol"},
                {this.parameterBaseControl_hardware, "lblHardware"}
            };
        }
        public override void init()
        {
            // Without a database there is no path to match, so the fields keep whatever they last
            // showed.
            if (m_profileDB == null) return;
            // A profile matches only when its absolute DB file path equals the connection string
            // as a plain string comparison.
            ProfileInfo profile = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == m_profileDB.ConnectionString);
            if (profile == null) return;

            ModelNumberInfo ModelInfo = InitSet.FindModelInfoInAllModel(profile.Model);
            if (ModelInfo == null) return;
            parameterBaseControl_modelNo.Setting = profile.Model;
            parameterBaseControl_BandType.Setting = ModelInfo.BandTypeDisplayName;
            parameterBaseControl_protocol.Setting = ModelInfo.ProtocolDisplayName;
            parameterBaseControl_hardware.Setting = ModelInfo.HardwareDisplayName;
        }

        public void DetailReport(DataTable tab, string profilePath)
        {
            // The path comes from the caller rather than from m_profileDB, so a report can be
            // built for any listed profile.
            ProfileInfo profile = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == profilePath);
            if (profile == null) return;
            ModelNumberInfo ModelInfo = InitSet.FindModelInfoInAllModel(profile.Model);
            if (ModelInfo != null)
            {
                // The index is taken before any row is added, and each AddTableRow(tab, 1) call
                // must append one row at that index. For a table that already has 3 rows, the four
                // values land in rows 3, 4, 5 and 6.
                int row = tab.Rows.Count;
                Common.Common.AddTableRow(tab, 1);
                // Names come from the controls' ParameterText, so the report uses the same label
                // text as the page.
                tab.Rows[row]["ParamName"] = parameterBaseControl_modelNo.ParameterText;
                tab.Rows[row]["ParamValue"] = profile.Model;
                row++;

                Common.Common.AddTableRow(tab, 1);
                tab.Rows[row]["ParamName"] = parameterBaseControl_BandType.ParameterText;
                tab.Rows[row]["ParamValue"] = ModelInfo.BandTypeDisplayName;
                row++;

                Common.Common.AddTableRow(tab, 1);
                tab.Rows[row]["ParamName"] = parameterBaseControl_protocol.ParameterText;
                tab.Rows[row]["ParamValue"] = ModelInfo.ProtocolDisplayName;
                row++;

                Common.Common.AddTableRow(tab, 1);
                tab.Rows[row]["ParamName"] = parameterBaseControl_hardware.ParameterText;
                tab.Rows[row]["ParamValue"] = ModelInfo.HardwareDisplayName;
                row++;
            }
        }

        #region ------Init Datas ------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private IContainer components = null;
        private StepNoteControl stepNoteControl1;
        private ParameterHeaderControl parameterHeaderControl1;
        private ParameterBaseControl parameterBaseControl_modelNo;
        private ParameterBaseControl parameterBaseControl_BandType;
        private ParameterBaseControl parameterBaseControl_hardware;
        private ParameterBaseControl parameterBaseControl_protocol;

        /// <summary>
        /// The rows alternate isOdd false and true with Transparent and Gainsboro backgrounds, and
        /// every value column is 198 wide.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelNumberControl));
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.parameterHeaderControl1 = new ParameterHeaderControl();
            this.parameterBaseControl_modelNo = new ParameterBaseControl();
            this.parameterBaseControl_BandType = new ParameterBaseControl();
            this.parameterBaseControl_protocol = new ParameterBaseControl();
            this.parameterBaseControl_hardware = new ParameterBaseControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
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
            resources.ApplyResources(this.panel_control, "panel_control");
            this.panel_control.Controls.Add(this.parameterBaseControl_hardware);
            this.panel_control.Controls.Add(this.parameterBaseControl_protocol);
            this.panel_control.Controls.Add(this.parameterBaseControl_BandType);
            this.panel_control.Controls.Add(this.parameterBaseControl_modelNo);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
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
            // parameterBaseControl_modelNo
            // 
            this.parameterBaseControl_modelNo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterBaseControl_modelNo, "parameterBaseControl_modelNo");
            this.parameterBaseControl_modelNo.isOdd = false;
            this.parameterBaseControl_modelNo.Name = "parameterBaseControl_modelNo";
            this.parameterBaseControl_modelNo.SettingWidth = 198;
            // 
            // parameterBaseControl_BandType
            // 
            this.parameterBaseControl_BandType.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.parameterBaseControl_BandType, "parameterBaseControl_BandType");
            this.parameterBaseControl_BandType.isOdd = true;
            this.parameterBaseControl_BandType.Name = "parameterBaseControl_BandType";
            this.parameterBaseControl_BandType.SettingWidth = 198;
            // 
            // parameterBaseControl_protocol
            // 
            this.parameterBaseControl_protocol.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterBaseControl_protocol, "parameterBaseControl_protocol");
            this.parameterBaseControl_protocol.isOdd = false;
            this.parameterBaseControl_protocol.Name = "parameterBaseControl_protocol";
            this.parameterBaseControl_protocol.SettingWidth = 198;
            // 
            // parameterBaseControl_hardware
            // 
            this.parameterBaseControl_hardware.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.parameterBaseControl_hardware, "parameterBaseControl_hardware");
            this.parameterBaseControl_hardware.isOdd = true;
            this.parameterBaseControl_hardware.Name = "parameterBaseControl_hardware";
            this.parameterBaseControl_hardware.SettingWidth = 198;
            // 
            // ModelNumberControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ModelNumberControl";
            this.panel_all.ResumeLayout(false);
            this.panel_all.PerformLayout();
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
