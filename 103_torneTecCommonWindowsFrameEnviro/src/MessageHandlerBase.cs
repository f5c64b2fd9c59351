#nullable enable
#region Using Directives

using System;
using System.Windows;
using System.Windows.Interop;

#endregion

namespace torneTec.Common.Windows.Frame.Environment
{
    /// <summary>
    /// Basic IMessageHandler implementation. 
    /// </summary>
    public class MessageHandlerBase : IMessageHandler
    {
        #region Properties

        /// <summary>
        /// Trace writer.
        /// </summary>
        protected ITraceWriter TraceWriter { get; set; }

        /// <summary>
        /// Application name for use as message box caption.
        /// </summary>
        protected string MessageBoxTitle { get; set; }

        /// <summary>
        /// Function to check whether we may show a message box or not.
        /// </summary>
        protected Func<bool>? MayShowDialogFunc { get; set; }

        /// <summary>
        /// Checks whether we may show a message box or not.
        /// </summary>

        protected virtual bool MayShowDialog => MayShowDialogFunc?.Invoke() ?? true;

        #endregion

        #region IMessageHandler Members

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="traceWriter"></param>
        /// <param name="applicationName"></param>
        /// <param name="mayShowDialogFunc"></param>
        public MessageHandlerBase(ITraceWriter traceWriter, string applicationName, Func<bool>? mayShowDialogFunc)
        {
            // The handler keeps the visibility check as a delegate, so the decision is made anew
            // for each message.
            TraceWriter = traceWriter;
            MessageBoxTitle = applicationName;
            MayShowDialogFunc = mayShowDialogFunc;
        }

        /// <summary>
        /// Logs a message text.
        /// </summary>
        /// <param name="message"></param>

        public virtual void Log(IMessageInfo message)
        {
            // Log and Submit behave the same here: both only trace, with no caller context.
            TraceWriter?.TraceMessage(ToTraceLevel(message.Severity), message.MessageText, null);
        }

        /// <summary>
        /// Submits a message to UI.
        /// </summary>
        /// <param name="message"></param>
        public virtual void Submit(IMessageInfo message)
        {
            TraceWriter?.TraceMessage(ToTraceLevel(message.Severity), message.MessageText, null);
        }

        /// <summary>
        /// Displays a message to UI in a modal way.
        /// </summary>
        /// <param name="ownerWindow"></param>
        /// <param name="message"></param>
        public virtual void Display(nint ownerWindow, IMessageInfo message)
        {
            // The message is always traced first, so it is recorded even when the dialog is
            // suppressed.
            Submit(message);
            if (MayShowDialog)
            {
                Window? owner = GetOwnerWindow(ownerWindow);
                if (owner is not null)
                {
                    // With an owner the box is modal to that window; without one it is shown
                    // unowned.
                    MessageBox.Show(owner, message.MessageText, MessageBoxTitle, MessageBoxButton.OK, ToMessageBoxImage(message.Severity));
                }
                else
                {
                    MessageBox.Show(message.MessageText, MessageBoxTitle, MessageBoxButton.OK, ToMessageBoxImage(message.Severity));
                }
            }
        }

        /// <summary>
        /// Asks the user a yes/no question in a modal way and returns the answer.
        /// </summary>
        /// <param name="ownerWindow"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public virtual bool Confirm(nint ownerWindow, IMessageInfo message)
        {
            // Traced before asking so the question appears in the trace whether or not it is
            // shown.
            Submit(message);
            if (MayShowDialog)
            {
                MessageBoxResult result;
                Window? owner = GetOwnerWindow(ownerWindow);
                if (owner is not null)
                {
                    result = MessageBox.Show(owner, message.MessageText, MessageBoxTitle,
                        MessageBoxButton.YesNo, ToMessageBoxImage(message.Severity));
                }
                else
                {
                    result = MessageBox.Show(message.MessageText, MessageBoxTitle,
                        MessageBoxButton.YesNo, ToMessageBoxImage(message.Severity));
                }
                return result == MessageBoxResult.Yes;
            }
            else
            {
                // With no dialog allowed the answer is yes, so hidden or automated runs proceed as
                // if confirmed.
                return true;
            }
        }

        #endregion

        /// <summary>
        /// Unknown traces as Info, and any unlisted severity as Error.
        /// </summary>
        protected static TraceLevel ToTraceLevel(Severity severity)
        {
            switch (severity)
            {
                case Severity.Info:
                case Severity.Success:
                case Severity.Unknown:
                    return TraceLevel.Info;

                case Severity.Warning:
                    return TraceLevel.Warning;

                case Severity.Error:
                case Severity.FatalError:
                default:
                    return TraceLevel.Error;
            }
        }

        /// <summary>
        /// Unlike tracing, Unknown shows the question icon; unlisted severities show the error
        /// icon.
        /// </summary>
        protected static MessageBoxImage ToMessageBoxImage(Severity severity)
        {
            switch (severity)
            {
                case Severity.Info:
                case Severity.Success:
                    return MessageBoxImage.Information;

                case Severity.Unknown:
                    return MessageBoxImage.Question;

                case Severity.Warning:
                    return MessageBoxImage.Warning;

                case Severity.Error:
                case Severity.FatalError:
                default:
                    return MessageBoxImage.Error;
            }
        }

        /// <summary>
        /// Uses the window owning the given handle, else the application's main window; may still
        /// return null with no application or main window.
        /// </summary>
        protected virtual Window? GetOwnerWindow(nint hwnd)
        {
            Window? owner = null;
            if (hwnd != IntPtr.Zero)
            {
                // A handle not belonging to a WPF window yields null here and falls through to the
                // main window.
                owner = HwndSource.FromHwnd(hwnd)?.RootVisual as Window;
            }
            return owner ?? Application.Current?.MainWindow;
        }
    }
}
