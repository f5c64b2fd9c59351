using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Description of IPmRegisteredMABXPlatform.
    /// </summary>
    [Description("IPmRegisteredMABXPlatformInternal Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmRegisteredMABXPlatform", ComInterfaceType.InterfaceIsIDispatch)]
    [BaseInterfaces(new string[] {
		"IPmSimpleBasePlatform2",
		"IPmFlashRealTimeApplicationSupportingPlatform",
		"IPmSimpleFlightRecorderSupportingPlatform",
		"IPmRealTimeApplicationSupportingPlatform",
		"IPmInventoryInformationSupportingPlatform",
		"IPmIOPlatformSupportingPlatform",
		"IPmHotPlugPlatform"})]
    public interface IPmRegisteredMABXPlatformInternal
    {
        /// <summary>
        /// Gets the information object of the true board - returns an IPmMABXBoardDetails object.
        /// </summary>
        IPmMABXBoardDetails BoardDetails { [Description("Returns the BoardDetails object")] get; }

        /// <summary>
        /// Gets the current connection state to indicate whether the device is connected.
        /// </summary>
        ///<remarks>Possible values: Disconnected, Interrupted, Connected.</remarks>
        ConnectionState ConnectionState { [Description("Gets the current connection state to indicate whether the device is connected.")] get; }

        /// <summary>
        /// Specifies whether a MABX is connected over a MABXNet or in the BUS.
        /// </summary>
        InterfaceConnectionType ConnectionType { [Description("Gets or sets the connection type (BUS/Net).")] get; }
        
        /// <summary>
        /// Gets the memory informations of the referenced platform. Returns an IPmMABXMemoryInfo object.
        /// </summary>
        IPmMABXMemoryInfo MemoryInfo { [Description("Returns the memory information object")] get; }

        /// <summary>
        /// Gets a user specified IP address or user alias name for a MABX Net connection. 
        /// </summary>
        /// <remarks>Once a connection between a MABX and the Gateway is established the actually querid IP address is provided as return value.</remarks>
        string NetClient { [Description("To specify a net connection by IP address or alias name. Always returns the IP address.")] get; }

        /// <summary>
        /// Returns the supported platform properties (BusName, SerialNumber, Progress, RealTimeSimulatorOverrunDetection,
        ///  FpgaProbingOverflowDetection, IOUnitOverrun, WatchdogDetection, LogicalIOMarkerWarningDetection, ApplicationMalfunction, ApplicationPaused, ConnectionType, Net)
        ///  a simple vendor specific property
        /// </summary>
        /// <remarks>The progress value for the MABX is only refreshed after a reset. The flag is not really helpful for the MABX since the MABX can have any progress value during runtime.</remarks>
        IPmProperties Properties { [Description("Gets the supported property collection of the platform properties.")] get; }
    }
}
