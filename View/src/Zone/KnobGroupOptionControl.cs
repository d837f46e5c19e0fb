/*
 * Shows one group as a row with its name, a combined address line and a choice of none, off-duty
 * or priority. A caller sets the enable flags, calls init to fill the row from stored values, then
 * reads GroupID, OffDuty and Priority back as 0/1 flags. The row parity kept in m_isOdd decides
 * the shading, both when isOdd is set and when the high-contrast setting changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using View.BaseControl;

namespace View.Zone
{
    public class KnobGroupOptionControl : BaseHighContrastUserControl
    {
        private Label label_GroupAlias;
        private Label label_Address;
        private RadioButton radioButton_None;
        private RadioButton radioButton_OffDuty;
        private RadioButton radioButton_Priority;
        private Raldafen.Controls.FoucePanel foucePanel1;
        private Raldafen.Controls.FoucePanel foucePanel2;
        private TableLayoutPanel tableLayoutPanel1;
        private Raldafen.Controls.FoucePanel panelHead3;
        private Raldafen.Controls.FoucePanel panelHead1;

        private string m_groupId = string.Empty;
        private string m_TGID = string.Empty;
        private string m_groupAlias = string.Empty;
        /// <summary>
        /// Kept so SetHighContrast can restore the alternating row shade after a contrast change.
        /// </summary>
        private bool m_isOdd = false;
        private IContainer components = null;

        public KnobGroupOptionControl()
        {
            InitializeComponent();
        }
        public string TGID
        {
            get
            {
                return m_TGID;
            }
        }
        public string GroupAlias
        {
            get
            {
                return m_groupAlias;
            }
        }
        /// <summary>
        /// Off-duty takes precedence over priority, and a disabled option is skipped. Enable flags
        /// must therefore be set first, or a stored flag falls through to None. Example:
        /// isOffDuty=1 and isPriority=1 with both enabled checks OffDuty; with off-duty disabled,
        /// Priority is checked instead.
        /// </summary>
        public void init(string groupID, string groupName, string TGID, int alertMode, string alertToneID, System.Collections.Generic.Dictionary<string, string> alertToneData, int isOffDuty, int isPriority)
        {
            this.m_groupId = groupID;
            this.m_TGID = TGID;
            this.m_groupAlias = groupName;
            this.label_GroupAlias.Text = groupName;
            // Yields "name (TGID) tone", for example "GroupA (1001) " followed by the tone text
            // from GetAlertToneDisplay.
            this.label_Address.Text = string.Format("{0} ({1}) {2}", groupName, TGID, View.Common.CommonFunction.GetAlertToneDisplay(alertMode, alertToneID, alertToneData));
            if (radioButton_OffDuty.Enabled && isOffDuty == 1)
            {
                this.radioButton_OffDuty.Checked = true;
            }
            else if (radioButton_Priority.Enabled && isPriority == 1)
            {
                this.radioButton_Priority.Checked = true;
            }
            else
            {
                this.radioButton_None.Checked = true;
            }
        }
        public string GroupID
        {
            get
            {
                return this.m_groupId;
            }
        }
        public int OffDuty
        {
            get
            {
                // A disabled button reports 0 even when checked, so disabling after init drops the
                // loaded selection.
                return this.radioButton_OffDuty.Enabled && this.radioButton_OffDuty.Checked ? 1 : 0;
            }
        }
        public int Priority
        {
            get
            {
                return this.radioButton_Priority.Enabled && this.radioButton_Priority.Checked ? 1 : 0;
            }
        }
        public bool isOdd
        {
            get
            {
                return m_isOdd;
            }
            set
            {
                m_isOdd = value;
                // In high-contrast mode the gray shade is never applied, whatever the parity.
                if (SystemInformation.HighContrast)
                {
                    BackColor = Color.Transparent;
                }
                else if (value)
                    BackColor = Color.Gainsboro;
                else
                    BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Applies the same colour rule as the isOdd setter, using the stored parity.
        /// </summary>
        public override void SetHighContrast()
        {
            if (SystemInformation.HighContrast)
            {
                BackColor = Color.Transparent;
            }
            else
            {
                if (m_isOdd)
                    BackColor = Color.Gainsboro;
                else
                    BackColor = Color.Transparent;
            }
        }

        public bool PriorityEnable
        {
            get { return radioButton_Priority.Enabled; }
            set { radioButton_Priority.Enabled = value; }
        }

        public bool OffDutyEnable
        {
            get { return radioButton_OffDuty.Enabled; }
            set { radioButton_OffDuty.Enabled = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose handles the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The name and address labels sit in column 0 and the radio buttons in column 1; sizes,
        /// positions and texts come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(KnobGroupOptionControl));
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelHead3 = new Raldafen.Controls.FoucePanel();
            this.foucePanel2 = new Raldafen.Controls.FoucePanel();
            this.radioButton_OffDuty = new System.Windows.Forms.RadioButton();
            this.radioButton_None = new System.Windows.Forms.RadioButton();
            this.radioButton_Priority = new System.Windows.Forms.RadioButton();
            this.panelHead1 = new Raldafen.Controls.FoucePanel();
            this.label_Address = new System.Windows.Forms.Label();
            this.label_GroupAlias = new System.Windows.Forms.Label();
            this.foucePanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelHead3.SuspendLayout();
            this.foucePanel2.SuspendLayout();
            this.panelHead1.SuspendLayout();
            this.SuspendLayout();
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panelHead3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelHead1, 0, 0);
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panelHead3
            // 
            this.panelHead3.BackColor = System.Drawing.Color.Transparent;
            this.panelHead3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead3.Controls.Add(this.foucePanel2);
            resources.ApplyResources(this.panelHead3, "panelHead3");
            this.panelHead3.Name = "panelHead3";
            // 
            // foucePanel2
            // 
            this.foucePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.foucePanel2.Controls.Add(this.radioButton_OffDuty);
            this.foucePanel2.Controls.Add(this.radioButton_None);
            this.foucePanel2.Controls.Add(this.radioButton_Priority);
            resources.ApplyResources(this.foucePanel2, "foucePanel2");
            this.foucePanel2.Name = "foucePanel2";
            // 
            // radioButton_OffDuty
            // 
            resources.ApplyResources(this.radioButton_OffDuty, "radioButton_OffDuty");
            this.radioButton_OffDuty.Name = "radioButton_OffDuty";
            this.radioButton_OffDuty.TabStop = true;
            this.radioButton_OffDuty.UseVisualStyleBackColor = true;
            // 
            // radioButton_None
            // 
            resources.ApplyResources(this.radioButton_None, "radioButton_None");
            this.radioButton_None.Name = "radioButton_None";
            this.radioButton_None.TabStop = true;
            this.radioButton_None.UseVisualStyleBackColor = true;
            // 
            // radioButton_Priority
            // 
            resources.ApplyResources(this.radioButton_Priority, "radioButton_Priority");
            this.radioButton_Priority.Name = "radioButton_Priority";
            this.radioButton_Priority.TabStop = true;
            this.radioButton_Priority.UseVisualStyleBackColor = true;
            // 
            // panelHead1
            // 
            this.panelHead1.BackColor = System.Drawing.Color.Transparent;
            this.panelHead1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead1.Controls.Add(this.label_Address);
            this.panelHead1.Controls.Add(this.label_GroupAlias);
            resources.ApplyResources(this.panelHead1, "panelHead1");
            this.panelHead1.Name = "panelHead1";
            // 
            // label_Address
            // 
            resources.ApplyResources(this.label_Address, "label_Address");
            this.label_Address.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Address.Name = "label_Address";
            // 
            // label_GroupAlias
            // 
            resources.ApplyResources(this.label_GroupAlias, "label_GroupAlias");
            this.label_GroupAlias.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_GroupAlias.Name = "label_GroupAlias";
            // 
            // KnobGroupOptionControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.foucePanel1);
            this.Name = "KnobGroupOptionControl";
            this.foucePanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelHead3.ResumeLayout(false);
            this.foucePanel2.ResumeLayout(false);
            this.foucePanel2.PerformLayout();
            this.panelHead1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
