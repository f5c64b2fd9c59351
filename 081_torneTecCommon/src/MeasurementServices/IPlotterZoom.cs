using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementServices
{
	/// <summary>
	/// Gives access to the zoom box and the zoom history of a plotter.
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface IPlotterZoom
	{
		/// <summary>
		/// Enables the zoomed view that uses the zoom box limits.
		/// </summary>
		bool ZoomedViewEnabled { get; set; }

		double ZoomBoxLeft { get; set; }

		double ZoomBoxRight { get; set; }

		/// <summary>
		/// Sets new zoom limits; ZoomUndo and ZoomRedo step back and forward through the zoom
		/// history.
		/// </summary>
		void NewZoomLimits(double left, double right);

		void ZoomUndo();

		void ZoomRedo();

		void ZoomCursorInterval();

		void UpdateZoomLimits(double left, double right);

		void DisplayZoomSettingsDialog();

		/// <summary>
		/// stackPos addresses one entry of the zoom history; StackPos is the current entry and
		/// MaxStackPos the highest one.
		/// </summary>
		double GetZoomLimitMin(int stackPos);

		double GetZoomLimitMax(int stackPos);

		int StackPos { get; }

		int MaxStackPos { get; }
	}
}
