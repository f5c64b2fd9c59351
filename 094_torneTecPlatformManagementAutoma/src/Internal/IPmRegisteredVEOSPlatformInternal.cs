using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Description of IPmRegisteredVEOSPlatform.
    /// </summary>
    [Description("Interface to access a registered VEOS platform.")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmRegisteredVEOSPlatform", ComInterfaceType.InterfaceIsIDispatch)]
    [BaseInterfaces(new string[]
	{
		"IPmSimpleBasePlatform2",
		"IPmAdvancedControllableRealTimeApplicationSupportingPlatform"
	})]
    public interface IPmRegisteredVEOSPlatformInternal
    {
        /// <summary>
        /// Provides the ProcessingUnits collection.
        /// </summary>
        /// <value>
        /// The ProcessingUnits collection.
        /// </value>
        IPmPlatformsCollection ProcessingUnits { [Description("Gets the Substitute collection.")] get; }

        /// <summary>
        /// Provides the collection with the loaded virtual electronic control units.
        /// </summary>
        /// <value>
        /// The loaded virtual electronic control unit collection.
        /// </value>
        IPmVEOSApplications RealTimeApplications { get; }

        /// <summary>
        /// Loads a new virtual electronic control unit (real-time application) on the platform.
        /// </summary>
        /// <param name="ApplicationFullPath">The path to the a2l file of the virtual electronic control unit which should be loaded.</param>
        void LoadRealtimeApplication(string ApplicationFullPath);

        /// <summary>
        /// Gets an IPmVEOSSimulationTimeOptions object for configuring the VEOS simulation time.
        /// </summary>
        /// <value>
        /// IPmVEOSSimulationTimeOptions object
        /// </value>
        IPmVEOSSimulationTimeOptions SimulationTimeOptions { [Description("Gets the simulation time options object.")] get; }

        /// <summary>
        /// Returns the supported platform properties (BusName)
        /// </summary>
        IPmProperties Properties { [Description("Gets the supported property collection of the platform properties.")] get; }
    }
}
