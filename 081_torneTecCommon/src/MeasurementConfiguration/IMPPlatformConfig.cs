/*
 * Extends IPlatformConfig with sub-platforms. A sub-platform is added from a variable description
 * file name, and it can be removed, or have all its rasters removed.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMPPlatformConfig: IPlatformConfig
	{
		/// <summary>
		/// Unlike the base AddRaster, this overload returns nothing and also takes the names of
		/// supporting platforms.
		/// </summary>
		void AddRaster(string rasterName, double samplingPeriod, RasterCapabilities capabilities, torneTec.Common.DataTypes.RasterTypes type, string[] supportingPlatformNames);
		void AddSubPlatform(string subPlatformName, string variableDescriptionFileName);
		void RemoveSubPlatform(string subPlatformName);
		void RemoveAllSubPlatformRasters(string subPlatformName);
	}
}
