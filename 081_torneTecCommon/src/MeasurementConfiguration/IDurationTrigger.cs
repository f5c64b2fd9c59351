/*
 * Extends ITrigger with one raster and a settable duration given as a double.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDurationTrigger : ITrigger
	{
		IRaster Raster
		{
			get;
		}
		double Duration
		{
			get;
			set;
		}
	}
}
