using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Enumeration for PlatformProposedCalibrationState
    /// </summary>
    [ComVisible(true)]
    [Description("PlatformProposedCalibrationState Type Enumeration")]
    public enum PlatformProposedCalibrationState
    {
        /// <summary>
        /// Stopped
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_PROPOSED_CALIBRATION_STATE_STOPPED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Stopped = 0,

        /// <summary>
        /// Started
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_PROPOSED_CALIBRATION_STATE_STARTED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Started = 1,
    }
}
