namespace RadioReference.Controls
{
    /// <summary>
    /// The wait dialog of the RadioReference window: the shared wait form, which runs the given
    /// method on a background thread while it shows.
    /// </summary>
    public class WinWaitForm : global::Controls.WinWaitForm
    {
        public WinWaitForm(int autoClosemsec = 600, bool autoClose = true) : base(autoClosemsec, autoClose)
        {
        }
    }
}
