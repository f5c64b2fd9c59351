/*
 * Lazily builds and caches the descriptor for the PlatformModuleEthernetEndpointConfiguration
 * interface: ten realized-interface entries followed by eight properties. Most properties are
 * optional single references to other descriptors. Two are kept in the record but marked removed,
 * and one is an unbounded collection of remote configurations. The first read builds every
 * referenced helper's descriptor as well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  public class IPlatformModuleEthernetEndpointConfigurationHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    
    public static ITypeDescriptor TypeDescriptor
    {
      get {
        if (_typeDescriptor == null)
        {
          // Assigned first so that the self entry below, and any read during the build, gets this
          // same instance.
          _typeDescriptor = new TypeDescriptor(typeof(IPlatformModuleEthernetEndpointConfiguration));
          _typeDescriptor.XsdName = "IPlatformModuleEthernetEndpointConfiguration";
          _typeDescriptor.QualifiedName = "PlatformModuleEthernetEndpointConfiguration";
          _typeDescriptor.Description = "This meta-class defines the attributes for the configuration of a port, protocol type and IP address (local address) of the communication on a VLAN.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          // The descriptor lists itself first; the rest of this list ends with the referrable,
          // object and variation-point descriptors in a fixed order.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          
          // Property: CommunicationConnectorRef
          var prop0 = _typeDescriptor.PropertyDescriptors.AddNew();
          // The connector reference is optional and single (0..1) and is typed by the Ethernet
          // connector reference descriptor.
          prop0.Name = "CommunicationConnectorRef";
          prop0.XsdName = "COMMUNICATION-CONNECTOR-REF";
          prop0.QualifiedName = "PlatformModuleEthernetEndpointConfiguration.communicationConnector";
          prop0.Description = "Reference to the CommunicationConnector (VLAN) for which the network configuration is defined.";
          prop0.TypeDescriptors.Add(IEthernetCommunicationConnectorObjectRefHelper.TypeDescriptor);
          prop0.LowerMultiplicity = 0;
          prop0.UpperMultiplicity = 1;
          prop0.LifeCycleStatus = "valid";

          // Property: Ipv4MulticastIpAddress
          var prop1 = _typeDescriptor.PropertyDescriptors.AddNew();
          prop1.Name = "Ipv4MulticastIpAddress";
          prop1.XsdName = "IPV-4-MULTICAST-IP-ADDRESS";
          prop1.QualifiedName = "PlatformModuleEthernetEndpointConfiguration.ipv4MulticastIpAddress";
          // This property stays in the record but is marked removed, both in its lifecycle status
          // and in its description text.
          prop1.Description = "Multicast IPv4 Address to which the message will be transmitted. [LifeCycleStatus = REMOVED!!!]";
          // No element type is registered for this property, unlike the reference properties
          // around it; only its bounds and status are set.
          prop1.LowerMultiplicity = 0;
          prop1.UpperMultiplicity = 1;
          // The removed status separates this entry from the valid ones. The IPv6 entry below
          // follows the same pattern.
          prop1.LifeCycleStatus = "removed";

          // Property: Ipv6MulticastIpAddress
          var prop2 = _typeDescriptor.PropertyDescriptors.AddNew();
          prop2.Name = "Ipv6MulticastIpAddress";
          prop2.XsdName = "IPV-6-MULTICAST-IP-ADDRESS";
          prop2.QualifiedName = "PlatformModuleEthernetEndpointConfiguration.ipv6MulticastIpAddress";
          prop2.Description = "Multicast IPv6 Address to which the message will be transmitted. [LifeCycleStatus = REMOVED!!!]";
          prop2.LowerMultiplicity = 0;
          prop2.UpperMultiplicity = 1;
          prop2.LifeCycleStatus = "removed";

          // Property: RemoteConfigs
          var prop3 = _typeDescriptor.PropertyDescriptors.AddNew();
          prop3.Name = "RemoteConfigs";
          prop3.XsdName = "REMOTE-CONFIGS";
          prop3.QualifiedName = "PlatformModuleEthernetEndpointConfiguration.remoteConfig";
          prop3.Description = "Defintion of remote addresses of peers.";
          // Remote configurations are described by the remote endpoint configuration descriptor.
          prop3.TypeDescriptors.Add(IRemoteEndpointConfigurationHelper.TypeDescriptor);
          prop3.LowerMultiplicity = 0;
          // Unbounded like the contribution's collections, but no IsSplitable flag or Splitkey is
          // set for this one.
          prop3.UpperMultiplicity = int.MaxValue;
          prop3.LifeCycleStatus = "valid";

          // Property: SecureComPropsForTcpRef
          var prop4 = _typeDescriptor.PropertyDescriptors.AddNew();
          prop4.Name = "SecureComPropsForTcpRef";
          prop4.XsdName = "SECURE-COM-PROPS-FOR-TCP-REF";
          prop4.QualifiedName = "PlatformModuleEthernetEndpointConfiguration.secureComPropsForTcp";
          prop4.Description = "Reference to communication security configuration settings that are valid for the tcp unicast endpoint (Tcp Port + unicast IP Address) defined by the PlatformModuleEthernetEndpointConfiguration.";
          // The TCP and UDP security references share the same reference descriptor. They differ
          // only in name, schema tag and qualified path.
          prop4.TypeDescriptors.Add(ISecureComPropsObjectRefHelper.TypeDescriptor);
          prop4.LowerMultiplicity = 0;
          prop4.UpperMultiplicity = 1;
          prop4.LifeCycleStatus = "valid";

          // Property: SecureComPropsForUdpRef
          var prop5 = _typeDescriptor.PropertyDescriptors.AddNew();
          prop5.Name = "SecureComPropsForUdpRef";
          prop5.XsdName = "SECURE-COM-PROPS-FOR-UDP-REF";
          prop5.QualifiedName = "PlatformModuleEthernetEndpointConfiguration.secureComPropsForUdp";
          prop5.Description = "Reference to communication security configuration settings that are valid for the udp unicast endpoint (Udp Port + unicast IP Address) defined by the PlatformModuleEthernetEndpointConfiguration.";
          prop5.TypeDescriptors.Add(ISecureComPropsObjectRefHelper.TypeDescriptor);
          prop5.LowerMultiplicity = 0;
          // Optional and single, so an endpoint may omit its UDP security settings or name at most
          // one.
          prop5.UpperMultiplicity = 1;
          prop5.LifeCycleStatus = "valid";

          // Property: TcpPortRef
          var prop6 = _typeDescriptor.PropertyDescriptors.AddNew();
          prop6.Name = "TcpPortRef";
          prop6.XsdName = "TCP-PORT-REF";
          prop6.QualifiedName = "PlatformModuleEthernetEndpointConfiguration.tcpPort";
          prop6.Description = "This reference allows to configure a tcp port number.";
          // Both port references use the application endpoint reference descriptor. TcpPortRef and
          // UdpPortRef differ only by their names.
          prop6.TypeDescriptors.Add(IApApplicationEndpointObjectRefHelper.TypeDescriptor);
          prop6.LowerMultiplicity = 0;
          prop6.UpperMultiplicity = 1;
          prop6.LifeCycleStatus = "valid";

          // Property: UdpPortRef
          var prop7 = _typeDescriptor.PropertyDescriptors.AddNew();
          prop7.Name = "UdpPortRef";
          prop7.XsdName = "UDP-PORT-REF";
          prop7.QualifiedName = "PlatformModuleEthernetEndpointConfiguration.udpPort";
          prop7.Description = "This reference allows to configure a udp port number.";
          prop7.TypeDescriptors.Add(IApApplicationEndpointObjectRefHelper.TypeDescriptor);
          prop7.LowerMultiplicity = 0;
          // Like every reference property in this record, the UDP port reference is optional with
          // at most one target.
          prop7.UpperMultiplicity = 1;
          prop7.LifeCycleStatus = "valid";
        }
        // Returns the cached descriptor; on every call after the first, none of the helpers above
        // are read again.
        return _typeDescriptor;
      }
    }
  }
}
