/*
 * A dialog that hosts the receiving mode control, hands it the profile database and the knob's
 * current mode, and closes with OK only after the control's save check agrees.
 */
using System;
using System.Windows.Forms;

using Raldafen.SQLite;
using View.BaseControl;

namespace View.Zone
{
    /// <summary>
    /// Zone Key changed receiving mode infomation,cotains selecting new receiving mode
    /// </summary>
    public partial class ChangeRecvModeForm : BaseHighContrastFormOnLoad
    {
        public ChangeRecvModeForm(SQLiteDataBase profileDB, int zoneNo, int KnobIndex, Profile.ReceivingModeType orgRecvMode)
        {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
            // The database is passed before init, which looks up the profile through m_profileDB.
            this.changeRecvModeControl1.setProfileDB(profileDB);
            this.changeRecvModeControl1.init(zoneNo, KnobIndex, orgRecvMode);
            
        }

        /// <summary>
        /// Callers read the chosen mode here after OK; it is worked out from the control each time
        /// it is read.
        /// </summary>
        public Profile.ReceivingModeType newRecvMode
        {
            get
            {
                return this.changeRecvModeControl1.newRecvMode;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // When save returns false, DialogResult stays unset, so the dialog stays open for
            // another choice.
            if (!this.changeRecvModeControl1.save())
                return;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
