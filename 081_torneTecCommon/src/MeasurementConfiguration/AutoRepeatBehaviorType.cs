/*
 * COM-visible enum with two values, Immediate (0) and Delayed (1).
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	public enum AutoRepeatBehaviorType
	{
		Immediate,
		Delayed
	}
}
