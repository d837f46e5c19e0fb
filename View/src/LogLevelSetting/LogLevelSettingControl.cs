using System;
using System.Collections.Generic;
using System.IO;
using Raldafen.PPSLog;
using View.BaseControl;
using View.Common;

namespace View.LogLevelSetting
{
    /// <summary>
    /// The level of the trace log: Error writes errors only, Warning adds warnings, Debug adds
    /// debug lines. Save sets Log's levels at once and writes them into Log\Log.conf beside the
    /// program, which Log reads at the next start (errors are always written).
    /// </summary>
    public partial class LogLevelSettingControl : BasePageControl
    {
        public LogLevelSettingControl()
        {
            InitializeComponent();
        }

        public override void init()
        {
            List<NameValueVModel> levelList = new List<NameValueVModel>();
            levelList.Add(new NameValueVModel() { Name = "Error", Value = (int)log_level.log_error });
            levelList.Add(new NameValueVModel() { Name = "Warning", Value = (int)log_level.log_warn });
            levelList.Add(new NameValueVModel() { Name = "Debug", Value = (int)log_level.log_debug });
            cboLogLevel.SettingComboBox.DisplayMember = "Name";
            cboLogLevel.SettingComboBox.ValueMember = "Value";
            cboLogLevel.SettingComboBox.DataSource = levelList;

            log_level level = Log.DebugOn ? log_level.log_debug : (Log.WarnOn ? log_level.log_warn : log_level.log_error);
            cboLogLevel.SettingComboBox.SelectedValue = (int)level;
        }

        public override bool Save()
        {
            int level = Convert.ToInt32(cboLogLevel.SettingComboBox.SelectedValue);
            Log.DebugOn = level <= (int)log_level.log_debug;
            Log.WarnOn = level <= (int)log_level.log_warn;
            Log.ErrorOn = true;
            try
            {
                Directory.CreateDirectory(Log.DefaultPath + "\\Log");
                File.WriteAllLines(Log.DefaultPath + "\\Log\\Log.conf", new string[] {
                    "debugOn=" + (Log.DebugOn ? 1 : 0),
                    "warnOn=" + (Log.WarnOn ? 1 : 0),
                    "errorOn=1" });
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
                return false;
            }
            return true;
        }
    }
}
