/*
 * Wraps CreateStreamOnHGlobal, which gives a COM IStream backed by global memory.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace torneTec.Common.Interop.Win32Native {
#pragma warning disable 1591
    public static class Ole32 {
        /// <summary>
        /// PreserveSig = false turns a failing HRESULT into a thrown exception.
        /// </summary>
        [DllImport("ole32.dll", PreserveSig = false)]
        public static extern void CreateStreamOnHGlobal(IntPtr hGlobal, bool fDeleteOnRelease, out IStream pStream);

    }
}
