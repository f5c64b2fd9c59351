/*
 * Declares a list that holds several kinds of IEcuInstance_CommController, with one typed AddNew
 * method per controller kind. Each of these methods takes an optional short name that defaults to
 * null. The generic AddNew<TT> accepts any class implementing IEcuInstance_CommController, and
 * GetSubcollection<TSub> returns an IAutosarObjectSubcollection restricted to one such type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuInstance_CommControllersCollection : IList<IEcuInstance_CommController>, 
    ICollection<IEcuInstance_CommController>, IEnumerable<IEcuInstance_CommController>, 
    IEnumerable, IAutosarObjectCollection<IEcuInstance_CommController>, IAutosarObjectBaseCollection
  {
    #region Methods

    ICanCommunicationController AddNewCanCommunicationController(
      string shortName = null);

    IEthernetCommunicationController AddNewEthernetCommunicationController(
      string shortName = null);

    IFlexrayCommunicationController AddNewFlexrayCommunicationController(
      string shortName = null);

    ILinMaster AddNewLinMaster(string shortName = null);

    ILinSlave AddNewLinSlave(string shortName = null);

    ITtcanCommunicationController AddNewTtcanCommunicationController(
      string shortName = null);

    IUserDefinedCommunicationController AddNewUserDefinedCommunicationController(
      string shortName = null);

    /// <summary>
    /// The class constraint together with the element interface limits TT to reference types that
    /// implement IEcuInstance_CommController. This lets kinds without a typed adder still be
    /// requested by type.
    /// </summary>
    TT AddNew<TT>(string shortName = null)
      where TT : class, IEcuInstance_CommController;
  
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
      where TSub : class, IEcuInstance_CommController;

    #endregion Methods

    #region Indexers

    /// <summary>
    /// This indexer is typed to IEcuInstance_CommController and offers both get and set by short
    /// name, whereas the Props and RefConditional collections expose only a get-only
    /// IAutosarReferrableObject lookup.
    /// </summary>
    IEcuInstance_CommController this[string shortName]
    {
      set;
      get;
    }

    #endregion Indexers
  }
}
