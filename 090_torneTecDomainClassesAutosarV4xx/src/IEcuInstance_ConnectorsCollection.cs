/*
 * Declares a list that holds several kinds of IEcuInstance_Connector, with one typed AddNew method
 * per connector kind. Each of these methods takes an optional short name that defaults to null.
 * AddNew<TT> covers any class implementing IEcuInstance_Connector, and GetSubcollection<TSub>
 * returns an IAutosarObjectSubcollection restricted to one connector type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuInstance_ConnectorsCollection : IList<IEcuInstance_Connector>, 
    ICollection<IEcuInstance_Connector>, IEnumerable<IEcuInstance_Connector>, 
    IEnumerable, IAutosarObjectCollection<IEcuInstance_Connector>, IAutosarObjectBaseCollection
  {
    #region Methods

    ICanCommunicationConnector AddNewCanCommunicationConnector(
      string shortName = null);

    IEthernetCommunicationConnector AddNewEthernetCommunicationConnector(
      string shortName = null);

    IFlexrayCommunicationConnector AddNewFlexrayCommunicationConnector(
      string shortName = null);

    /// <summary>
    /// LIN has a single connector adder here, while the comm-controller collection splits LIN into
    /// separate LinMaster and LinSlave adders.
    /// </summary>
    ILinCommunicationConnector AddNewLinCommunicationConnector(
      string shortName = null);

    ITtcanCommunicationConnector AddNewTtcanCommunicationConnector(
      string shortName = null);

    IUserDefinedCommunicationConnector AddNewUserDefinedCommunicationConnector(
      string shortName = null);

    TT AddNew<TT>(string shortName = null)
      where TT : class, IEcuInstance_Connector;
  
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
      where TSub : class, IEcuInstance_Connector;

    #endregion Methods

    #region Indexers

    /// <summary>
    /// The short-name indexer is typed to IEcuInstance_Connector and supports both reading and
    /// assigning entries.
    /// </summary>
    IEcuInstance_Connector this[string shortName]
    {
      set;
      get;
    }

    #endregion Indexers
  }
}
