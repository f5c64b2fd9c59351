/*
 * Declares calls that raise measurement events: a failed start, a recorder created or being
 * removed, and a signal added or being removed.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMeasureDataManagementEventsInvoker
	{
		void InvokeMeasurementStartingFailed();
		/// <summary>
		/// Recorders are passed as plain object here, while signals use the typed ISignal.
		/// </summary>
		void InvokeMeasurementRecorderCreated(
			object recorder);
		void InvokeMeasurementRecorderRemoving(
			object recorder);
        void InvokeMeasurementSignalAdded(
            ISignal signal);
        void InvokeMeasurementSignalRemoving(
            ISignal signal);
    }
}
