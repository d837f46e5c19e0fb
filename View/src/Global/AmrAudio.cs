/*
 * Converts raw 16-bit sample files to and from a framed compressed format through a native codec
 * library, and estimates a compressed file's duration. Encode and Decode follow one pattern. Each
 * checks that the source exists, deletes any leftover temp file in the startup folder, and streams
 * chunks through native state made by an init call. It then releases that state with the matching
 * exit call and moves the temp file over the destination. The frame-length table drives both
 * duration counting and decoding.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;

namespace Global
{
    public class AmrAudio
    {
        /// <summary>
        /// Static temp paths shared by every call. Output is written here in full and moved onto
        /// the destination only on success, so a failed run leaves the destination untouched.
        /// </summary>
        static string EncodeFile = Application.StartupPath + "\\amrencode";
        static string DecodeFile = Application.StartupPath + "\\amrDecoder";
        /// <summary>
        /// Each init returns an opaque state pointer that the encode or decode calls use and the
        /// matching exit call releases.
        /// </summary>
        [DllImport("cygopencore-amrnb-0.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Encoder_Interface_init(int dtx);

        [DllImport("cygopencore-amrnb-0.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 Encoder_Interface_Encode(IntPtr state, Int32 mode, IntPtr speech, IntPtr o, Int32 forceSpeech);

        [DllImport("cygopencore-amrnb-0.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Encoder_Interface_exit(IntPtr state);

        [DllImport("cygopencore-amrnb-0.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Decoder_Interface_init();

        [DllImport("cygopencore-amrnb-0.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 Decoder_Interface_Decode(IntPtr state, IntPtr i, IntPtr o, Int32 bfi);

        [DllImport("cygopencore-amrnb-0.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Decoder_Interface_exit(IntPtr state);

        /// <summary>
        /// Makes sure the startup folder that holds the temp files exists before they are opened
        /// for writing.
        /// </summary>
        static private void createDir()
        {
            string path = Application.StartupPath + "\\";
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }
        public static bool Encode(string sourcefile, string destfile)
        {
            if (!File.Exists(sourcefile))
                return false;
            // File.OpenWrite does not truncate, so without this delete, stale bytes past the new
            // length would remain.
            if (File.Exists(EncodeFile))
                File.Delete(EncodeFile);
            createDir();
            using (FileStream filestream = File.OpenRead(sourcefile))
            using (FileStream fileout = File.OpenWrite(EncodeFile))
            {
                IntPtr handle = Encoder_Interface_init(1);
                try
                {
                    // Works in 320-byte chunks, 160 samples per encoder call. A 1000-byte file
                    // gives chunks of 320, 320, 320 and 40, and the 40-byte chunk ends the loop.
                    byte[] buffer = new byte[320];
                    int len = 320;
                    while (true)
                    {
                        len = filestream.Read(buffer, 0, 320);
                        // Reinterprets the read bytes as 16-bit samples in the machine's byte
                        // order.
                        short[] data = new short[len / 2];
                        Buffer.BlockCopy(buffer, 0, data, 0, len);
                        IntPtr i = System.Runtime.InteropServices.Marshal.AllocHGlobal(320);
                        IntPtr o = System.Runtime.InteropServices.Marshal.AllocHGlobal(320);
                        System.Runtime.InteropServices.Marshal.Copy(data, 0, i, data.Length);
                        // Mode 0 and forceSpeech 0 are used for every frame. The return value is
                        // the encoded byte count, which sizes the copy back out.
                        Int32 outputsize = Encoder_Interface_Encode(handle, (Int32)0, i, o, 0);
                        byte[] bufferout = new byte[outputsize];
                        System.Runtime.InteropServices.Marshal.Copy(o, bufferout, 0, outputsize);
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(i);
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(o);
                        fileout.Write(bufferout, 0, outputsize);
                        // A short read, including zero, ends the loop, but only after that chunk
                        // has been encoded and written.
                        if (len < 320)
                            break;
                    }
                }
                catch (System.Exception ex)
                {
                    // The streams are closed here so the temp file's handle is released before the
                    // delete. The using blocks would close them only on exit.
                    Encoder_Interface_exit(handle);
                    filestream.Close();
                    fileout.Close();
                    if (File.Exists(EncodeFile))
                        File.Delete(EncodeFile);
                    return false;
                }
                Encoder_Interface_exit(handle);
                filestream.Close();
                fileout.Close();
                // File.Move throws if the target exists, hence the delete. It happens only after
                // encoding succeeded.
                if (File.Exists(destfile))
                    File.Delete(destfile);
                File.Move(EncodeFile, destfile);
                return true;
            }
        }
        /// <summary>
        /// Indexed by the 4-bit field in bits 3–6 of a frame's first byte. Each entry is the number
        /// of bytes that follow that byte in the frame; 0 means the frame is the header byte alone.
        /// </summary>
        static int[] sizes = { 12, 13, 15, 17, 19, 20, 26, 31, 5, 6, 5, 5, 0, 0, 0, 0 };
        public static int getTotalSecond(string sourcefile)
        {
            if (!File.Exists(sourcefile))
                return 0;
            using (FileStream filestream = File.OpenRead(sourcefile))
            {
                // Walks the frames without decoding them: it reads a header byte, skips the bytes
                // the table gives and adds 20 per frame. The total is divided by 1000 and rounded
                // up, so 151 frames give 3020 and return 4. A read error returns 0.
                int totalSecond = 0;
                try
                {
                    while (true)
                    {
                        byte[] buffer = new byte[320];
                        int len = filestream.Read(buffer, 0, 1);
                        if (len < 1)
                            break;
                        // For example, header byte 0x3C gives (0x3C >> 3) & 15 = 7, so 31 more
                        // bytes are read.
                        len = sizes[(buffer[0] >> 3) & 15];
                        if (len > 0)
                            filestream.Read(buffer, 1, len);
                        totalSecond += 20;
                    }
                }
                catch (System.Exception ex)
                {
                    filestream.Close();
                    filestream.Dispose();
                    return 0;
                }
                filestream.Close();
                filestream.Dispose();
                bool flag = totalSecond % 1000 > 0;
                return totalSecond / 1000 + (flag ? 1 : 0);
            }
        }
        public static bool Decode(string sourcefile, string destfile)
        {
            if (!File.Exists(sourcefile))
                return false;
            if (File.Exists(DecodeFile))
                File.Delete(DecodeFile);
            createDir();
            using (FileStream filestream = File.OpenRead(sourcefile))
            using (FileStream fileout = File.OpenWrite(DecodeFile))
            {
                IntPtr handle = Decoder_Interface_init();
                try
                {
                    // Frames are read the same way getTotalSecond walks them. The loop ends only
                    // when no header byte can be read.
                    int len = 1;
                    while (true)
                    {
                        byte[] buffer = new byte[320];
                        len = filestream.Read(buffer, 0, 1);
                        long tmpPosition = filestream.Position;
                        if (len < 1)
                            break;
                        len = sizes[(buffer[0] >> 3) & 15];
                        if (len > 0)
                        {
                            filestream.Read(buffer, 1, len);
                            tmpPosition = filestream.Position;
                        }
                        // len + 1 covers the header at buffer[0] plus the payload at
                        // buffer[1..len]. The largest table entry, 31, fits easily in the 320-byte
                        // buffer.
                        IntPtr i = System.Runtime.InteropServices.Marshal.AllocHGlobal(len+1);
                        IntPtr o = System.Runtime.InteropServices.Marshal.AllocHGlobal(320);
                        System.Runtime.InteropServices.Marshal.Copy(buffer, 0, i, len+1);
                        // bfi is 0 for every frame. The full 320-byte output block is then copied
                        // and written, so each frame yields the same amount of sample data.
                        Int32 outLen = Decoder_Interface_Decode(handle, i, o, 0);
                        byte[] bufferout = new byte[320];
                        System.Runtime.InteropServices.Marshal.Copy(o, bufferout, 0, 320);
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(i);
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(o);
                        fileout.Write(bufferout, 0, 320);
                    }
                }
                catch (System.Exception ex)
                {
                    // Closing first releases the temp file's handle so it can be deleted.
                    Decoder_Interface_exit(handle);
                    filestream.Close();
                    fileout.Close();
                    if (File.Exists(DecodeFile))
                        File.Delete(DecodeFile);
                    return false;
                }
                Decoder_Interface_exit(handle);
                filestream.Close();
                fileout.Close();
                // The destination is replaced only after the whole source has decoded.
                if (File.Exists(destfile))
                    File.Delete(destfile);
                File.Move(DecodeFile, destfile);
                return true;
            }
        }
    }
}
