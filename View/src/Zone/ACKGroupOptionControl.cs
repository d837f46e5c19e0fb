/*
 * Shows one group as a row, with its name, TGID and alert tone text and three check boxes for
 * voice, text and image. init stores the IDs and fills the labels, then hands the three option
 * strings to setValue. setValue ticks a box only for the value 1, and the voice, text and image
 * properties turn the boxes back into "1" or "0". isOdd shades alternate rows, and SetHighContrast
 * reapplies that shading unless high contrast is on.
 */
namespace View.Zone
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using BaseControl;
	using Raldafen.Controls;
	using View.Common;
	
	public class ACKGroupOptionControl : BaseHighContrastUserControl
	{
		private System.Windows.Forms.Label label_GroupAlias;
		private System.Windows.Forms.Label label_Address;
		private Raldafen.Controls.FoucePanel foucePanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Raldafen.Controls.FoucePanel panelHead3;
		private Raldafen.Controls.FoucePanel panelHead1;
		
		/// <summary>
		/// Kept only so callers can read it back through GroupID; it is not shown in any label.
		/// </summary>
		String m_groupId = String.Empty;
		
		String m_TGID = String.Empty;
		
		bool m_isOdd = false;

		public ACKGroupOptionControl()
		{
			InitializeComponent();
		}

		public String TGID
		{
			get { return m_TGID; }
		}

		public void init(String groupID, String groupName, String TGID, int alertMode, string alertToneID, System.Collections.Generic.Dictionary<string, string> alertToneData, String voice, String text, String image)
		{
			m_groupId = groupID;
			this.m_TGID = TGID;

			label_GroupAlias.Text = groupName;
			// With groupName "Alpha" and TGID "100" the label reads "Alpha (100) " followed by the
			// alert tone text built from alertMode, alertToneID and alertToneData.
			label_Address.Text = string.Format("{0} ({1}) {2}", groupName, TGID, CommonFunction.GetAlertToneDisplay(alertMode, alertToneID, alertToneData));
			setValue(voice, text, image);
		}

		public void setValue(String voice, String text, String image)
		{
			// Each value starts at 0, so text that fails to parse leaves its box unchecked.
			int tVoice = 0;
			int tText = 0;
			int tImage = 0;

			// Each value is parsed in its own try, so a bad text value still lets voice and image
			// be read.
			try
			{
				tText = Convert.ToInt32(text);
			}
			catch (Exception) { }

			try
			{
				tVoice = Convert.ToInt32(voice);
			}
			catch (Exception) { }

			try
			{
				tImage = Convert.ToInt32(image);
			}
			catch (Exception) { }

			// Only exactly 1 checks a box; "2" or "-1" leave it unchecked as well.
			this.ppsCheckBox_text.Checked = (tText == 1 ? true : false);
			this.ppsCheckBox_voice.Checked = (tVoice == 1 ? true : false);
			this.ppsCheckBox_image.Checked = (tImage == 1 ? true : false);
		}

		public String GroupID
		{
			get { return this.m_groupId; }
		}

		/// <summary>
		/// Returns the same "1"/"0" form that setValue reads, so a value read here and passed back
		/// in restores the box.
		/// </summary>
		public string voice
		{
			get
			{
				if (this.ppsCheckBox_voice.Checked)
					return "1";
				return "0";
			}
		}

		public string text
		{
			get
			{
				if (this.ppsCheckBox_text.Checked)
					return "1";
				return "0";
			}
		}

		public string image
		{
			get
			{
				if (this.ppsCheckBox_image.Checked)
					return "1";
				return "0";
			}
		}


		#region	Odd row color
		/// <summary>
		/// Setting this also repaints at once: true gives Gainsboro, false gives Transparent.
		/// </summary>
		public bool isOdd
		{
			get { return m_isOdd; }
			set
			{
				m_isOdd = value;
				if (value)
					this.BackColor = Color.Gainsboro;
				else
					this.BackColor = Color.Transparent;
			}
		}

		/// <summary>
		/// With high contrast on, the row stays Transparent even when m_isOdd is true; with it off,
		/// the odd-row shading is applied again.
		/// </summary>
		public override void SetHighContrast()
		{
			if (SystemInformation.HighContrast)
			{
				this.BackColor = Color.Transparent;
			}
			else
			{
				if (m_isOdd)
					this.BackColor = Color.Gainsboro;
				else
					this.BackColor = Color.Transparent;
			}
		}
		#endregion
		private Raldafen.Controls.PPSCheckBox ppsCheckBox_voice;
		private Raldafen.Controls.PPSCheckBox ppsCheckBox_text;
		private Raldafen.Controls.PPSCheckBox ppsCheckBox_image;

		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer may leave components null, so it is disposed only when it was created.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sizes, positions and texts come from the resource file; layout is suspended while the
		/// controls are added and resumed at the end, so the row is laid out once.
		/// </summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ACKGroupOptionControl));
      this.foucePanel1 = new Raldafen.Controls.FoucePanel();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.panelHead3 = new Raldafen.Controls.FoucePanel();
      this.ppsCheckBox_image = new Raldafen.Controls.PPSCheckBox();
      this.ppsCheckBox_text = new Raldafen.Controls.PPSCheckBox();
      this.ppsCheckBox_voice = new Raldafen.Controls.PPSCheckBox();
      this.panelHead1 = new Raldafen.Controls.FoucePanel();
      this.label_Address = new System.Windows.Forms.Label();
      this.label_GroupAlias = new System.Windows.Forms.Label();
      this.foucePanel1.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.panelHead3.SuspendLayout();
      this.panelHead1.SuspendLayout();
      this.SuspendLayout();
      // 
      // foucePanel1
      // 
      resources.ApplyResources(this.foucePanel1, "foucePanel1");
      this.foucePanel1.Controls.Add(this.tableLayoutPanel1);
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
      resources.ApplyResources(this.panelHead3, "panelHead3");
      this.panelHead3.BackColor = System.Drawing.Color.Transparent;
      this.panelHead3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelHead3.Controls.Add(this.ppsCheckBox_image);
      this.panelHead3.Controls.Add(this.ppsCheckBox_text);
      this.panelHead3.Controls.Add(this.ppsCheckBox_voice);
      this.panelHead3.Name = "panelHead3";
      // 
      // ppsCheckBox_image
      // 
      resources.ApplyResources(this.ppsCheckBox_image, "ppsCheckBox_image");
      this.ppsCheckBox_image.HelpKey = null;
      this.ppsCheckBox_image.LanguageKey = null;
      this.ppsCheckBox_image.Name = "ppsCheckBox_image";
      this.ppsCheckBox_image.SetLocation = false;
      this.ppsCheckBox_image.UseVisualStyleBackColor = true;
      // 
      // ppsCheckBox_text
      // 
      resources.ApplyResources(this.ppsCheckBox_text, "ppsCheckBox_text");
      this.ppsCheckBox_text.HelpKey = null;
      this.ppsCheckBox_text.LanguageKey = null;
      this.ppsCheckBox_text.Name = "ppsCheckBox_text";
      this.ppsCheckBox_text.SetLocation = false;
      this.ppsCheckBox_text.UseVisualStyleBackColor = true;
      // 
      // ppsCheckBox_voice
      // 
      resources.ApplyResources(this.ppsCheckBox_voice, "ppsCheckBox_voice");
      this.ppsCheckBox_voice.HelpKey = null;
      this.ppsCheckBox_voice.LanguageKey = null;
      this.ppsCheckBox_voice.Name = "ppsCheckBox_voice";
      this.ppsCheckBox_voice.SetLocation = false;
      this.ppsCheckBox_voice.UseVisualStyleBackColor = true;
      // 
      // panelHead1
      // 
      resources.ApplyResources(this.panelHead1, "panelHead1");
      this.panelHead1.BackColor = System.Drawing.Color.Transparent;
      this.panelHead1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelHead1.Controls.Add(this.label_Address);
      this.panelHead1.Controls.Add(this.label_GroupAlias);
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
      // ACKGroupOptionControl
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.foucePanel1);
      this.Name = "ACKGroupOptionControl";
      this.foucePanel1.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.panelHead3.ResumeLayout(false);
      this.panelHead3.PerformLayout();
      this.panelHead1.ResumeLayout(false);
      this.ResumeLayout(false);

		}
	}
}
