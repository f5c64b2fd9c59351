using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Interface representing an ethernet switch.
	/// </summary>
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmEthernetSwitch",ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("Interface representing an ethernet switch.")]
	public interface IPmEthernetSwitchInternal
	{
		/// <summary>
		/// Gets or sets the name of the ethernet switch.
		/// </summary>
		string Name
		{
			// Name is the only writable member of the switch.
			[Description("Gets or sets the name of the ethernet switch.")]
			get;
			// Setting the name changes only the name; Owner stays the same.
			set;
		}

		/// <summary>
		/// Gets the IO platform the ethernet switch belongs to.
		/// </summary>
		IPmIOPlatform Owner
		{
			// The owner is always an I/O platform, unlike the Ethernet adapter Owner, which is
			// typed object.
			[Description("Gets the IO platform the ethernet switch belongs to.")]
			get;
		}
	}
}
