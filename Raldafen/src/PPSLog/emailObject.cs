namespace Raldafen.PPSLog
{
    /// <summary>
    /// One error report handed to Log's email thread.
    /// </summary>
    public class emailObject
    {
        public string errorId;
        public string txt;
        public string userName;
        public string userEmail;
        /// <summary>
        /// Automatic reports go only to Log.ToAutoEmailAddr, reports from the form to Log.ToEmailAddr.
        /// </summary>
        public bool isAuto;
    }
}
