using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;

namespace New_PPS.Tests
{
    /// <summary>
    /// Lays out the program's data root (/usr/share/Raldafen/PPS) from the build output of
    /// NewPPS, as the start command does: NewPPS/layout-data.sh copies every shipped
    /// database that the root lacks and keeps the rest. Tests that read the data root take it as
    /// a class fixture (IClassFixture&lt;DataRoot&gt;).
    /// </summary>
    public class DataRoot
    {
        /// <summary>The data root, as PathsManagement.GetUserDataRootPath names it.</summary>
        public string Root { get; private set; }
        /// <summary>The build output's Data folder, which the layout copies from.</summary>
        public string Shipped { get; private set; }

        public DataRoot()
        {
            Root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "Raldafen", ConfigurationManager.AppSettings["PpsDatabasePath"]);
            // This assembly runs from tests/New_PPS.Tests/bin/<Configuration>/net48/; the program's
            // build output is NewPPS/bin/<Configuration>/net48/.
            string bin = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd('/', '\\');
            string configuration = Path.GetFileName(Path.GetDirectoryName(bin));
            string repo = Path.GetFullPath(Path.Combine(bin, "..", "..", "..", "..", ".."));
            string outDir = Path.Combine(repo, "NewPPS", "bin", configuration, "net48");
            Shipped = Path.Combine(outDir, "Data");
            // The program logs its errors beside its executable (Program.Main); here beside the
            // tests, where tests/run.sh reads them for a failed class.
            Raldafen.PPSLog.Log.DefaultPath = bin;
            ProcessStartInfo start = new ProcessStartInfo("/bin/sh",
                string.Format("\"{0}\" \"{1}\"", Path.Combine(repo, "NewPPS", "layout-data.sh"), outDir));
            start.UseShellExecute = false;
            start.RedirectStandardError = true;
            using (Process p = Process.Start(start))
            {
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException("layout-data.sh failed: " + error);
            }
        }
    }
}
