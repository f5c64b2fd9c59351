using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementServices
{
	/// <summary>
	/// Gives access to the visible range and display settings of a plotter.
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface IPlotterSettings
	{
		/// <summary>
		/// Width of the visible x range, ending at LastVisibleValue.
		/// </summary>
		double VisibleLength { get; set; }

		double LastVisibleValue { get; set; }

		bool CompleteBufferVisible { get; set; }

		/// <summary>
		/// Read-only; it follows from LastVisibleValue and VisibleLength.
		/// </summary>
		double FirstVisibleValue { get; }

		bool GridEnabled { get; set; }

		void DisplayScaleXAxisDialog();

		double NaviRangeMin { get; }

		double NaviRangeMax { get; }

		/// <summary>
		/// Write-only switch; callers cannot read back the current redraw state.
		/// </summary>
		bool RedrawEnabled { set; }

		void UpdateGlobalTimeNavigationRange(double rangeMin, double rangeMax);
	}
}
