using System.Collections.Generic;
using System.Runtime.InteropServices;



namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// Name is the identifier used in lookups; DisplayName is only for the UI.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPlatform
	{
		string Name
		{
			get;
		}

		string DisplayName
		{
			get;
		}

		IRasters Rasters
		{
			get;
		}
		/// <summary>
		/// Derived rasters, kept separate from the rasters the platform delivers.
		/// </summary>
		IRasters CalculatedRasters
		{
			get;
		}
		IPlatformTriggers AvailableTriggers
		{
			get;
		}
		RasterCapabilities RasterCapabilities
		{
			get;
		}
		IRaster DefaultRaster
		{
			get;
		}

		/// <summary>
		/// When FilteredRastersView is true this may be a subset of Rasters.
		/// </summary>
		IEnumerable<IRaster> DisplayedRasters
		{
			get;
		}

		bool FilteredRastersView
		{
			get;
		}

		/// <summary>
		/// by setting this property to true its ensured that always the DefaultRaster is tried to be used for parameters
		/// </summary>
		bool UseDefaultRasterForParameters
		{
			get;
		}

	}
}
