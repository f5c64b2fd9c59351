/*
 * Declares a signal: its raster, usage, origin, client array and temporary flag, plus a buffer
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISignal
	{
		IRaster Raster
		{
			get;
		}
		ISignalUsage Usage
		{
			get;
		}
		Object SignalBuffer
		{
			// Marshalled as IUnknown, so COM callers get an interface pointer, not a VARIANT.
			[return:MarshalAs(UnmanagedType.IUnknown)] 
			get;
		}
		
		ISignalOrigin Origin
		{
			get;
		}
		ISignalEventsClient[] Clients
		{
			get;
		}
		bool TemporaryUsage
		{
			get;
		}
	}
}
