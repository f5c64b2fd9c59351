/*
 * Declares changes to a signal: removal, replacement by another signal, and switching to a raster
 * given by name.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISignalModification
	{
		void Remove();
		void Replace(
			ISignal newSignal);

		void SwitchRaster(string rasterName);
	}
}
