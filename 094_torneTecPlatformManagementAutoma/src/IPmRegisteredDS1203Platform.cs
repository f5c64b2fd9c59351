/*
 * Declares the late-bound COM contract through which automation clients reach a registered DS1203
 * platform. Nothing is implemented here. Each member only fixes the name and signature of an
 * operation or a read-only property. Its MethodOrigin attribute names one of five interface types
 * the member is grouped under. Description attributes placed on a get accessor attach help text to
 * the accessor method rather than to the property itself.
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
    /// ComVisible exposes the interface to COM, the fixed Guid is its interface ID, and
    /// InterfaceIsIDispatch makes callers bind to members by name at run time through IDispatch.
    /// The member list matches the SCALEXIO interface one for one, so a change meant for both must
    /// be made in both.
    /// </summary>
    [Description("Interface to access a DS1203 platform.")]
    [ComVisible(true)]
    [Guid("e664e29b-6620-4016-a72d-3bde46241b79")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmRegisteredDS1203Platform
    {
        /// <summary>
        /// Takes the path of an application file and returns a string. Among the methods of the
        /// registered-platform interfaces here, only this one and its SCALEXIO counterpart return a
        /// value.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisteredDS1203PlatformInternal))]
        string CompareRunTimeVersionLicenses(string rtaFilePath);

        /// <summary>
        /// Both hardware-configuration calls take one file path and return nothing, so a failure
        /// can reach a COM caller only as an exception turned into a failed HRESULT.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisteredDS1203PlatformInternal))]
        void ExportHardwareTopologyFile(string HtfxFilePath);

        [MethodOrigin(typeof(IPmRegisteredDS1203PlatformInternal))]
        void InitializeHardwareConfiguration(string HtfxFilePath);

        [MethodOrigin(typeof(IPmRegisteredDS1203PlatformInternal))]
        void LoadRealtimeApplication(string ApplicationFullPath);

        /// <summary>
        /// The four getters from here to RealTimeApplications hand out collection objects. With no
        /// setters, callers can use what is returned but cannot replace it.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisteredDS1203PlatformInternal))]
        IPmUnits IOUnits { [System.ComponentModel.Description("Gets the units of the platform.")] get; }

        [MethodOrigin(typeof(IPmRegisteredDS1203PlatformInternal))]
        IPmPlatformsCollection ProcessingUnits { [System.ComponentModel.Description("Gets the substitute collection.")] get; }

        [MethodOrigin(typeof(IPmRegisteredDS1203PlatformInternal))]
        IPmProperties Properties { [System.ComponentModel.Description("Gets the supported property collection of the platform properties.")] get; }

        [MethodOrigin(typeof(IPmRegisteredDS1203PlatformInternal))]
        IPmRealTimeApplications RealTimeApplications { get; }

        /// <summary>
        /// Extends the one-argument load with three further arguments. The last parameter shares
        /// its name with its enum type ReducedCompatibilityBehavior, which C# allows.
        /// </summary>
        [MethodOrigin(typeof(IPmAdvancedControllableRealTimeApplicationSupportingPlatform))]
        void LoadRealtimeApplicationControlled(string ApplicationFullPath, bool UnloadConflictingApplication, bool StartAfterLoading, ReducedCompatibilityBehavior ReducedCompatibilityBehavior);

        [MethodOrigin(typeof(IPmFlashRealTimeApplicationSupportingPlatform))]
        void ClearCompleteFlash();

        [MethodOrigin(typeof(IPmFlashRealTimeApplicationSupportingPlatform))]
        void LoadRealTimeApplicationToFlash(string ApplicationFullPath);

        [MethodOrigin(typeof(IPmIOPlatformSupportingPlatform))]
        IPmIOPlatforms IOPlatforms { [System.ComponentModel.Description("Gets the connected I/O platforms.")] get; }

        /// <summary>
        /// The last four members, all grouped under IPmSimpleBasePlatform2, recur with the same
        /// names and types in every registered-platform interface in this namespace. Late-bound
        /// code that touches only these four works on any of those platforms.
        /// </summary>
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
