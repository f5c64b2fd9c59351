namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RteEventInCompositionInstanceRefs.
   /// </summary>
   public partial interface IRteEventInCompositionInstanceRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRteEventInCompositionInstanceRef>, System.Collections.Generic.IList<IRteEventInCompositionInstanceRef>
   {
#region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRteEventInCompositionInstanceRef AddNew();

   #endregion methods
  }
}
