/*
 * Draws a row of clickable labels, one for each entry of Items, and colours the one at the
 * highlight index. rePaint rebuilds the labels from Items and then reapplies the highlight.
 * setHighlight rebuilds first whenever the label count no longer matches Items, so a caller may
 * change Items and just call setHighlight.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using View.BaseControl;

namespace View.MenuBar
{
    /// <summary>
    /// The tab strip of a step page with sub-pages (Group ID Setting, Pager Function List, the knob
    /// editors): one label a entry of Items, side by side. A click raises FuncClickEventHandler with
    /// the label as sender, its Tag the entry's index; setHighlight marks the shown entry.
    /// </summary>
    public class funcBar : BaseHighContrastUserControl
    {
        private List<object> m_items = new List<object>();
        private List<Label> m_labels = new List<Label>();
        /// <summary>
        /// Kept across rebuilds. An index outside the labels, such as -1, leaves every label
        /// inactive.
        /// </summary>
        private int m_highlight = 0;

        /// <summary>
        /// These colours are static, so a change affects every bar at its next setHighlight.
        /// </summary>
        public static Color ActiveFore = Color.White;
        public static Color ActiveBack = Color.FromArgb(25, 45, 114);
        public static Color InactiveFore = Color.FromArgb(25, 45, 114);
        public static Color InactiveBack = Color.FromArgb(239, 239, 239);

        public event EventHandler FuncClickEventHandler;

        public funcBar()
        {
            this.Height = 32;
            this.BackColor = InactiveBack;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<object> Items
        {
            get { return m_items; }
        }

        /// <summary>Builds the labels again from Items (after Items changed).</summary>
        public void rePaint()
        {
            SuspendLayout();
            // The old labels are removed and disposed, so repeated rebuilds do not pile up
            // controls.
            foreach (Label lb in m_labels)
            {
                Controls.Remove(lb);
                lb.Dispose();
            }
            m_labels.Clear();
            int x = 0;
            for (int i = 0; i < m_items.Count; i++)
            {
                Label lb = new Label();
                lb.Text = m_items[i] == null ? "" : m_items[i].ToString();
                lb.Tag = i;
                lb.AutoSize = false;
                lb.TextAlign = ContentAlignment.MiddleCenter;
                lb.Font = new Font("Trebuchet MS", 10F, FontStyle.Bold);
                lb.Cursor = Cursors.Hand;
                // Each label is its measured text width plus 24 and is followed by a gap of 2. For
                // example, texts 60 and 80 wide give labels 84 and 104 wide, placed at x=0 and
                // x=86.
                lb.Size = new Size(TextRenderer.MeasureText(lb.Text, lb.Font).Width + 24, this.Height);
                lb.Location = new Point(x, 0);
                lb.Click += label_Click;
                x += lb.Width + 2;
                m_labels.Add(lb);
                Controls.Add(lb);
            }
            ResumeLayout();
            setHighlight(m_highlight);
        }

        public void setHighlight(int index)
        {
            // rePaint ends by calling setHighlight again. By then the counts match, so this branch
            // runs once and does not loop.
            if (m_labels.Count != m_items.Count)
            {
                m_highlight = index;
                rePaint();
                return;
            }
            m_highlight = index;
            for (int i = 0; i < m_labels.Count; i++)
            {
                m_labels[i].ForeColor = i == index ? ActiveFore : InactiveFore;
                m_labels[i].BackColor = i == index ? ActiveBack : InactiveBack;
            }
        }

        private void label_Click(object sender, EventArgs e)
        {
            // With no subscriber a click does nothing.
            if (FuncClickEventHandler != null)
                FuncClickEventHandler(sender, e);
        }

        public override void SetHighContrast()
        {
            // Restores the active and inactive colours of the labels.
            setHighlight(m_highlight);
        }
    }
}
