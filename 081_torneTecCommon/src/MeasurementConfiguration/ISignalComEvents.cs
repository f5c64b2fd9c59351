/*
 * Declares COM-callable notices that a signal is being removed or replaced by a new signal.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISignalComEvents
	{
		void SignalRemoving(
			ISignal sender);
		void SignalReplacing(
			ISignal sender, 
			ISignal newSignal);
	}
}
