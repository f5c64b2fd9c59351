/*
 * Declares a signal client by display name, client type and temporary flag; ISignal.Clients
 * returns an array of these.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISignalEventsClient
	{
		string DisplayName
		{
			get;
		}
		SignalClientType Type
		{
			get;
		}
		bool Temporary
		{
			get;
		}
	}
}
