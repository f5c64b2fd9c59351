/*
 * Declares the enumerable recorder set with a count, an Item lookup taking object, and creation of
 * a new recorder.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRecorders : IEnumerable<IRecorder>
	{
		int Count {get;}
		IRecorder Item (
			object item);

		IRecorder CreateRecorder();
	}
}
