/*
 * Declares the late-bound COM interface for a registered SCALEXIO platform. It has the same
 * sixteen members as the DS1203 interface, in the same order and from the same five origin types.
 * It differs only in its Guid, its interface Description and some getter help text. Nothing is
 * implemented here; the methods and read-only properties only fix what COM clients may call.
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
    /// This Guid identifies the interface to COM separately from its DS1203 twin, so clients see
    /// two distinct types even though their members match.
    /// </summary>
    [Description("IPmRegisteredSCALEXIOPlatformInternal Interface (RCP Device)")]
    [ComVisible(true)]
    [Guid("045c31a9-5828-4744-9cff-8c1abdd0f9e4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmRegisteredSCALEXIOPlatform
    {
        /// <summary>
        /// Returns a string computed from a single file path. A null or empty path reaches the
        /// implementation unchanged, since an interface adds no checks.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisteredSCALEXIOPlatformInternal))]
        string CompareRunTimeVersionLicenses(string rtaFilePath);

        [MethodOrigin(typeof(IPmRegisteredSCALEXIOPlatformInternal))]
        void ExportHardwareTopologyFile(string HtfxFilePath);

        [MethodOrigin(typeof(IPmRegisteredSCALEXIOPlatformInternal))]
        void InitializeHardwareConfiguration(string HtfxFilePath);

        [MethodOrigin(typeof(IPmRegisteredSCALEXIOPlatformInternal))]
        void LoadRealtimeApplication(string ApplicationFullPath);

        /// <summary>
        /// IOUnits, ProcessingUnits and IOPlatforms are three separate getters with different
        /// return types, so units, processing platforms and attached I/O platforms are reached
        /// through different objects.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisteredSCALEXIOPlatformInternal))]
        IPmUnits IOUnits { [System.ComponentModel.Description("Gets the units of the platform.")] get; }

        [MethodOrigin(typeof(IPmRegisteredSCALEXIOPlatformInternal))]
        IPmPlatformsCollection ProcessingUnits { [System.ComponentModel.Description("Gets the Substitute collection.")] get; }

        [MethodOrigin(typeof(IPmRegisteredSCALEXIOPlatformInternal))]
        IPmProperties Properties { [System.ComponentModel.Description("Gets the supported property collection of the platform properties.")] get; }

        [MethodOrigin(typeof(IPmRegisteredSCALEXIOPlatformInternal))]
        IPmRealTimeApplications RealTimeApplications { [System.ComponentModel.Description("Gets the currently loaded real-time application collection.")] get; }

        [MethodOrigin(typeof(IPmAdvancedControllableRealTimeApplicationSupportingPlatform))]
        void LoadRealtimeApplicationControlled(string ApplicationFullPath, bool UnloadConflictingApplication, bool StartAfterLoading, ReducedCompatibilityBehavior ReducedCompatibilityBehavior);

        /// <summary>
        /// Flash handling here is limited to the whole-flash clear and the flash load, without the
        /// finer clear calls of the MABX interface.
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
