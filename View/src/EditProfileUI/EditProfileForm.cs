/*
 * Hosts one EditProfileControl inside panel_main and routes status-bar events and outside calls to
 * it. addControl swaps the hosted control and disposes whatever was there before. Each forwarding
 * method looks up panel_main.Controls[0] and does nothing when the panel is empty or holds another
 * type. Hosting and activation both copy the hosted control's profile path into the shared log
 * setting, so the form focused most recently decides that path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Raldafen.Controls;

namespace View.EditProfileUI
{
    public partial class EditProfileForm : Form
    {
        /// <summary>
        /// Kept apart from the panel lookup so FormClosing can reach the control given to
        /// addControl; null until then, or after addControl(null).
        /// </summary>
        private EditProfileControl m_EditProfileControl = null;
        public EditProfileForm()
        {
            InitializeComponent();
            // This is a static setting, so it turns off the cross-thread check for every control
            // in the process, not only for this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            profileStatusbar1.imageButton_help.ButtonStatusChanged += imageButton_help_ButtonStatusChanged;
            // Subscribed before the status is set; the handler treats any status other than Normal
            // as help shown.
            profileStatusbar1.imageButton_help.ButtonStatus = ButtonStatus.Down;
            profileStatusbar1.ResourceChangedEventHandler += profileStatusbar1_ResourceChangedEventHandler;
            Activated += EditProfileForm_Activated;
        }

        private void profileStatusbar1_ResourceChangedEventHandler(string resourceStr) 
        {
            // addControl leaves at most one child in the panel, so index 0 is the hosted editor.
            if (this.panel_main.Controls.Count > 0)
            {
                Control control = this.panel_main.Controls[0];
                if (control is EditProfileControl)
                {
                    EditProfileControl controlLog = (control as EditProfileControl);
                    controlLog.setResourceWin(resourceStr);
                }
            }
        }
        private void imageButton_help_ButtonStatusChanged(object sender, EventArgs e)
        {
            if (this.panel_main.Controls.Count > 0)
            {
                Control control = this.panel_main.Controls[0];
                if (control is EditProfileControl)
                {
                    EditProfileControl controlLog = (control as EditProfileControl);
                    // A press toggles the button between Normal and Active; only Normal hides help.
                    controlLog.ShowHideHelpWin(profileStatusbar1.imageButton_help.ButtonStatus != ButtonStatus.Normal);
                }
            }
        }
        void EditProfileForm_Activated(object sender, EventArgs e) {
            if (this.panel_main.Controls.Count > 0)
            {
                Control control = this.panel_main.Controls[0];
                if (control is EditProfileControl)
                {
                    EditProfileControl controlLog = (control as EditProfileControl);
                    string profilePath = controlLog.profilePath();
                    // The log path is shared, so with two edit forms open, switching focus between
                    // them switches the path.
                    Raldafen.PPSLog.Log.curProfilePath = profilePath;
                }
            }
        }

        public void addControl(EditProfileControl control)
        {
            m_EditProfileControl = control;
            if (this.panel_main.Controls.Count > 0)
            {
                // Copied first because disposing a child removes it from Controls, which would
                // change the collection while it is being enumerated.
                List<Control> delList = new List<Control>(this.panel_main.Controls.Cast<Control>());
                foreach (Control c in delList)
                {
                    c.Dispose();
                }
                this.panel_main.Controls.Clear();
            }
            if (control != null)
            {
                control.Dock = DockStyle.Fill;
                this.panel_main.Controls.Add(control);
                // Called directly because a form that is already active does not raise Activated
                // again for the new control.
                EditProfileForm_Activated(null, null);
            }
        }

        public EditProfileControl EditProfileControl() {
            return m_EditProfileControl;
        }

        public void notifyResourceChanged(string ResourceDataTableName) {
            if (this.panel_main.Controls.Count > 0)
            {
                Control control = this.panel_main.Controls[0];
                if (control is EditProfileControl)
                {
                    EditProfileControl cont = (control as EditProfileControl);
                    cont.notifyResourceChanged(ResourceDataTableName);
                }
            }
        }

        private void EditProfileForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_EditProfileControl != null)
            {
                // Uses the stored field and passes null; if no control was ever added, closing
                // does nothing here.
                m_EditProfileControl.EnableExist(null);
            }
        }

        public void SetHighContrast()
        {
            profileStatusbar1.SetHighContrast();
            if (SystemInformation.HighContrast)
            {
                this.BackColor = SystemColors.Window;
            }
            else
            {
                // Light grey (240, 240, 240) when high contrast is off; otherwise the system
                // Window colour, so the theme's palette is followed.
                this.BackColor = Color.FromArgb(240, 240, 240);
            }

            if (this.panel_main.Controls.Count > 0)
            {
                Control control = this.panel_main.Controls[0];
                if (control is EditProfileControl)
                {
                    EditProfileControl cont = (control as EditProfileControl);
                    cont.SetHighContrast();
                }
            }
        }
        public void GoToStep(string Text)
        {
            if (this.panel_main.Controls.Count > 0)
            {
                Control control = this.panel_main.Controls[0];
                if (control is EditProfileControl)
                {
                    EditProfileControl cont = (control as EditProfileControl);
                    // Passes the step text through unchanged; with no hosted editor the call is
                    // ignored.
                    cont.GoToStep(Text);
                }
            }
        }
    }
}
