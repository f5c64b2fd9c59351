/*
 * Declares a list of IEcucContainerValue items, used for sub-containers. Its AddNew takes an
 * optional short name that defaults to null.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucContainerValueCollection : IList<IEcucContainerValue>, 
    ICollection<IEcucContainerValue>, IEnumerable<IEcucContainerValue>, 
    IEnumerable, IAutosarObjectCollection<IEcucContainerValue>, IAutosarObjectBaseCollection
  {
    #region Methods

    IEcucContainerValue AddNew(string shortName = null);

    #endregion Methods

    #region Indexers

    /// <summary>
    /// Entries are read and assigned by short name through a lookup typed to IEcucContainerValue,
    /// so no cast is needed.
    /// </summary>
    IEcucContainerValue this[string shortName]
    {
      set;
      get;
    }

    #endregion Indexers
  }
}
