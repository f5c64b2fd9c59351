/*
 * Declares when a recorder starts: an enable flag, the selected trigger rule name, a recording
 * cycle count and a trigger delay as a double.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRecorderStartCondition
	{
		bool Enabled
		{
			get; set;
		}

		string SelectedTriggerRule
		{
			get; set;
		}

		int RecordingCycleCount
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
