/*
 * Callbacks reporting plotter cursor changes, one for each member of the cursor interface, each
 * passing the new state.
 */
using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementServices
{
	/// <summary>
	/// Notifications about changes of the plotter cursors.
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface IPlotterCursorEvents
	{
		/// <summary>
		/// Receives the resulting position, not an offset.
		/// </summary>
		void OnChangeLeftCursorPos(double newValue);

		void OnChangeRightCursorPos(double newValue);

		void OnChangedPlotterCursorEnabled(bool enabled);

		void OnChangedPlotterCursorVisible(bool visible);
	}
}
