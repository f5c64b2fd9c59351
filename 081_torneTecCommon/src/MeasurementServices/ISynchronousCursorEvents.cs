using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementServices
{
	/// <summary>
	/// Notifications about changes of the synchronous cursor.
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface ISynchronousCursorEvents
	{
		/// <summary>
		/// Receives the new position of the synchronous cursor.
		/// </summary>
		void OnChange(double newValue);

		/// <summary>
		/// Receives the new enabled state of the synchronous cursor.
		/// </summary>
		void OnStateChanged(bool enabled);
	}
}
