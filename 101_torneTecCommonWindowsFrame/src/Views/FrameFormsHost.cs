using torneTec.Common.Interop;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;

using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Utils;

using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Input;

namespace torneTec.Common.Windows.Frame.Views
{
    /// <summary> WPF forms host that is used to host WinForms controls. </summary>
    internal class FrameFormsHost : WindowsFormsHost
    {
        #region Private Members

        /// <summary> Activation does not occur in response to the mouse message. </summary>
        private const int MA_NOACTIVATE = 3;

        #endregion

        #region Construction

        /// <summary> Constructor. </summary>
        internal FrameFormsHost(System.Windows.Forms.Control child)
        {
            // Subscriptions made here are removed in Dispose.
            Guard.NotNull(child, nameof(child));
            Child = child;
            Child.MouseEnter += this.OnChildMouseEnter;
            PreviewKeyDown += OnPreviewKeyDown;
        }
        #endregion

        #region Overrides

        /// <summary> This is called when the WPF framework has finished receiving focus. </summary>
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            // Only focus landing on the host itself, not on a hosted child, tabs into the first
            // WinForms control.
            if (e.OriginalSource == this
                && !e.Handled
                && !this.HasFocusWithinCore())
            {
                // case when we are about to tabbing in the current element
                this.TabIntoFirst();
            }
        }

        /// <summary> Handler for the PreviewKeyDown event. </summary>
        protected void OnPreviewKeyDown(object sender, EventArgs e)
        {
            var args = e as System.Windows.Input.KeyEventArgs;

            if (args != null && args.Key == Key.Escape)
            {
                // Escape closes open popup menus, which would otherwise stay open while the
                // WinForms control has the key.
                PopupMenuManager.CloseAllPopups();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Child is cleared so a second Dispose skips the unsubscription.
            if (disposing && Child != null)
            {
                Child.MouseEnter -= this.OnChildMouseEnter;
                Child = null;
                this.PreviewKeyDown -= OnPreviewKeyDown;
            }

            base.Dispose(disposing);
        }

        protected override IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            // Subscribe to WM_MOUSEACTIVATE event.
            // Windows sends WM_MOUSEACTIVATE to ask what should happen when application should be activated
            // in terms of high-level Windows Forms library it is a prelude to changing the active control
            // but we don't allow it to do so since the Wpf owner is inactive.
            if (msg == (int)torneTec.Common.Interop.Win32Native.User32.WindowMessage.WM_MOUSEACTIVATE)
            {
                // Any click into the hosted control closes open popups first.
                PopupMenuManager.CloseAllPopups();

                // When a WPF editor keeps focus because its value is invalid, the click must not
                // move activation into the WinForms control.
                if (ShouldHandleEvent(this))
                {
                    handled = true;

                    // MA_NOACTIVATE = Activation does not occur in response to the mouse message.
                    // However, the mouse message is not discarded. 
                    return new IntPtr(MA_NOACTIVATE);
                }
                else
                {
                    var floatingWindow = this.FindAncestor<LayoutPanel>();
                    (floatingWindow?.DataContext as WindowViewModel)?.Activate();
                    if (floatingWindow is not { IsAutoHidden: true } && System.Windows.Application.Current?.MainWindow is MainWindow mainWindow)
                    {
                        mainWindow.HideAutoHiddenWindows(false);
                    }
                }
            }

            return base.WndProc(hwnd, msg, wParam, lParam, ref handled);
        }

        #endregion

        #region Private Methods
        private static bool ShouldHandleEvent(DependencyObject originalSource)
        {
            IBaseEdit focusedElement = LayoutHelper.FindLayoutOrVisualParentObject<IBaseEdit>(FocusHelper.GetFocusedElement() as DependencyObject);
            // With no focused editor, or one that lets focus leave with an invalid value, the
            // click is never blocked.
            if (focusedElement == null || focusedElement.InvalidValueBehavior == InvalidValueBehavior.AllowLeaveEditor)
            {
                return false;
            }

            bool isEnabled = MouseEventLockHelper.GetIsEnabled(originalSource);
            if (!isEnabled)
            {
                return false;
            }

            // Clicking the focused editor itself is never blocked.
            bool isFocusedElementClicked = LayoutHelper.FindLayoutOrVisualParentObject<IBaseEdit>(originalSource) == focusedElement;
            if (isFocusedElementClicked)
            {
                return false;
            }

            switch (focusedElement.EditMode)
            {
                case EditMode.InplaceActive:
                    // Blocked when the active inplace editor fails validation.
                    return !DoValidate(focusedElement);
                case EditMode.InplaceInactive:
                    break;
                case EditMode.Standalone:
                    // A standalone editor blocks only when its value was changed and it is or
                    // becomes invalid.
                    return (focusedElement.HasValidationError || !DoValidate(focusedElement)) &&
                           focusedElement.IsValueChanged;
            }

            return false;
        }

        private static bool DoValidate(IBaseEdit focused)
        {
            // Pending edits are flushed first so validation sees the current text.
            focused.FlushPendingEditActions();
            return focused.DoValidate();
        }

        private void TabIntoFirst()
        {
            // TabInto needs a created window handle.
            if (Handle != IntPtr.Zero)
            {
                this.TabInto(new TraversalRequest(FocusNavigationDirection.First));
            }
        }

        private void OnChildMouseEnter(object sender, EventArgs eventArgs)
        {
            var floatingWindow = this.FindAncestor<LayoutPanel>();
            if (floatingWindow is not { IsAutoHidden: true } && System.Windows.Application.Current?.MainWindow is MainWindow mainWindow)
            {
                // Entering the control hides auto-hidden panels, except while the host sits in an
                // auto-hidden panel.
                mainWindow.HideAutoHiddenWindows(true);
            }
        }
        #endregion
    }
}
