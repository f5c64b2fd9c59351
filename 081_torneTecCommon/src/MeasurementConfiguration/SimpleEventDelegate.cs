namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// Method interface of an event handler which defines contract for methods bound to a very special simple
	/// event. The event conveys no information.
	/// </summary>
	public delegate void SimpleEventHandler();
}
