/*
 * Declares lookup of a raster provider for a variable on a platform, either without a file or from
 * a recorded file named by fileName.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterProviderAccess
	{
		IRasterProvider GetRasterProvider(string platformName, string variableName);

		IRasterProvider GetRasterProviderRecorded(string fileName, string platformName, string variableName);
	}
}
