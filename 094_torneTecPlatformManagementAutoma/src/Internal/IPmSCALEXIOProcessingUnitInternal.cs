using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Description of IPmSCALEXIOProcessingUnit.
    /// </summary>
    [Description("IPmSCALEXIOProcessingUnitInternal Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmSCALEXIOProcessingUnit", ComInterfaceType.InterfaceIsIDispatch)]
    [BaseInterfaces(new string[]
	{
		"IPmSimpleBasePlatform",
		"IPmIOPlatformSupportingPlatform",
		"IPmRackNameOwningHardwareElement",
		"IPmEditableBoardNameOwningHardwareElement",
	})]
    [ComVisible(false)]
    public interface IPmSCALEXIOProcessingUnitInternal
    {
        /// <summary>
        /// Gets the hardware information object.
        /// </summary>
        IPmSCALEXIOHardwareInformation BoardHardware { [Description("Gets the hardware information object.")] get; }

        /// <summary>
        /// Gets the identification information object.
        /// </summary>
        IPmSCALEXIOIdentificationInformation Identification { [Description("Gets the identification information object.")] get; }

        /// <summary>
        /// Gets the software information object.
        /// </summary>
        IPmSCALEXIOSoftwareInformation Software { [Description("Gets the software information object.")] get; }

        /// <summary>
        /// Gets the collection of application parts.
        /// </summary>
        IPmApplicationParts ApplicationParts { get; }
        /// <summary>
        /// Returns the supported platform properties (BusName, SerialNumber, Progress, ExecutableBitKernel, ExecutableBitFpga, 
        /// DirectoryKernel, DirectoryFpga, FileFullPathKernel, FileFullPathFpga, FileTimeStampKernel, FileTimeStampFpga, UnloadRealTimeApplication)
        /// </summary>
        IPmProperties Properties { [Description("Gets the supported property collection of the pu properties.")] get; }

        /// <summary>
        /// Provides access to the Ethernet adapters collection. (for electrical modules)
        /// </summary>
        IPmEthernetAdapters EthernetAdapters { [Description("Gets the ethernet adapter collection of the ethernet adapters.")] get; }

        /// <summary>
        /// Provides the ethernet switch collection. This contains the ethernet switches of the platform's IO units(for E1020 only)
        /// </summary>
        /// <remarks>A E1020 simulator only has the default switch (e.g. with the mip slot name I016fe35PhysPort0Phy)</remarks>
        IPmEthernetSwitches EthernetSwitches { [Description("Returns a collection including the ethernet switches of processing unit's IO platforms.")] get; }
    }
}
