/*
 * Binds the exported functions of a native SQLite wrapper library so managed code can open a
 * database, run statements and fetch result tables. SQLiteAPI is the entry point: each method
 * checks IntPtr.Size and forwards to SQLiteAPI32, bound to SQLiteDll.dll, in a 4-byte-pointer
 * process, or to SQLiteAPI64, bound to SQLiteDll64.dll, otherwise. SQL text reaches the native
 * side as null-terminated UTF-8. It goes through UTF8Marshaler or, for the 64-bit exec call,
 * through a byte array encoded here. The handle from SQLiteOpen is passed to the other calls and
 * finally to SQLiteClose.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Raldafen.SQLite
{
    //供编组器调用的接口
    public class UTF8Marshaler : ICustomMarshaler
    {
        /// <summary>
        /// The one instance the runtime receives from GetInstance for every use of this marshaler.
        /// </summary>
        static UTF8Marshaler instance = new UTF8Marshaler();

        public void CleanUpManagedData(object managedObj) { }
        /// <summary>
        /// Frees the buffer that MarshalManagedToNative allocated, once the native call has
        /// returned.
        /// </summary>
        public void CleanUpNativeData(IntPtr pNativeData)
        {
            Marshal.FreeHGlobal(pNativeData);
        }
        /// <summary>
        /// -1 tells the runtime this marshaler does not handle a fixed-size value type.
        /// </summary>
        public int GetNativeDataSize()
        {
            return -1;
        }
        /// <summary>
        /// Encodes the string as UTF-8 into unmanaged memory, with one extra byte for the
        /// terminating zero. Example: "é" is two UTF-8 bytes, so three bytes are allocated. Null
        /// maps to a null pointer and any non-string throws.
        /// </summary>
        public IntPtr MarshalManagedToNative(object managedObj)
        {
            if (Object.ReferenceEquals(managedObj, null))
                return IntPtr.Zero;

            if (!(managedObj is string))
                throw new InvalidOperationException();

            byte[] strbuf = Encoding.UTF8.GetBytes(managedObj as string);
            IntPtr buffer = Marshal.AllocHGlobal(strbuf.Length + 1);
            Marshal.Copy(strbuf, 0, buffer, strbuf.Length);
            Marshal.WriteByte(buffer, strbuf.Length, 0);
            return buffer;
        }
        /// <summary>
        /// Reads bytes up to the first zero and decodes them as UTF-8; a null pointer becomes null.
        /// </summary>
        public object MarshalNativeToManaged(IntPtr pNativeData)
        {
            if (pNativeData == IntPtr.Zero)
                return null;

            System.Collections.Generic.List<byte> byteArray = new System.Collections.Generic.List<byte>();
            int offset = 0;
            while (true)
            {
                byte b = Marshal.ReadByte(pNativeData, offset);
                if (b == 0)
                    break;
                byteArray.Add(b);
                offset++;
            }
            return Encoding.UTF8.GetString(byteArray.ToArray(), 0, byteArray.Count);
        }

        /// <summary>
        /// The runtime calls this static method to obtain the marshaler; the cookie is ignored.
        /// </summary>
        public static ICustomMarshaler GetInstance(string cookie)
        {
            return instance;
        }
    }

    //External Function for sqlite dll in x32
    public class SQLiteAPI32
    {
        [DllImport("SQLiteDll.dll", EntryPoint = "sqlite_open", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr SQLiteOpen(string fileName, int mode, out string[] error);

        [DllImport("SQLiteDll.dll", EntryPoint = "sqlite_close", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SQLiteClose(IntPtr sqlite);

        /// <summary>
        /// SQLiteDB passes a pointer-sized slot as table and reads the address of the native result
        /// array from it, which SQLiteFreeTable later releases.
        /// </summary>
        [DllImport("SQLiteDll.dll", EntryPoint = "sqlite_get_table", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SQLiteGetTable(IntPtr sqlite, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raldafen.SQLite.UTF8Marshaler")]string sql, IntPtr table, ref int row, ref int column, out string[] error);

        [DllImport("SQLiteDll.dll", EntryPoint = "sqlite_free_table", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SQLiteFreeTable(IntPtr table);

        [DllImport("SQLiteDll.dll", EntryPoint = "sqlite_exec", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SQLiteExec(IntPtr sqlite, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raldafen.SQLite.UTF8Marshaler")]string sql, IntPtr callBack, IntPtr param, out string[] error);
    }

    //External Function for sqlite dll in x64
    public class SQLiteAPI64
    {
        [DllImport("SQLiteDll64.dll", EntryPoint = "sqlite_open", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr SQLiteOpen(string fileName, int mode, out string[] error);

        [DllImport("SQLiteDll64.dll", EntryPoint = "sqlite_close", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SQLiteClose(IntPtr sqlite);

        [DllImport("SQLiteDll64.dll", EntryPoint = "sqlite_get_table", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SQLiteGetTable(IntPtr sqlite, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raldafen.SQLite.UTF8Marshaler")]string sql, IntPtr table, ref int row, ref int column, out string[] error);

        [DllImport("SQLiteDll64.dll", EntryPoint = "sqlite_free_table", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SQLiteFreeTable(IntPtr table);

        /// <summary>
        /// Unlike the 32-bit binding, sql is a raw byte array here, so the caller must add the
        /// terminating zero itself.
        /// </summary>
        [DllImport("SQLiteDll64.dll", EntryPoint = "sqlite_exec", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SQLiteExec(IntPtr sqlite, byte[] sql, IntPtr callBack, IntPtr param, out string[] error);
    }

    //Merge x32 & x64
    public class SQLiteAPI
    {
        public static IntPtr SQLiteOpen(string fileName, int mode, out string[] error)
        {
            // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, which picks the library
            // of matching bitness.
            if (IntPtr.Size == 4)
                return SQLiteAPI32.SQLiteOpen(fileName, mode, out error);
            else
                return SQLiteAPI64.SQLiteOpen(fileName, mode, out error);
        }

        public static void SQLiteClose(IntPtr sqlite)
        {
            if (IntPtr.Size == 4)
                SQLiteAPI32.SQLiteClose(sqlite);
            else
                SQLiteAPI64.SQLiteClose(sqlite);
        }

        public static int SQLiteGetTable(IntPtr sqlite, string sql, IntPtr table, ref int row, ref int column, out string[] error)
        {
            if (IntPtr.Size == 4)
                return SQLiteAPI32.SQLiteGetTable(sqlite, sql, table, ref row, ref column, out error);
            else
                return SQLiteAPI64.SQLiteGetTable(sqlite, sql, table, ref row, ref column, out error);
        }

        public static void SQLiteFreeTable(IntPtr table)
        {
            if (IntPtr.Size == 4)
                SQLiteAPI32.SQLiteFreeTable(table);
            else
                SQLiteAPI64.SQLiteFreeTable(table);
        }

        /// <summary>
        /// param is not forwarded; IntPtr.Zero is passed in its place for both bitnesses.
        /// </summary>
        public static int SQLiteExec(IntPtr sqlite, string sql, IntPtr callBack, object param, out string[] error)
        {
            if (IntPtr.Size == 4)
                return SQLiteAPI32.SQLiteExec(sqlite, sql, callBack, IntPtr.Zero, out error);
            else
            {
                // Appending "\0" before encoding gives the zero byte the native side needs, since
                // a byte array gets no terminator from marshaling.
                byte[] sqlbuf = Encoding.UTF8.GetBytes(sql + "\0");
                return SQLiteAPI64.SQLiteExec(sqlite, sqlbuf, callBack, IntPtr.Zero, out error);
            }
        }

        /// <summary>
        /// Same as the string overload, working on the builder's current text.
        /// </summary>
        public static int SQLiteExec(IntPtr sqlite, StringBuilder sql, IntPtr callBack, object param, out string[] error)
        {
            if (IntPtr.Size == 4)
                return SQLiteAPI32.SQLiteExec(sqlite, sql.ToString(), callBack, IntPtr.Zero, out error);
            else
            {
                byte[] sqlbuf = Encoding.UTF8.GetBytes(sql.ToString() + "\0");
                return SQLiteAPI64.SQLiteExec(sqlite, sqlbuf, callBack, IntPtr.Zero, out error);
            }
        }
    }
}
