/*
 * Read-only holder for a USB device path and the names of its read and write pipes, all fixed by
 * the constructor.
 */
namespace Raldafen.PPS.U3.CommraldafenLayer {
    /// <summary>
    /// USB通道参数
    /// </summary>
    public class USBParamter {
        private string path;
        private string readPIPE = null;

        public string ReadPIPE {
            get { return readPIPE; }
        }
        private string writePIPE = null;

        public string WritePIPE {
            get { return writePIPE; }
        }

        /// <summary>
        /// Stores the three strings as given, without checking for null or empty values.
        /// </summary>
        public USBParamter(string path, string readPIPE, string writePIPE) {
            this.path = path;
            this.readPIPE = readPIPE;
            this.writePIPE = writePIPE;
        }

        public string Path {
            get {
                return path;
            }
        }
    }
}
