using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Enumeration for ProcessorState
    /// </summary>
    [ComVisible(true)]
    [Description("Enumeration for ProcessorState")]
    public enum ProcessorState
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PROCESSOR_STATE_UNDEFINED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Undefined = 0,

        /// <summary>
        /// Running
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PROCESSOR_STATE_RUNNING", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Running = 1,

        /// <summary>
        /// Reset
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PROCESSOR_STATE_RESET", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Reset = 2,

        /// <summary>
        /// Detection loop
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PROCESSOR_STATE_DETECTIONLOOP", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DetectionLoop = 3,

        /// <summary>
        /// Running from flash
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PROCESSOR_STATE_RUNNINGFLASH", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        RunningFromFlash = 4,
    }
}
