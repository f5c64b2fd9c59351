/*
 * Declares when a recorder stops: a stop type, a trigger rule name, a time limit, a warning flag
 * with its time, and a trigger delay.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRecorderStopCondition
	{
		RecorderStopType Type
		{
			get; set;
		}

		string SelectedTriggerRule
		{
			get; set;
		}

		double TimeLimit
		{
			get;
			set;
		}

		bool RecordingStopWarningEnabled
		{
			get;
			set;
		}

		double RecordingStopWarningTime
		{
			get;
			set;
		}

		Double TriggerDelay
		{
			get;set;
		}
	}

}
