/*
 * Declares how platforms are added, either plain or as MP platforms, and a pair of calls for the
 * start and finish of a platform's configuration.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPlatformsConfig
	{
		IPlatformConfig AddPlatform(string platformName, RasterCapabilities capabilities);
		IMPPlatformConfig AddMPPlatform(string platformName, RasterCapabilities capabilities);

		void ConfigurationStarting(string platformName);
		void ConfigurationFinished(string platformName);

	}
}
