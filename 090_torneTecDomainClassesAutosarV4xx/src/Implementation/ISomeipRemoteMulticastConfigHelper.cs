/*
 * Builds and caches the metadata descriptor for the ISomeipRemoteMulticastConfig interface, which
 * describes a statically configured remote multicast peer. The first read of TypeDescriptor
 * creates the descriptor and stores it before filling it in. It then fills in the type-level
 * values, a list of twelve realized interfaces that starts with this interface itself, and four
 * property descriptors. The event-group property is typed by the event-group reference helper, so
 * its descriptor is built on demand. Later reads return the cached instance.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class provides static methods for <see cref="ISomeipRemoteMulticastConfig"/>.
    /// </summary>
    /// <autosar3compatible>false</autosar3compatible>
    public class ISomeipRemoteMulticastConfigHelper
    {
        #region TypeDescriptor
    
        /// <summary>
        /// Gets the type descriptor for type <see cref="ISomeipRemoteMulticastConfig"/>.
        /// </summary>
        /// <value>The type descriptor.</value>
        /// <autosar3compatible>false</autosar3compatible>
        public static ITypeDescriptor TypeDescriptor
        {
            // The getter builds the descriptor only on the first call and returns the same stored
            // instance from then on.
            get
            {
                if (_typeDescriptor == null)
                {
                    var typeDscr = new TypeDescriptor(typeof(ISomeipRemoteMulticastConfig));
                    // The descriptor is stored in the field before it is filled in. This makes the
                    // self-referencing realized-interface entry below return this instance instead
                    // of re-entering the build block and recursing.
                    _typeDescriptor = typeDscr;
                    
                    // init values
                    typeDscr.XsdName = "ISomeipRemoteMulticastConfig";
                    typeDscr.QualifiedName = "SomeipRemoteMulticastConfig";
                    typeDscr.Description = "This meta-class is used to statically configure the remote peers multicast address.";
                    typeDscr.IsInterface = true;
                    // Both the type and each of its four properties carry the "candidate"
                    // lifecycle status, while the two object-reference descriptors shown here use
                    // "valid".
                    typeDscr.LifeCycleStatus = "candidate";
                    
                    // init values: realized interfaces
                    typeDscr.RealizedInterfaceDescriptors.Add(ISomeipRemoteMulticastConfigHelper.TypeDescriptor);
                    // The first, unnumbered Add puts this interface's own cached descriptor at the
                    // head of the list. The entries from here on are its base interfaces, and each
                    // one is fetched, and built on first use, from its own helper.
                    typeDscr.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    // Setting the upper multiplicity to Int32.MaxValue lets this property hold any
                    // number of event-group references, from none upward, unlike the 0..1
                    // properties that follow. Each entry is typed by the event-group
                    // object-reference descriptor.
                    propDscr.Name = "EventGroupRefs";
                    propDscr.XsdName = "EVENT-GROUP-REFS";
                    propDscr.QualifiedName = "SomeipRemoteMulticastConfig.eventGroup";
                    propDscr.Description = "Reference to the SomeipEventGroups this SomeipRemoteMulticastConfig applies to. [LifeCycleStatus = CANDIDATE!!!]";
                    propDscr.TypeDescriptors.Add(ISomeipEventGroupObjectRefHelper.TypeDescriptor);
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = Int32.MaxValue;
                    propDscr.LifeCycleStatus = "candidate";
                    }
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    // The IPv4 and IPv6 address properties are both optional single values with no
                    // type descriptor attached.
                    propDscr.Name = "Ipv4Address";
                    propDscr.XsdName = "IPV-4-ADDRESS";
                    propDscr.QualifiedName = "SomeipRemoteMulticastConfig.ipv4Address";
                    propDscr.Description = "This attribute defines the multicast IPv4 address to allow a static service connection between Service Provider and Service Consumers. [LifeCycleStatus = CANDIDATE!!!]";
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "candidate";
                    }
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    propDscr.Name = "Ipv6Address";
                    propDscr.XsdName = "IPV-6-ADDRESS";
                    propDscr.QualifiedName = "SomeipRemoteMulticastConfig.ipv6Address";
                    propDscr.Description = "This attribute defines the multicast IPv6 address to allow a static service connection between Service Provider and Service Consumers. [LifeCycleStatus = CANDIDATE!!!]";
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "candidate";
                    }
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    // UDP is the only port property here, whereas the unicast configuration also
                    // describes a TCP port.
                    propDscr.Name = "UdpPort";
                    propDscr.XsdName = "UDP-PORT";
                    propDscr.QualifiedName = "SomeipRemoteMulticastConfig.udpPort";
                    propDscr.Description = "This attribute defines the udpPort used for the multicast communication. [LifeCycleStatus = CANDIDATE!!!]";
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "candidate";
                    }
                }
                    
                // The getter returns the descriptor cached in the field, whether it was built
                // during this call or earlier.
                return _typeDescriptor;
            }
        }
    
        /// <summary>
        /// This static cache is shared by every caller. It stays null until the first read of
        /// TypeDescriptor fills it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        #endregion
    }
}
