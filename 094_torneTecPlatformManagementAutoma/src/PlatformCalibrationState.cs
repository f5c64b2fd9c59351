using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Enumeration for PlatformCalibrationState
    /// </summary>
    [ComVisible(true)]
    [Description("PlatformCalibrationState Type Enumeration")]
    public enum PlatformCalibrationState
    {
        /// <summary>
        /// Stopped
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_CALIBRATION_STATE_STOPPED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Stopped = 0,

        /// <summary>
        /// Started
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_CALIBRATION_STATE_STARTED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Started = 1,
    }
}
