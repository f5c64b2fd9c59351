using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections;

using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Interface representing a collection of ethernet switches.
	/// </summary>
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmEthernetSwitches", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("Interface representing a collection of ethernet switches.")]
	public interface IPmEthernetSwitchesInternal
	{
		/// <summary>
		/// Gets the number of ethernet switches in the collection.
		/// </summary>
		int Count
		{
			// Count gives the number of entries that GetEnumerator yields.
			[Description("Gets the number of ethernet switches in the collection.")]
			get;
		}

		/// <summary>
		/// Returns the ethernet switch from the collection specified by the index.
		/// </summary>
		[Description("Returns the ethernet switch from the collection specified by the index.")]
		IPmEthernetSwitch Item(object Index);

		/// <summary>
		/// Returns an enumerator for the ethernet switches.
		/// </summary>
		[Description("Returns an enumerator for the ethernet switches.")]
		IEnumerator GetEnumerator();

		/// <summary>
		/// Checks whether an athernet switch with the specified index exists in the collection.
		/// </summary>
		[Description("Checks whether an athernet switch with the specified index exists in the collection.")]
		bool Contains(object Index);
	}
}
