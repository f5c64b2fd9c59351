/*
 * Declares main-window services built on ICommandServices: a window-state change event, bounds as
 * a System.Drawing rectangle, state and the native handle. It also declares calls that open the
 * frame's dialogs, save the interface state and set visibility and full screen.
 */
using System;
using torneTec.Common.FrameComponent;
using System.Drawing;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal interface IMainWindowServices : ICommandServices
    {
        #region events

        event EventHandler WindowStateChanged;

        #endregion

        #region properties

        Rectangle Bounds { get; set; }

        MainWindowState State { get; set; }

        IntPtr WindowHandle { get; }

        #endregion

        #region methods

        void ShowDisclaimerDialog();

        void ShowKeyboardShortcutsDialog();

        void ShowOptionsDialog();

        void ShowCustomizeQuickAccessToolbarDialog();

        void ShowCustomizeRibbonDialog();

        void ShowCustomizeViewSetsDialog();

        void ShowWindowsDialog();

        void SaveUserInterfaceState();

        void SetIsVisible(bool value);

        void SetFullScreen(bool value);

        #endregion
    }
}
