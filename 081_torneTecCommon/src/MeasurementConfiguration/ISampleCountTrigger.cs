/*
 * Extends ITrigger with one raster and a settable integer sample count.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISampleCountTrigger : ITrigger
	{
		IRaster Raster
		{
			get;
		}
		int SampleCount
		{
			get;
			set;
		}
	}
}
