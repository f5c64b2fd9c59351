using System.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.Common.ProgressWindow
{
	/// <summary>
	/// Internal Sink Interface for notifications from the global progress window.
	/// </summary>
	[
	Description("Internal Sink Interface for notifications from the global progress window."), 
	ComVisible(true), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IProgressNotificationSink
	{
		/// <summary>
		/// method OnNewActivity
		/// </summary>
		[
		Description("method OnNewActivity")
		]
		void OnNewActivity(_ProgressActivity activity, _ProgressWindow progressWindow);

		/// <summary>
		/// method OnAbortAction
		/// </summary>
		[
		Description("method OnAbortAction")
		]
		int OnAbortAction(_ProgressActivity activity);

		/// <summary>
		/// method OnProgressChange
		/// </summary>
		[
		Description("method OnProgressChange")
		]
		void OnProgressChange(_ProgressActivity progressActivity, int progressValue);

		/// <summary>
		/// method InitializeActivity
		/// </summary>
		[
		Description("method InitializeActivity")
		]
		void InitializeActivity(_ProgressActivity progressActivity); 

		/// <summary>
		/// method OnDeleteActivity
		/// </summary>
		[
		Description("method OnDeleteActivity")
		]
		void OnDeleteActivity(_ProgressActivity activity, _ProgressWindow progressWindow); 
	}
}
