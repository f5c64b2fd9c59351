namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RteEventInCompositionToOsTaskProxyMappings.
   /// </summary>
   public partial interface IRteEventInCompositionToOsTaskProxyMappingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRteEventInCompositionToOsTaskProxyMapping>, System.Collections.Generic.IList<IRteEventInCompositionToOsTaskProxyMapping>
   {
#region properties

   /// <summary>
   /// Gets/sets the element at the specified index.
   /// </summary>
    new IRteEventInCompositionToOsTaskProxyMapping this[string shortName]
   {
      // Declared with new, this indexer finds mappings by short name.
      get;
      set;
   }

   #endregion properties

    #region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRteEventInCompositionToOsTaskProxyMapping AddNew(string shortName=null);

   #endregion methods
  }
}
