/*
 * Declares COM-callable raster notices for manual start and stop and for restart capture, split
 * into a begin step and a commit step.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterComEvents
	{
		void ManualStartRequested();
		void ManualStopRequested();
		void BeginRestartCapture();
		void CommitRestartCapture();
	}
}
