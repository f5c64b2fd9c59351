using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// Provides interface for triggers with a raising event. 
	/// </summary>
	public interface ITriggerEvents
	{
		/// <summary>
		/// Occurs when the trigger object fired.
		/// </summary>
		/// <remarks>
		/// The time stamp is calculated by the internal trigger object. Therefore its time base refers to the 
		///	time measurement of the realtime application. It is valid only while capturing is in progress. 
		///	Therefore the time stamp will be reset after each trigger stop.
		/// </remarks>
		event TriggerOccurredEventHandler TriggerOccurred;
	}

	/// <summary>
	/// Provides interface for triggers with one user interface client and the ability
	/// to invoke the trigger. 
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface ITriggerInvoker
	{
		/// <summary>
		/// This method invokes the trigger that fires events for its clients.
		/// </summary>
		/// <param name="timestamp">
		/// Time stamp of the user interface informing event.
		/// </param>
		/// <remarks>
		/// The time stamp is calculated in terms of recording. Therefore its time base refers to the 
		///	time measurement of the realtime application. It is valid only while capturing is in progress. 
		///	Therefore the time stamp will be reset after each trigger stop.
		/// </remarks>
		void Invoke(double timestamp);
	}

	/// <summary>
	/// Provides interface for client information of triggers. 
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface ITriggerEventsClientInformation
	{
		/// <summary>
		/// Get client list of a trigger.
		/// </summary>
		ITriggerEventsClient[] Clients { get; }
	}

	/// <summary>
	/// Provides interface for client information of triggers. 
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface ITriggerEventsClient
	{
		/// <summary>
		/// Gets a string value representing the display name of the client.
		/// </summary>
		string DisplayName { get; }

		/// <summary>
		/// Called, if the invoker is going to remove the trigger from its list.
		/// </summary>
		/// <param name="trigger">Instance of the trigger to be removed.</param>
		/// <remarks>
		/// Scenario:
		///		- Service gets PrepareRemoveSignals event, checks if one of the signals
		///		  contained in its clients affected list (same as trigger's clients list)
		///		- Service calls ClientsRemoved method of concerning trigger for removed signals ObjectIDs
		///		- Service calls PrepareRemoveOrigin ObjectIDs
		///		- Trigger calls method of its clients to inform removing
		/// </remarks>
		void TriggerRemoving(ITrigger trigger);
	}
}
