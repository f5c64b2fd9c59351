/*
 * Gathers the Win32 entry points that the frame calls directly: crash dump writing through
 * dbghelp, message peeking, the COM message filter and class object registration, window
 * placement, and a few managed helpers. GetDpi reads the screen's DPI through a device context
 * that it always releases. The two Remove...Box helpers edit a window's style bits in place.
 * GetDC, ReleaseDC, GetDeviceCaps and the style constants are private, so callers reach them only
 * through these helpers.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Input;
using torneTec.Common.Interop.Win32Native;

namespace torneTec.Common.Windows.Frame.Interop
{
    /// <summary>
    /// The Win32 calls of the frame (missing from the sources; written from its callers).
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// These style values are used only by the two Remove...Box helpers below; -16 selects the
        /// window style for GetWindowLong.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const int WS_MAXIMIZEBOX = 0x00010000;
        private const int WS_MINIMIZEBOX = 0x00020000;

        internal const int GWL_HWNDPARENT = -8;

        [Flags]
        internal enum MINIDUMP_TYPE : uint
        {
            MiniDumpNormal = 0x00000000,
            MiniDumpWithDataSegs = 0x00000001,
            MiniDumpWithFullMemory = 0x00000002,
            MiniDumpWithHandleData = 0x00000004,
            MiniDumpWithUnloadedModules = 0x00000020,
            MiniDumpWithThreadInfo = 0x00001000,
        }

        /// <summary>
        /// Pack 4 matches dbghelp's declaration, so on 64-bit the pointer follows the 4-byte
        /// ThreadId with no padding. ClientPointers is marshalled as a 4-byte Win32 BOOL.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        internal struct MINIDUMP_EXCEPTION_INFORMATION
        {
            public uint ThreadId;
            public IntPtr ExceptionPointers;
            [MarshalAs(UnmanagedType.Bool)]
            public bool ClientPointers;
        }

        /// <summary>
        /// SetLastError lets a caller read the failure reason with Marshal.GetLastWin32Error after
        /// a false return. dumpType takes MINIDUMP_TYPE flags ORed together, e.g.
        /// MiniDumpWithDataSegs | MiniDumpWithHandleData gives 0x5.
        /// </summary>
        [DllImport("dbghelp.dll", SetLastError = true)]
        internal static extern bool MiniDumpWriteDump(IntPtr process, uint processId, IntPtr file, uint dumpType,
            ref MINIDUMP_EXCEPTION_INFORMATION exceptionParam, IntPtr userStreamParam, IntPtr callbackParam);

        [DllImport("user32.dll")]
        internal static extern bool PeekMessage(out User32.MSG msg, IntPtr hwnd, uint filterMin, uint filterMax, uint remove);

        [DllImport("ole32.dll")]
        internal static extern int CoRegisterMessageFilter(IMessageFilter newFilter, out IMessageFilter oldFilter);

        [DllImport("ole32.dll")]
        internal static extern int CoResumeClassObjects();

        [DllImport("user32.dll")]
        internal static extern bool GetWindowRect(IntPtr hwnd, out User32.RECT rect);

        [DllImport("user32.dll")]
        internal static extern bool ShowWindow(IntPtr hwnd, int command);

        [DllImport("user32.dll")]
        internal static extern IntPtr GetLastActivePopup(IntPtr hwnd);

        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hwnd);

        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);

        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hdc, int index);

        [DllImport("user32.dll", EntryPoint = "SetWindowLongPtr")]
        internal static extern IntPtr SetWindowLongPtr(IntPtr hwnd, int index, IntPtr value);

        /// <summary>Whether Shift, Ctrl or Alt is held.</summary>
        internal static bool IsModifierKeyDown()
        {
            // Any modifier counts, the Windows key included.
            return System.Windows.Input.Keyboard.Modifiers != ModifierKeys.None;
        }

        /// <summary>The screen's logical DPI in x and y.</summary>
        internal static void GetDpi(out double dpiX, out double dpiY)
        {
            const int LOGPIXELSX = 88;
            const int LOGPIXELSY = 90;
            // IntPtr.Zero asks for the device context of the whole screen, and the finally block
            // hands it back even when GetDeviceCaps throws.
            IntPtr hdc = GetDC(IntPtr.Zero);
            try
            {
                dpiX = GetDeviceCaps(hdc, LOGPIXELSX);
                dpiY = GetDeviceCaps(hdc, LOGPIXELSY);
            }
            finally
            {
                ReleaseDC(IntPtr.Zero, hdc);
            }
        }

        internal static void RemoveMinimizeBox(IntPtr hwnd)
        {
            // This is a read-modify-write of the style that clears only the minimize bit and keeps
            // all the others, e.g. 0x00030000 (both boxes) becomes 0x00010000.
            int style = User32.GetWindowLong(hwnd, GWL_STYLE);
            User32.SetWindowLongPtr(hwnd, User32.WindowLong.GWL_STYLE, new IntPtr(style & ~WS_MINIMIZEBOX));
        }

        internal static void RemoveMinimizeAndMaximizeBox(IntPtr hwnd)
        {
            int style = User32.GetWindowLong(hwnd, GWL_STYLE);
            // Both bits are cleared in one write: 0x00030000 & ~0x00030000 leaves 0, and any other
            // style bits stay untouched.
            User32.SetWindowLongPtr(hwnd, User32.WindowLong.GWL_STYLE, new IntPtr(style & ~(WS_MINIMIZEBOX | WS_MAXIMIZEBOX)));
        }
    }
}
