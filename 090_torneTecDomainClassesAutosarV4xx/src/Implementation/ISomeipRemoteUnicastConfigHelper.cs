/*
 * Builds and caches the metadata descriptor for the ISomeipRemoteUnicastConfig interface, which
 * describes the remote unicast peer of a static service connection. The getter follows the same
 * lazy pattern as the multicast configuration descriptor. It stores the new descriptor first, then
 * sets the type-level values, twelve realized interfaces headed by this interface itself, and five
 * property descriptors. Apart from the added TCP port, the property set matches the multicast
 * configuration's. The event-group list property is typed by the event-group reference helper,
 * whose descriptor is therefore built on demand.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class provides static methods for <see cref="ISomeipRemoteUnicastConfig"/>.
    /// </summary>
    /// <autosar3compatible>false</autosar3compatible>
    public class ISomeipRemoteUnicastConfigHelper
    {
        #region TypeDescriptor
    
        /// <summary>
        /// Gets the type descriptor for type <see cref="ISomeipRemoteUnicastConfig"/>.
        /// </summary>
        /// <value>The type descriptor.</value>
        /// <autosar3compatible>false</autosar3compatible>
        public static ITypeDescriptor TypeDescriptor
        {
            // The getter builds the descriptor once, on the first call, and returns the cached
            // instance on every call after that.
            get
            {
                if (_typeDescriptor == null)
                {
                    var typeDscr = new TypeDescriptor(typeof(ISomeipRemoteUnicastConfig));
                    // The descriptor is assigned to the field before it is populated. If this
                    // assignment came later, the self-referencing realized-interface entry would
                    // find the field null and re-enter this block repeatedly.
                    _typeDescriptor = typeDscr;
                    
                    // init values
                    typeDscr.XsdName = "ISomeipRemoteUnicastConfig";
                    typeDscr.QualifiedName = "SomeipRemoteUnicastConfig";
                    typeDscr.Description = "This meta-class is used to statically configure the remote peers unicast address in case that a static service connection is used and only a single remote peer exists.";
                    typeDscr.IsInterface = true;
                    // The type is marked "candidate", and all five of its property descriptors
                    // below use the same status.
                    typeDscr.LifeCycleStatus = "candidate";
                    
                    // init values: realized interfaces
                    typeDscr.RealizedInterfaceDescriptors.Add(ISomeipRemoteUnicastConfigHelper.TypeDescriptor);
                    // The list opens with this interface's own descriptor, added on the unnumbered
                    // line above. The entries from here on are base interfaces, listed in the same
                    // order as in the multicast configuration's descriptor.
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
                    // This property accepts between zero and Int32.MaxValue event-group
                    // references, which makes it a list. Each item is typed by the event-group
                    // object-reference descriptor.
                    propDscr.Name = "EventGroupRefs";
                    propDscr.XsdName = "EVENT-GROUP-REFS";
                    propDscr.QualifiedName = "SomeipRemoteUnicastConfig.eventGroup";
                    propDscr.Description = "Reference to the SomeipEventGroups this SomeipRemoteUnicatConfig applies to. [LifeCycleStatus = CANDIDATE!!!]";
                    propDscr.TypeDescriptors.Add(ISomeipEventGroupObjectRefHelper.TypeDescriptor);
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = Int32.MaxValue;
                    propDscr.LifeCycleStatus = "candidate";
                    }
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    // This is an optional single IPv4 address with no type descriptor attached,
                    // and the IPv6 block that follows has the same shape.
                    propDscr.Name = "Ipv4Address";
                    propDscr.XsdName = "IPV-4-ADDRESS";
                    propDscr.QualifiedName = "SomeipRemoteUnicastConfig.ipv4Address";
                    propDscr.Description = "This attribute defines the IPv4 address of the remote peer to allow a static service connection between Service Provider and Service Consumer. [LifeCycleStatus = CANDIDATE!!!]";
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "candidate";
                    }
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    propDscr.Name = "Ipv6Address";
                    propDscr.XsdName = "IPV-6-ADDRESS";
                    propDscr.QualifiedName = "SomeipRemoteUnicastConfig.ipv6Address";
                    propDscr.Description = "This attribute defines the IPv6 address of the remote peer to allow a static service connection between Service Provider and Service Consumer. [LifeCycleStatus = CANDIDATE!!!]";
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "candidate";
                    }
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    // The TCP port is one of two port properties here and is optional (0..1). The
                    // multicast configuration descriptor has only a UDP port.
                    propDscr.Name = "TcpPort";
                    propDscr.XsdName = "TCP-PORT";
                    propDscr.QualifiedName = "SomeipRemoteUnicastConfig.tcpPort";
                    propDscr.Description = "This attribute defines the tcpPort of the remote peer to allow a static service connection between Service Provider and Service Consumer. [LifeCycleStatus = CANDIDATE!!!]";
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "candidate";
                    }
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    // The UDP port is the last property added and is also optional and single.
                    propDscr.Name = "UdpPort";
                    propDscr.XsdName = "UDP-PORT";
                    propDscr.QualifiedName = "SomeipRemoteUnicastConfig.udpPort";
                    propDscr.Description = "This attribute defines the udpPort of the remote peer to allow a static service connection between Service Provider and Service Consumer. [LifeCycleStatus = CANDIDATE!!!]";
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "candidate";
                    }
                }
                    
                // The getter returns the shared cached descriptor.
                return _typeDescriptor;
            }
        }
    
        /// <summary>
        /// This field is the cache behind TypeDescriptor and is null until the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        #endregion
    }
}
