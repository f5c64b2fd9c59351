namespace torneTec.DomainClasses.Autosar.V4xx
{
   public partial interface IRptExecutionContextObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
   {
      /// <summary>
      /// Gets/sets the value of the RptExecutionContextObjectRef.dest attribute.
      /// </summary>
      RptExecutionContextSubtypesEnum Dest
      {
         // Dest holds the subtype kind that the reference names.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target.
      /// </summary>
      IRptExecutionContext Target
      {
         // The resolved target object, typed as IRptExecutionContext.
         get;
         set;
      }
   }
}
