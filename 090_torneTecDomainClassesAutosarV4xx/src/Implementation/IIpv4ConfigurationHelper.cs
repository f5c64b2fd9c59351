using System;
using System.ComponentModel;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region IIpv4ConfigurationHelper
  // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Klasse
  public class IIpv4ConfigurationHelper
  {
    #region type descriptor
    /// <summary>
    /// This field is cached per helper class and filled on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Property (case ignored)
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before the realized interfaces are added, so the self-reference
          // on the first of them returns this object instead of recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIpv4Configuration)); // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Zuweisung (case ignored)
                                                                            // $CodeRuleAbortSpecificIndexerRuleChecking : generated Code (case ignored)
          _typeDescriptor.XsdName = @"IIpv4Configuration";
          _typeDescriptor.QualifiedName = @"Ipv4Configuration";
          _typeDescriptor.Description = @"Internet Protocol version 4 (IPv4) configuration.";
          _typeDescriptor.IsInterface = true; //Wird für das Flüggen auf weitere Klasse verwendet.
          _typeDescriptor.LifeCycleStatus = @"valid";
          // This type realizes a network endpoint address. It is neither identifiable nor
          // referrable, so only this self-entry, the address base and the object base are listed.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv4ConfigurationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkEndpointAddressHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // $CodeRuleBeginPropertyForDefault = PropertyDescriptoren Zuweisung Default (case ignored)
          // $CodeRuleAbortSpecificIndexerRuleChecking : generated Code (case ignored)
          IPropertyDescriptor assignmentPriority = _typeDescriptor.PropertyDescriptors.AddNew();
          assignmentPriority.Name = @"AssignmentPriority";
          assignmentPriority.XsdName = @"ASSIGNMENT-PRIORITY";
          assignmentPriority.QualifiedName = @"Ipv4Configuration.assignmentPriority";
          // Per the description, 1 is the highest priority, so a smaller number wins. An address
          // from a higher-priority method replaces one from a lower-priority method.
          assignmentPriority.Description = @"Priority of assignment (1 is highest). If a new address from an assignment method with a higher priority is available, it overwrites the IP address previously assigned by an assignment method with a lower priority.";
          assignmentPriority.LowerMultiplicity = 0;
          assignmentPriority.UpperMultiplicity = 1;
          assignmentPriority.LifeCycleStatus = @"valid";
          IPropertyDescriptor defaultGateway = _typeDescriptor.PropertyDescriptors.AddNew();
          defaultGateway.Name = @"DefaultGateway";
          defaultGateway.XsdName = @"DEFAULT-GATEWAY";
          defaultGateway.QualifiedName = @"Ipv4Configuration.defaultGateway";
          defaultGateway.Description = @"IP address of the default gateway.";
          defaultGateway.LowerMultiplicity = 0;
          defaultGateway.UpperMultiplicity = 1;
          defaultGateway.LifeCycleStatus = @"valid";
          IPropertyDescriptor dnsServerAddresses = _typeDescriptor.PropertyDescriptors.AddNew();
          dnsServerAddresses.Name = @"DnsServerAddresses";
          dnsServerAddresses.XsdName = @"DNS-SERVER-ADDRESSES";
          // The qualified name is singular, dnsServerAddress, while Name and XsdName are plural.
          // Name matching must allow for this.
          dnsServerAddresses.QualifiedName = @"Ipv4Configuration.dnsServerAddress";
          dnsServerAddresses.Description = @"IP addresses of preconfigured DNS servers.";
          dnsServerAddresses.LowerMultiplicity = 0;
          // Int32.MaxValue stands for no upper limit, so any number of DNS server addresses may be
          // listed.
          dnsServerAddresses.UpperMultiplicity = Int32.MaxValue;
          dnsServerAddresses.LifeCycleStatus = @"valid";
          IPropertyDescriptor ipAddressKeepBehavior = _typeDescriptor.PropertyDescriptors.AddNew();
          ipAddressKeepBehavior.Name = @"IpAddressKeepBehavior";
          ipAddressKeepBehavior.XsdName = @"IP-ADDRESS-KEEP-BEHAVIOR";
          ipAddressKeepBehavior.QualifiedName = @"Ipv4Configuration.ipAddressKeepBehavior";
          ipAddressKeepBehavior.Description = @"Defines the lifetime of a dynamically fetched IP address.";
          ipAddressKeepBehavior.LowerMultiplicity = 0;
          ipAddressKeepBehavior.UpperMultiplicity = 1;
          ipAddressKeepBehavior.LifeCycleStatus = @"valid";
          IPropertyDescriptor ipv4Address = _typeDescriptor.PropertyDescriptors.AddNew();
          ipv4Address.Name = @"Ipv4Address";
          ipv4Address.XsdName = @"IPV-4-ADDRESS";
          ipv4Address.QualifiedName = @"Ipv4Configuration.ipv4Address";
          // Per the description, the address is expected when the address source is FIXED. This
          // rule is not enforced by the multiplicity, which stays at 0..1.
          ipv4Address.Description = @"IPv4 Address. Notation: 255.255.255.255. The IP Address shall be declared in case the ipv4AddressSource is FIXED and thus no auto-configuration mechanism is used.";
          ipv4Address.LowerMultiplicity = 0;
          ipv4Address.UpperMultiplicity = 1;
          ipv4Address.LifeCycleStatus = @"valid";
          IPropertyDescriptor ipv4AddressSource = _typeDescriptor.PropertyDescriptors.AddNew();
          ipv4AddressSource.Name = @"Ipv4AddressSource";
          ipv4AddressSource.XsdName = @"IPV-4-ADDRESS-SOURCE";
          ipv4AddressSource.QualifiedName = @"Ipv4Configuration.ipv4AddressSource";
          ipv4AddressSource.Description = @"Defines how the node obtains its IP address.";
          ipv4AddressSource.LowerMultiplicity = 0;
          ipv4AddressSource.UpperMultiplicity = 1;
          ipv4AddressSource.LifeCycleStatus = @"valid";
          IPropertyDescriptor networkMask = _typeDescriptor.PropertyDescriptors.AddNew();
          networkMask.Name = @"NetworkMask";
          networkMask.XsdName = @"NETWORK-MASK";
          networkMask.QualifiedName = @"Ipv4Configuration.networkMask";
          networkMask.Description = @"Network mask. Notation 255.255.255.255";
          networkMask.LowerMultiplicity = 0;
          networkMask.UpperMultiplicity = 1;
          networkMask.LifeCycleStatus = @"valid";
          IPropertyDescriptor ttl = _typeDescriptor.PropertyDescriptors.AddNew();
          ttl.Name = @"Ttl";
          ttl.XsdName = @"TTL";
          ttl.QualifiedName = @"Ipv4Configuration.ttl";
          // The description gives the range 0..255. The descriptor records only the multiplicity,
          // not the value range.
          ttl.Description = @"Lifespan of data (0..255). The purpose of the TimeToLive field is to avoid a situation in which an undeliverable datagram keeps circulating on a system.";
          ttl.LowerMultiplicity = 0;
          ttl.UpperMultiplicity = 1;
          ttl.LifeCycleStatus = @"valid";                    // $CodeRuleEndPropertyForDefault
                                                             // $CodeRuleAbortSpecificIndexerRuleChecking : generated Code (case ignored)
        }
        return _typeDescriptor; // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Zuweisung (case ignored)
      }
    }
    #endregion
  }
  #endregion
}
