using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmIndividualMeasurementStateTransitionSupportingPlatform Interface
	/// </summary>
	[ComVisible(false)]
	[Description("IPmIndividualMeasurementStateTransitionSupportingPlatform Interface")]
	public interface IPmIndividualMeasurementStateTransitionSupportingPlatform
	{
		/// <summary>
		/// Returns True if the device/platform can start measurements individually.
		/// </summary>
		[Description("Returns True if the device/platform can start measurements individually.")]
		bool CanStartMeasurement();

		/// <summary>
		/// Returns True if the device/platform can stop measurements individually.
		/// </summary>
		[Description("Returns True if the device/platform can stop measurements individually.")]
		bool CanStopMeasurement();

		/// <summary>
		/// Starts the measurement for individual devices/platforms.
		/// </summary>
		[Description("Starts the measurement for individual devices/platforms.")]
		[CodeInsertStaInvokerDecoration("StaInvokerDecoration")]
		void StartMeasurement();

		/// <summary>
		/// Stops the measurement for individual devices/platforms.
		/// </summary>
		[Description("Stops the measurement for individual devices/platforms.")]
		[CodeInsertStaInvokerDecoration("StaInvokerDecoration")]
		void StopMeasurement();
	}
}
