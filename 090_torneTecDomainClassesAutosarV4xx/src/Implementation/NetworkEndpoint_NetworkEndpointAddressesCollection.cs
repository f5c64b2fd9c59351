/*
 * Holds one endpoint's address configurations, which can be IPv4, IPv6 or MAC multicast items.
 * Every added or inserted item gets the collection as its ParentElement. Each AddNew method
 * creates an item through the V4xx factory, adds it and returns it for the caller to fill, which
 * is how the endpoint's XML reader builds the list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public partial class NetworkEndpoint_NetworkEndpointAddressesCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<INetworkEndpoint_NetworkEndpointAddresse>, INetworkEndpoint_NetworkEndpointAddressesCollection
  {
    public NetworkEndpoint_NetworkEndpointAddressesCollection()
      : base()
    {
    }

    public NetworkEndpoint_NetworkEndpointAddressesCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
      where TSub : class, INetworkEndpoint_NetworkEndpointAddresse
    {
      // A new wrapper over this collection is created on every call, limited to items of type
      // TSub.
      return new torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, INetworkEndpoint_NetworkEndpointAddresse>(this);
    }

    public void Add(INetworkEndpoint_NetworkEndpointAddresse item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public TT AddNew<TT>()
      where TT : class, INetworkEndpoint_NetworkEndpointAddresse
    {
      // The instance is created for whatever address type TT the caller names, with null passed to
      // the factory, and is then added like any other item.
      var item = V4xxMain.Factory.CreateInstanceOf<TT>(null);
      Add(item);
      return item;
    }

    public IIpv4Configuration AddNewIpv4Configuration()
    {
      var item = V4xxMain.Factory.CreateIpv4Configuration();
      Add(item);
      return item;
    }

    public IIpv6Configuration AddNewIpv6Configuration()
    {
      var item = V4xxMain.Factory.CreateIpv6Configuration();
      Add(item);
      return item;
    }

    public IMacMulticastConfiguration AddNewMacMulticastConfiguration()
    {
      var item = V4xxMain.Factory.CreateMacMulticastConfiguration();
      Add(item);
      return item;
    }

    public new void Insert(int index, INetworkEndpoint_NetworkEndpointAddresse item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
