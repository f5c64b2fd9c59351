/*
 * Callbacks reporting plotter zoom changes, named after the matching zoom actions such as undo,
 * redo and new limits.
 */
using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementServices
{
	/// <summary>
	/// Notifications about changes of the plotter zoom.
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface IPlotterZoomEvents
	{
		void OnZoomViewEnabled(bool enabled);

		/// <summary>
		/// Separate from OnUpdateZoomLimits, matching the separate NewZoomLimits and
		/// UpdateZoomLimits calls.
		/// </summary>
		void OnZoomLimitsChanged(double leftValue, double rightValue);

		void OnZoomUndo();

		void OnZoomRedo();

		void OnZoomCursorInterval();

		void OnUpdateZoomLimits(double leftValue, double rightValue);
	}
}
