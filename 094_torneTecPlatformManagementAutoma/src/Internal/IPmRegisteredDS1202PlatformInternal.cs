using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Interface to access a DS1202 platform.
    /// </summary>
    [Description("Interface to access a DS1202 platform.")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmRegisteredDS1202Platform", ComInterfaceType.InterfaceIsIDispatch)]
    [BaseInterfaces(new string[] {
		"IPmSimpleBasePlatform2",
		"IPmAdvancedControllableRealTimeApplicationSupportingPlatform",
		"IPmFlashRealTimeApplicationSupportingPlatform",
		"IPmIOPlatformSupportingPlatform"}
        )]
    [ComVisible(false)]
    public interface IPmRegisteredDS1202PlatformInternal
    {
        /// <summary>
        /// Provides the ProcessingUnits collection.
        /// </summary>
        /// <value>
        /// The ProcessingUnits collection.
        /// </value>
        IPmPlatformsCollection ProcessingUnits { [Description("Gets the substitute collection.")] get; }

        /// <summary>
        /// Provides the collection with the currently loaded real-time applications.
        /// </summary>
        /// <value>
        /// The currently loaded real-time application collection.
        /// </value>
        IPmRealTimeApplications RealTimeApplications { get; }

        /// <summary>
        /// Loads a new real-time application on the platform.
        /// </summary>
        /// <param name="ApplicationFullPath">The canonical path of the real-time application which should be loaded.</param>
        void LoadRealtimeApplication(string ApplicationFullPath);

        /// <summary>
        /// Returns the supported platform properties (BuildVersion, CpuType, Directory, DsdFileFullPath, DsdFileTimestamp)
        /// </summary>
        IPmProperties Properties { [Description("Gets the supported property collection of the platform properties.")] get; }
    }
}
