/*
 * Shows the page's profile and the first connected device's model, serial and database version,
 * and rebuilds the device grid whenever the shared device list raises DeviceChange. The
 * constructor subscribes to that event and DisposedEvent unsubscribes. On Load it fills both
 * tables, then passes the profile connection string to ProgramController.CheckProfile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using View.Profile;
using Raldafen.PPS.U3.BussinessLayer;
using Raldafen.Controls;

namespace View.ProgramVersion
{
    public partial class ProgramView : View.BaseControl.BasePageControl
    {
        public ProgramView()
        {
            InitializeComponent();
            dgv.Style1();

            // Overrides the designer's row height of 30.
            this.dgv.RowTemplate.Height = 46;
            U3DeviceList.Instance.DeviceChange += Instance_DeviceChange;
            // Checked once, at construction: only Engineer users get the test-form button.
            this.button1.Visible = InitSet.Instance.LoginUserType == UserType.Engineer;
            
        }

        private void initProfile()
        {
            List<ProfileInfo> theSource = new List<ProfileInfo>();
            // A profile matches when its absolute path equals the connection string; with no match
            // the table gets an empty list.
            ProfileInfo theProfileNew = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == m_profileDB.ConnectionString);
            if (theProfileNew != null)
                theSource.Add(theProfileNew);
            this.profileTableControl1.bindCommomFormDataSource(theSource);
            this.profileTableControl1.ShowViewAndEditUI(false, true, true, true, false, true, false, false, false);

        }

        void Instance_DeviceChange(object sender, DeviceChangeEventArgs e)
        {
            MethodInvoker theInvoker = delegate
            {
                this.Instance_DeviceChange(null, null);
            };
            // The event may arrive off the UI thread, so BeginInvoke re-runs this handler on the
            // UI thread, where it takes the else branch; the null arguments are never read.
            if (this.InvokeRequired == true)
            {
                this.BeginInvoke(theInvoker);
            }
            else
            {
                this.initDgv();
            }
        }


        public override void DisposedEvent()
        {
            // Keeps the singleton device list from calling into a disposed page.
            U3DeviceList.Instance.DeviceChange -= Instance_DeviceChange;
            base.DisposedEvent();
        }
        public PPSDataGridView dgv;
        private void initDgv()
        {
            DataTable theSource = new DataTable();
            // These names match the grid columns' DataPropertyName values, which is how cells
            // bind.
            theSource.Columns.Add("PagerModel");
            theSource.Columns.Add("PagerMSN");
            theSource.Columns.Add("DBVersion");
            theSource.Columns.Add("Flag", typeof(Image));
            theSource.Columns.Add("Select");
            // Only the first device is listed; with none the grid binds an empty table.
            if (U3DeviceList.Instance.Devices.Count > 0)
            {

                DataRow dr = theSource.NewRow();
                theSource.Rows.Add(dr);
                dr["PagerModel"] = U3DeviceList.Instance.Devices[0].DeviceInfo.ModelNO;
                dr["PagerMSN"] = U3DeviceList.Instance.Devices[0].DeviceInfo.SerialNO;
                dr["DBVersion"] = U3DeviceList.Instance.Devices[0].DeviceInfo.U3DBVersion;
                dr["Select"] = false;
                dr["Flag"] = PPSDataGridView.Bitmap_Empty;

            }
            this.dgv.DataSource = theSource;
        }

        private void ProgramView_Load(object sender, EventArgs e)
        {
            this.initProfile();
            this.initDgv();
            ProgramController.CheckProfile(m_profileDB.ConnectionString,this);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ProgramTestForm theForm = new ProgramTestForm(m_profileDB.ConnectionString );
            theForm.ShowDialog();
        }
    }
}
