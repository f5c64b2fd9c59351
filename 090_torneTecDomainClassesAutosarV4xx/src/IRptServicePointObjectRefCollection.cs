namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// list of RptServicePointObjectRefs.
   /// </summary>
   public partial interface IRptServicePointObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRptServicePointObjectRef>, System.Collections.Generic.IList<IRptServicePointObjectRef>
   {
#region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRptServicePointObjectRef AddNew();

   #endregion methods
  }
}
