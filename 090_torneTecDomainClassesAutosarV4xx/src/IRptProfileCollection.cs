namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RptProfiles.
   /// </summary>
   public partial interface IRptProfileCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRptProfile>, System.Collections.Generic.IList<IRptProfile>
   {
#region properties

   /// <summary>
   /// Gets/sets the element at the specified index.
   /// </summary>
    new IRptProfile this[string shortName]
   {
      // Declared with new, this indexer finds profiles by short name.
      get;
      set;
   }

   #endregion properties

    #region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRptProfile AddNew(string shortName=null);

   #endregion methods
  }
}
