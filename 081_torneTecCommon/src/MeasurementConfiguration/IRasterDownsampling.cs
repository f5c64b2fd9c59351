/*
 * Declares a settable integer downsampling factor.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterDownsampling
	{
		int DownsamplingFactor
		{
			get;
			set;
		}
	}
}
