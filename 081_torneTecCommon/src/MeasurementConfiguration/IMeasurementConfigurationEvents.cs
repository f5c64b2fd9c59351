/*
 * Declares .NET events for a signal added or being removed, a pending removal of several signals,
 * and a platform configuration finished, identified by id.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMeasurementConfigurationEvents
	{
		event SignalAddedEventHandler SignalAdded;
		event SignalRemovingEventHandler SignalRemoving;
		event PrepareRemoveSignalsEventHandler PrepareRemoveSignals;
		event ConfigurationFinishedHandler ConfigurationFinished;
	}
}
