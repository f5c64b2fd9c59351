using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Interface to access the DS1203 processing unit.
	/// </summary>
	[BaseInterfaces(new[] { "IPmSimpleBasePlatform", "IPmIOPlatformSupportingPlatform", "IPmEditableBoardNameOwningHardwareElement" })]
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmDS1203ProcessingUnit", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("Interface to access the DS1203 processing unit.")]
	public interface IPmDS1203ProcessingUnitInternal
	{
		/// <summary>
		/// Gets the hardware information object.
		/// </summary>
		IPmDS1203HardwareInformation BoardHardware
		{
			// The multicore members come from IPmMultiCoreHardwareInformationInternal, which is
			// named as the base of the hardware information interface.
			[Description("Gets the hardware information object.")]
			get;
		}

		/// <summary>
		/// Gets the identification information object.
		/// </summary>
		IPmDS1203IdentificationInformation Identification
		{
			[Description("Gets the identification information object.")]
			get;
		}

		/// <summary>
		/// Gets the software information object.
		/// </summary>
		IPmDS1203SoftwareInformation Software
		{
			[Description("Gets the software information object.")]
			get;
		}

		/// <summary>
		/// Gets the host interface information object.
		/// </summary>
		IPmHostInterfaceInformation HostInterface
		{
			// The host interface object is separate from the software information object, even
			// though both are exposed from this unit.
			[Description("Gets the software information object.")]
			get;
		}

		// This getter has no Description attribute.
		IPmApplicationParts ApplicationParts
		{
			get;
		}

		/// <summary>
		/// Gets the supported property collection of the pu properties.
		/// </summary>
		IPmProperties Properties
		{
			// This is the unit's own property collection; each Ethernet adapter carries a separate
			// one.
			[Description("Gets the supported property collection of the pu properties.")]
			get;
		}

		/// <summary>
		/// Gets the ethernet adapter collection of the ethernet adapters.
		/// </summary>
		IPmEthernetAdapters EthernetAdapters
		{
			// This returns only the Ethernet adapters; the DS1403 additionally exposes the
			// Ethernet switches.
			[Description("Gets the ethernet adapter collection of the ethernet adapters.")]
			get;
		}
	}
}
