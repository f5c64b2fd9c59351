namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RteEventInSystemToOsTaskProxyMappings.
   /// </summary>
   public partial interface IRteEventInSystemToOsTaskProxyMappingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRteEventInSystemToOsTaskProxyMapping>, System.Collections.Generic.IList<IRteEventInSystemToOsTaskProxyMapping>
   {
#region properties

   /// <summary>
   /// Gets/sets the element at the specified index.
   /// </summary>
    new IRteEventInSystemToOsTaskProxyMapping this[string shortName]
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
    IRteEventInSystemToOsTaskProxyMapping AddNew(string shortName=null);

   #endregion methods
  }
}
