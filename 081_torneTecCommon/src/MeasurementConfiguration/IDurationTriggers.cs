/*
 * Declares an enumerable collection of duration triggers with a count, an int indexer and a lookup
 * by name.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComVisible(true)]
	public interface IDurationTriggers:IEnumerable<IDurationTrigger>
	{
		int Count { get;  }
		IDurationTrigger Item (int item);
		bool Contains(string name);
	}
}
