/*
 * Declares an enumerable collection of platform triggers with a count, an int indexer and a lookup
 * by name.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPlatformTriggers : IEnumerable<IPlatformTrigger>
	{
		int Count { get; }
		IPlatformTrigger Item(int item);
		bool Contains(string name);
	}
}
