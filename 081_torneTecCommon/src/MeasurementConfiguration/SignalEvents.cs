namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// Encapsulates the method that handles signal service events.
	/// </summary>
	public delegate void SignalAddedEventHandler(ISignal sender, bool temporary);

	/// <summary>
	/// Receives all signals that are about to be removed in one call, before any removal happens,
	/// so that users of these signals can release them first.
	/// </summary>
	public delegate void PrepareRemoveSignalsEventHandler(ISignal[] signals);

	/// <summary>
	/// Encapsulates the method that receives service signal removing events.
	/// </summary>
	public delegate void SignalRemovingEventHandler(ISignal sender);

	/// <summary>
	/// Encapsulates the method that receives service signal replacing events.
	/// </summary>
	public delegate void SignalReplacingEventHandler(ISignal sender, ISignal newSignal);
}
