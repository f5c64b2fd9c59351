/*
 * Declares a group that exposes its rasters as one collection.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterGroup
	{
		IRasters Rasters
		{
			get;
		}
	}
}
