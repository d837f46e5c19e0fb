namespace View.EditProfileUI
{
    partial class EditProfileForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditProfileForm));
            this.panel_main = new Raldafen.Controls.FoucePanel();
            this.profileStatusbar1 = new View.StatusBar.ProfileStatusbar();
            this.SuspendLayout();
            // 
            // panel_main
            // 
            this.panel_main.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_main, "panel_main");
            this.panel_main.Name = "panel_main";
            // 
            // profileStatusbar1
            // 
            this.profileStatusbar1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.profileStatusbar1, "profileStatusbar1");
            this.profileStatusbar1.Name = "profileStatusbar1";
            // 
            // EditProfileForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.profileStatusbar1);
            this.Name = "EditProfileForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditProfileForm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private Raldafen.Controls.FoucePanel panel_main;
        private View.StatusBar.ProfileStatusbar profileStatusbar1;
    }
}
