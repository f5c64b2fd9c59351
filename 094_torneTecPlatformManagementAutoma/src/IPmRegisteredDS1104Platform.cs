/*
 * A COM dispatch interface for a registered DS1104 platform that gathers members from several
 * origins named by MethodOriginAttribute. Its own internal interface supplies board details,
 * connection state, memory info and properties. A flash interface clears flash and loads an
 * application into it, and an inventory interface supplies inventory data. A real-time application
 * interface loads, stops and reads the current application, and IPmSimpleBasePlatform2 supplies
 * naming, type and assignability. It exposes a single RealTimeApplication, not the application
 * collection that DS1202 offers.
 */
using torneTec.Common.Types.InterfaceGenerator;
using torneTec.PlatformManagement.Automation.BaseTypes;
using torneTec.PlatformManagement.Automation.Internal;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573, SA1608

    /// <summary>
    /// IPmRegisteredDS1104PlatformInternal Interface
    /// </summary>
    [ComVisible(true), GuidAttribute("304d624b-054e-4fda-8bec-a99f7a742ed2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Description("IPmRegisteredDS1104PlatformInternal Interface")]
    public interface IPmRegisteredDS1104Platform
    {
        [MethodOriginAttribute(typeof(IPmRegisteredDS1104PlatformInternal))]
        IPmDS1104BoardDetails BoardDetails { [Description("Returns the BoardDetails object")] get; }

        [MethodOriginAttribute(typeof(IPmRegisteredDS1104PlatformInternal))]
        ConnectionState ConnectionState { [Description("Gets the current connection state to indicate whether the device is connected.")] get; }

        [MethodOriginAttribute(typeof(IPmRegisteredDS1104PlatformInternal))]
        IPmDS1104MemoryInfo MemoryInfo { [Description("Returns the memory information object")] get; }

        [MethodOriginAttribute(typeof(IPmRegisteredDS1104PlatformInternal))]
        IPmProperties Properties { [Description("Gets the supported property collection of the pu properties.")] get; }

        /// <summary>
        /// LoadRealTimeApplicationToFlash and ClearCompleteFlash act on flash and are separate from
        /// LoadRealtimeApplication below. Both load methods take a full application path.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmFlashRealTimeApplicationSupportingPlatform))]
        void ClearCompleteFlash();

        [MethodOriginAttribute(typeof(IPmFlashRealTimeApplicationSupportingPlatform))]
        void LoadRealTimeApplicationToFlash(string ApplicationFullPath);

        /// <summary>
        /// InventoryInformation is typed as an IPmInventoryInformation object, not a string.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmInventoryInformationSupportingPlatform))]
        IPmInventoryInformation InventoryInformation { [Description("Gets the inventory information as an XML-formatted string. This might be only the DLL version if no more details are available.")] get; }

        [MethodOriginAttribute(typeof(IPmRealTimeApplicationSupportingPlatform))]
        void LoadRealtimeApplication(string ApplicationFullPath);

        /// <summary>
        /// StopRTP is declared beside the load method and the RealTimeApplication getter, and all
        /// three come from IPmRealTimeApplicationSupportingPlatform.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmRealTimeApplicationSupportingPlatform))]
        void StopRTP();

        [MethodOriginAttribute(typeof(IPmRealTimeApplicationSupportingPlatform))]
        IPmRealTimeApplication RealTimeApplication { get; }

        [MethodOriginAttribute(typeof(IPmSimpleBasePlatform2))]
        string DisplayName { [Description("Gets the name of the platform, including type information, as shown in the navigator.")] get; }

        /// <summary>
        /// IsAssignable is a read-only flag, and no member of this interface sets it.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmSimpleBasePlatform2))]
        bool IsAssignable { [Description("Gets a value indicating whether the platform is assignable.")] get; }

        [MethodOriginAttribute(typeof(IPmSimpleBasePlatform2))]
        PlatformType Type { [Description("Gets the type of the platform.")] get; }

        [MethodOriginAttribute(typeof(IPmSimpleBasePlatform2))]
        string UniqueName { [Description("Gets the name of the platform used in the Platform Manager.")] get; }

    }
#pragma warning restore CS1591, CS1572, CS1573, SA1608
}
