/*
 * Declares the IDispatch-based COM interface for a registered DS1403 platform, made only of method
 * signatures and read-only properties, each tagged with the interface type it is grouped under.
 * Its members equal those of the DS1203 and SCALEXIO interfaces except that
 * CompareRunTimeVersionLicenses is absent. A late-bound script calling that name on this platform
 * therefore fails at name lookup instead of getting a result.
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
    /// The Guid is the interface identity seen by COM clients. Adding, removing or reordering
    /// members while keeping it changes the contract under an unchanged ID, which clients built
    /// against the old layout cannot detect.
    /// </summary>
    [Description("IPmRegisteredDS1403PlatformInternal Interface (RCP Device)")]
    [ComVisible(true)]
    [Guid("7281db03-dd5b-4d8d-aaaa-63d58b390a33")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmRegisteredDS1403Platform
    {
        /// <summary>
        /// Both hardware-configuration calls take a single path argument, named HtfxFilePath, and
        /// return nothing.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisteredDS1403PlatformInternal))]
        void ExportHardwareTopologyFile(string HtfxFilePath);

        [MethodOrigin(typeof(IPmRegisteredDS1403PlatformInternal))]
        void InitializeHardwareConfiguration(string HtfxFilePath);

        [MethodOrigin(typeof(IPmRegisteredDS1403PlatformInternal))]
        void LoadRealtimeApplication(string ApplicationFullPath);

        [MethodOrigin(typeof(IPmRegisteredDS1403PlatformInternal))]
        IPmUnits IOUnits { [System.ComponentModel.Description("Gets the units of the platform.")] get; }

        [MethodOrigin(typeof(IPmRegisteredDS1403PlatformInternal))]
        IPmPlatformsCollection ProcessingUnits { [System.ComponentModel.Description("Gets the Substitute collection.")] get; }

        [MethodOrigin(typeof(IPmRegisteredDS1403PlatformInternal))]
        IPmProperties Properties { [System.ComponentModel.Description("Gets the supported property collection of the platform properties.")] get; }

        /// <summary>
        /// Unlike its DS1203 counterpart, this getter carries Description text, so tools that read
        /// accessor descriptions show help here but not there.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisteredDS1403PlatformInternal))]
        IPmRealTimeApplications RealTimeApplications { [System.ComponentModel.Description("Gets the currently loaded real-time application collection.")] get; }

        /// <summary>
        /// Has the same signature as in the DS1203, SCALEXIO and VEOS interfaces, so one caller
        /// routine can drive all four platforms through this member.
        /// </summary>
        [MethodOrigin(typeof(IPmAdvancedControllableRealTimeApplicationSupportingPlatform))]
        void LoadRealtimeApplicationControlled(string ApplicationFullPath, bool UnloadConflictingApplication, bool StartAfterLoading, ReducedCompatibilityBehavior ReducedCompatibilityBehavior);

        /// <summary>
        /// The two flash members come from one origin type. Every interface here that has either of
        /// them has both.
        /// </summary>
        [MethodOrigin(typeof(IPmFlashRealTimeApplicationSupportingPlatform))]
        void ClearCompleteFlash();

        [MethodOrigin(typeof(IPmFlashRealTimeApplicationSupportingPlatform))]
        void LoadRealTimeApplicationToFlash(string ApplicationFullPath);

        [MethodOrigin(typeof(IPmIOPlatformSupportingPlatform))]
        IPmIOPlatforms IOPlatforms { [System.ComponentModel.Description("Gets the connected I/O platforms.")] get; }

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
