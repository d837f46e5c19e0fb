using System;
using System.Runtime.InteropServices;

namespace View.Clone
{
    public class HelpStruct
    {
        /// <summary>
        /// Lays the first Marshal.SizeOf(type) bytes out as a struct of that type; a shorter array
        /// throws.
        /// </summary>
        public static object BytesToStruct(byte[] bytes, Type type)
        {
            int size = Marshal.SizeOf(type);
            if (bytes.Length < size)
                throw new ArgumentException(string.Format("{0} needs {1} bytes, got {2}", type.Name, size, bytes.Length));
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(bytes, 0, buffer, size);
                return Marshal.PtrToStructure(buffer, type);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
