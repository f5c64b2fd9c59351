using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmIndividualOnlineStateTransitionSupportingPlatform Interface
	/// </summary>
	[ComVisible(false)]
	[Description("IPmIndividualOnlineStateTransitionSupportingPlatform Interface")]
	public interface IPmIndividualOnlineStateTransitionSupportingPlatform
	{
		/// <summary>
		/// Returns True if the device/platform can start online calibrations individually.
		/// </summary>
		[Description("Returns True if the device/platform can start online calibrations individually.")]
		bool CanStartOnlineCalibration();

		/// <summary>
		/// Returns True if the device/platform can stop online calibrations individually.
		/// </summary>
		[Description("Returns True if the device/platform can stop online calibrations individually.")]
		bool CanStopOnlineCalibration();

		/// <summary>
		/// Starts online calibration for individual devices/platforms.
		/// </summary>
		[Description("Starts online calibration for individual devices/platforms.")]
		[CodeInsertStaInvokerDecoration("StaInvokerDecoration")]
		void StartOnlineCalibration();

		/// <summary>
		/// Stops online calibration for individual devices/platforms.
		/// </summary>
		[Description("Stops online calibration for individual devices/platforms.")]
		[CodeInsertStaInvokerDecoration("StaInvokerDecoration")]
		void StopOnlineCalibration();
	}
}
