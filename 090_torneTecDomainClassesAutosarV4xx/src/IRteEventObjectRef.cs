namespace torneTec.DomainClasses.Autosar.V4xx
{
   public partial interface IRteEventObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
   {
      /// <summary>
      /// Gets/sets the value of the RteEventObjectRef.dest attribute.
      /// </summary>
      RteEventSubtypesEnum Dest
      {
         // Dest names the concrete event subtype, and it should agree with the typed TargetAs
         // property that is used.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target.
      /// </summary>
      IRteEvent Target
      {
         // The general target; the TargetAs properties below give typed views of the same
         // reference.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as AsynchronousServerCallReturnsEvent.
      /// </summary>
      IAsynchronousServerCallReturnsEvent TargetAsAsynchronousServerCallReturnsEvent
      {
         // Each TargetAs property reads or sets the target typed as one event subtype; a caller
         // should use the one that matches Dest.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as BackgroundEvent.
      /// </summary>
      IBackgroundEvent TargetAsBackgroundEvent
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as DataReceiveErrorEvent.
      /// </summary>
      IDataReceiveErrorEvent TargetAsDataReceiveErrorEvent
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as DataReceivedEvent.
      /// </summary>
      IDataReceivedEvent TargetAsDataReceivedEvent
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as DataSendCompletedEvent.
      /// </summary>
      IDataSendCompletedEvent TargetAsDataSendCompletedEvent
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as DataWriteCompletedEvent.
      /// </summary>
      IDataWriteCompletedEvent TargetAsDataWriteCompletedEvent
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as ExternalTriggerOccurredEvent.
      /// </summary>
      IExternalTriggerOccurredEvent TargetAsExternalTriggerOccurredEvent
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as InitEvent.
      /// </summary>
      IInitEvent TargetAsInitEvent
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as InternalTriggerOccurredEvent.
      /// </summary>
      IInternalTriggerOccurredEvent TargetAsInternalTriggerOccurredEvent
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as ModeSwitchedAckEvent.
      /// </summary>
      IModeSwitchedAckEvent TargetAsModeSwitchedAckEvent
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as OperationInvokedEvent.
      /// </summary>
      IOperationInvokedEvent TargetAsOperationInvokedEvent
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as OsTaskExecutionEvent.
      /// </summary>
      IOsTaskExecutionEvent TargetAsOsTaskExecutionEvent
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as ModeManagerErrorEvent.
      /// </summary>
      ISwcModeManagerErrorEvent TargetAsSwcModeManagerErrorEvent
      {
         // The property name keeps the Swc prefix of its interface type, unlike its summary.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as ModeSwitchEvent.
      /// </summary>
      ISwcModeSwitchEvent TargetAsSwcModeSwitchEvent
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as TimingEvent.
      /// </summary>
      ITimingEvent TargetAsTimingEvent
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target as TransformerHardErrorEvent.
      /// </summary>
      ITransformerHardErrorEvent TargetAsTransformerHardErrorEvent
      {
         // This is the last typed view; a new event subtype would need its own TargetAs property.
         get;
         set;
      }
   }
}
