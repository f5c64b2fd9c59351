/*
 * COM-visible enum of four capture states, numbered 0 to 3 in declared order.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
    [ComVisible(true)]
	public enum CaptureState
	{
		Disabled,
		Armed,
		Running,
		Stopped,
	}
}
