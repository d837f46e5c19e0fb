using System.Windows.Forms;

namespace View.GeneralSetting
{
    /// <summary>
    /// A parameter row for a volume: parameter label, default text and the setting cell, laid out
    /// as TimeControl's.
    /// </summary>
    public class VolumeControl : UserControl
    {
        private Label lblParam;
        private Label lblDefault;
        private Panel panelHead3;

        public VolumeControl()
        {
            panelHead3 = new Panel();
            panelHead3.Dock = DockStyle.Fill;
            panelHead3.Name = "panelHead3";
            lblDefault = new Label();
            lblDefault.Dock = DockStyle.Left;
            lblDefault.Name = "lblDefault";
            lblParam = new Label();
            lblParam.Dock = DockStyle.Left;
            lblParam.Name = "lblParam";
            // WinForms docks the last added control first, so lblParam takes the left edge,
            // lblDefault sits right of it, and panelHead3 fills what remains.
            Controls.Add(panelHead3);
            Controls.Add(lblDefault);
            Controls.Add(lblParam);
        }

        public Label ParameterLabel
        {
            get { return lblParam; }
        }

        public Label DefaultTextLabel
        {
            get { return lblDefault; }
        }

        /// <summary>
        /// Callers put their own editor into this panel. The row adds nothing to it.
        /// </summary>
        public Panel getSettingPannel()
        {
            return panelHead3;
        }
    }
}
