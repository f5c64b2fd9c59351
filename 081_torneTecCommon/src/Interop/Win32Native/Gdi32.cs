using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.Interop.Win32Native
{
#pragma warning disable 1591
    /// <summary>
    /// Thin wrapper over the gdi32.dll calls that the parts use.
    /// </summary>
    public static class Gdi32
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr handle);
    }
}
