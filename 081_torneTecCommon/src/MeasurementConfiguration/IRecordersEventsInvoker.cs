/*
 * Declares calls that raise the recorder started and stopped events with a time, and a path on
 * stop.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRecordersEventsInvoker
	{
		void RaiseRecorderStarted(
			IRecorder recorder, double startTime);
		void RaiseRecorderStopped(
			IRecorder recorder, double stopTime, string path);
	}
}
