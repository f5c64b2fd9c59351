/*
 * Builds the metadata descriptor for the INetworkEndpoint interface on first request and keeps it
 * in a static field, so every later read of TypeDescriptor returns the same object. The descriptor
 * records XSD and qualified names, a description, the interfaces it realizes, and five property
 * descriptors with their element types and multiplicities. Other helpers reach it through the
 * static TypeDescriptor property, for example as the element type of a reference's DEST property.
 * It in turn reads the descriptors of the helpers it names, so building this one descriptor can
 * build many others.
 */
using System.ComponentModel;
using System.Linq;
using AUTOSAR04xR40 = torneTec.DomainClasses.Autosar.V4xx;
using CYREVIK_M030_V07xx_00 = torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Static-only holder: the class has no instance members, and all access goes through
  /// TypeDescriptor.
  /// </summary>
  public class INetworkEndpointHelper
  {
    /// <summary>
    /// Cached descriptor. It stays null until the first read of TypeDescriptor and is then kept,
    /// since nothing in this class resets it.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read takes this branch. Later reads go straight to the return and get the
        // same instance, already configured.
        if (_typeDescriptor == null)
        {
          // The field is assigned before any other helper is touched. The following lines read
          // TypeDescriptor again, including this class's own, and those nested reads find a
          // non-null field and return this instance instead of recursing without end. A helper
          // reached during this build that reads back here gets the instance as it stands at that
          // moment, possibly before the properties below are added.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INetworkEndpoint));
          _typeDescriptor.XsdName = "INetworkEndpoint";
          _typeDescriptor.QualifiedName = "NetworkEndpoint";
          _typeDescriptor.Description = "The network endpoint defines the network addressing (e.g. IP-Address or MAC multicast address).";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The list starts with the descriptor itself, which the nested read returns because the
          // field is already set. The other five entries are the ancestors INetworkEndpoint is
          // recorded as realizing, ending with the foundation IAutosarObject descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INetworkEndpointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
    
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor fullyQualifiedDomainNameProperty;
          // AddNew hands back a descriptor held by PropertyDescriptors. Every field below is set
          // on that returned object, so these assignments must stay after this call.
          fullyQualifiedDomainNameProperty = _typeDescriptor.PropertyDescriptors.AddNew();
          fullyQualifiedDomainNameProperty.Name = "FullyQualifiedDomainName";
          fullyQualifiedDomainNameProperty.XsdName = "FULLY-QUALIFIED-DOMAIN-NAME";
          fullyQualifiedDomainNameProperty.QualifiedName = "NetworkEndpoint.fullyQualifiedDomainName";
          fullyQualifiedDomainNameProperty.Description = "Defines the fully qualified domain name (FQDN) e.g. some.example.host.";
          // Multiplicity 0..1 means the property is optional and holds at most one value. Unlike
          // InfrastructureServices and IpSecConfig below, this property gets no element type
          // descriptor.
          fullyQualifiedDomainNameProperty.LowerMultiplicity = 0;
          fullyQualifiedDomainNameProperty.UpperMultiplicity = 1;
          fullyQualifiedDomainNameProperty.LifeCycleStatus = "valid";
    
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor infrastructureServicesProperty;
          infrastructureServicesProperty = _typeDescriptor.PropertyDescriptors.AddNew();
          infrastructureServicesProperty.Name = "InfrastructureServices";
          infrastructureServicesProperty.XsdName = "INFRASTRUCTURE-SERVICES";
          infrastructureServicesProperty.QualifiedName = "NetworkEndpoint.infrastructureServices";
          infrastructureServicesProperty.Description = "Defines the network infrastructure services provided or consumed.";
          // Values of this property are described by the IInfrastructureServices descriptor, which
          // is built now if nothing has read it yet.
          infrastructureServicesProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IInfrastructureServicesHelper.TypeDescriptor);
          infrastructureServicesProperty.LowerMultiplicity = 0;
          infrastructureServicesProperty.UpperMultiplicity = 1;
          infrastructureServicesProperty.LifeCycleStatus = "valid";
    
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor ipSecConfigProperty;
          ipSecConfigProperty = _typeDescriptor.PropertyDescriptors.AddNew();
          ipSecConfigProperty.Name = "IpSecConfig";
          ipSecConfigProperty.XsdName = "IP-SEC-CONFIG";
          ipSecConfigProperty.QualifiedName = "NetworkEndpoint.ipSecConfig";
          ipSecConfigProperty.Description = "Optional IPSec configuration that provides security services for IP packets.";
          ipSecConfigProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIpSecConfigHelper.TypeDescriptor);
          ipSecConfigProperty.LowerMultiplicity = 0;
          ipSecConfigProperty.UpperMultiplicity = 1;
          ipSecConfigProperty.LifeCycleStatus = "valid";
    
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor networkEndpointAddressesProperty;
          networkEndpointAddressesProperty = _typeDescriptor.PropertyDescriptors.AddNew();
          networkEndpointAddressesProperty.Name = "NetworkEndpointAddresses";
          networkEndpointAddressesProperty.XsdName = "NETWORK-ENDPOINT-ADDRESSES";
          networkEndpointAddressesProperty.QualifiedName = "NetworkEndpoint.networkEndpointAddress";
          networkEndpointAddressesProperty.Description = "Definition of a Network Address.";
          // Three element types are attached, so one list may mix IPv4, IPv6 and MAC multicast
          // configurations.
          networkEndpointAddressesProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIpv4ConfigurationHelper.TypeDescriptor);
          networkEndpointAddressesProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIpv6ConfigurationHelper.TypeDescriptor);
          networkEndpointAddressesProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMacMulticastConfigurationHelper.TypeDescriptor);
          networkEndpointAddressesProperty.LowerMultiplicity = 0;
          // With a lower bound of 0 and int.MaxValue as the upper bound, this is the only
          // list-valued property of the five: an endpoint may have zero, one or any number of
          // addresses.
          networkEndpointAddressesProperty.UpperMultiplicity = int.MaxValue;
          networkEndpointAddressesProperty.LifeCycleStatus = "valid";
    
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor priorityProperty;
          priorityProperty = _typeDescriptor.PropertyDescriptors.AddNew();
          priorityProperty.Name = "Priority";
          priorityProperty.XsdName = "PRIORITY";
          priorityProperty.QualifiedName = "NetworkEndpoint.priority";
          // The 0 to 7 range appears only in the description text. Nothing in this descriptor
          // stores or checks it.
          priorityProperty.Description = "Defines the frame priority where values from 0 (best effort) to 7 (highest) are allowed.";
          priorityProperty.LowerMultiplicity = 0;
          priorityProperty.UpperMultiplicity = 1;
          priorityProperty.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
