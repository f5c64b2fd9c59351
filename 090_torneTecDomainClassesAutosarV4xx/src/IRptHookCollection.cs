namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RptHooks.
   /// </summary>
   public partial interface IRptHookCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRptHook>, System.Collections.Generic.IList<IRptHook>
   {
#region properties

   /// <summary>
   /// Gets the element at the specified index.
   /// </summary>
    new torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
   {
      // Unlike most collections here, this indexer has no setter and returns the general
      // referrable type, so callers must cast the result.
      get;
   }

   #endregion properties

   #region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRptHook AddNew();

   #endregion methods
  }
}
