using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPlatforms : IEnumerable<IPlatform>
	{
		/// <summary>
		/// Item takes an object, unlike the int-only indexers of the other collections.
		/// </summary>
		int Count { get;  }
		/// <summary>
		/// item can be an index or a instance of IPlatform
		/// </summary>
		IPlatform Item (object item);
		bool Contains(string name);
	}
}
