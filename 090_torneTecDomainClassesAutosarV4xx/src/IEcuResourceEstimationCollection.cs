/*
 * Declares a list of IEcuResourceEstimation items with a parameterless AddNew and a read-only
 * string indexer.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuResourceEstimationCollection : IList<IEcuResourceEstimation>, 
    ICollection<IEcuResourceEstimation>, IEnumerable<IEcuResourceEstimation>, 
    IEnumerable, IAutosarObjectCollection<IEcuResourceEstimation>, IAutosarObjectBaseCollection
  {
    #region Methods

    IEcuResourceEstimation AddNew();

    #endregion Methods

    #region Indexers

    /// <summary>
    /// Lookup by short name is get-only and returns IAutosarReferrableObject, so reaching members
    /// such as BswResourceEstimation requires a cast to IEcuResourceEstimation.
    /// </summary>
    IAutosarReferrableObject this[string shortName]
    {
      get;
    }

    #endregion Indexers
  }
}
