/*
 * Shows one named function as a checkbox inside a FoucePanel and reports its checked state. A
 * caller sets it up through one of two init overloads: the first locks or unlocks the box by an
 * on/off mode, and the second always leaves it editable and keeps a FunctionList. Afterwards
 * FunctionID, Checked and FunctionList read back the state, and CheckedChanged re-raises each
 * change of the inner checkbox with this control as sender.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;
using PPSLog;

using View.BaseControl;
using View.Common;
using View.Profile;

namespace View.FunctionListSetting 
{
    public class FunctionControl : System.Windows.Forms.UserControl
    {
        private Raldafen.Controls.FoucePanel foucePanel1;
        private System.Windows.Forms.CheckBox checkBox_value;
        private System.ComponentModel.IContainer components = null;

        public FunctionControl()
        {
            this.InitializeComponent();
        }

        public event System.EventHandler CheckedChanged;

        /// <summary>
        /// Returned by FunctionID; it stays 0 until an init overload runs.
        /// </summary>
        private int m_FunctionID = 0;
        private string m_FunctionName = "";
        private int m_FunctionEnable = 0;
        private int m_FucntionOnOff = 0;

        /// <summary>
        /// The on/off mode decides the state. 0 is locked off, 1 locked on, and 2 editable. 3 is
        /// editable unless the logged-in user is a Customer. Other values keep the FunctionEnable
        /// state, locked. FunctionList stays null here.
        /// </summary>
        public void init(int FunctionID, string FunctionName, int FunctionEnable, int FucntionOnOff)
        {
            m_FunctionID = FunctionID;
            m_FunctionName = FunctionName;
            m_FunctionEnable = FunctionEnable;
            m_FucntionOnOff = FucntionOnOff;

            // Only FunctionEnable == 1 counts as checked. The switch below may override this
            // default.
            this.checkBox_value.Checked = FunctionEnable == 1;
            // Locked by default, so only modes 2 and 3 can make the box editable.
            this.checkBox_value.Enabled = false;
            this.checkBox_value.Text = FunctionName;

            switch (FucntionOnOff)
            {
                case 0:
                    // When this or the mode 1 assignment changes the value, the checkbox raises
                    // its own CheckedChanged, so subscribers may be notified twice during one
                    // init.
                    this.checkBox_value.Checked = false;
                    this.checkBox_value.Enabled = false;
                    break;
                case 1:
                    this.checkBox_value.Checked = true;
                    this.checkBox_value.Enabled = false;
                    break;
                case 2:
                    this.checkBox_value.Enabled = true;
                    break;
                case 3:
                    // The user type is read once here; a later change of login does not
                    // re-evaluate Enabled.
                    this.checkBox_value.Enabled = InitSet.Instance.LoginUserType != UserType.Customer;
                    break;
            }

            // Setting Checked to its current value raises no event, so listeners are told the
            // initial state here. e is null, so handlers must not read it.
            this.checkBox_value_CheckedChanged(null, null);
        }


        /// <summary>
        /// Assigned only by the second init overload.
        /// </summary>
        private View.Profile.FunctionList m_FunctionList = null;

        /// <summary>
        /// This overload is always editable and ignores the on/off mode. It keeps the list so
        /// FunctionList can return it.
        /// </summary>
        public void init(int FunctionID, string FunctionName, int FunctionEnable, View.Profile.FunctionList functionList)
        {
            // Unlike the first overload, this one does not call the change handler, so subscribers
            // hear of the initial state only if Checked actually changes.
            m_FunctionID = FunctionID;
            m_FunctionName = FunctionName;
            m_FunctionEnable = FunctionEnable;
            m_FunctionList = functionList;

            this.checkBox_value.Checked = FunctionEnable == 1;
            this.checkBox_value.Enabled = true;
            this.checkBox_value.Text = FunctionName;
        }

        public int FunctionID
        {
            get
            {
                return this.m_FunctionID;
            }
        }

        public bool Checked
        {
            get
            {
                return this.checkBox_value.Checked;
            }
            // Assigning a different value raises CheckedChanged through the inner checkbox, even
            // while it is disabled.
            set
            {
                this.checkBox_value.Checked = value;
            }
        }

        public View.Profile.FunctionList FunctionList
        {
            get
            {
                return this.m_FunctionList;
            }
        }

        private void checkBox_value_CheckedChanged(object sender, System.EventArgs e)
        {
            // With no subscribers nothing is raised.
            if (this.CheckedChanged != null)
            {
                // The sender is this control, not the inner checkbox.
                this.CheckedChanged(this, e);
            }
        }

        /// <summary>
        /// Returns the live inner checkbox, so changes made through it bypass the Enabled rules set
        /// by init.
        /// </summary>
        public CheckBox getCheckBox()
        {
            return this.checkBox_value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionControl));
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.checkBox_value = new System.Windows.Forms.CheckBox();
            this.foucePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.checkBox_value);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // checkBox_value
            // 
            resources.ApplyResources(this.checkBox_value, "checkBox_value");
            this.checkBox_value.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox_value.Name = "checkBox_value";
            this.checkBox_value.UseVisualStyleBackColor = true;
            this.checkBox_value.CheckedChanged += new System.EventHandler(this.checkBox_value_CheckedChanged);
            // 
            // FunctionControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.foucePanel1);
            this.Name = "FunctionControl";
            this.foucePanel1.ResumeLayout(false);
            this.foucePanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
