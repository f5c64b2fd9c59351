/*
 * Declares a list of IEcuInstanceRefConditional items with a parameterless AddNew and a read-only
 * string indexer.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuInstanceRefConditionalCollection : IList<IEcuInstanceRefConditional>, 
    ICollection<IEcuInstanceRefConditional>, IEnumerable<IEcuInstanceRefConditional>, 
    IEnumerable, IAutosarObjectCollection<IEcuInstanceRefConditional>, IAutosarObjectBaseCollection
  {
    #region Methods

    IEcuInstanceRefConditional AddNew();

    #endregion Methods

    #region Indexers

    /// <summary>
    /// The short-name lookup is get-only and returns IAutosarReferrableObject rather than
    /// IEcuInstanceRefConditional. A caller needing the conditional's EcuInstanceRef must cast the
    /// result first.
    /// </summary>
    IAutosarReferrableObject this[string shortName]
    {
      get;
    }

    #endregion Indexers
  }
}
