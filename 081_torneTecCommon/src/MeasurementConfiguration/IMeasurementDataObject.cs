/*
 * Declares the content a measurement data object carries: rasters, platforms, triggers and
 * signals, each with a getter only.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMeasurementDataObject
	{
		IRasters Rasters {
			get;
		}
		IPlatforms Platforms {
			get;
		}

		ITriggers Triggers {
			get;
		}
		
		ISignals Signals {
			get;
		}

	}
}
