/*
 * Declares a list of IEcuMapping items whose AddNew takes an optional short name that defaults to
 * null.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuMappingCollection : IList<IEcuMapping>, ICollection<IEcuMapping>, 
    IEnumerable<IEcuMapping>, IEnumerable, IAutosarObjectCollection<IEcuMapping>, 
    IAutosarObjectBaseCollection
  {
    #region Methods

    IEcuMapping AddNew(string shortName = null);

    #endregion Methods

    #region Indexers

    /// <summary>
    /// The indexer is typed to IEcuMapping and supports both get and set by short name, unlike the
    /// get-only lookups of the collections of unnamed items.
    /// </summary>
    IEcuMapping this[string shortName]
    {
      set;
      get;
    }

    #endregion Indexers
  }
}
