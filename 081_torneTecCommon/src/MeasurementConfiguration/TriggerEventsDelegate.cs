namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// Provides a trigger event with a time stamp to client.
	/// </summary>
	/// <param name="timestamp">Time stamp of the user interface informing event.</param>
	public delegate void TriggerOccurredEventHandler(double timestamp);
}
