using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.ComponentModel;

using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Interface representing a collection of Ethernet adapters.
	/// </summary>
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmEthernetAdapters",ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("Interface representing a collection of Ethernet adapters.")]
	public interface IPmEthernetAdaptersInternal
	{
		/// <summary>
		/// Gets the number of Ethernet adapters in the collection.
		/// </summary>
		int Count
		{
			// Count gives the number of entries that GetEnumerator yields.
			[Description("Gets the number of Ethernet adapters in the collection.")]
			get;
		}

		/// <summary>
		/// Returns the Ethernet adapter from the collection specified by the index.
		/// </summary>
		[Description("Returns the Ethernet adapter from the collection specified by the index.")]
		IPmEthernetAdapter Item(object Index);

		/// <summary>
		/// ethernetAdapter _NewEnum
		/// </summary>
		[Description("ethernetAdapter _NewEnum")]
		IEnumerator GetEnumerator();

		/// <summary>
		/// Checks whether an Ethernet adapter with a specified index exists in the collection.
		/// </summary>
		[Description("Checks whether an Ethernet adapter with a specified index exists in the collection.")]
		bool Contains(object Index);
	}
}
