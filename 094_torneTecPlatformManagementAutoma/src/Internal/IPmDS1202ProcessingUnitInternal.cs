using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Interface to access the DS1202 processing unit.
	/// </summary>
	[BaseInterfaces(new[] { "IPmSimpleBasePlatform", "IPmIOPlatformSupportingPlatform" })]
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmDS1202ProcessingUnit", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("Interface to access the DS1202 processing unit.")]
	public interface IPmDS1202ProcessingUnitInternal
	{
		/// <summary>
		/// Gets the hardware information object.
		/// </summary>
		IPmDS1202HardwareInformation BoardHardware
		{
			// Hardware, identification and software details are split into three objects, each
			// with its own typed interface.
			[Description("Gets the hardware information object.")]
			get;
		}

		/// <summary>
		/// Gets the identification information object.
		/// </summary>
		IPmDS1202IdentificationInformation Identification
		{
			[Description("Gets the identification information object.")]
			get;
		}

		/// <summary>
		/// Gets the software information object.
		/// </summary>
		IPmDS1202SoftwareInformation Software
		{
			[Description("Gets the software information object.")]
			get;
		}

		// This ApplicationParts getter has no Description attribute, unlike the other members of
		// this interface.
		IPmApplicationParts ApplicationParts
		{
			get;
		}

		/// <summary>
		/// Gets the supported property collection of the pu properties.
		/// </summary>
		IPmProperties Properties
		{
			// This is the property collection of the processing unit, separate from the properties
			// of its Ethernet adapters.
			[Description("Gets the supported property collection of the pu properties.")]
			get;
		}
	}
}
