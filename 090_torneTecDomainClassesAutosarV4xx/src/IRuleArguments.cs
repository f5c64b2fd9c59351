namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// The dictionary consists of one or more items.  Each item contains a choice class.  Each choice contains an arbitrary number
   /// of sub-rules.
   /// </summary>
   public partial interface IRuleArguments : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
   {
      /// <summary>
      /// Describes the expected format of the item.
      /// </summary>
      IRuleArguments_ChoiceItemsCollection ChoiceItems
      {
         // Getter only; choice items are edited in place.
         get;
      }
   }
}
