namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// list of RptExecutionContextObjectRefs.
   /// </summary>
   public partial interface IRptExecutionContextObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRptExecutionContextObjectRef>, System.Collections.Generic.IList<IRptExecutionContextObjectRef>
   {
#region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRptExecutionContextObjectRef AddNew();

   #endregion methods
  }
}
