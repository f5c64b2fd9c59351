/*
 * Declares write-only setters that inject the acquisition, both trigger collections and the
 * recorders, plus Locate, which takes an item and a showProperties flag.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMeasurementConfigurationInit
	{
		IAcquisition Acquisition
		{
			set;
		}
		IDurationTriggers DurationTriggers
		{
			set;
		}
		ISampleCountTriggers SampleCountTriggers
		{
			set;
		}
		IRecorders Recorders
		{
			set;
		}
		void Locate(object item, bool showProperties);
	}
}
