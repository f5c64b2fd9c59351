/*
 * Builds the metadata descriptor for the IPv4 DHCP server configuration interface on first use,
 * caches it in a static field, and hands the same instance to every later caller. The descriptor
 * records the interface's XML and qualified names, its lifecycle status, the interface descriptors
 * it realizes, and six optional properties: the address range bounds, the gateway, the lease time,
 * the DNS servers and the network mask. None of these properties is linked to a nested type
 * descriptor, so each is described only by its names, text and multiplicity. Building it also
 * reads the descriptors from IDescribableHelper and IAutosarObjectHelper, which may build those in
 * turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IIpv4DhcpServerConfigurationHelper
    {
        /// <summary>
        /// Cache for the descriptor; it stays null until the first read of TypeDescriptor and is
        /// not reassigned anywhere in this class after that.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds the descriptor; every later read skips straight to
                // the return and gets the same object.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything is filled in, so the self-reference a
                    // few lines below finds it non-null and gets this half-built object back,
                    // instead of entering this branch again and recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IIpv4DhcpServerConfiguration));
                    _typeDescriptor.XsdName = "IIpv4DhcpServerConfiguration";
                    _typeDescriptor.QualifiedName = "Ipv4DhcpServerConfiguration";
                    _typeDescriptor.Description = "Defines the configuration of a IPv4 DHCP server that runs on the network endpoint.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads this same property while it is still being built; because the field is
                    // already set, the descriptor becomes the first entry of its own realized
                    // list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // AddNew returns the new entry, which is then configured in place. XsdName is
                    // the Name split at word boundaries, upper-cased and joined with hyphens, so
                    // AddressRangeLowerBound becomes ADDRESS-RANGE-LOWER-BOUND.
                    IPropertyDescriptor pd_addressRangeLowerBound_4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_addressRangeLowerBound_4.Name = "AddressRangeLowerBound";
                    pd_addressRangeLowerBound_4.XsdName = "ADDRESS-RANGE-LOWER-BOUND";
                    pd_addressRangeLowerBound_4.QualifiedName = "Ipv4DhcpServerConfiguration.addressRangeLowerBound";
                    pd_addressRangeLowerBound_4.Description = "Lower range of IP addresses to be issued to DHCP clients. IPv4 Address. Notation: 255.255.255.255.";
                    // Bounds 0 and 1 mark an optional single value; every property in this
                    // descriptor uses them except DnsServerAddresses.
                    pd_addressRangeLowerBound_4.LowerMultiplicity = 0;
                    pd_addressRangeLowerBound_4.UpperMultiplicity = 1;
                    pd_addressRangeLowerBound_4.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd_addressRangeUpperBound_5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_addressRangeUpperBound_5.Name = "AddressRangeUpperBound";
                    pd_addressRangeUpperBound_5.XsdName = "ADDRESS-RANGE-UPPER-BOUND";
                    pd_addressRangeUpperBound_5.QualifiedName = "Ipv4DhcpServerConfiguration.addressRangeUpperBound";
                    pd_addressRangeUpperBound_5.Description = "Upper range of IP addresses to be issued to DHCP clients. Pv4 Address. Notation: 255.255.255.255.";
                    pd_addressRangeUpperBound_5.LowerMultiplicity = 0;
                    pd_addressRangeUpperBound_5.UpperMultiplicity = 1;
                    pd_addressRangeUpperBound_5.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd_defaultGateway_6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_defaultGateway_6.Name = "DefaultGateway";
                    pd_defaultGateway_6.XsdName = "DEFAULT-GATEWAY";
                    pd_defaultGateway_6.QualifiedName = "Ipv4DhcpServerConfiguration.defaultGateway";
                    pd_defaultGateway_6.Description = "IP address of the default gateway. Notation 255.255.255.255";
                    pd_defaultGateway_6.LowerMultiplicity = 0;
                    pd_defaultGateway_6.UpperMultiplicity = 1;
                    pd_defaultGateway_6.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd_defaultLeaseTime_7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_defaultLeaseTime_7.Name = "DefaultLeaseTime";
                    pd_defaultLeaseTime_7.XsdName = "DEFAULT-LEASE-TIME";
                    pd_defaultLeaseTime_7.QualifiedName = "Ipv4DhcpServerConfiguration.defaultLeaseTime";
                    pd_defaultLeaseTime_7.Description = "Amount of time in seconds that a client may keep the IP address.";
                    pd_defaultLeaseTime_7.LowerMultiplicity = 0;
                    pd_defaultLeaseTime_7.UpperMultiplicity = 1;
                    pd_defaultLeaseTime_7.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd_dnsServerAddresses_8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_dnsServerAddresses_8.Name = "DnsServerAddresses";
                    pd_dnsServerAddresses_8.XsdName = "DNS-SERVER-ADDRESSES";
                    pd_dnsServerAddresses_8.QualifiedName = "Ipv4DhcpServerConfiguration.dnsServerAddress";
                    pd_dnsServerAddresses_8.Description = "IP addresses of preconfigured DNS servers. Notation 255.255.255.255";
                    pd_dnsServerAddresses_8.LowerMultiplicity = 0;
                    // The upper bound is int.MaxValue rather than 1, so this is the one property
                    // here that admits many values, zero or more.
                    pd_dnsServerAddresses_8.UpperMultiplicity = int.MaxValue;
                    pd_dnsServerAddresses_8.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd_networkMask_9 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_networkMask_9.Name = "NetworkMask";
                    pd_networkMask_9.XsdName = "NETWORK-MASK";
                    pd_networkMask_9.QualifiedName = "Ipv4DhcpServerConfiguration.networkMask";
                    pd_networkMask_9.Description = "Default network mask to be used by DHCP clients. Notation 255.255.255.255";
                    pd_networkMask_9.LowerMultiplicity = 0;
                    pd_networkMask_9.UpperMultiplicity = 1;
                    pd_networkMask_9.LifeCycleStatus = "valid";
                }
                // On the first call this returns the fully configured object built above; after
                // that it returns the cached one.
                return _typeDescriptor;
            }
        }
    }
}
