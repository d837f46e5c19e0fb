/*
 * Loads a pager codeplug file into a byte array, either through a file-open dialog or from a given
 * path, and passes the bytes to M6CpToVar.getValue to turn them into an array of setting strings.
 * All state lives in static fields shared by every call: the last bytes read, the parsed strings
 * and the M6ReadOk flag that each read path sets. M6ReadFile reads through the path overload and
 * parses only when that read set M6ReadOk. Read and parse errors are logged rather than thrown, so
 * callers learn of a failure only through M6ReadOk.
 */
namespace View.Clone
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using Raldafen.PPSLog;

    public class M6Cp
    {
        /// <summary>
        /// Holds the last bytes read by either ReadFile overload; the dialog overload returns it
        /// unchanged when the user cancels, so a cancelled call yields the previous read's bytes.
        /// </summary>
        private static byte[] buffer = new byte[0x4031];
        private static byte[] M6_Codeplug = new byte[0x4031];
        private static string[] sCodeplugVar = new string[200];
        /// <summary>
        /// Every read path sets this: true once the file's bytes were read, false on cancel or
        /// error; callers must check it after each call.
        /// </summary>
        public static bool M6ReadOk = false;

        public static byte[] getCp(byte[] aArray)
        {
            return new byte[0x4031];
        }

        public static byte[] ReadFile()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Voice Pager files (*.ppg)|*.ppg";
            M6_Codeplug = new byte[0x4031];
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    FileStream input = new FileStream(dialog.FileName, FileMode.Open);
                    // Reads the whole file whatever its length; nothing compares it with 0x4031,
                    // so a short file shows up only when getValue indexes past its end.
                    buffer = new BinaryReader(input).ReadBytes((int) input.Length);
                    input.Close();
                    M6ReadOk = true;
                }
                catch (Exception exception)
                {
                    dialog.Dispose();
                    M6ReadOk = false;
                    // The failure result is a zero-filled array of 0x403b bytes, which cannot be
                    // told apart from file content, so M6ReadOk is the only failure signal.
                    buffer = new byte[0x403b];
                    Log.exceptionToLog(exception);
                }
            }
            else
            {
                M6ReadOk = false;
            }
            return buffer;
        }

        public static byte[] ReadFile(string fileName)
        {
            M6_Codeplug = new byte[0x4031];
            try
            {
                FileStream input = new FileStream(fileName, FileMode.Open);
                buffer = new BinaryReader(input).ReadBytes((int) input.Length);
                M6ReadOk = true;
                input.Dispose();
                input.Close();
            }
            catch (Exception exception)
            {
                M6ReadOk = false;
                buffer = new byte[0x403b];
                Log.exceptionToLog(exception);
            }
            return buffer;
        }

        /// <summary>
        /// ReadFile catches its own errors and never returns null here, so a failed read is detected
        /// through M6ReadOk and its zeroed buffer is not parsed.
        /// </summary>
        public static string[] M6ReadFile(string fileName)
        {
            M6_Codeplug = new byte[0x4031];
            sCodeplugVar = new string[200];
            buffer = new byte[0x4031];
            try
            {
                M6_Codeplug = ReadFile(fileName);
                if (M6_Codeplug != null && M6ReadOk)
                {
                    sCodeplugVar = M6CpToVar.getValue(M6_Codeplug);
                    M6ReadOk = true;
                }
                else
                {
                    sCodeplugVar = new string[200];
                    Log.error("讀取失敗!!", new object[0]);
                    M6ReadOk = false;
                }
            }
            catch (Exception exception)
            {
                sCodeplugVar = new string[200];
                M6ReadOk = false;
                Log.exceptionToLog(exception);
            }
            return sCodeplugVar;
        }
    }
}
