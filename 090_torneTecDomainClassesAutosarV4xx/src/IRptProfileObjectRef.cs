namespace torneTec.DomainClasses.Autosar.V4xx
{
   public partial interface IRptProfileObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
   {
      /// <summary>
      /// Gets/sets the value of the RptProfileObjectRef.dest attribute.
      /// </summary>
      RptProfileSubtypesEnum Dest
      {
         // Dest holds the subtype kind that the reference names.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the reference target.
      /// </summary>
      IRptProfile Target
      {
         // The resolved target profile.
         get;
         set;
      }
   }
}
