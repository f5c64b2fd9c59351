using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// Adapter to handle signal usage properties.
	/// </summary>
	[
	ComVisible(true),
	]
	public interface ISignalUsage
	{
		#region Properties
		/// <summary>
		/// <c>true</c>, if the signal is in use for Measurement.
		/// </summary>
		bool IsMeasured { get; }

		/// <summary>
		/// <c>true</c>, if the signal is in use for Visualization.
		/// </summary>
		bool IsVisualized { get; }

		/// <summary>
		/// <c>true</c>, if the signal is in use for Recording.
		/// </summary>
		bool IsRecorded { get; }

		/// <summary>
		/// <c>true</c>, if the signal is in use for an assigned Trigger.
		/// </summary>
		bool IsTriggerInput { get; }

		/// <summary>
		/// <c>true</c>, if the signal source is calculated and the calculation requires this signal as input.
		/// </summary>
		bool IsCalculatedInput { get; }

		/// <summary>
		/// <c>true</c>, if the signal source has relation to a automation module and is in use for any variable access within it.
		/// </summary>
		bool IsAutomationModuleInput { get; }
		#endregion
	}
}
