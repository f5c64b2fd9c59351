using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Represents a XIL API model access port unit in the system.
    /// </summary>
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmXILAPIMAPort", System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmXILAPIMAPortInternal Interface")]
    public interface IPmXILAPIMAPortInternal
    {
        #region Methods and Properties

        /// <summary>
        /// Property for getting the XIL API model access port implementation.
        /// </summary>
        IPmXILAPIMAPortImplementation Implementation { [Description("Property for getting the XIL API model access port implementation.")] get; }

        /// <summary>
        /// Returns the full path to the XIL API model access port configuration file currently configured.
        /// </summary>
        string ConfigurationFile { [Description("Returns the full path to the XIL API model access port configuration file currently configured.")] get; }
        #endregion

        #region Methods and Properties

        /// <summary>
        /// Disconnects the XIL API model access port from the XIL API model access port implementation.
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Loads and configures the XIL API model access port implementation with the XIL API model access port configuration file.
        /// </summary>
        void LoadAndConfigure(string ConfigurationPath, bool ForceConfiguration);

        /// <summary>
        /// Starts the XIL API model access port simulation.
        /// </summary>
        void StartSimulation();

        /// <summary>
        /// Stops the XIL API model access port simulation.
        /// </summary>
        void StopSimulation();

        /// <summary>
        /// Returns a enumeration of the XIL API model access port state.
        /// </summary>
        XILAPIMAPortState State { get; }
        #endregion
    }
}
