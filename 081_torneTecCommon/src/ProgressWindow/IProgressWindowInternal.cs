using System.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.Common.ProgressWindow
{
	/// <summary>
	/// Internal Interface for the global progress window.
	/// </summary>
	[
	Description("Internal Interface for the global progress window."),
	ComVisible(true), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IProgressWindowInternal
	{
		/// <summary>
		/// method RegisterActivity
		/// </summary>
		[
		Description("method RegisterActivity")
		]
		_ProgressActivity RegisterActivity(int componentID, int activityID,
			IProgressNotificationSink progressNotificationSink, string name);

		/// <summary>
		/// method UnregisterActivity
		/// </summary>
		[
		Description("method UnregisterActivity")
		]
		void UnregisterActivity(_ProgressActivity activity);

		/// <summary>
		/// method AdviseProgressNotificationSink
		/// </summary>
		[
		Description("method AdviseProgressNotificationSink"),
		]
		uint AdviseProgressNotificationSink(IProgressNotificationSink progressNotificationSink);

		/// <summary>
		/// method UnadviseProgressNotificationSink
		/// </summary>
		[
		Description("method UnadviseProgressNotificationSink")
		]
		void UnadviseProgressNotificationSink(uint cookie);
	} // ifc IProgressWindowInternal
}
