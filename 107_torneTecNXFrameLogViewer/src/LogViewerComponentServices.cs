/*
 * Exposes the message viewer to COM clients by forwarding each call to the current
 * LogViewerComponent instance. When no instance exists, the calls do nothing,
 * IsMessageViewerClosed reports true and AutomationObject is null.
 */
using System;
using System.Runtime.InteropServices;

using torneTec.Common.LogViewerComponent;

namespace torneTec.NXFrameLogViewer
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("torneTec.NXFrameLogViewer.LogViewerComponentServices")]
    [Guid("C892CC3E-6F58-4BCF-B318-48147366388C")]
    public class LogViewerComponentServices : IDsLogViewerComponent
    {
        /// <summary>
        /// Only this assembly can create it; the component does so when it exports the object in
        /// SetSite.
        /// </summary>
        internal LogViewerComponentServices()
        {
        }

        public void ActivateMessageViewer()
        {
            LogViewerComponent.Instance?.ActivateMessageViewer();
        }

        public void ClearMessageViewer()
        {
            LogViewerComponent.Instance?.ClearBrowserMessages();
        }

        public bool IsMessageViewerClosed
        {
            get { return LogViewerComponent.Instance?.IsMessageViewerClosed ?? true; }
            set { if (LogViewerComponent.Instance != null) LogViewerComponent.Instance.IsMessageViewerClosed = value; }
        }

        public object AutomationObject => LogViewerComponent.Instance?.ToolAutomation;
    }
}
