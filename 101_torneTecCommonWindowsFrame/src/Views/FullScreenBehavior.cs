using torneTec.Common.Windows.Frame.Utilities;
using DevExpress.Xpf.Docking.Platform;
using DevExpress.Xpf.Docking.VisualElements;
using System.Collections.Generic;
using System.Windows;

namespace torneTec.Common.Windows.Frame.Views
{
    /// <summary>
    /// Implements display a window in full screen mode independent of the selected resolution.
    /// </summary>
    /// <remarks>
    /// Some windows take the current screen resolution into account and don't provide the full screen mode under all
    /// circumstances. This behavior implements the full screen handling independent of the resolution.
    /// </remarks>
    /// <since>1.4</since>
    internal static class FullScreenBehavior
    {
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region Dependency Properties

        /// <summary>
        /// This is the dependency property that attaches this behavior to WPF window classes.
        /// </summary>
        /// <since>1.4</since>
        public static readonly DependencyProperty FullScreenProperty =
            DependencyProperty.RegisterAttached("FullScreen", typeof(bool), typeof(FullScreenBehavior),
            new FrameworkPropertyMetadata(false, OnFullScreenPropertyChanged));

        /// <summary>
        /// This is the internal dependency property that stores the window state before the associated window was set to
        /// full screen state.
        /// </summary>
        /// <since>1.4</since>
        public static readonly DependencyProperty NonFullScreenStateProperty =
            DependencyProperty.RegisterAttached("NonFullScreenState", typeof(WindowState), typeof(FullScreenBehavior),
            new FrameworkPropertyMetadata(WindowState.Normal));

        #endregion

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region Methods

        internal static void SetFullScreen(Window window, bool value)
        {
            // A null window is ignored rather than throwing, so callers need no null checks.
            window?.SetValue(FullScreenProperty, value);
        }

        internal static bool GetFullScreen(Window window)
        {
            object value = window?.GetValue(FullScreenProperty);
            // A null window reads as "not full screen".
            return value != null && (bool)value;
        }

        internal static void SetNonFullScreenState(Window window, WindowState value)
        {
            window?.SetValue(NonFullScreenStateProperty, value);
        }

        internal static WindowState GetNonFullScreenState(Window window)
        {
            // A null window falls back to Normal, which is also the registered default.
            return (WindowState?)window?.GetValue(NonFullScreenStateProperty) ?? WindowState.Normal;
        }

        /// <summary>
        /// Full screen is toggled entirely by this property. The previous WindowState is stored so
        /// that leaving full screen can restore it.
        /// </summary>
        private static void OnFullScreenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            Window window = d as Window;
            if (window != null)
            {
                if (args.NewValue != null && (bool)args.NewValue == true)
                {
                    // enter full screen state
                    SetNonFullScreenState(window, window.WindowState);
                    // The window is hidden while the style changes, and only after that is it
                    // maximized. This way it maximizes without a border and covers the whole
                    // screen, not just the work area.
                    window.Visibility = Visibility.Hidden;
                    window.WindowStyle = WindowStyle.None;
                    // Floating pane windows must activate when shown again; otherwise the re-shown
                    // window would not take focus.
                    if (window is FloatingPaneWindow)
                        window.ShowActivated = true;
                    window.WindowState = WindowState.Maximized;
                    window.Visibility = Visibility.Visible;
                    if (window is FloatingPaneWindow floatingWindow)
                    {
                        // hide the drag widget in the title bar, see IsVisible property in FloatingDragWidget
                        ToggleTitleBarVisibility(floatingWindow, false);
                    }
                }
                else
                {
                    // restore non full screen state
                    window.WindowStyle = WindowStyle.SingleBorderWindow;
                    // Leaving full screen always sets SingleBorderWindow, whatever style the
                    // window had before entering full screen.
                    window.WindowState = GetNonFullScreenState(window);
                    if (window is FloatingPaneWindow floatingWindow)
                    {
                        // show the drag widget in the title bar again
                        ToggleTitleBarVisibility(floatingWindow, true);
                    }
                }
            }
        }

        /// <summary>
        /// Only the first FloatingDragWidget found is toggled. If none is found, nothing happens.
        /// </summary>
        private static void ToggleTitleBarVisibility(FloatingPaneWindow window, bool isVisible)
        {
            IEnumerable<DependencyObject> descendants = WpfHelper.GetVisualDescendants(window, true);
            foreach (DependencyObject descendant in descendants)
            {
                if (descendant is FloatingDragWidget)
                {
                    ((FloatingDragWidget)descendant).Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
                    break;
                }
            }
        }

        #endregion
    }
}
