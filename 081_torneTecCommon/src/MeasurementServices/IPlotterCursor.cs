using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementServices
{
	/// <summary>
	/// Gives access to the left and right plotter cursors.
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface IPlotterCursor
	{
		/// <summary>
		/// Position of the left plotter cursor on the plotter's x axis.
		/// </summary>
		double LeftPlotterCursorPosition { get; set; }

		/// <summary>
		/// Position of the right plotter cursor on the plotter's x axis.
		/// </summary>
		double RightPlotterCursorPosition { get; set; }

		bool PlotterCursorEnabled { get; set; }

		bool PlotterCursorVisible { get; }
	}
}
