/*
 * Builds and caches the metadata descriptor for the ISomeipProvidedEventGroup interface, which is
 * configured on the provided side for each event group. The first read of TypeDescriptor creates
 * the descriptor and stores it in the static field before filling it in. It then fills in the
 * names, the description, the realized interfaces and six property descriptors. Two of these
 * properties are references typed by other helpers' descriptors, so reading this one can also
 * trigger their lazy construction. Every later read returns the same cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class provides static methods for <see cref="ISomeipProvidedEventGroup"/>.
    /// </summary>
    /// <autosar3compatible>false</autosar3compatible>
    public class ISomeipProvidedEventGroupHelper
    {
        #region TypeDescriptor
    
        /// <summary>
        /// Gets the type descriptor for type <see cref="ISomeipProvidedEventGroup"/>.
        /// </summary>
        /// <value>The type descriptor.</value>
        /// <autosar3compatible>false</autosar3compatible>
        public static ITypeDescriptor TypeDescriptor
        {
            // The getter does all of the work lazily. The first call allocates and populates the
            // descriptor, and any later call skips straight to the return. Callers therefore
            // always receive one shared instance, not a fresh copy.
            get
            {
                // The null check is the only guard, so the population block runs once per field
                // lifetime. It runs again only if the field is still null when the getter is
                // re-entered.
                if (_typeDescriptor == null)
                {
                    var typeDscr = new TypeDescriptor(typeof(ISomeipProvidedEventGroup));
                    // The field is cached before any values are set, and this ordering is
                    // required. Otherwise, the realized-interface list below reads this same
                    // property for the interface's own entry, finds the field still null,
                    // re-enters this block and recurses without end. With the field set first,
                    // that read returns this partly built instance.
                    _typeDescriptor = typeDscr;
                    
                    // init values
                    typeDscr.XsdName = "ISomeipProvidedEventGroup";
                    typeDscr.QualifiedName = "SomeipProvidedEventGroup";
                    typeDscr.Description = "The meta-class represents the ability to configure ServiceInstance related communication settings on the provided side for each EventGroup separately.";
                    // The descriptor is marked as describing an interface, which matches the
                    // typeof(ISomeipProvidedEventGroup) argument passed to the constructor above.
                    typeDscr.IsInterface = true;
                    typeDscr.LifeCycleStatus = "valid";
                    
                    // init values: realized interfaces
                    typeDscr.RealizedInterfaceDescriptors.Add(ISomeipProvidedEventGroupHelper.TypeDescriptor);
                    // The realized-interface list starts with the interface's own descriptor,
                    // which comes from the field cached above. The entries that follow are base
                    // interfaces, each fetched from its own helper. Each of those helpers builds
                    // its own descriptor on first access, so the first read here can build several
                    // descriptors in a chain.
                    typeDscr.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    // This is a reference property with multiplicity 0..1. Its value is optional
                    // and single, and its type is the event-group object-reference descriptor
                    // rather than the event group itself. Each block in braces gets its own scope,
                    // so that propDscr can be declared again in the next block.
                    propDscr.Name = "EventGroupRef";
                    propDscr.XsdName = "EVENT-GROUP-REF";
                    propDscr.QualifiedName = "SomeipProvidedEventGroup.eventGroup";
                    propDscr.Description = "Reference to the SomeipEventGroup in the System Manifest for which the ServiceInstance related EventGroup settings are valid.";
                    propDscr.TypeDescriptors.Add(ISomeipEventGroupObjectRefHelper.TypeDescriptor);
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "valid";
                    }
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    // Unlike the two reference properties in this descriptor, this property adds
                    // no entry to TypeDescriptors. Its multiplicity is again 0..1.
                    propDscr.Name = "EventMulticastUdpPort";
                    propDscr.XsdName = "EVENT-MULTICAST-UDP-PORT";
                    propDscr.QualifiedName = "SomeipProvidedEventGroup.eventMulticastUdpPort";
                    propDscr.Description = "UdpPort configuration that is used for Event communication in the IP-Multicast case. During SOME/IP Service Discovery: Send in the SD-SubscribeEventGroupAck Message to client (answer to SD-SubscribeEventGroup). Event: This is the destination-port where the server sends the multicast event messages if the multicastThreshold is exceeded.";
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "valid";
                    }
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    // These are the IPv4 and IPv6 multicast address properties. Both are optional
                    // single values with no type descriptor attached, and each is independent of
                    // the other here.
                    propDscr.Name = "Ipv4MulticastIpAddress";
                    propDscr.XsdName = "IPV-4-MULTICAST-IP-ADDRESS";
                    propDscr.QualifiedName = "SomeipProvidedEventGroup.ipv4MulticastIpAddress";
                    propDscr.Description = "Multicast IPv4 Address that is transmitted in the EventGroupSubscribeAck message.";
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "valid";
                    }
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    propDscr.Name = "Ipv6MulticastIpAddress";
                    propDscr.XsdName = "IPV-6-MULTICAST-IP-ADDRESS";
                    propDscr.QualifiedName = "SomeipProvidedEventGroup.ipv6MulticastIpAddress";
                    propDscr.Description = "Multicast IPv6 Address that is transmitted in the EventGroupSubscribeAck message.";
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "valid";
                    }
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    // This property holds the client count that switches event delivery to
                    // multicast. Following its description, a value of 2 means the first
                    // subscriber is served by unicast and both clients move to multicast when the
                    // second one arrives. The property is optional (0..1) and adds no type
                    // descriptor.
                    propDscr.Name = "MulticastThreshold";
                    propDscr.XsdName = "MULTICAST-THRESHOLD";
                    propDscr.QualifiedName = "SomeipProvidedEventGroup.multicastThreshold";
                    propDscr.Description = "Specifies the number of subscribed clients that trigger the server to change the transmission of events to multicast. Example: If configured to 0 only unicast will be used. If configured to 1 the first client will be already served by multicast. If configured to 2 the first client will be served with unicast and as soon as the 2nd client arrives both will be served by multicast. This does not influence the handling of initial events, which are served using unicast only.";
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "valid";
                    }
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    // This is the second reference property, typed by the server event-group
                    // timing-config reference descriptor. It is the last block, so it is the last
                    // property descriptor added through AddNew.
                    propDscr.Name = "SdServerEventGroupTimingConfigRef";
                    propDscr.XsdName = "SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF";
                    propDscr.QualifiedName = "SomeipProvidedEventGroup.sdServerEventGroupTimingConfig";
                    propDscr.Description = "Server Timing configuration settings that are EventGroup specific.";
                    propDscr.TypeDescriptors.Add(ISomeipSdServerEventGroupTimingConfigObjectRefHelper.TypeDescriptor);
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "valid";
                    }
                }
                    
                // The getter returns the cached instance whether it was built in this call or in
                // an earlier one.
                return _typeDescriptor;
            }
        }
    
        /// <summary>
        /// This field is shared by all callers of TypeDescriptor. It is null until the first read
        /// and holds the single built descriptor after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        #endregion
    }
}
