/*
 * Declares .NET events for a recorder started and a recorder stopped.
 */
namespace torneTec.Common.MeasurementConfiguration
{
	public interface IRecordersEvents
	{
		event RecorderStartedEventHandler RecorderStarted;
		event RecorderStoppedEventHandler RecorderStopped;
	}
}
