namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RptExecutionContexts.
   /// </summary>
   public partial interface IRptExecutionContextCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRptExecutionContext>, System.Collections.Generic.IList<IRptExecutionContext>
   {
#region properties

   /// <summary>
   /// Gets/sets the element at the specified index.
   /// </summary>
    new IRptExecutionContext this[string shortName]
   {
      // Declared with new, this indexer finds contexts by short name.
      get;
      set;
   }

   #endregion properties

    #region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRptExecutionContext AddNew(string shortName=null);

   #endregion methods
  }
}
