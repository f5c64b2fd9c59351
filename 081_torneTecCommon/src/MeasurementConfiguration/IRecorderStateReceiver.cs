/*
 * Declares the status a recorder reports. State, elapsed and remaining time, current cycle and
 * triggered flag are all settable, and three getter-only flags say whether start, trigger
 * invocation or stop is possible.
 */
using System.Runtime.InteropServices;


namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRecorderStateReceiver
	{
		RecorderState State
		{
			get;
			set;
		}


		double ElapsedTime
		{
			get;
			set;
		}
		
		double RemainingTime
		{
			get;
			set;
		}
		
		int CurrentRecordingCycle
		{
			get;
			set;
		}

		bool IsTriggered
		{
			get;
			set;
		}

		bool CanBeStarted
		{
			get;
		}

		bool CanStartTriggerBeInvoked
		{
			get;
		}

		bool CanBeStopped
		{
			get;
		}
	}
}
