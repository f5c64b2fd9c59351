namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RptServicePoints.
   /// </summary>
   public partial interface IRptServicePointCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRptServicePoint>, System.Collections.Generic.IList<IRptServicePoint>
   {
#region properties

   /// <summary>
   /// Gets/sets the element at the specified index.
   /// </summary>
    new IRptServicePoint this[string shortName]
   {
      // Declared with new, this indexer finds service points by short name.
      get;
      set;
   }

   #endregion properties

    #region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRptServicePoint AddNew(string shortName=null);

   #endregion methods
  }
}
