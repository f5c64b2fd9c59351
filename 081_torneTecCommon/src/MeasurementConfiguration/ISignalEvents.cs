/*
 * Declares the .NET event form of the signal removing and replacing notices.
 */
namespace torneTec.Common.MeasurementConfiguration
{
	public interface ISignalEvents
	{
		
		event SignalRemovingEventHandler SignalRemoving;
		event SignalReplacingEventHandler SignalReplacing;
	}
}
