/*
 * A COM dispatch interface for a registered DS1202 platform. It combines members of its own
 * internal interface with those of an advanced controllable-loading interface, a flash interface,
 * an I/O platform interface and IPmSimpleBasePlatform2, each named by MethodOriginAttribute.
 * Unlike the DS1104 interface, it exposes a RealTimeApplications collection of controllable
 * applications and a ProcessingUnits collection, so applications and units are both reached
 * through collections.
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
    /// Interface to access a DS1202 platform.
    /// </summary>
    [ComVisible(true), GuidAttribute("7ed40b71-1f47-4de4-9742-152f9ab06adc"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Description("Interface to access a DS1202 platform.")]
    public interface IPmRegisteredDS1202Platform
    {
        [MethodOriginAttribute(typeof(IPmRegisteredDS1202PlatformInternal))]
        void LoadRealtimeApplication(string ApplicationFullPath);

        /// <summary>
        /// ProcessingUnits returns the general IPmPlatformsCollection type rather than a
        /// DS1202-specific one.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmRegisteredDS1202PlatformInternal))]
        IPmPlatformsCollection ProcessingUnits { [Description("Gets the substitute collection.")] get; }

        [MethodOriginAttribute(typeof(IPmRegisteredDS1202PlatformInternal))]
        IPmProperties Properties { [Description("Gets the supported property collection of the platform properties.")] get; }

        [MethodOriginAttribute(typeof(IPmRegisteredDS1202PlatformInternal))]
        IPmRealTimeApplications RealTimeApplications { get; }

        /// <summary>
        /// Besides the path, the controlled load takes three choices: whether to unload a
        /// conflicting application, whether to start the application once it is loaded, and a
        /// ReducedCompatibilityBehavior value. The plain LoadRealtimeApplication above takes only
        /// the path.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmAdvancedControllableRealTimeApplicationSupportingPlatform))]
        void LoadRealtimeApplicationControlled(string ApplicationFullPath, bool UnloadConflictingApplication, bool StartAfterLoading, ReducedCompatibilityBehavior ReducedCompatibilityBehavior);

        [MethodOriginAttribute(typeof(IPmFlashRealTimeApplicationSupportingPlatform))]
        void ClearCompleteFlash();

        [MethodOriginAttribute(typeof(IPmFlashRealTimeApplicationSupportingPlatform))]
        void LoadRealTimeApplicationToFlash(string ApplicationFullPath);

        [MethodOriginAttribute(typeof(IPmIOPlatformSupportingPlatform))]
        IPmIOPlatforms IOPlatforms { [Description("Gets the connected I/O platforms.")] get; }

        [MethodOriginAttribute(typeof(IPmSimpleBasePlatform2))]
        string DisplayName { [Description("Gets the name of the platform, including type information, as shown in the navigator.")] get; }

        [MethodOriginAttribute(typeof(IPmSimpleBasePlatform2))]
        bool IsAssignable { [Description("Gets a value indicating whether the platform is assignable.")] get; }

        /// <summary>
        /// Type returns the PlatformType enumeration that IPmRegisterInfoBase also exposes.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmSimpleBasePlatform2))]
        PlatformType Type { [Description("Gets the type of the platform.")] get; }

        [MethodOriginAttribute(typeof(IPmSimpleBasePlatform2))]
        string UniqueName { [Description("Gets the name of the platform used in the Platform Manager.")] get; }

    }
#pragma warning restore CS1591, CS1572, CS1573, SA1608
}
