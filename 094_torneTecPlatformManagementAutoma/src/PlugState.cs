using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Plug state enumeration
    /// </summary>
    [ComVisible(true)]
    [Description("PlugState enumeration")]
    public enum PlugState
    {
        /// <summary>
        /// Unplugged
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLUG_STATE_UNPLUGGED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Unplugged = 0,

        /// <summary>
        /// Plugged
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLUG_STATE_PLUGGED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Plugged = 1,
    }
}
