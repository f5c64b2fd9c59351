namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RteEventInEcuInstanceRefs.
   /// </summary>
   public partial interface IRteEventInEcuInstanceRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRteEventInEcuInstanceRef>, System.Collections.Generic.IList<IRteEventInEcuInstanceRef>
   {
#region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRteEventInEcuInstanceRef AddNew();

   #endregion methods
  }
}
