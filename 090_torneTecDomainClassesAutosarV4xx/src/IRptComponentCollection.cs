namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RPT components.
   /// </summary>
   public partial interface IRptComponentCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRptComponent>, System.Collections.Generic.IList<IRptComponent>
   {
#region properties

   /// <summary>
   /// Gets/sets the element at the specified index.
   /// </summary>
    new IRptComponent this[string shortName]
   {
      // The string indexer is declared with new, so it hides any string-keyed indexer of the base
      // collection; lookup is by short name, not by position, and the integer indexer of IList
      // still gives positional access.
      get;
      set;
   }

   #endregion properties

    #region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRptComponent AddNew(string shortName=null);

   #endregion methods
  }
}
