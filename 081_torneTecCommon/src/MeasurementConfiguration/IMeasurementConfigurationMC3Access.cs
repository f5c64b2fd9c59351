/*
 * Declares one call that configures a recorder from a stream file path and a long format id.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMeasurementConfigurationMC3Access
	{
		void ConfigureRecorder(IRecorder recorder, string streamFilePath, long formatID);
	}
}
