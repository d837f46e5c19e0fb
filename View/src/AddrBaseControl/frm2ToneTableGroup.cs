/*
 * Lets the user pick one two-tone frequency from a table chosen in the combo box. The constructor
 * loads every two-tone row once. Each combo change hides and empties the eight flow panels, then
 * BindToneGroup filters the rows by table ID and fills the panels with one radio per row, one
 * panel per group. Clicking a radio unchecks radios in the other panels and stores its value in
 * m_selectToneFreq, which OK requires to be nonzero. The chosen table is kept in
 * CommonFunction.g_lastToneType and restored the next time the dialog is built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using View.Profile;
using View.Common;
using Raldafen.Controls;

namespace View.AddrBaseControl
{
    public partial class frm2ToneTableGroup : Form
    {
        /// <summary>
        /// Loaded once in the constructor; every combo change filters this list again instead of
        /// reloading it.
        /// </summary>
        List<TwoToneTable> m_allTwoToneTable = null;

        /// <summary>
        /// Read by the caller after OK; 0 means nothing is picked. It holds the shown text, e.g.
        /// ToneFreq 885 gives 88.5.
        /// </summary>
        public decimal m_selectToneFreq = 0;

        public frm2ToneTableGroup()
        {            
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;

            BaseDataRepository dataRepository = new BaseDataRepository();            
            m_allTwoToneTable = dataRepository.GetAllTwoToneTable();

            // Values 1 to 7 map to indexes 0 to 6. Setting SelectedIndex raises
            // SelectedIndexChanged, which binds the groups; otherwise nothing is shown until the
            // user picks a table.
            if(CommonFunction.g_lastToneType > 0 && CommonFunction.g_lastToneType < 8)
            {
                cboToneTable.SelectedIndex = CommonFunction.g_lastToneType - 1;
            }

            // Gives all eight panels the first panel's size so the group columns line up.
            flpToneTable2.Size = flpToneTable1.Size;
            flpToneTable3.Size = flpToneTable1.Size;
            flpToneTable4.Size = flpToneTable1.Size;

            flpToneTable5.Size = flpToneTable1.Size;
            flpToneTable6.Size = flpToneTable1.Size;
            flpToneTable7.Size = flpToneTable1.Size;
            flpToneTable8.Size = flpToneTable1.Size;
        }
                        
        private void cboToneTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            flpToneTable1.Visible = false;
            flpToneTable2.Visible = false;
            flpToneTable3.Visible = false;
            flpToneTable4.Visible = false;

            flpToneTable5.Visible = false;
            flpToneTable6.Visible = false;
            flpToneTable8.Visible = false;
            flpToneTable7.Visible = false;

            // Removes only the radios; each lblGroupN stays inside its pnlGroupN and keeps its
            // last text.
            ClearRadioControl(flpToneTable1);
            ClearRadioControl(flpToneTable2);
            ClearRadioControl(flpToneTable3);
            ClearRadioControl(flpToneTable4);

            ClearRadioControl(flpToneTable5);
            ClearRadioControl(flpToneTable6);
            ClearRadioControl(flpToneTable8);
            ClearRadioControl(flpToneTable7);

            // Stays hidden unless BindToneGroup finds a fifth group.
            pnlToneTableGroup2.Visible = false;

            BindToneGroup(m_allTwoToneTable, (cboToneTable.SelectedIndex + 1).ToString());

            // Runs after BindToneGroup, so it replaces the 814-pixel height set there with 40 plus
            // the three panel heights.
            this.Size = new System.Drawing.Size() { Width = this.Size.Width, Height = 40 + pnlTop.Size.Height + pnlBody.Size.Height + pnlBottom.Size.Height };

            CommonFunction.g_lastToneType = cboToneTable.SelectedIndex + 1;
        }

        /// <summary>
        /// Radios are gathered first and removed afterwards, because removing items from
        /// flp.Controls inside the foreach would change the collection being enumerated.
        /// </summary>
        private void ClearRadioControl(FlowLayoutPanel flp)
        {
            List<PPSRadio> controls = new List<PPSRadio>();

            foreach (Control c in flp.Controls)
            {                
                if (c is PPSRadio)
                {
                    controls.Add((PPSRadio)c);
                }
            }

            foreach (PPSRadio c in controls)
            {
                flp.Controls.Remove(c);
                c.Dispose();
            }
        }

        /// <summary>
        /// Distinct group IDs take panel numbers in ascending order: the first group goes to
        /// flpToneTable1, the fifth to flpToneTable5 in the second block. After eight groups, Find
        /// matches nothing and the remaining rows fall into the eighth panel.
        /// </summary>
        private void BindToneGroup(List<TwoToneTable> source, string selectToneType)
        {
            var result = source.FindAll(s => s.ToneTableID.ToString() == selectToneType)
                .OrderBy(s => s.ToneGroupID).ToList();

            // currentGroupID starts at 0, so the first row with a nonzero group ID opens panel 1.
            // OrderBy keeps each group's rows together.
            int currentGroupID = 0;
            int tmepGroupID = 0;

            Control flpParent = null;
            pnlBody.SuspendLayout();
            
            for (int i = 0; result.Count > i; i++)
            {
                if (currentGroupID != result[i].ToneGroupID)
                {
                    currentGroupID = result[i].ToneGroupID;

                    tmepGroupID++;
                    if (tmepGroupID <= 4)
                    {
                        // Searches only the direct children of the first block, where the flow
                        // panels sit.
                        Control[] tempFlpControl = pnlToneTableGroup1.Controls.Find("flpToneTable" + tmepGroupID, false);
                        if (tempFlpControl.Count() > 0)
                        {
                            flpParent = tempFlpControl[0];
                        }
                    }
                    else
                    {
                        pnlToneTableGroup2.Visible = true;

                        Control[] tempFlpControl = pnlToneTableGroup2.Controls.Find("flpToneTable" + tmepGroupID, false);
                        if (tempFlpControl.Count() > 0)
                        {
                            flpParent = tempFlpControl[0];
                        }

                        this.Size = new System.Drawing.Size(this.Size.Width, 814);
                    }

                    // Searches recursively, since the label sits inside pnlGroupN rather than
                    // directly in the flow panel.
                    Control[] tempLabelControl = flpParent.Controls.Find("lblGroup" + tmepGroupID, true);
                    if (tempLabelControl.Count() > 0)
                    {
                        PPSLabel lblGroupDetail = (PPSLabel)tempLabelControl[0];
                        lblGroupDetail.Text = result[i].ToneGroupName;
                        lblGroupDetail.Visible = true;
                    }
                }

                PPSRadio prb = new PPSRadio();
                // The name encodes table and group, e.g. "rbtn_3_12". The text is ToneFreq divided
                // by 10 with one decimal, e.g. 1234 gives "123.4".
                prb.Name = "rbtn_" + result[i].ToneTableID + "_" + result[i].ToneGroupID;
                prb.Text = (Convert.ToDecimal(result[i].ToneFreq) / 10).ToString("0.0");
                prb.AutoSize = false;
                prb.Size = new System.Drawing.Size() { Width = 100, Height = 16 };
                prb.Padding = new Padding() { All = 0 };
                prb.Margin = new Padding() { Left = 5, Bottom = 0, Right = 0, Top = 3 };
                prb.ForeColor = SystemColors.WindowText;                
                prb.Click += new EventHandler(radio_Click);

                flpParent.Controls.Add(prb);
                // The panel was hidden by the combo handler; it is shown again once it holds a
                // radio.
                flpParent.Visible = true;                
            }

            pnlBody.ResumeLayout();
        }

        private void radio_Click(object sender, EventArgs e)
        {
            // The sender's parent is its flow panel. That panel is skipped, so only radios in the
            // other panels are unchecked here.
            SetRadioButtonUncheck(flpToneTable1, ((PPSRadio)sender).Parent);
            SetRadioButtonUncheck(flpToneTable2, ((PPSRadio)sender).Parent);
            SetRadioButtonUncheck(flpToneTable3, ((PPSRadio)sender).Parent);
            SetRadioButtonUncheck(flpToneTable4, ((PPSRadio)sender).Parent);

            SetRadioButtonUncheck(flpToneTable5, ((PPSRadio)sender).Parent);
            SetRadioButtonUncheck(flpToneTable6, ((PPSRadio)sender).Parent);
            SetRadioButtonUncheck(flpToneTable7, ((PPSRadio)sender).Parent);
            SetRadioButtonUncheck(flpToneTable8, ((PPSRadio)sender).Parent);

            // The frequency is parsed back from the displayed text, so it equals ToneFreq/10.
            m_selectToneFreq = Convert.ToDecimal(((PPSRadio)sender).Text);
        }

        private void SetRadioButtonUncheck(FlowLayoutPanel flp, Control control)
        {
            if (flp != control)
            {
                foreach (Control c in flp.Controls)
                {
                    if (c is PPSRadio)
                    {
                        ((PPSRadio)c).Checked = false;
                    }
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A value of 0 counts as no selection and keeps the dialog open.
            if (m_selectToneFreq == 0)
            {
                PPSMessageBox.PromptInfo("Please select tone!");
                return;
            }

            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
