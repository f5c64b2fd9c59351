namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RptExecutableEntityEvents.
   /// </summary>
   public partial interface IRptExecutableEntityEventCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRptExecutableEntityEvent>, System.Collections.Generic.IList<IRptExecutableEntityEvent>
   {
#region properties

   /// <summary>
   /// Gets/sets the element at the specified index.
   /// </summary>
    new IRptExecutableEntityEvent this[string shortName]
   {
      // Declared with new, this indexer finds events by short name.
      get;
      set;
   }

   #endregion properties

    #region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRptExecutableEntityEvent AddNew(string shortName=null);

   #endregion methods
  }
}
