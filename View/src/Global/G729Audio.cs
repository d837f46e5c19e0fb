/*
 * Follows the same temp-file-then-move flow as the AMR helper, but with fixed-size frames from the
 * g729 library. Encoding turns every 160 input bytes into 10 output bytes, and decoding turns
 * every 10 into 160. There is no per-frame header, so duration comes from file length alone. Each
 * direction creates a native context with an init call, passes it to every frame call and frees it
 * with the matching uninit call on both success and failure.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;

namespace Global
{
    public class G729Audio
    {
        /// <summary>
        /// Static temp paths shared by every call. They are moved onto the destination only after a
        /// complete run.
        /// </summary>
        static string EncodeFile = Application.StartupPath + "\\g729encode";
        static string DecodeFile = Application.StartupPath + "\\g729Decoder";
        [DllImport("g729.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr wrtfG729InitEncoderEx();

        /* APPLICATION INTERFACE.ENCODE ONE FRAME */
        [DllImport("g729.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void wrtfG729EncodeEx(IntPtr context, IntPtr i, IntPtr o);

        /* FREE THE CONTEXT */
        [DllImport("g729.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void wrtfG729UninitEncoderEx(IntPtr context);

        /* GET THE G729 DECODER CONTEXT */
        [DllImport("g729.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr wrtfG729InitDecoderEx();

        /* APPLICATION INTERFACE.DECODE ONE FRAME */
        [DllImport("g729.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void wrtfG729DecodeEx(IntPtr context, IntPtr i, IntPtr o);

        /* FREE THE CONTEXT */
        [DllImport("g729.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void wrtfG729UninitDecoderEx(IntPtr context);

        /// <summary>
        /// Makes sure the startup folder that holds the temp files exists before writing.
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
            // File.OpenWrite does not truncate, so stale bytes from an earlier run would otherwise
            // remain.
            if (File.Exists(EncodeFile))
                File.Delete(EncodeFile);
            createDir();
            using (FileStream filestream = File.OpenRead(sourcefile))
            using (FileStream fileout = File.OpenWrite(EncodeFile))
            {
                IntPtr handle = wrtfG729InitEncoderEx();
                try
                {
                    // Each call takes 160 input bytes and produces 10. A 500-byte source reads as
                    // 160, 160, 160 and 20, giving 40 output bytes.
                    byte[] buffer = new byte[160];
                    byte[] buffer2 = new byte[10];
                    int len = 160;
                    while (true)
                    {
                        len = filestream.Read(buffer, 0, 160);
                        IntPtr i = System.Runtime.InteropServices.Marshal.AllocHGlobal(160);
                        IntPtr o = System.Runtime.InteropServices.Marshal.AllocHGlobal(10);
                        // The full 160-byte buffer is passed on every call, whatever the read
                        // length.
                        System.Runtime.InteropServices.Marshal.Copy(buffer, 0, i, buffer.Length);
                        wrtfG729EncodeEx(handle, i, o);
                        System.Runtime.InteropServices.Marshal.Copy(o, buffer2, 0, 10);
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(i);
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(o);
                        fileout.Write(buffer2, 0, buffer2.Length);
                        // A short read, including zero when the length is an exact multiple of
                        // 160, stops the loop after that chunk has been encoded.
                        if (len < 160)
                            break;
                    }
                }
                catch (System.Exception ex)
                {
                    // Closing releases the temp file's handle before the delete.
                    wrtfG729UninitEncoderEx(handle);
                    filestream.Close();
                    fileout.Close();
                    if (File.Exists(EncodeFile))
                        File.Delete(EncodeFile);
                    return false;
                }
                wrtfG729UninitEncoderEx(handle);
                filestream.Close();
                fileout.Close();
                // File.Move throws if the target exists, so the old destination is removed first.
                if (File.Exists(destfile))
                    File.Delete(destfile);
                File.Move(EncodeFile, destfile);
                return true;
            }
        }
        /// <summary>
        /// Estimates from length alone: one unit per 1000 bytes, rounded up. For example, 2500
        /// bytes return 3, and an empty or missing file returns 0.
        /// </summary>
        public static int getTotalSecond(string sourcefile)
        {
            if (File.Exists(sourcefile))
            {
                FileInfo info = new FileInfo(sourcefile);
                bool flag = info.Length % 1000 > 0;
                return ((int)(info.Length / 1000)) + (flag ? 1 : 0);
            }
            return 0;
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
                IntPtr handle = wrtfG729InitDecoderEx();
                try
                {
                    // This is the reverse of encoding: 10 bytes in and 160 out per call. A 45-byte
                    // file reads as 10, 10, 10, 10 and 5, producing 800 output bytes.
                    byte[] buffer = new byte[10];
                    byte[] buffer2 = new byte[160];
                    int len = 160;
                    while (true)
                    {
                        len = filestream.Read(buffer, 0, 10);
                        IntPtr i = System.Runtime.InteropServices.Marshal.AllocHGlobal(10);
                        IntPtr o = System.Runtime.InteropServices.Marshal.AllocHGlobal(160);
                        System.Runtime.InteropServices.Marshal.Copy(buffer, 0, i, buffer.Length);
                        wrtfG729DecodeEx(handle, i, o);
                        System.Runtime.InteropServices.Marshal.Copy(o, buffer2, 0, 160);
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(i);
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(o);
                        fileout.Write(buffer2, 0, buffer2.Length);
                        // The short final read is still decoded, and its full 160-byte output is
                        // written before stopping.
                        if (len < 10)
                            break;
                    }
                }
                catch (System.Exception ex)
                {
                    // Closing releases the temp file's handle so it can be deleted.
                    wrtfG729UninitDecoderEx(handle);
                    filestream.Close();
                    fileout.Close();
                    if (File.Exists(DecodeFile))
                        File.Delete(DecodeFile);
                    return false;
                }
                wrtfG729UninitDecoderEx(handle);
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
