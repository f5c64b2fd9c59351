/*
 * Declares a raster that refers back to an original raster and can remove itself.
 */
using System.Runtime.InteropServices;
using torneTec.Common.MeasurementConfiguration;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAdditionalRaster
	{
		IRaster OriginalRaster
		{
			get;
		}
		void Remove();
	}
}
