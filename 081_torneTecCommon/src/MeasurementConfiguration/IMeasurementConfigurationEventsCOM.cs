/*
 * Declares the same four notifications as methods for COM sinks; SignalAdded also reports whether
 * the signal is temporary.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMeasurementConfigurationEventsCOM
	{
		void SignalAdded(
			ISignal sender, bool temporary);
		void SignalRemoving(
			ISignal sender);
		void PrepareRemoveSignals(
			ISignal[] signals);
		void ConfigurationFinished(string platformId);
	}
}
