using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Description of IPmRegisteredSCALEXIOPlatform.
    /// </summary>
    [Description("IPmRegisteredSCALEXIOPlatformInternal Interface (RCP Device)")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmRegisteredSCALEXIOPlatform", ComInterfaceType.InterfaceIsIDispatch)]
    [BaseInterfaces(new string[] {
		"IPmSimpleBasePlatform2",
		"IPmFlashRealTimeApplicationSupportingPlatform",
		"IPmAdvancedControllableRealTimeApplicationSupportingPlatform",
		"IPmIOPlatformSupportingPlatform"
	})]
    public interface IPmRegisteredSCALEXIOPlatformInternal
    {
        /// <summary>
        /// Provides the ProcessingUnits collection.
        /// </summary>
        /// <value>
        /// The ProcessingUnits collection.
        /// </value>
        IPmPlatformsCollection ProcessingUnits { [Description("Gets the Substitute collection.")] get; }
        /// <summary>
        /// Provides the collection with the currently loaded real-time applications.
        /// </summary>
        /// <value>
        /// The currently loaded real-time application collection.
        /// </value>
        IPmRealTimeApplications RealTimeApplications { [Description("Gets the currently loaded real-time application collection.")] get; }

        /// <summary>
        /// Loads a new real-time application on the platform.
        /// </summary>
        /// <param name="ApplicationFullPath">The canonical path of the real-time application which should be loaded.</param>
        void LoadRealtimeApplication(string ApplicationFullPath);

        /// <summary>
        /// Provides the collection of all platform units.
        /// </summary>
        /// <value>
        /// The collection of all platform units.
        /// </value>
        IPmUnits IOUnits { [Description("Gets the units of the platform.")] get; }

        /// <summary>
        /// Initializes the platforms hardware configuration.
        /// </summary>
        void InitializeHardwareConfiguration(string HtfxFilePath);

        /// <summary>
        /// Exports the hardware topology file.
        /// </summary>
        /// <param name="HtfxFilePath">The path to the htfx file.</param>
        void ExportHardwareTopologyFile(string HtfxFilePath);

        /// <summary>
        /// Compares the i/o unit's run time version licences to the runtime version licenses of the platform.
        /// </summary>
        /// <param name="rtaFilePath">Path to the rta file</param>
        /// <returns>Any combination of mismatching license ids</returns>
        string CompareRunTimeVersionLicenses(string rtaFilePath);

        /// <summary>
        /// Returns the supported platform properties (BusName, SerialNumber, Progress, RealTimeSimulatorOverrunDetection,
        ///  FpgaProbingOverflowDetection, LoadRealtimeApplication, UnloadRealTimeApplication, NumberOfIioModules, NumberOfIopicqPorts)
        /// </summary>
        IPmProperties Properties { [Description("Gets the supported property collection of the platform properties.")] get; }
    }
}
