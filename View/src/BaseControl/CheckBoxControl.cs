using System.Windows.Forms;

namespace View.BaseControl
{
    /// <summary>
    /// Labelled check box with a default-value hint, the check-box sibling of ComboBoxControl.
    /// </summary>
    public class CheckBoxControl : UserControl
    {
        public Label label_title;
        public Label label_default;
        private CheckBox checkBox_value;

        public CheckBoxControl()
        {
            label_title = new Label();
            label_title.Dock = DockStyle.Left;
            label_title.Name = "label_title";
            label_default = new Label();
            label_default.Dock = DockStyle.Left;
            label_default.Name = "label_default";
            checkBox_value = new CheckBox();
            checkBox_value.Dock = DockStyle.Fill;
            checkBox_value.Name = "checkBox_value";
            // Docked controls are laid out from the last added back to the first. This order puts
            // label_title leftmost, label_default next to it, and the check box across the
            // remaining width.
            Controls.Add(checkBox_value);
            Controls.Add(label_default);
            Controls.Add(label_title);
        }

        public CheckBox ValueCheckBox
        {
            get { return checkBox_value; }
        }
    }
}
