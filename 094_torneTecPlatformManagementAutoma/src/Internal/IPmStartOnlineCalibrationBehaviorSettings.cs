using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Supplies information for configuring the behavior of the application during online transition, if such a configuration is supported by the platform.
    /// </summary>
    [ComVisible(false)]
    [Description("IPmStartOnlineCalibrationBehaviorSettings Interface.")]
    public interface IPmStartOnlineCalibrationBehaviorSettings
    {
        /// <summary>
        /// Specifies the new behavior of the application during online transition.
        /// </summary>
        [Description("Gets or sets the platform's behavior during online transition.")]
        OnlineCalibrationBehavior StartOnlineCalibrationBehavior { get; set; }

        /// <summary>
        /// Checks whether the specified online transition behavior is supported by the platform.
        /// </summary>
        /// <param name="Behavior">Specifies the online transition behavior to check.</param>
        /// <returns>true if the specified behavior is supported; otherwise, false.</returns>
        [Description("Checks whether the specified online transition behavior is supported by the platform.")]
        bool SupportsStartOnlineCalibrationBehavior(OnlineCalibrationBehavior Behavior);
    }

}
