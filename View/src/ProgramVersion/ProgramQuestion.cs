/*
 * A yes/no dialog that shows an optional panel (dbp_BT) and a protocol line built from a list of
 * ProtocolType values, hiding whichever part has nothing to show. setInfo must run after
 * InitializeComponent, because it sets visibility and text on the designer's controls. The two
 * buttons only set DialogResult, to OK or No, for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Raldafen.Controls;
using View.Profile;



namespace View.ProgramVersion
{
    public partial class ProgramQuestion : BaseForm
    {
   
        public ProgramQuestion()
        {
            InitializeComponent();
        }

        public ProgramQuestion(bool changeBT, List<ProtocolType> pList)
        {
            InitializeComponent();
            setInfo(changeBT, pList);
        }

        public void setInfo(bool changeBT, List<ProtocolType> pList)
        {
            // Each name is followed by " , ", so protocols A and B give "A , B , ", and TrimEnd
            // below strips the trailing commas and spaces to give "A , B". An empty list leaves
            // the string empty and hides the protocol panel. A null list throws in the foreach.
            string protocols = string.Empty;
            foreach (ProtocolType ptype in pList)
            {
                protocols+=Common.Common.GetProtocol(ptype)+" , ";
            }
            if (changeBT)
            {
                // The protocol line is numbered 2 when the BT panel shows above it, and 1 when
                // that panel is hidden.
                dbp_BT.Visible = true;
                if (!string.IsNullOrEmpty(protocols))
                {
                    dbp_protocol.Visible = true;
                    lb_protocol.Text = string.Format("2. Protocol:[{0}] \n", protocols.TrimEnd(',',' '));
                }
                else
                {
                    dbp_protocol.Visible = false;
                }
            }
            else
            {
                dbp_BT.Visible = false;
                if (!string.IsNullOrEmpty(protocols))
                {
                    dbp_protocol.Visible = true;
                    lb_protocol.Text = string.Format("1. Protocol:[{0}] \n", protocols.TrimEnd(',', ' '));
                }
                else
                {
                    dbp_protocol.Visible = false;
                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void ppsButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

     
    }
    
}
