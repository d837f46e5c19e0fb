/*
 * Starts the Windows Forms app: sets text rendering and styles, fills in the Raldafen.PPSLog.Log
 * settings, calls its initExceptionEnvironment, then runs the main form.
 */
using System;
using System.Windows.Forms;

namespace RadioReference
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or WinForms throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Raldafen.PPSLog.Log.DefaultPath = Application.StartupPath;
            Raldafen.PPSLog.Log.AppTempDataPath = "";
            Raldafen.PPSLog.Log.AppVersion = "TestApp";
            Raldafen.PPSLog.Log.initExceptionEnvironment();
            // Blocks until the form closes, which ends the process.
            Application.Run(new RadioReferenceForm("", false, false));
        }
    }
} // namespace RadioReference
