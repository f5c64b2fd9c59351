using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// Collection of signals originating from one signal provider that is published to other application for browsing or selection.
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface ISignals : IEnumerable<ISignal>
	{
		/// <summary>
		/// Gets the number of signals provided by the signals provider.
		/// </summary>
		int Count { get; }

		/// <summary>
		/// Gets a signal instance. May be proxy to a ISignalInstance for remote objects.
		/// </summary>
		/// <param name="item">Access is possible by index or name.</param>
		/// <returns>An ISignal instance or a ISignalInstance implementation.</returns>
		ISignal Item(object item);
	}
}
