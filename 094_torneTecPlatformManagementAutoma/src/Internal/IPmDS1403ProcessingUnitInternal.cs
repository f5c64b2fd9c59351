using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmDS1403ProcessingUnitInternal Interface
	/// </summary>
    [BaseInterfaces(new[] { "IPmSimpleBasePlatform", "IPmIOPlatformSupportingPlatform", "IPmEditableBoardNameOwningHardwareElement" })]
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmDS1403ProcessingUnit", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("IPmDS1403ProcessingUnitInternal Interface")]
	public interface IPmDS1403ProcessingUnitInternal
	{
		/// <summary>
		/// Gets the hardware information object.
		/// </summary>
		IPmDS1403HardwareInformation BoardHardware
		{
			// This uses the DS1403-specific information interfaces, not the DS1203 ones, although
			// the member names match.
			[Description("Gets the hardware information object.")]
			get;
		}

		/// <summary>
		/// Gets the identification information object.
		/// </summary>
		IPmDS1403IdentificationInformation Identification
		{
			[Description("Gets the identification information object.")]
			get;
		}

		/// <summary>
		/// Gets the software information object.
		/// </summary>
		IPmDS1403SoftwareInformation Software
		{
			[Description("Gets the software information object.")]
			get;
		}

        /// <summary>
		/// Gets the host interface information object.
		/// </summary>
		IPmHostInterfaceInformation HostInterface
		{
			// The host interface is exposed separately from the software object.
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
			[Description("Gets the supported property collection of the pu properties.")]
			get;
		}

		/// <summary>
		/// Gets the ethernet adapter collection of the ethernet adapters.
		/// </summary>
		IPmEthernetAdapters EthernetAdapters
		{
			// The onboard adapters are listed here; each adapter's Owner getter distinguishes
			// onboard adapters from those belonging to an I/O platform.
			[Description("Gets the ethernet adapter collection of the ethernet adapters.")]
			get;
		}

        /// <summary>
		/// Returns a collection including the ethernet switches of processing unit's IO platforms.
		/// </summary>
		IPmEthernetSwitches EthernetSwitches
		{
			// The switches are gathered from the unit's I/O platforms, and each switch's Owner
			// getter returns its I/O platform.
			[Description("Returns a collection including the ethernet switches of processing unit's IO platforms.")]
			get;
		}
	}
}
