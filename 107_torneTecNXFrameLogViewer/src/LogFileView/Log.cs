/*
 * Exposes a COM-visible logging object that lets automation clients write messages at a chosen
 * severity to the log viewer's message handler, or clear the viewer's message list. Each interface
 * method first asks the STA invoker whether the call must move to another thread. If it must, the
 * method wraps itself in a delegate and hands it to the invoker. Otherwise it runs the work inside
 * an AutomationFlag scope by calling a private helper. The helpers fetch the viewer component
 * singleton on every call and raise a disconnected COM error when it is null.
 */
using System.Runtime.InteropServices;
using System;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Logging;
using torneTec.Common.ManagedResources;
using torneTec.NXFrameLogViewer.Messages;
using torneTec.Common.MessageHandler;

namespace torneTec.NXFrameLogViewer.LogFileView
{
    /// <summary>
    /// Automation interface of the Log class.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("torneTec.NXFrameLogViewer.Log"), GuidAttribute("6089308E-8064-4F38-8A2D-DB79AB325026")]
    public class Log : ILoLog
    {
        /// <summary>
        /// Returns its argument unchanged when it is not null. A null means the viewer component is
        /// gone, so COM clients receive the disconnected HRESULT in a COMException instead of a
        /// NullReferenceException.
        /// </summary>
        static private T EnsureConnected<T>(T obj) where T : class
        {
            if (obj == null)
            {
                int hresult = unchecked((int)0x80010108); //RPC_E_DISCONNECTED
                throw new COMException(Resource.Invalidobject, hresult);
            }
            return obj;
        }

        /// <summary>
        /// One invoker per Log instance; every interface method checks it to decide whether to
        /// marshal before touching the viewer.
        /// </summary>
        private readonly STAInvoker m_STAInvoker = new STAInvoker();

        internal Log() 
        { 
        }

        private void WriteError(string message)
        {
            this.WriteMessage(LogMessageSeverity.lmsError, message);
        }

        private void WriteWarning(string message)
        {
            this.WriteMessage(LogMessageSeverity.lmsWarning, message);
        }

        private void WriteInformation(string message)
        {
            this.WriteMessage(LogMessageSeverity.lmsInformation, message);
        }

        private void WriteMessage(LogMessageSeverity severity, string message)
        {
            // The cast converts by number, so each LogMessageSeverity value maps to whichever
            // Severity member has the same underlying value.
            Severity messageSeverity = (torneTec.Common.MessageHandler.Severity)severity;
            // A cast never fails, so an out-of-range number sent by a COM client is caught here
            // and rejected before any message is built.
            if (!Enum.IsDefined(typeof(Severity), messageSeverity))
            {
                throw new ArgumentException(nameof(severity));
            }
            // AutomationMessage starts as Error, so the initializer replaces that with the
            // requested severity.
            AutomationMessage autoMessage = new(message) { Severity = messageSeverity };
            // The singleton is read afresh on each call rather than cached, so a viewer that has
            // gone away is detected at the moment of writing.
            var viewerComponent = LogViewerComponent.Instance;
            EnsureConnected(viewerComponent).MessageHandler.SubmitMessage(autoMessage, null, null);
        }

        private void ClearMessages()
        {
            var viewerComponent = LogViewerComponent.Instance;
            // Clearing is also guarded, so clearing after the viewer is gone raises the same
            // disconnected error.
            EnsureConnected(viewerComponent).ClearBrowserMessages();
        }

        void ILoLog.WriteError(string Message)
        {
            // Off the invoker's thread, the delegate points back at this same interface method.
            // The early return keeps the message from also being written on the calling thread.
            if (this.m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid<string> d = new(((ILoLog)this).WriteError);
                this.m_STAInvoker.Call(d, Message);
                return;
            }

            // The flag scope is opened only on the thread that does the work, and the using
            // disposes it even when writing throws, for example the disconnected COMException.
            using(new AutomationFlag(true))
            {
                this.WriteError(Message);
            }
        }

        void ILoLog.WriteWarning(string Message)
        {
            if (this.m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid<string> d = new(((ILoLog)this).WriteWarning);
                this.m_STAInvoker.Call(d, Message);
                return;
            }

            using (new AutomationFlag(true))
            {
                    this.WriteWarning(Message);
            }
        }

        void ILoLog.WriteInformation(string Message)
        {
            if (this.m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid<string> d = new(((ILoLog)this).WriteInformation);
                m_STAInvoker.Call(d, Message);
                return;
            }

            using (new AutomationFlag(true))
            {
                this.WriteInformation(Message);
            }
        }

        void ILoLog.WriteMessage(LogMessageSeverity Severity, string Message)
        {
            if (this.m_STAInvoker.InvokeRequired)
            {
                // Same pattern with two arguments; the wrapper's type arguments must match the
                // method's signature.
                STAInvoker.STACallWrapperVoid<LogMessageSeverity, string> d = new(((ILoLog)this).WriteMessage);
                this.m_STAInvoker.Call(d, Severity, Message);
                return;
            }

            using (new AutomationFlag(true))
            {
                this.WriteMessage(Severity, Message);
            }
        }

        void ILoLog.ClearMessages()
        {
            if (this.m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid d = new(((ILoLog)this).ClearMessages);
                this.m_STAInvoker.Call(d);
                return;
            }

            using (new AutomationFlag(true))
            {
                this.ClearMessages();
            }
        }
    }
}
