/*
 * Declares a list of IEcuInstanceProps items with a parameterless AddNew and a read-only string
 * indexer.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuInstancePropsCollection : IList<IEcuInstanceProps>, 
    ICollection<IEcuInstanceProps>, IEnumerable<IEcuInstanceProps>, 
    IEnumerable, IAutosarObjectCollection<IEcuInstanceProps>, IAutosarObjectBaseCollection
  {
    #region Methods

    IEcuInstanceProps AddNew();

    #endregion Methods

    #region Indexers

    /// <summary>
    /// Lookup by short name returns the broader IAutosarReferrableObject, not IEcuInstanceProps,
    /// and has no setter. Callers that need IEcuInstanceProps members must cast the result, and
    /// they cannot replace entries through it.
    /// </summary>
    IAutosarReferrableObject this[string shortName]
    {
      get;
    }

    #endregion Indexers
  }
}
