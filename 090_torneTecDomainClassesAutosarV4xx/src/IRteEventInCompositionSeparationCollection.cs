namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RteEventInCompositionSeparations.
   /// </summary>
   public partial interface IRteEventInCompositionSeparationCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRteEventInCompositionSeparation>, System.Collections.Generic.IList<IRteEventInCompositionSeparation>
   {
#region properties

   /// <summary>
   /// Gets/sets the element at the specified index.
   /// </summary>
    new IRteEventInCompositionSeparation this[string shortName]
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
    IRteEventInCompositionSeparation AddNew(string shortName=null);

   #endregion methods
  }
}
