/*
 * Static click handlers for grid screens. One toggles a grid between multi-row selection and
 * drag-and-drop mode, using the button's Tag string as the state flag. The other asks the user to
 * confirm a delete.
 */
using System.Windows.Forms;
using Raldafen.Controls;
using PpsLanguage.Properties;
namespace View.BaseControl
{
    public class BaseControlDefine
    {
        //定义多选按钮click事件
        public static void button_multi_Click(Button button_multi, PPSDataGridView dgv)
        {
            // Tag holds the mode the button switches to next. A null Tag throws here, so it must
            // already be "Multi" or "Uni".
            if (button_multi.Tag.ToString() == "Multi")
            {
                button_multi.BackColor = System.Drawing.Color.FromArgb(124, 206, 244);
                button_multi.Tag = "Uni";
                dgv.MultiSelect = true;
                dgv.AllowDrop = false;

            }
            else
            {
                button_multi.BackColor = System.Drawing.Color.Transparent;
                button_multi.Tag = "Multi";
                dgv.MultiSelect = false;
                dgv.AllowDrop = true;
            }
            // In high contrast the highlight colour is replaced by the system control colour, so
            // only the grid's behaviour shows which mode is on.
            if (System.Windows.Forms.SystemInformation.HighContrast)
            {
                button_multi.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        //定义删除按钮click事件
        public static bool button_delete_Click(Button button_delete, PPSDataGridView dgv)
        {
			// Returns true only when the confirmation dialog answers OK.
			if( PPSMessageBox.Question(LKeyU4.P_12_QueryDelete) != DialogResult.OK)
                return false;
            return true;
        }
	}
}
