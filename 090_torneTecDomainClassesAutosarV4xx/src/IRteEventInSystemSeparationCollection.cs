namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RteEventInSystemSeparations.
   /// </summary>
   public partial interface IRteEventInSystemSeparationCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRteEventInSystemSeparation>, System.Collections.Generic.IList<IRteEventInSystemSeparation>
   {
#region properties

   /// <summary>
   /// Gets/sets the element at the specified index.
   /// </summary>
    new IRteEventInSystemSeparation this[string shortName]
   {
      // Declared with new, this indexer finds separations by short name.
      get;
      set;
   }

   #endregion properties

    #region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRteEventInSystemSeparation AddNew(string shortName=null);

   #endregion methods
  }
}
