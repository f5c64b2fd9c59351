using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmMeasurementPlatform Interface
	/// </summary>
	[ComVisible(false)]
	[Description("IPmMeasurementPlatform Interface")]
	public interface IPmMeasurementPlatform
	{
		/// <summary>
		/// Returns the measurement state of the platform.
		/// </summary>
		MeasurementState MeasurementState
		{
			// MeasurementState is read-only here; StartMeasurement and StopMeasurement live on a
			// separate interface.
			[Description("Returns the measurement state of the platform.")]
			get;
		}
	}
}
