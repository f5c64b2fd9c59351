namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RteEventInSystemInstanceRefs.
   /// </summary>
   public partial interface IRteEventInSystemInstanceRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRteEventInSystemInstanceRef>, System.Collections.Generic.IList<IRteEventInSystemInstanceRef>
   {
#region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRteEventInSystemInstanceRef AddNew();

   #endregion methods
  }
}
