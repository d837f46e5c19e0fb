using System;
using System.ComponentModel;
using System.Drawing;

namespace View.BaseControl
{
    public partial class StepNoteControl : System.Windows.Forms.UserControl
    {
        private bool m_isBold = false;

        public StepNoteControl()
        {
            InitializeComponent();
        }

        [Localizable(true)]
        public string Note
        {
            get
            {
                return label_note.Text;
            }
            set
            {
                label_note.Text = value;
            }
        }

        public bool isBold
        {
            get
            {
                return m_isBold;
            }
            set
            {
                m_isBold = value;
                if (value)
                    label_note.Font = new Font("Trebuchet MS", 12, FontStyle.Bold); 
                else
                    label_note.Font = new Font("Trebuchet MS", 10);
            }
        }

        private void StepNoteControl_Load(object sender, EventArgs e)
        {
            updateHeight();
        }

        private void StepNoteControl_Resize(object sender, EventArgs e)
        {
            updateHeight();
        }

        public void updateHeight()
        {
            int width = label_note.PreferredWidth;
            if (width > this.Width && width <= this.Width * 2)
            {
                if (isBold)
                    this.Height = 44;
                else
                    this.Height = 36;
            }
            else if (width > this.Width * 2)
            {
                if (isBold)
                    this.Height = 66;
                else
                    this.Height = 54;
            }
            else
            {
                this.Height = 25;
            }
        }
    }
}
