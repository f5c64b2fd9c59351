namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Defines the extent (a specific subset) of events of an RteSeparation.
   /// </summary>
   public partial interface IRteEventInSystemSeparation : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable
   {
      /// <summary>
      /// List of instance references to events which should be separated togther.
      /// </summary>
      IRteEventInSystemInstanceRefCollection RteEventIrefs
      {
         // The events in this list form one separated group.
         get;
      }
   }
}
