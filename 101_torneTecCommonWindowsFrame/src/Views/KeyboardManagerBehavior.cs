using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Interop;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;
using DevExpress.Xpf.Docking.Platform;
using DevExpress.Xpf.Ribbon;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;

namespace torneTec.Common.Windows.Frame.Views
{
    /// <summary>
    /// This behavior provides the ability to catch pre-defined keyboard shortcuts accessing the event
    /// <c>PreviewKeyDown</c>.
    /// </summary>
    /// <remarks>
    /// In addition to the handling of the keyboard shortcuts, this behavior provides also the contextual help
    /// functionality.
    /// </remarks>
    /// <since>1.4</since>
    internal static class KeyboardManagerBehavior
    {
        private const int WM_HELP = 0x0053;

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region Dependency Properties

        /// <summary>
        /// This is the dependency property that attaches this behavior to WPF window classes.
        /// </summary>
        /// <since>1.4</since>
        public static readonly DependencyProperty AttachedProperty =
            DependencyProperty.RegisterAttached("Attached", typeof(bool), typeof(KeyboardManagerBehavior),
            new FrameworkPropertyMetadata(false, OnAttachedPropertyChanged));

        /// <summary>
        /// This is the internal dependency property that registers the current <see cref="IHelpProvider"/> instance for
        /// context help.
        /// </summary>
        /// <since>1.4</since>
        public static readonly DependencyProperty HelpProviderProperty =
            DependencyProperty.RegisterAttached("HelpProvider", typeof(IHelpProvider), typeof(KeyboardManagerBehavior));

        /// <summary>
        /// This holds the IKeyboardHandler that decides which shortcuts are consumed. It is read
        /// only from the application's main window.
        /// </summary>
        public static readonly DependencyProperty KeyboardHandlerProperty =
            DependencyProperty.RegisterAttached("KeyboardHandler", typeof(IKeyboardHandler), typeof(KeyboardManagerBehavior));

        #endregion

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region Methods

        internal static void SetAttached(Window window, bool value)
        {
            window?.SetValue(AttachedProperty, value);
        }

        internal static bool GetAttached(Window window)
        {
            object value = window?.GetValue(AttachedProperty);
            return value != null && (bool)value;
        }

        internal static void SetHelpProvider(Window window, IHelpProvider value)
        {
            window?.SetValue(HelpProviderProperty, value);
        }

        internal static IHelpProvider GetHelpProvider(Window window)
        {
            return window?.GetValue(HelpProviderProperty) as IHelpProvider;
        }

        internal static void SetKeyboardHandler(Window window, IKeyboardHandler value)
        {
            window?.SetValue(KeyboardHandlerProperty, value);
        }

        internal static IKeyboardHandler GetKeyboardHandler(Window window)
        {
            return window?.GetValue(KeyboardHandlerProperty) as IKeyboardHandler;
        }

        /// <summary>
        /// Called when the behavior is attached on the window and assigns an event handler for the required keyboard
        /// event (PreviewKeyDown).
        /// </summary>
        /// <param name="d">Object that is provided by the event argument.</param>
        /// <param name="args">Event argument provided by the event.</param>
        private static void OnAttachedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            // Setting the property to false does not detach anything; the handlers are removed
            // only when the window closes.
            Window window = d as Window;
            if (window != null)
            {
                // context jump for help is available at least via F1
                ContextHelpBehavior.SetHelpId(window, "Application.Help.MainWindow");

                // add event handlers
                window.Closed += OnWindowClosed;
                // The WM_HELP hook needs an HWND, so it is added once the source is initialized.
                window.SourceInitialized += OnWindowSourceInitialized;
                window.PreviewKeyDown += OnWindowPreviewKeyDown;
            }
        }

        private static void OnWindowSourceInitialized(object sender, EventArgs args)
        {
            if (sender is Window window)
            {
                HwndSource wnd = PresentationSource.FromVisual(window) as HwndSource;
                wnd?.AddHook(WndProcHook);
            }
        }

        private static void OnWindowPreviewKeyDown(object sender, KeyEventArgs args)
        {
            // Every attached window routes its keys through the main window's handler. For
            // example, a key pressed in a floating pane uses the main window's shortcuts.
            Window parentWindow = System.Windows.Application.Current?.MainWindow;
            if (parentWindow != null)
            {
                DevExpress.Xpf.Ribbon.RibbonControl ribbon = (parentWindow as MainWindow)?.MyRibbon;
                if (ribbon != null && ribbon.IsKeyboardFocusWithin)
                {
                    // don't handle any keyboard shortcuts if the ribbon is active
                    return;
                }

                IKeyboardHandler keyboardHandler = GetKeyboardHandler(parentWindow);
                if (keyboardHandler != null)
                {
                    // With Alt held, WPF reports Key.System and puts the real key in SystemKey.
                    // Without this step, Alt+X would reach the handler as System.
                    Key key = (args.Key != Key.System) ? args.Key : args.SystemKey;
                    var shortcutKey = new ShortcutKey(key, System.Windows.Input.Keyboard.Modifiers);
                    bool handled = keyboardHandler.HandleKey(shortcutKey);
                    if (handled)
                    {
                        // The event is marked handled only when the handler consumed the key, so
                        // unhandled keys keep routing normally.
                        args.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribing here releases the window from the static handlers, so closed windows are
        /// not kept alive. The WndProc hook goes away with the HWND.
        /// </summary>
        private static void OnWindowClosed(object sender, EventArgs args)
        {
            if (sender is Window window)
            {
                // clear event handlers
                window.Closed -= OnWindowClosed;
                window.SourceInitialized -= OnWindowSourceInitialized;
                window.PreviewKeyDown -= OnWindowPreviewKeyDown;
            }
        }

        private static IntPtr WndProcHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            IntPtr result = IntPtr.Zero;
            if (msg == WM_HELP && NativeMethods.IsModifierKeyDown() == false)
            {
                OnWmHelp(hwnd);
                // A nonzero result tells Windows the WM_HELP message was processed.
                result = new IntPtr(1);
                handled = true;
            }

            return result;
        }

        private static void OnWmHelp(IntPtr hwnd)
        {
            Window parentWindow = System.Windows.Application.Current?.MainWindow;
            // Floating panes are separate top-level windows, so they are recognised through the
            // root visual of the target HWND.
            var floatingWindow = (HwndSource.FromHwnd(hwnd)?.RootVisual) as FloatingPaneWindow;
            if (parentWindow != null)
            {
                // react only if the main window is active or the message targets a floating window
                if (parentWindow.IsActive || floatingWindow != null)
                {
                    ContextHelpBehavior.OpenContextHelp(hwnd, GetHelpProvider(parentWindow));
                }
            }
        }

        #endregion
    }
}
