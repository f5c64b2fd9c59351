using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// XIL API state enumeration
    /// </summary>
    [ComVisible(true)]
    [Description("XIL API state enumeration")]
    public enum XILAPIMAPortState
    {
        /// <summary>
        /// Disconnected
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_XILAPIMAPort_STATE_DISCONNECTED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Disconnected = 0,

        /// <summary>
        /// SimulationStarted
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_XILAPIMAPort_STATE_START_SIMULATION", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        SimulationStarted = 1,

        /// <summary>
        /// SimulationStopped
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_XILAPIMAPort_STATE_STOP_SIMULATION", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        SimulationStopped = 2,
    }
}
