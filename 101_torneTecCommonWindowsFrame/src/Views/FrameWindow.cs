/*
 * Adds F1 help handling to themed windows. Once the native handle exists, a message hook turns
 * WM_HELP into a call to the subclass's OpenHelp, unless a modifier key is down. Subclasses also
 * get one chance to adjust the native window style.
 */
using torneTec.Common.Windows.Frame.Interop;
using System;
using System.Windows;
using System.Windows.Interop;

namespace torneTec.Common.Windows.Frame.Views
{
    /// <summary>
    /// This class provides a basic help handling for torneTec StandAlone window classes.
    /// </summary>
    /// <since>1.4</since>
    internal abstract class FrameWindow : DevExpress.Xpf.Core.ThemedWindow
    {
        private const int WM_HELP = 0x0053;

        #region Methods

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            // The hook and the style change both need the HwndSource, which exists only once the
            // source is initialized.
            if ((PresentationSource.FromVisual(this) as HwndSource) is HwndSource wnd)
            {
                wnd.AddHook(HelpWndProcHook);
                AdaptWindowStyle(wnd.Handle);
            }
        }

        protected abstract void OpenHelp();

        protected virtual void AdaptWindowStyle(IntPtr hwnd)
        {
        }

        private IntPtr HelpWndProcHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_HELP && NativeMethods.IsModifierKeyDown() == false)
            {
                this.OpenHelp();
                handled = true;
            }

            return IntPtr.Zero;
        }

        #endregion
    }
}
