/*
 * Declares signal lookup by platform, raster and variable names. There are separate calls for a
 * plain get, a temporary get, a find, and a multi-raster get, plus one that returns the whole
 * signal set.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
    [ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMeasurementSignalAccess
    {
		ISignal GetSignal(string platform, string raster, string variable);
		
		ISignal GetTemporarySignal(string platform, string raster, string variable);
		
		ISignal FindSignal(string platform, string raster, string variable);

		ISignals GetAllSignals();

		ISignal GetSignalMultiRaster(string platform, string raster, string variable);
    }
}
