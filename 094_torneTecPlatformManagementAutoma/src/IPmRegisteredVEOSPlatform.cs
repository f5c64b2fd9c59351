/*
 * Declares the IDispatch COM interface for a registered VEOS platform. It is the only
 * registered-platform interface here with SimulationTimeOptions and with RealTimeApplications
 * typed as IPmVEOSApplications. It has no flash, I/O unit, I/O platform or hardware-topology
 * members, so scripts shared with hardware platforms must not call those on it.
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
    [Description("Interface to access a registered VEOS platform.")]
    [ComVisible(true)]
    [Guid("059c9d08-8ecb-4b19-87e9-7206a57705ce")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmRegisteredVEOSPlatform
    {
        [MethodOrigin(typeof(IPmRegisteredVEOSPlatformInternal))]
        void LoadRealtimeApplication(string ApplicationFullPath);

        [MethodOrigin(typeof(IPmRegisteredVEOSPlatformInternal))]
        IPmPlatformsCollection ProcessingUnits { [System.ComponentModel.Description("Gets the Substitute collection.")] get; }

        [MethodOrigin(typeof(IPmRegisteredVEOSPlatformInternal))]
        IPmProperties Properties { [System.ComponentModel.Description("Gets the supported property collection of the platform properties.")] get; }

        /// <summary>
        /// The property name matches the DS1203, DS1403 and SCALEXIO interfaces, but the return
        /// type differs. Callers relying on members of IPmRealTimeApplications should not assume
        /// IPmVEOSApplications has them.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisteredVEOSPlatformInternal))]
        IPmVEOSApplications RealTimeApplications { get; }

        /// <summary>
        /// Getter only; the returned object is the one place this interface exposes simulation-time
        /// settings.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisteredVEOSPlatformInternal))]
        IPmVEOSSimulationTimeOptions SimulationTimeOptions { [System.ComponentModel.Description("Gets the simulation time options object.")] get; }

        [MethodOrigin(typeof(IPmAdvancedControllableRealTimeApplicationSupportingPlatform))]
        void LoadRealtimeApplicationControlled(string ApplicationFullPath, bool UnloadConflictingApplication, bool StartAfterLoading, ReducedCompatibilityBehavior ReducedCompatibilityBehavior);

        [MethodOrigin(typeof(IPmSimpleBasePlatform2))]
        string DisplayName { [System.ComponentModel.Description("Gets the name of the platform, including type information, as shown in the navigator.")] get; }

        [MethodOrigin(typeof(IPmSimpleBasePlatform2))]
        bool IsAssignable { [System.ComponentModel.Description("Gets a value indicating whether the platform is assignable.")] get; }

        [MethodOrigin(typeof(IPmSimpleBasePlatform2))]
        PlatformType Type { [System.ComponentModel.Description("Gets the type of the platform.")] get; }

        [MethodOrigin(typeof(IPmSimpleBasePlatform2))]
        string UniqueName { [System.ComponentModel.Description("Gets the name of the platform used in the Platform Manager.")] get; }
    }
}
