/*
 * Callbacks reporting plotter setting changes; most pass the new value of the matching settings
 * member.
 */
using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementServices
{
	/// <summary>
	/// Notifications about changes of the plotter settings.
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface IPlotterSettingsEvents
	{
		void OnVisibleLengthChanged(double visibleLength);

		void OnLastVisibleValueChanged(double lastVisibleValue);

		void OnCompleteBufferVisible(bool completeBufferVisible);

		void OnGridEnabled(bool enabled);

		void OnRedrawEnabled(bool enabled);

		/// <summary>
		/// The ref parameters let a handler overwrite the range values, and the caller reads the
		/// changed values back after the call.
		/// </summary>
		void UpdateTimeNavigationRange(ref double rangeMin, ref double rangeMax);

		void OnTimeNavigationRangeChanged(double rangeMin, double rangeMax);
	}
}
