using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Interface for accessing an Ethernet adapter.
	/// </summary>
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmEthernetAdapter",ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("Interface for accessing an Ethernet adapter.")]
	public interface IPmEthernetAdapterInternal
	{
		/// <summary>
		/// Returns the ID.
		/// </summary>
		string ID
		{
			// ID is read-only, while Name can be changed.
			[Description("Returns the ID.")]
			get;
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		string Name
		{
			[Description("Gets or sets the name.")]
			get;
			// Renaming an adapter does not change its ID, so lookups by ID keep working after a
			// rename.
			set;
		}

		/// <summary>
		/// Gets the MAC address.
		/// </summary>
		string MACAddress
		{
			// The MAC address is a read-only string.
			[Description("Gets the MAC address.")]
			get;
		}

		/// <summary>
		/// Gets the owner processing unit if it's an onboard ethernet adapter. Otherwise gets the owner IO platform.
		/// </summary>
		object Owner
		{
			// Owner is typed object because it returns either a processing unit or an I/O
			// platform; callers check the type before casting.
			[Description("Gets the owner processing unit if it's an onboard ethernet adapter. Otherwise gets the owner IO platform.")]
			get;
		}

		/// <summary>
		/// Gets the property collection of the Ethernet adapter.
		/// </summary>
		IPmProperties Properties
		{
			// This is the adapter's own property collection, separate from that of the processing
			// unit.
			[Description("Gets the property collection of the Ethernet adapter.")]
			get;
		}
	}
}
