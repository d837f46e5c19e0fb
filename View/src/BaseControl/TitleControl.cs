using System.Windows.Forms;

namespace View.BaseControl
{
    /// <summary>
    /// A title line inside a page: one label, whose clicks the profile editor ties to help.
    /// </summary>
    public class TitleControl : UserControl
    {
        public Label label_title;

        public TitleControl()
        {
            label_title = new Label();
            label_title.Dock = DockStyle.Fill;
            label_title.Name = "label_title";
            label_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Controls.Add(label_title);
        }
    }
}
