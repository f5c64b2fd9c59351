namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
	using System;

    /// <summary>
    /// This collection supports subcollections to retrieve references to objects of specific type.
    /// </summary>
    public interface ISwcInternalBehavior_EventsCollection : IAutosarObjectCollection<ISwcInternalBehavior_Event>
    {
        /// <summary>
        /// Hides the base indexer so a lookup by short name returns ISwcInternalBehavior_Event.
        /// </summary>
        new ISwcInternalBehavior_Event this[string shortName]
        {
            get;
            set;
        }

		/// <summary>
		/// Returns objects of type TSub
		/// </summary>
		/// <typeparam name="TSub">The type of the contained objects</typeparam>
		/// <returns></returns>
		IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
			where TSub : class, ISwcInternalBehavior_Event;

		#region Type safe AddNew- Methods

		/// <summary>
		/// Adds a new object of type TT
		/// </summary>
		/// <typeparam name="TT">The type of the contained object to add.</typeparam>
		/// <param name="shortName"></param>
		/// <returns></returns>
		TT AddNew<TT>(string shortName = null)
			where TT : class, ISwcInternalBehavior_Event;

		/// <summary>
		/// Each typed AddNew method below returns the concrete event interface. The short name
		/// defaults to null, as in the generic AddNew&lt;TT&gt;.
		/// </summary>
		IAsynchronousServerCallReturnsEvent AddNewAsynchronousServerCallReturnsEvent(string shortName = null);

		IBackgroundEvent AddNewBackgroundEvent(string shortName = null);

		IDataReceiveErrorEvent AddNewDataReceiveErrorEvent(string shortName = null);

		IDataReceivedEvent AddNewDataReceivedEvent(string shortName = null);

		IDataSendCompletedEvent AddNewDataSendCompletedEvent(string shortName = null);

		IDataWriteCompletedEvent AddNewDataWriteCompletedEvent(string shortName = null);

		IExternalTriggerOccurredEvent AddNewExternalTriggerOccurredEvent(string shortName = null);

		IInitEvent AddNewInitEvent(string shortName = null);

		IInternalTriggerOccurredEvent AddNewInternalTriggerOccurredEvent(string shortName = null);

		IModeSwitchedAckEvent AddNewModeSwitchedAckEvent(string shortName = null);

		IOperationInvokedEvent AddNewOperationInvokedEvent(string shortName = null);

		IOsTaskExecutionEvent AddNewOsTaskExecutionEvent(string shortName = null);

		ISwcModeManagerErrorEvent AddNewSwcModeManagerErrorEvent(string shortName = null);

		ISwcModeSwitchEvent AddNewSwcModeSwitchEvent(string shortName = null);

		ITimingEvent AddNewTimingEvent(string shortName = null);

		ITransformerHardErrorEvent AddNewTransformerHardErrorEvent(string shortName = null);

		#endregion
    }
}
