using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementServices
{
	/// <summary>
	/// Gives access to the synchronous cursor.
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface ISynchronousCursor
	{
		/// <summary>
		/// Position of the synchronous cursor, shared across views.
		/// </summary>
		double SyncCursorPosition { get; set; }

		/// <summary>
		/// Turns the synchronous cursor on or off.
		/// </summary>
		bool SyncCursorEnabled { get; set; }
	}
}
