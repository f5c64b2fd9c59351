/*
 * Base for customize-dialog pages that show confirmations and messages through an injected message
 * handler. Derived pages pass the handler to the constructor and reuse GetOwnerWindow to parent
 * their own dialogs. ConfirmMessage and DisplayMessage instead pass the native handle from
 * GetOwnerWindowHandle.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Interop;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;

namespace torneTec.Common.Windows.Frame.Views
{
    internal abstract class CustomizePage : UserControl, IMessageDialogs
    {
        internal CustomizePage(IMessageHandler messageHandler)
        {
            Guard.NotNull(messageHandler, "messageHandler");

            MessageHandler = messageHandler;
        }

        protected IMessageHandler MessageHandler { get; }

        public bool ConfirmMessage(IMessageInfo message)
        {
            Guard.NotNull(message, "message");

            return MessageHandler.Confirm(GetOwnerWindowHandle(), message);
        }

        public void DisplayMessage(IMessageInfo message)
        {
            Guard.NotNull(message, "message");

            MessageHandler.Display(GetOwnerWindowHandle(), message);
        }

        /// <summary>
        /// Falls back to the application's main window when the page is not inside a window yet;
        /// returns null only when there is also no current application.
        /// </summary>
        protected Window? GetOwnerWindow()
        {
            Window? window = Window.GetWindow(this);
            if (window is null)
            {
                Application? application = Application.Current;
                if (application is null)
                {
                    return null;
                }

                window = application.MainWindow;
            }

            return window;
        }

        /// <summary>
        /// Unlike GetOwnerWindow, this has no main-window fallback: a page outside any window
        /// yields IntPtr.Zero, which the message handler then receives as the owner.
        /// </summary>
        protected nint GetOwnerWindowHandle()
        {
            Window? window = Window.GetWindow(this);
            if (window is not null)
            {
                return new WindowInteropHelper(window).Handle;
            }

            return System.IntPtr.Zero;
        }
    }
}
