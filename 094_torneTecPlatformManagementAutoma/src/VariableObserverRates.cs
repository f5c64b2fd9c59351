using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Enumeration type for variable observer update rates
    /// </summary>
    [ComVisible(true)]
    [Description("VariableObserverRates enumeration")]
    public enum VariableObserverRates
    {
        /// <summary>
        /// 25 milli sec
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_VARIABLE_OBSERVER_RATE_25MS", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        VariableObserverRate25ms = 25,

        /// <summary>
        /// 50 milli sec
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_VARIABLE_OBSERVER_RATE_50MS", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        VariableObserverRate50ms = 50,

        /// <summary>
        /// 100 milli sec
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_VARIABLE_OBSERVER_RATE_100MS", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        VariableObserverRate100ms = 100,

        /// <summary>
        /// 250 milli sec
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_VARIABLE_OBSERVER_RATE_250MS", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        VariableObserverRate250ms = 250,

        /// <summary>
        /// 500 milli sec
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_VARIABLE_OBSERVER_RATE_500MS", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        VariableObserverRate500ms = 500,

        /// <summary>
        /// 1000 milli sec
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_VARIABLE_OBSERVER_RATE_1000MS", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        VariableObserverRate1000ms = 1000,

        /// <summary>
        /// 2000 mille sec
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_VARIABLE_OBSERVER_RATE_2000MS", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        VariableObserverRate2000ms = 2000,

        /// <summary>
        /// 5000 mille sec
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_VARIABLE_OBSERVER_RATE_5000MS", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        VariableObserverRate5000ms = 5000,
    }
}
