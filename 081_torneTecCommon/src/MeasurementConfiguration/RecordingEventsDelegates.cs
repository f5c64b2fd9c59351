namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// Signals the client that the MC Recorder has been started.
	/// </summary>
	public delegate void RecorderStartedEventHandler(IRecorder recorder, double startTime);
	/// <summary>
	/// Signals the client that the MC Recorder has been stopped.
	/// </summary>
	public delegate void RecorderStoppedEventHandler(IRecorder recorder, double stopTime, string path);
}
