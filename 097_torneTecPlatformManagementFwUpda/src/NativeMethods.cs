/*
 * Exposes kernel32 functions for loading and freeing a library at runtime, looking up its exported
 * functions, and reading or setting the DLL search directory.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    internal static class NativeMethods
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr LoadLibrary(string DllToLoad);

        [DllImport("kernel32.dll")]
        public static extern IntPtr FreeLibrary(IntPtr HModule);

        [DllImport("kernel32.dll")]
        public static extern IntPtr GetProcAddress(IntPtr HModule, string ProcedureName);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetDllDirectory(string lpPathName);

        [DllImport("kernel32.dll")]
        public static extern uint GetLastError();

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "GetDllDirectoryW")]
        private static extern int GetDllDirectoryNative(int bufsize, StringBuilder dllPath);

        /// <summary>
        /// Allocates a buffer of bufsize characters, fills it through GetDllDirectoryW and returns
        /// that call's count. Under Win32 rules, zero means failure, and a count larger than
        /// bufsize means the buffer was too small.
        /// </summary>
        public static int GetDllDirectory(int bufsize, out string dllPath)
        {
            var buffer = new StringBuilder(bufsize);
            int length = GetDllDirectoryNative(bufsize, buffer);
            dllPath = buffer.ToString();
            return length;
        }
    }
}
