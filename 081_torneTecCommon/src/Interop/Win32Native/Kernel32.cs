/*
 * Exposes the Win32 call that returns the operating system identifier of the calling thread.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.Interop.Win32Native
{
#pragma warning disable 1591
    public static class Kernel32
    {
        [DllImport("kernel32.dll")]
        public static extern uint GetCurrentThreadId();
    }
}
