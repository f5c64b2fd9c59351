using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Interface to access a DS1104 platform.
    /// </summary>
    [Description("IPmRegisteredDS1104PlatformInternal Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmRegisteredDS1104Platform", ComInterfaceType.InterfaceIsIDispatch)]

    [BaseInterfaces(new string[]
	{
		"IPmSimpleBasePlatform2",
		"IPmFlashRealTimeApplicationSupportingPlatform",
		"IPmRealTimeApplicationSupportingPlatform",
		"IPmInventoryInformationSupportingPlatform"
	})]
    public interface IPmRegisteredDS1104PlatformInternal
    {
        /// <summary>
        /// Gets the information object of the true board - returns an IPmDS1104BoardDetails object.
        /// </summary>
        IPmDS1104BoardDetails BoardDetails { [Description("Returns the BoardDetails object")] get; }

        /// <summary>
        /// Gets the current connection state to indicate whether the device is connected.
        /// </summary>
        ///<remarks>Possible values: Disconnected, Interrupted, Connected.</remarks>
        ConnectionState ConnectionState { [Description("Gets the current connection state to indicate whether the device is connected.")] get; }

        /// <summary>
        /// Gets the memory informations of the referenced platform. Returns an IPmDS1104MemoryInfo object.
        /// </summary>
        IPmDS1104MemoryInfo MemoryInfo { [Description("Returns the memory information object")] get; }

        /// <summary>
        /// Returns the supported platform properties (BusName, SerialNumber, Progress)
        /// </summary>
        IPmProperties Properties { [Description("Gets the supported property collection of the pu properties.")] get; }
    }
}
