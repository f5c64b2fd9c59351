using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// Describes the current status of an @IRecorder instance in MC
	/// </summary>
	[ComVisible(true)]
	public enum RecorderState
	{
		/// <summary>
		/// The recorder is waiting for being signaled to start or finish recording
		/// </summary>
		Idling, 
		/// <summary>
		/// The recorder is waiting for a time event on controller at predefined speed and then to start recording
		/// </summary>
		WaitingForTrigger, 
		/// <summary>
		/// The recorded signals have been recorded
		/// </summary>
		Running 
	}
	/// <summary>
	/// Describes the reason why recording in @IRecorder instance in MC has been finished
	/// </summary>
	[ComVisible(true)]
	public enum RecorderStopType
	{
		/// <summary>
		/// No recording has been performed up to now. The recording process had not been started
		/// </summary>
		None, 
		/// <summary>
		/// Recording has been stopped because MC said stop or because MC stopped
		/// </summary>
		TimeLimit, 
		/// <summary>
		/// Recording has been stopped because an internal or external trigger signal stopped it
		/// </summary>
		Trigger 
	}
}
