namespace torneTec.DomainClasses.Autosar.V4xx
{
   public partial interface IRptServicePointObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
   {
      /// <summary>
      /// Gets/sets the value of the RptServicePointObjectRef.dest attribute.
      /// </summary>
      RptServicePointSubtypesEnum Dest
      {
         // Dest holds the subtype kind that the reference names.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target.
      /// </summary>
      IRptServicePoint Target
      {
         // The resolved target service point.
         get;
         set;
      }
   }
}
