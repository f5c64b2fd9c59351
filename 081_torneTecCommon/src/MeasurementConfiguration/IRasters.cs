/*
 * Declares an enumerable raster collection with a count, an int indexer and a lookup by name.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasters : IEnumerable<IRaster>
	{
		int Count {get;}
		IRaster Item (int item);
		bool Contains(string name);
	}
}
