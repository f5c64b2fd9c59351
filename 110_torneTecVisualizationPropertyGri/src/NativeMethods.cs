// Win32 calls of the property grid (missing from the sources; written from Core, Renderer,
// ConfigurationItem, ExtendetServiceProvider and ColorPicker). On Windows they call user32/gdi32.
// Elsewhere (Mono on Linux, where these libraries do not exist) each call gets the plainest working
// replacement: text is drawn through the Graphics that the caller wraps in the HandleRef, the window
// is taken as fully visible, waits sleep, and window-owner and screen-pixel calls do nothing.
namespace torneTec.Visualization.PropertyGrid
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Each wrapper checks IsWindows and either forwards to the P/Invoke in Win32 or runs the
    /// replacement, so callers use one API on every platform.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Window-long index passed to SetWindowLongPtr.
        /// </summary>
        internal const int GWL_HWNDPARENT = -8;

        /// <summary>
        /// Evaluated once when the type is initialised; only Win32NT counts as Windows.
        /// </summary>
        private static readonly bool IsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// [ThreadStatic] runs no initialiser on other threads, so State creates the instance
        /// lazily. Each thread therefore has its own colour, font and font cache.
        /// </summary>
        [ThreadStatic]
        private static TextState textState;

        /// <summary>
        /// Sequential layout keeps the field order left, top, right, bottom, matching the native
        /// RECT the Win32 calls fill or read.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;

            /// <summary>
            /// Right and Bottom are X + Width and Y + Height, so converting with ToRectangle via
            /// FromLTRB gives back the same Rectangle.
            /// </summary>
            public static explicit operator RECT(Rectangle r) =>
                new RECT { left = r.Left, top = r.Top, right = r.Right, bottom = r.Bottom };

            public Rectangle ToRectangle() => Rectangle.FromLTRB(this.left, this.top, this.right, this.bottom);
        }

        /// <summary>
        /// Swaps the red and blue bytes into COLORREF order and drops alpha: 0xFF112233 gives 0x11
        /// | 0x2200 | 0x330000 = 0x332211.
        /// </summary>
        internal static int RGBToColorRef(int argb) =>
            ((argb >> 16) & 0xFF) | (argb & 0xFF00) | ((argb & 0xFF) << 16);

        /// <summary>
        /// Off Windows a zero handle is returned; callers get no device context there.
        /// </summary>
        internal static IntPtr GetDC(IntPtr hwnd) => IsWindows ? Win32.GetDC(hwnd) : IntPtr.Zero;

        internal static IntPtr GetWindowDC(IntPtr hwnd) => IsWindows ? Win32.GetWindowDC(hwnd) : IntPtr.Zero;

        /// <summary>
        /// Off Windows this reports 1, the value Win32 returns for a released context.
        /// </summary>
        internal static int ReleaseDC(IntPtr hwnd, IntPtr hdc) => IsWindows ? Win32.ReleaseDC(hwnd, hdc) : 1;

        internal static int GetClipBox(IntPtr hdc, out RECT rect)
        {
            if (IsWindows)
            {
                return Win32.GetClipBox(hdc, out rect);
            }

            // No clipping information here: the whole window counts as visible.
            rect = new RECT { left = 0, top = 0, right = short.MaxValue, bottom = short.MaxValue };
            return 2; // SIMPLEREGION
        }

        /// <summary>
        /// Off Windows every pixel reads as 0.
        /// </summary>
        internal static uint GetPixel(IntPtr hdc, int x, int y) => IsWindows ? Win32.GetPixel(hdc, x, y) : 0u;

        /// <summary>
        /// Off Windows nothing is changed and the previous value is reported as zero.
        /// </summary>
        internal static IntPtr SetWindowLongPtr(HandleRef hwnd, int index, IntPtr value)
        {
            if (!IsWindows)
            {
                return IntPtr.Zero;
            }

            // IntPtr.Size 8 means a 64-bit process. The 32-bit path narrows the value with ToInt32
            // and widens the result back into an IntPtr.
            return IntPtr.Size == 8 ? Win32.SetWindowLongPtr64(hwnd, index, value) : new IntPtr(Win32.SetWindowLong32(hwnd, index, value.ToInt32()));
        }

        internal static int MsgWaitForMultipleObjects(int count, IntPtr handles, bool waitAll, int milliseconds, int wakeMask)
        {
            if (IsWindows)
            {
                return Win32.MsgWaitForMultipleObjects(count, handles, waitAll, milliseconds, wakeMask);
            }

            // Waits at most 10 ms: a 50 ms request sleeps 10 ms and then reports a timeout, so
            // polling loops keep running.
            Thread.Sleep(Math.Min(milliseconds, 10));
            return 0x102; // WAIT_TIMEOUT
        }

        internal static int SetTextColor(HandleRef hdc, int colorRef)
        {
            if (IsWindows)
            {
                return Win32.SetTextColor(hdc, colorRef);
            }

            // Off Windows the colour is stored in the thread's state for DrawText, and 0 is
            // returned rather than the previous colour.
            State.Foreground = colorRef;
            return 0;
        }

        internal static int SetBkColor(HandleRef hdc, int colorRef)
        {
            if (IsWindows)
            {
                return Win32.SetBkColor(hdc, colorRef);
            }

            State.Background = colorRef;
            return 0;
        }

        internal static IntPtr SelectObject(HandleRef hdc, HandleRef obj)
        {
            if (IsWindows)
            {
                return Win32.SelectObject(hdc, obj);
            }

            // Only the handle is remembered here; DrawText turns it into a Font when it draws.
            State.Font = obj.Handle;
            return IntPtr.Zero;
        }

        internal static bool DeleteObject(IntPtr handle)
        {
            // Off Windows a font handle is the Font's own native object: it stays with the Font.
            return IsWindows ? Win32.DeleteObject(handle) : true;
        }

        internal static int DrawText(HandleRef hdc, string text, ref RECT rect, int flags)
        {
            if (IsWindows)
            {
                // With CharSet.Unicode the string is passed as UTF-16 with its length as the
                // character count.
                return Win32.DrawText(hdc, text, text.Length, ref rect, flags);
            }

            // Off Windows the HandleRef's wrapper must be a Graphics; otherwise nothing is drawn
            // and 0 is returned.
            if (!(hdc.Wrapper is Graphics graphics))
            {
                return 0;
            }

            var state = State;
            Font font = state.FontFromHandle();
            var bounds = rect.ToRectangle();
            using (var format = new StringFormat())
            {
                // Only three flag bits are translated: 0x0004 centres vertically, 0x8000 trims
                // with an ellipsis and 0x0020 turns off wrapping. Other bits are ignored, and
                // horizontal alignment stays at the left.
                format.LineAlignment = (flags & 0x0004) != 0 ? StringAlignment.Center : StringAlignment.Near;
                format.Trimming = (flags & 0x8000) != 0 ? StringTrimming.EllipsisCharacter : StringTrimming.None;
                // Ampersands are drawn literally and never become mnemonic underlines.
                format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                if ((flags & 0x0020) != 0)
                {
                    format.FormatFlags |= StringFormatFlags.NoWrap;
                }

                // ColorTranslator.FromWin32 reads the stored COLORREF back, so 0x332211 becomes
                // red 0x11, green 0x22, blue 0x33.
                using (var brush = new SolidBrush(ColorTranslator.FromWin32(state.Foreground)))
                {
                    graphics.DrawString(text, font, brush, bounds, format);
                }
            }

            // Returns the height of the rectangle passed in, not the height of the text actually
            // drawn.
            return bounds.Height;
        }

        private static TextState State => textState ??= new TextState();

        private sealed class TextState
        {
            /// <summary>
            /// Fonts are cached per handle, so FromHfont runs once per handle.
            /// </summary>
            private readonly Dictionary<IntPtr, Font> fonts = new Dictionary<IntPtr, Font>();

            internal int Foreground { get; set; }

            /// <summary>
            /// 0xFFFFFF is white in COLORREF order.
            /// </summary>
            internal int Background { get; set; } = 0xFFFFFF;

            internal IntPtr Font { get; set; }

            internal Font FontFromHandle()
            {
                // A zero handle, meaning no SelectObject on this thread yet, draws with the
                // default font.
                if (this.Font == IntPtr.Zero)
                {
                    return SystemFonts.DefaultFont;
                }

                if (!this.fonts.TryGetValue(this.Font, out var font))
                {
                    try
                    {
                        font = System.Drawing.Font.FromHfont(this.Font);
                    }
                    catch (Exception)
                    {
                        // A handle FromHfont cannot read falls back to the default font. The
                        // fallback is cached too, so the failing conversion is not retried.
                        font = SystemFonts.DefaultFont;
                    }

                    this.fonts[this.Font] = font;
                }

                return font;
            }
        }

        private static class Win32
        {
            [DllImport("user32.dll")]
            internal static extern IntPtr GetDC(IntPtr hwnd);

            [DllImport("user32.dll")]
            internal static extern IntPtr GetWindowDC(IntPtr hwnd);

            [DllImport("user32.dll")]
            internal static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);

            [DllImport("gdi32.dll")]
            internal static extern int GetClipBox(IntPtr hdc, out RECT rect);

            [DllImport("gdi32.dll")]
            internal static extern uint GetPixel(IntPtr hdc, int x, int y);

            [DllImport("user32.dll", EntryPoint = "SetWindowLongPtrW")]
            internal static extern IntPtr SetWindowLongPtr64(HandleRef hwnd, int index, IntPtr value);

            [DllImport("user32.dll", EntryPoint = "SetWindowLongW")]
            internal static extern int SetWindowLong32(HandleRef hwnd, int index, int value);

            [DllImport("user32.dll")]
            internal static extern int MsgWaitForMultipleObjects(int count, IntPtr handles, bool waitAll, int milliseconds, int wakeMask);

            [DllImport("gdi32.dll")]
            internal static extern int SetTextColor(HandleRef hdc, int colorRef);

            [DllImport("gdi32.dll")]
            internal static extern int SetBkColor(HandleRef hdc, int colorRef);

            [DllImport("gdi32.dll")]
            internal static extern IntPtr SelectObject(HandleRef hdc, HandleRef obj);

            [DllImport("gdi32.dll")]
            internal static extern bool DeleteObject(IntPtr handle);

            /// <summary>
            /// Unicode character set selects the wide DrawTextW entry point.
            /// </summary>
            [DllImport("user32.dll", CharSet = CharSet.Unicode)]
            internal static extern int DrawText(HandleRef hdc, string text, int length, ref RECT rect, int flags);
        }
    }
}
