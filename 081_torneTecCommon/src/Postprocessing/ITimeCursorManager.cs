using System.Runtime.InteropServices;
namespace torneTec.Common.Postprocessing
{
	/// <summary>
	/// Interface in IModuleManagementInterface to manage the state of the time cursor.
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface ITimeCursorManager
	{
		/// <summary>
		/// Checks if the time cursor is available and the user has access.
		/// </summary>
		void CanActivateTimeCursor(out bool canActivate);
	}
}
