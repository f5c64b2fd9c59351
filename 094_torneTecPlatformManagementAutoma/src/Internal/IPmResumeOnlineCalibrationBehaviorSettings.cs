using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Description of IPmResumeOnlineCalibrationSettings.
    /// </summary>
    [Description("IPmResumeOnlineCalibrationSettings Interface")]
    [ComVisible(false)]
    public interface IPmResumeOnlineCalibrationBehaviorSettings
    {
        /// <summary>
        /// Sets or gets the resume online calibration behavior of the platform after reestablishing interface connection
        /// </summary>
        [Description("Gets or sets the platform's behavior when resuming online calibration after reestablishing the interface connection.")]
        OnlineCalibrationBehavior ResumeOnlineCalibrationBehavior { get; set; }

        /// <summary>
        /// Checks whether the given resuming behavior is supported by the platform
        /// </summary>
        /// <returns>TRUE or FALSE</returns>
        [Description("Checks whether the specified resuming behavior is supported by the platform.")]
        bool SupportsResumeOnlineCalibrationBehavior(OnlineCalibrationBehavior Behavior);

        /// <summary>
        /// Sets or gets the automatic reconnect behavior of the platform
        /// </summary>
        [Description("Gets or sets the platform's behavior when the interface connection is lost/reestablished.")]
        AutomaticReconnectBehavior AutomaticReconnectBehavior { get; set; }
    }
}
