/*
 * Declares the .NET event form of the four raster notices, each using SimpleEventHandler.
 */
namespace torneTec.Common.MeasurementConfiguration
{
	public interface IRasterEvents
	{
		event SimpleEventHandler ManualStartRequested;
		event SimpleEventHandler ManualStopRequested;
		event SimpleEventHandler BeginRestartCapture;
		event SimpleEventHandler CommitRestartCapture;
	}
}
