namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RptExecutableEntities.
   /// </summary>
   public partial interface IRptExecutableEntityCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRptExecutableEntity>, System.Collections.Generic.IList<IRptExecutableEntity>
   {
#region properties

   /// <summary>
   /// Gets/sets the element at the specified index.
   /// </summary>
    new IRptExecutableEntity this[string shortName]
   {
      // Declared with new, this indexer takes a short name rather than a position.
      get;
      set;
   }

   #endregion properties

    #region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRptExecutableEntity AddNew(string shortName=null);

   #endregion methods
  }
}
