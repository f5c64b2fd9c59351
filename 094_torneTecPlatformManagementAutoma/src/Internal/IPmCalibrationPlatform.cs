using System.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Reports both the current state and the proposed target calibration state.
    /// </summary>
    [ComVisible(false)]
    [Description("IPmCalibrationPlatform Interface")]
    public interface IPmCalibrationPlatform
    {
        /// <summary>
        /// Returns the calibration state of the platform.
        /// </summary>
        PlatformCalibrationState CalibrationState { [Description("Returns the calibration state of the platform.")] get; }
        
        /// <summary>
        /// Returns the proposed calibration state of the platform.
        /// </summary>
        PlatformProposedCalibrationState ProposedCalibrationState { [Description("Returns the proposed calibration state of the platform.")] get; }
    }
}
