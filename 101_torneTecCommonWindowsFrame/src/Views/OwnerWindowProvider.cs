namespace torneTec.Common.Windows.Frame.Views
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Interop;

    using torneTec.Common.WindowServices;
    using torneTec.Common.Windows.Frame.Interop;

    using Application = System.Windows.Application;

    /// <summary>
    /// Returns handle for the main window.
    /// </summary>
    [ComVisible(true)]
    [ComDefaultInterface(typeof(IOwnerWindowProvider))]
    public class OwnerWindowProvider : IOwnerWindowProvider
    {
        /// <summary>
        /// Returns the top-level window within the graphical session
        /// for automation services that don't get the window handle
        /// by themselves.
        /// </summary>
        /// <remarks>
        /// If no window is present, a null pointer is returned and the call to 
        /// a Windows handle function fails.
        /// </remarks>
        /// <returns>
        /// A pointer to the top-level window.
        /// </returns>
        public IntPtr GetDefaultOwnerWindowHandle()
        {
            // Stays zero when there is no application, no main window of the MainWindow type, a
            // hidden main window, or no native handle yet. A zero handle makes later Windows
            // handle calls fail.
            IntPtr windowHandle = IntPtr.Zero;

            if (Application.Current?.MainWindow is MainWindow mainWindow && mainWindow.IsVisible)
            {
                if ((windowHandle = mainWindow.WindowHandle) != IntPtr.Zero)
                {
                    // Returns the last active popup owned by the main window, such as an open
                    // modal dialog, so automation dialogs sit on top of it. If there is none, the
                    // main window itself is returned.
                    windowHandle = NativeMethods.GetLastActivePopup(windowHandle);
                }
            }

            return windowHandle;
        }
    }
}
