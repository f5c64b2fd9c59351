/*
 * Declares an enumerable sample-count trigger collection with a count, an int indexer and a lookup
 * by name.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComVisible(true)]
	public interface ISampleCountTriggers : IEnumerable<ISampleCountTrigger>
	{
		int Count { get; }
		ISampleCountTrigger Item(int item);
		bool Contains(string name);
	}
}
