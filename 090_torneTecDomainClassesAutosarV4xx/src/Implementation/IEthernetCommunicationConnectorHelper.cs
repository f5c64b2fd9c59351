/*
 * Builds and caches the descriptor of IEthernetCommunicationConnector on first read. It sets the
 * names, eight realized interfaces and twelve property descriptors, added in alphabetical order of
 * Name. Four of these are list properties whose element types come from other helpers;
 * EthIpPropsRef is a single optional reference; the other seven are values with no element type.
 * Four properties keep LifeCycleStatus "removed", with descriptions tagged to match, so they stay
 * described next to the valid ones.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Helper class for interface IEthernetCommunicationConnector.
  /// Ethernet specific attributes to the CommunicationConnector.
  /// </summary>
  public class IEthernetCommunicationConnectorHelper
  {
    /// <summary>
    /// Null until the first read; later reads return this same object.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before anything refers to it. The self-call in the realized-interface
          // list therefore returns this partly filled object, and no recursion follows.
          _typeDescriptor = new TypeDescriptor(typeof(IEthernetCommunicationConnector));
          _typeDescriptor.XsdName = "IEthernetCommunicationConnector";
          _typeDescriptor.QualifiedName = "EthernetCommunicationConnector";
          _typeDescriptor.Description = @"Ethernet specific attributes to the CommunicationConnector.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetCommunicationConnectorHelper.TypeDescriptor);
          // The entries after this one name each further interface separately, ending with
          // IHasVariationPoint.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = "ApApplicationEndpoints";
          propertyDescriptor1.XsdName = "AP-APPLICATION-ENDPOINTS";
          propertyDescriptor1.QualifiedName = "EthernetCommunicationConnector.apApplicationEndpoint";
          propertyDescriptor1.Description = @"Collection of Application Addresses that are used on the CommunicationConnector.";
          // The list's element type is the application endpoint descriptor. It allows zero to
          // int.MaxValue entries and sets no split key.
          propertyDescriptor1.TypeDescriptors.Add(IApApplicationEndpointHelper.TypeDescriptor);
          propertyDescriptor1.LowerMultiplicity = 0;
          propertyDescriptor1.UpperMultiplicity = int.MaxValue;
          propertyDescriptor1.LifeCycleStatus = "valid";
          IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
          // This is a list of references, not of CanXlProps objects: its element type is the
          // object-ref descriptor.
          propertyDescriptor2.Name = "CanXlPropsRefs";
          propertyDescriptor2.XsdName = "CAN-XL-PROPS-REFS";
          propertyDescriptor2.QualifiedName = "EthernetCommunicationConnector.canXlProps";
          propertyDescriptor2.Description = @"If the Ethernet frames handled by this EthernetCommunicationConnector are tunneled through CAN XL, then this reference shall refer the CanXlProps which contains the specific configuration parameters of the CAN XL controller of the physical CAN XL connection to be used for tunneling.";
          propertyDescriptor2.TypeDescriptors.Add(ICanXlPropsObjectRefHelper.TypeDescriptor);
          propertyDescriptor2.LowerMultiplicity = 0;
          propertyDescriptor2.UpperMultiplicity = int.MaxValue;
          propertyDescriptor2.LifeCycleStatus = "valid";
          IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor3.Name = "EthIpPropsRef";
          propertyDescriptor3.XsdName = "ETH-IP-PROPS-REF";
          propertyDescriptor3.QualifiedName = "EthernetCommunicationConnector.ethIpProps";
          propertyDescriptor3.Description = @"EcuInstance specific IP attributes.";
          // A single optional reference: the element type is the reference descriptor for
          // EthIpProps, with an upper multiplicity of 1.
          propertyDescriptor3.TypeDescriptors.Add(IEthIpPropsObjectRefHelper.TypeDescriptor);
          propertyDescriptor3.LowerMultiplicity = 0;
          propertyDescriptor3.UpperMultiplicity = 1;
          propertyDescriptor3.LifeCycleStatus = "valid";
          // The first of four properties kept with removed status. Its description ends with a
          // REMOVED marker that matches its LifeCycleStatus.
          IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor4.Name = "IpV6PathMtuEnabled";
          propertyDescriptor4.XsdName = "IP-V-6-PATH-MTU-ENABLED";
          propertyDescriptor4.QualifiedName = "EthernetCommunicationConnector.ipV6PathMtuEnabled";
          propertyDescriptor4.Description = @"If enabled the IPv6 processes incoming ICMPv6 ""Packet Too Big"" messages and stores a MTU value for each destination address. [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor4.LowerMultiplicity = 0;
          propertyDescriptor4.UpperMultiplicity = 1;
          // Kept with removed status rather than left out of the descriptor. The valid
          // PathMtuEnabled property below has the same zero-or-one shape and covers IPv4 as well.
          propertyDescriptor4.LifeCycleStatus = "removed";
          IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor5.Name = "IpV6PathMtuTimeout";
          propertyDescriptor5.XsdName = "IP-V-6-PATH-MTU-TIMEOUT";
          propertyDescriptor5.QualifiedName = "EthernetCommunicationConnector.ipV6PathMtuTimeout";
          // The description holds the escaped text "&gt;" rather than a literal greater-than sign.
          propertyDescriptor5.Description = @"If this value is &gt;0 the IpV6 will reset the MTU value stored for each destination after n seconds. [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor5.LowerMultiplicity = 0;
          propertyDescriptor5.UpperMultiplicity = 1;
          // Also removed; PathMtuTimeout below is the valid property with the same multiplicity
          // and a description widened to IPv4/IPv6.
          propertyDescriptor5.LifeCycleStatus = "removed";
          IPropertyDescriptor propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor6.Name = "MaximumTransmissionUnit";
          propertyDescriptor6.XsdName = "MAXIMUM-TRANSMISSION-UNIT";
          propertyDescriptor6.QualifiedName = "EthernetCommunicationConnector.maximumTransmissionUnit";
          propertyDescriptor6.Description = @"This attribute specifies the maximum transmission unit in bytes.";
          // Value properties like this one add no type descriptor, so only the name, description,
          // multiplicity and status describe them. The description gives the unit as bytes.
          propertyDescriptor6.LowerMultiplicity = 0;
          propertyDescriptor6.UpperMultiplicity = 1;
          propertyDescriptor6.LifeCycleStatus = "valid";
          IPropertyDescriptor propertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor7.Name = "NeighborCacheSize";
          propertyDescriptor7.XsdName = "NEIGHBOR-CACHE-SIZE";
          propertyDescriptor7.QualifiedName = "EthernetCommunicationConnector.neighborCacheSize";
          // Counted in entries, per the description, not in bytes.
          propertyDescriptor7.Description = @"This attribute specifies the size of neighbor cache or ARP table in units of entries.";
          propertyDescriptor7.LowerMultiplicity = 0;
          propertyDescriptor7.UpperMultiplicity = 1;
          propertyDescriptor7.LifeCycleStatus = "valid";
          IPropertyDescriptor propertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor8.Name = "NetworkEndpointRefs";
          propertyDescriptor8.XsdName = "NETWORK-ENDPOINT-REFS";
          propertyDescriptor8.QualifiedName = "EthernetCommunicationConnector.networkEndpoint";
          propertyDescriptor8.Description = @"NetworkEndpoints [LifeCycleStatus = REMOVED!!!]";
          // This removed list and UnicastNetworkEndpointRefs below both use the network endpoint
          // reference descriptor as element type. They differ in name, description and status.
          propertyDescriptor8.TypeDescriptors.Add(INetworkEndpointObjectRefHelper.TypeDescriptor);
          propertyDescriptor8.LowerMultiplicity = 0;
          propertyDescriptor8.UpperMultiplicity = int.MaxValue;
          propertyDescriptor8.LifeCycleStatus = "removed";
          IPropertyDescriptor propertyDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
          // Zero or one flag value; its description ties it to handling ICMP "Packet Too Big"
          // messages for both IPv4 and IPv6.
          propertyDescriptor9.Name = "PathMtuEnabled";
          propertyDescriptor9.XsdName = "PATH-MTU-ENABLED";
          propertyDescriptor9.QualifiedName = "EthernetCommunicationConnector.pathMtuEnabled";
          propertyDescriptor9.Description = @"If enabled the IPv4/IPv6 processes incoming ICMP ""Packet Too Big"" messages and stores a MTU value for each destination address.";
          propertyDescriptor9.LowerMultiplicity = 0;
          propertyDescriptor9.UpperMultiplicity = 1;
          propertyDescriptor9.LifeCycleStatus = "valid";
          // Zero or one timeout value; per its description, a value above zero makes stored MTU
          // values reset after that many seconds.
          IPropertyDescriptor propertyDescriptor10 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor10.Name = "PathMtuTimeout";
          propertyDescriptor10.XsdName = "PATH-MTU-TIMEOUT";
          propertyDescriptor10.QualifiedName = "EthernetCommunicationConnector.pathMtuTimeout";
          // This text holds the same escaped &gt; form as the removed timeout's description, so
          // the stored string contains the entity, not the character.
          propertyDescriptor10.Description = @"If this value is &gt;0 the IPv4/IPv6 will reset the MTU value stored for each destination after n seconds.";
          propertyDescriptor10.LowerMultiplicity = 0;
          propertyDescriptor10.UpperMultiplicity = 1;
          propertyDescriptor10.LifeCycleStatus = "valid";
          IPropertyDescriptor propertyDescriptor11 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor11.Name = "PncFilterDataMask";
          propertyDescriptor11.XsdName = "PNC-FILTER-DATA-MASK";
          propertyDescriptor11.QualifiedName = "EthernetCommunicationConnector.pncFilterDataMask";
          propertyDescriptor11.Description = @"Bit mask for Ethernet Payload used to configure the NM filter mask for the Network Management. [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor11.LowerMultiplicity = 0;
          // A single optional bit mask value, kept with removed status like the IPv6 MTU settings.
          propertyDescriptor11.UpperMultiplicity = 1;
          propertyDescriptor11.LifeCycleStatus = "removed";
          IPropertyDescriptor propertyDescriptor12 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor12.Name = "UnicastNetworkEndpointRefs";
          propertyDescriptor12.XsdName = "UNICAST-NETWORK-ENDPOINT-REFS";
          propertyDescriptor12.QualifiedName = "EthernetCommunicationConnector.unicastNetworkEndpoint";
          propertyDescriptor12.Description = @"Network Endpoint that defines the IPAddress of the machine.";
          // Same element type and multiplicity as the removed NetworkEndpointRefs; of the two
          // endpoint lists, this is the one with valid status.
          propertyDescriptor12.TypeDescriptors.Add(INetworkEndpointObjectRefHelper.TypeDescriptor);
          propertyDescriptor12.LowerMultiplicity = 0;
          propertyDescriptor12.UpperMultiplicity = int.MaxValue;
          propertyDescriptor12.LifeCycleStatus = "valid";
        }
        // Returns the cached descriptor, whether it was built on this call or an earlier one.
        return _typeDescriptor;
      }
    }
  }
}
