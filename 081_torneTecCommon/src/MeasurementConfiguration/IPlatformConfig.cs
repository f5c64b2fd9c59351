/*
 * Declares edits to one platform: adding a raster that is returned, removing the platform or all
 * its rasters, and setting raster capabilities with a bool result.
 */
using System.Runtime.InteropServices;
using torneTec.Common.DataTypes;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPlatformConfig
	{
		IRaster AddRaster(string rasterName, double samplingPeriod, RasterCapabilities capabilities, RasterTypes type);
		
		void Remove();

		void RemoveAllRasters();

		bool SetRasterCapabilities(RasterCapabilities capabilities);
	}
}
