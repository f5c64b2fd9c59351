/*
 * Declares the COM-visible contract of a log viewer component: activating and clearing its message
 * viewer, a closed flag, and an automation object.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.LogViewerComponent
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDsLogViewerComponent
	{
		void ActivateMessageViewer();

		bool IsMessageViewerClosed
		{
			get;
			set;
		}

		void ClearMessageViewer();
		object AutomationObject
		{
			// The getter's result reaches COM callers as an IDispatch pointer.
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}
}
