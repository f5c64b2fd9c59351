/*
 * Stands in for the main window services until the real instance is handed over through
 * SetRealServices, and forwards every member to it from then on. Before that, getters return
 * defaults, setters discard their value and the dialog and state calls do nothing.
 * WindowStateChanged lives on the proxy itself and is re-raised from the real services once they
 * are set.
 */
using System;
using System.Drawing;
using torneTec.Common.FrameComponent;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    /// <summary>
    /// Proxy class to forward calls before the real MainWindowServices are available.
    /// </summary>
    internal class MainWindowServicesProxy : IMainWindowServices, ICommandServices
    {
        /// <summary>
        /// Stays null until SetRealServices runs. Every member checks it, so early calls are
        /// harmless.
        /// </summary>
        private IMainWindowServices realServices;

        /// <summary>
        /// Handlers attach to the proxy's own event, so subscribers added before the real services
        /// exist still receive the changes forwarded later.
        /// </summary>
        public event EventHandler WindowStateChanged;

        /// <summary>
        /// Returns IntPtr.Zero while no real services are set.
        /// </summary>
        public IntPtr WindowHandle => realServices?.WindowHandle ?? IntPtr.Zero;

        public MainWindowState State
        {
            // Returns the enum's default value while no real services are set.
            get => realServices?.State ?? default(MainWindowState);
            set
            {
                // A value assigned before the real services exist is dropped, not stored for
                // later.
                if (realServices != null)
                {
                    realServices.State = value;
                }
            }
        }

        public Rectangle Bounds
        {
            get => realServices?.Bounds ?? Rectangle.Empty;
            set
            {
                if (realServices != null)
                {
                    realServices.Bounds = value;
                }
            }
        }

        public void ShowDisclaimerDialog()
        {
            realServices?.ShowDisclaimerDialog();
        }

        public void ShowKeyboardShortcutsDialog()
        {
            realServices?.ShowKeyboardShortcutsDialog();
        }

        public void ShowOptionsDialog()
        {
            realServices?.ShowOptionsDialog();
        }

        public void ShowCustomizeQuickAccessToolbarDialog()
        {
            realServices?.ShowCustomizeQuickAccessToolbarDialog();
        }

        public void ShowCustomizeRibbonDialog()
        {
            realServices?.ShowCustomizeRibbonDialog();
        }

        public void ShowCustomizeViewSetsDialog()
        {
            realServices?.ShowCustomizeViewSetsDialog();
        }

        public void ShowWindowsDialog()
        {
            realServices?.ShowWindowsDialog();
        }

        public void SaveUserInterfaceState()
        {
            realServices?.SaveUserInterfaceState();
        }

        public void SetIsVisible(bool value)
        {
            realServices?.SetIsVisible(value);
        }

        public void SetFullScreen(bool value)
        {
            realServices?.SetFullScreen(value);
        }

        public void InvalidateCommandStates()
        {
            realServices?.InvalidateCommandStates();
        }

        /// <summary>
        /// The argument must not be null, because the subscription on the next line dereferences
        /// it. The forwarding lambda passes on the original sender rather than the proxy.
        /// </summary>
        internal void SetRealServices(IMainWindowServices mainWindowServices)
        {
            realServices = mainWindowServices;
            realServices.WindowStateChanged += (sender, args) => WindowStateChanged?.Invoke(sender, args);
        }
    }
}
