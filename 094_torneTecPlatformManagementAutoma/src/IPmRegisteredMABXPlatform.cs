/*
 * Declares the IDispatch COM interface for a registered MABX platform, whose shape differs from
 * the other registered platforms. It offers one RealTimeApplication instead of a collection, a
 * StopRTP call, connection and plug state, board, memory and inventory objects, and three clear
 * calls grouped under a flight-recorder origin. Like the others it holds only signatures. Its
 * members span eight origin types, with the four shared base members placed just before the
 * flight-recorder calls.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.Automation.BaseTypes;
using torneTec.PlatformManagement.Automation.Internal;
namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// ComVisible, the fixed Guid and InterfaceIsIDispatch together make this a late-bound COM
    /// interface. Callers resolve members by name, so renaming one breaks scripts that use the old
    /// name.
    /// </summary>
    [Description("IPmRegisteredMABXPlatformInternal Interface")]
    [ComVisible(true)]
    [Guid("aa75dab2-f969-4462-b721-6bed7dba5967")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmRegisteredMABXPlatform
    {
        [MethodOrigin(typeof(IPmRegisteredMABXPlatformInternal))]
        IPmMABXBoardDetails BoardDetails { [Description("Returns the BoardDetails object")] get; }

        /// <summary>
        /// ConnectionState, ConnectionType and PlugState return enum types declared elsewhere,
        /// which reach COM clients as their underlying integer values.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisteredMABXPlatformInternal))]
        ConnectionState ConnectionState { [Description("Gets the current connection state to indicate whether the device is connected.")] get; }

        [MethodOrigin(typeof(IPmRegisteredMABXPlatformInternal))]
        InterfaceConnectionType ConnectionType { [Description("Gets or sets the connection type (BUS/Net).")] get; }

        [MethodOrigin(typeof(IPmRegisteredMABXPlatformInternal))]
        IPmMABXMemoryInfo MemoryInfo { [Description("Returns the memory information object")] get; }

        /// <summary>
        /// Returns a string only. No member of this interface has a setter, so a COM client cannot
        /// change the net address through it.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisteredMABXPlatformInternal))]
        string NetClient { [Description("To specify a net connection by IP address or alias name. Always returns the IP address.")] get; }

        [MethodOrigin(typeof(IPmRegisteredMABXPlatformInternal))]
        IPmProperties Properties { [Description("Gets the supported property collection of the platform properties.")] get; }

        /// <summary>
        /// ClearCompleteFlash sits beside the three narrower clear calls at the end. Which flash
        /// areas each one touches is decided by the implementing type, not by this declaration.
        /// </summary>
        [MethodOrigin(typeof(IPmFlashRealTimeApplicationSupportingPlatform))]
        void ClearCompleteFlash();

        [MethodOrigin(typeof(IPmFlashRealTimeApplicationSupportingPlatform))]
        void LoadRealTimeApplicationToFlash(string ApplicationFullPath);

        [MethodOrigin(typeof(IPmHotPlugPlatform))]
        PlugState PlugState { [Description("Returns the platform's plug state.")] get; }

        [MethodOrigin(typeof(IPmIOPlatformSupportingPlatform))]
        IPmIOPlatforms IOPlatforms { [Description("Gets the connected I/O platforms.")] get; }

        [MethodOrigin(typeof(IPmInventoryInformationSupportingPlatform))]
        IPmInventoryInformation InventoryInformation { [Description("Gets the inventory information as an XML-formatted string. This might be only the DLL version if no more details are available.")] get; }

        /// <summary>
        /// Here LoadRealtimeApplication is grouped under IPmRealTimeApplicationSupportingPlatform,
        /// whereas the DS1203, DS1403, SCALEXIO and VEOS interfaces group theirs under their own
        /// Internal types. There is no LoadRealtimeApplicationControlled, so loading takes only the
        /// path.
        /// </summary>
        [MethodOrigin(typeof(IPmRealTimeApplicationSupportingPlatform))]
        void LoadRealtimeApplication(string ApplicationFullPath);

        [MethodOrigin(typeof(IPmRealTimeApplicationSupportingPlatform))]
        void StopRTP();

        /// <summary>
        /// This singular property returns one IPmRealTimeApplication where the other hardware
        /// platforms return a collection. Code that iterates RealTimeApplications must treat this
        /// platform separately.
        /// </summary>
        [MethodOrigin(typeof(IPmRealTimeApplicationSupportingPlatform))]
        IPmRealTimeApplication RealTimeApplication { get; }

        [MethodOrigin(typeof(IPmSimpleBasePlatform2))]
        string DisplayName { [Description("Gets the name of the platform, including type information, as shown in the navigator.")] get; }

        [MethodOrigin(typeof(IPmSimpleBasePlatform2))]
        bool IsAssignable { [Description("Gets a value indicating whether the platform is assignable.")] get; }

        [MethodOrigin(typeof(IPmSimpleBasePlatform2))]
        PlatformType Type { [Description("Gets the type of the platform.")] get; }

        [MethodOrigin(typeof(IPmSimpleBasePlatform2))]
        string UniqueName { [Description("Gets the name of the platform used in the Platform Manager.")] get; }

        /// <summary>
        /// The three clear calls below take no arguments and return nothing. Unlike most members,
        /// they carry their Description on the method itself, since there is no accessor to attach
        /// it to.
        /// </summary>
        [MethodOrigin(typeof(IPmSimpleFlightRecorderSupportingPlatform))]
        [Description("Clears the real-time application from the flash memory.")]
        void ClearFlashApplicationMemory();

        [MethodOrigin(typeof(IPmSimpleFlightRecorderSupportingPlatform))]
        [Description("Clears the flight recorder from the flash memory.")]
        void ClearFlightRecorderMemory();

        [MethodOrigin(typeof(IPmSimpleFlightRecorderSupportingPlatform))]
        [Description("Clears the nonvolatile data from the flash memory.")]
        void ClearNonvolatileData();
    }
}
