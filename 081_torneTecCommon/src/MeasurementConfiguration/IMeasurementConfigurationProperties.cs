/*
 * Declares user options for measuring: continuous measurement, adding visualized measurements,
 * automatic restart with an ask flag, the default auto-repeat behavior and a maximum number of
 * displayed rasters.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMeasurementConfigurationProperties
	{
		bool MeasureContinuously { get; set; }
		bool AddAllVisualizedMeasurements { get; set; }

		bool AutoRestartMeasuring { get; set; }
		bool AskBeforeRestartMeasuring { get; set; }

		AutoRepeatBehaviorType DefaultAutoRepeatBehavior { get; set; }

		int MaximumNumberOfDisplayedRasters { get; set; }

	}
}
