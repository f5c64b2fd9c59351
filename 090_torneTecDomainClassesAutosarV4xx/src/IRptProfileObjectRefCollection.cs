namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RptProfileObjectRefs.
   /// </summary>
   public partial interface IRptProfileObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRptProfileObjectRef>, System.Collections.Generic.IList<IRptProfileObjectRef>
   {
#region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRptProfileObjectRef AddNew();

   #endregion methods
  }
}
