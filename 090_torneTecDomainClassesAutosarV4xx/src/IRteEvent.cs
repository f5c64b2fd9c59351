namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// The RteEvent is an instance of a software component's event.
   /// 
   /// Example: Data received events, operation invoked events, mode switch events, timing events, etc.
   /// </summary>
   public partial interface IRteEvent : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IAbstractEvent, IHasVariationPoint
   {
      /// <summary>
      /// Set of modes for which the runnable should not be executed in case of an mode switch event (source or destination mode).
      /// </summary>
      IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
      {
         get;
      }

      /// <summary>
      /// The RunnableEntity to be started.
      /// </summary>
      IRunnableEntityObjectRef StartOnEventRef
      {
         // Getter only; the reference object is edited in place, not replaced.
         get;
      }
   }
}
