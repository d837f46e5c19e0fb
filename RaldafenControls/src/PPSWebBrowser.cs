/*
 * A web browser that reports its load progress through a WebStatus value and a change event. Each
 * navigation sets Loading and starts a timeout timer; document completion stops the timer and
 * moves Loading to Success, while the timer callback stops the browser and sets Timeout.
 * NavigateFile navigates only to files that exist, otherwise reporting NoUrl.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace Raldafen.Controls
{
    public class PPSWebBrowser : WebBrowser
    {
        public PPSWebBrowser() { }

        public void NavigateFile(string fileName)
        {
            if (!File.Exists(fileName))
            {
                WebStatus = WebStatus.NoUrl;
            }
            else Navigate(fileName);
        }

        protected override void OnNavigating(WebBrowserNavigatingEventArgs e)
        {
            // A new navigation restarts the timer, since TimeoutOpen disposes any running one.
            WebStatus = WebStatus.Loading;
            TimeoutOpen();
            base.OnNavigating(e);
        }

        protected override void OnDocumentCompleted(WebBrowserDocumentCompletedEventArgs e)
        {
            TimeoutClose();
            base.OnDocumentCompleted(e);
            // Only Loading is moved to Success, so a Timeout set earlier stays in place.
            if (WebStatus == WebStatus.Loading)
            {
                WebStatus = WebStatus.Success;
            }
        }

        /// <summary>
        /// Milliseconds; zero or less disables the timeout.
        /// </summary>
        private int timeout = 30000;

        public int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        private System.Threading.Timer timer = null;

        private void TimeoutOpen()
        {
            TimeoutClose();
            if (timeout <= 0) return;
            // Due time and period are both the timeout, but the callback disposes the timer first,
            // so it acts once per navigation.
            timer = new System.Threading.Timer(new TimerCallback(TimeoutProcess), null, timeout, timeout);
        }

        private void TimeoutClose()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so Stop is marshalled to the UI thread through Invoke when
        /// needed; the status change and its event happen on the timer thread.
        /// </summary>
        private void TimeoutProcess(object obj)
        {
            TimeoutClose();
            if (InvokeRequired) Invoke(new MethodInvoker(Stop));
            else Stop();
            WebStatus = WebStatus.Timeout;
        }

        private WebStatus webStatus = WebStatus.None;

        public WebStatus WebStatus
        {
            get { return webStatus; }
            protected set
            {
                // WebStatusChanged is raised only when the value actually changes.
                if (webStatus != value)
                {
                    webStatus = value;
                    this.OnWebStatusChanged(EventArgs.Empty);
                }
            }
        }

        protected virtual void OnWebStatusChanged(EventArgs e)
        {
            if (WebStatusChanged != null)
            {
                WebStatusChanged(this, e);
            }
        }

        public event EventHandler WebStatusChanged;
    }
}
