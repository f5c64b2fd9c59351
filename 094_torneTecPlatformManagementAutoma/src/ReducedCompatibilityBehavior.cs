using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Behavior used if reduced compatibility is detected
    /// </summary>
    [ComVisible(true)]
    [Description("ReducedCompatibilityBehavior type enumeration.")]
    [Flags()]
    public enum ReducedCompatibilityBehavior
    {
        /// <summary>
        /// Abort on ReducedIncompatibility
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_REDUCEDCOMPATIBILITY_BEHAVIOR_ABORT", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Abort = 0,

        /// <summary>
        /// Fixing detected ReducedIncompatibilities before using the platform
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_REDUCEDCOMPATIBILITY_BEHAVIOR_FIX", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        FixReducedIncompatibility = 1,

        /// <summary>
        /// Ignoring detected ReducedIncompatibilities before using the platform
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_REDUCEDCOMPATIBILITY_BEHAVIOR_IGNORE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        IgnoreReducedIncompatibility = 2,
    }
}
