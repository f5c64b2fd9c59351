namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RptContainers.
   /// </summary>
   public partial interface IRptContainerCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRptContainer>, System.Collections.Generic.IList<IRptContainer>
   {
#region properties

   /// <summary>
   /// Gets/sets the element at the specified index.
   /// </summary>
    new IRptContainer this[string shortName]
   {
      // Hides the base indexer with new and looks up nested containers by short name.
      get;
      set;
   }

   #endregion properties

    #region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRptContainer AddNew(string shortName=null);

   #endregion methods
  }
}
