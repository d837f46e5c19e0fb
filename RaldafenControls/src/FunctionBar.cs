/*
 * Hosts FunctionButton children and relays each button's pre-change notification to its own
 * listeners as a cancellable BeforeButtonStatusChanged event. When a button reports that it became
 * Active, the bar records it as ActivedButton and returns one other Active button on the same
 * Level to Normal. Adding any child that is not a FunctionButton throws. The bar also mirrors a
 * Left or Right dock for right-to-left languages, using the first non-None dock it sees as the
 * default.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing;
using PpsLanguage;
using PPSLog;

namespace Raldafen.Controls
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class FunctionBar : Control, ILocalizationLayOut
    {
        /// <summary>
        /// Holds the last button reported as Active; it stays null until a button turns Active.
        /// </summary>
        FunctionButton activedButton = null;
        FunctionButton changingButton = null;

        /// <summary>
        /// Raised before a child button changes status; a handler that sets Cancel stops the
        /// change.
        /// </summary>
        public event EventHandler<FunctionButtonChangingEventArgs> BeforeButtonStatusChanged;

        public FunctionBar()
        {
            // Double buffering reduces flicker while buttons repaint inside the bar.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;
            this.BackColor = Color.Black;
            this.Width = 152;
        }

        [Browsable(false)]
        public FunctionButton ActivedButton
        {
            get
            {
                return activedButton;
            }
        }

        public FunctionButton ChangingButton
        {
            get
            {
                return this.changingButton;
            }
        }


        /// <summary>
        /// Clicking the bar takes focus before the normal click handling runs.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (!this.Focused)
            {
                this.Focus();
            }

            base.OnClick(e);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            // Every child must be a FunctionButton because the status handler walks Controls with
            // a FunctionButton loop variable.
            FunctionButton button = e.Control as FunctionButton;
            if (button == null)
            {
                throw new ArgumentException("The added control must be the FunctionButton");
            }
    
            base.OnControlAdded(e);

            // Removing the handler before adding it keeps a single subscription if the same button
            // is added again.
            button.BeforeButtonStatusChanged -= new System.ComponentModel.CancelEventHandler(FunctionBar_BeforeButtonStatusChanged);
            button.BeforeButtonStatusChanged += new System.ComponentModel.CancelEventHandler(FunctionBar_BeforeButtonStatusChanged);

            button.ButtonStatusChanged -= new EventHandler(FunctionBar_ButtonStatusChanged);
            button.ButtonStatusChanged += new EventHandler(FunctionBar_ButtonStatusChanged);
        }

        void FunctionBar_BeforeButtonStatusChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FunctionButtonChangingEventArgs eventArgs = new FunctionButtonChangingEventArgs((FunctionButton)sender, e.Cancel);
            OnBeforeButtonStatusChanged(eventArgs);
            e.Cancel = eventArgs.Cancel;
        }

        void FunctionBar_ButtonStatusChanged(object sender, EventArgs e)
        {
            FunctionButton button = sender as FunctionButton;

            // The sender is always a FunctionButton because this handler is attached only in
            // OnControlAdded.
            if (button.ButtonStatus == ButtonStatus.Active)
            {
                this.activedButton = button;

                foreach (FunctionButton btn in this.Controls)
                {
                    if (btn == button)
                    {
                        continue;
                    }

                    // Only the first other Active button on the same Level is reset before the
                    // loop breaks. For example, if A on Level 1 is Active and B on Level 1 becomes
                    // Active, A goes to Normal, while an Active button on Level 2 is left alone.
                    if (btn.ButtonStatus == ButtonStatus.Active && btn.Level == button.Level)
                    {
                        btn.ButtonStatus = ButtonStatus.Normal;
                        break;
                    }
                }
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            // Detaches both handlers so a removed button no longer drives this bar.
            base.OnControlRemoved(e);

            if (e.Control != null)
            {
                FunctionButton button = e.Control as FunctionButton;
                if (button != null)
                {
                    button.ButtonStatusChanged -= new EventHandler(FunctionBar_ButtonStatusChanged);
                    button.BeforeButtonStatusChanged -= new System.ComponentModel.CancelEventHandler(FunctionBar_BeforeButtonStatusChanged);
                }                
            }
        }

        /// <summary>
        /// 當Button改變狀態
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnBeforeButtonStatusChanged(FunctionButtonChangingEventArgs e)
        {
            if (BeforeButtonStatusChanged != null)
            {
                BeforeButtonStatusChanged(this, e);
            }
        }

        /// <summary>
        /// None means no default dock has been captured yet.
        /// </summary>
        private DockStyle m_defaultDockStyle = DockStyle.None;
        protected DockStyle DefaultDockStyle
        {
            get
            {
                return m_defaultDockStyle;
            }
            set
            {
                m_defaultDockStyle = value;
            }
        }

        #region ILocalizationLayOut Members

        protected override void OnDockChanged(EventArgs e)
        {
            // Only the first dock assignment is kept as the default. Later changes, including the
            // ones LocalizationLayOut makes, leave it unchanged.
            if (DefaultDockStyle == DockStyle.None)
            {
                DefaultDockStyle = this.Dock;
            }
            LocalizationLayOut();
        }

        public virtual void LocalizationLayOut()
        {
            // With no language features configured, the dock is left as it is.
            LanguageFeatures feature = LanguageConfig.GetCurrentLanguageFeatures();
            if (feature == null)
                return;

            // Right-to-left swaps Left and Right. For example, a default of Left becomes Right,
            // and switching back to left-to-right restores Left through the else branch. Top,
            // Bottom and Fill are not changed in this branch.
            if (feature.LayoutMode == LayoutMode.RightToLeft)
            {
                if (DefaultDockStyle == DockStyle.Left)
                    this.Dock = DockStyle.Right;
                if (DefaultDockStyle == DockStyle.Right)
                    this.Dock = DockStyle.Left;
            }
            else
            {
                this.Dock = this.DefaultDockStyle;
            }
        }
        #endregion
    }
}
