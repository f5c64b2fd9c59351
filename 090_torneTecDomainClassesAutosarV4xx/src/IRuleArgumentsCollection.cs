namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System.Collections.Generic;

   /// <summary>
   /// List of RuleArguments classes.
   /// </summary>
   public partial interface IRuleArgumentsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRuleArguments>, System.Collections.Generic.IList<IRuleArguments>
   {
#region properties

   /// <summary>
   /// Gets the element at the specified index.
   /// </summary>
    new torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
   {
      // This indexer has no setter and returns the general referrable type, so callers must cast
      // the result.
      get;
   }

   #endregion properties

   #region methods

   /// <summary>
   /// Creates and adds a new element to this collection.
   /// </summary>
    IRuleArguments AddNew();

   #endregion methods
  }
}
