/*
 * Declares a list of IEcuPartition items whose AddNew takes an optional short name that defaults
 * to null.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuPartitionCollection : IList<IEcuPartition>, 
    ICollection<IEcuPartition>, IEnumerable<IEcuPartition>, IEnumerable, 
    IAutosarObjectCollection<IEcuPartition>, IAutosarObjectBaseCollection
  {
    #region Methods

    IEcuPartition AddNew(string shortName = null);

    #endregion Methods

    #region Indexers

    /// <summary>
    /// Entries are read and assigned by short name through a lookup typed to IEcuPartition, so no
    /// cast is needed.
    /// </summary>
    IEcuPartition this[string shortName]
    {
      set;
      get;
    }

    #endregion Indexers
  }
}
