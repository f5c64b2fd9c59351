#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    
    
    /// <summary>
    /// Routing of Pdus in the SoAd can be activated or deactivated. The ShortName of this element shall contain the RoutingGroupId.
    /// </summary>
    public class ISoAdRoutingGroupHelper
    {
        /// <summary>
        /// Cache for the routing-group descriptor. It is null until TypeDescriptor is first read.
        /// After that, every read returns this same object.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets an instance of <see cref="ITypeDescriptor"/> for <see cref="ISoAdRoutingGroup"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Builds the descriptor only while the cache is empty and returns the cached object on
            // every later call. No parameters or other state affect the result.
            get
            {
                // Null is the only sign that the descriptor has not been built. Nothing in this
                // class resets the field, so once a build has run the block is skipped.
                if ((_typeDescriptor == null))
                {
                    // The field must be assigned before any later step reads TypeDescriptor. The
                    // self-registration below reads this same getter; because the field is already
                    // non-null, that read returns this partly built object. Otherwise the getter
                    // would re-enter this block and recurse until the stack overflows.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISoAdRoutingGroup));
                    _typeDescriptor.XsdName = "ISoAdRoutingGroup";
                    _typeDescriptor.QualifiedName = "SoAdRoutingGroup";
                    _typeDescriptor.Description = "Routing of Pdus in the SoAd can be activated or deactivated. The ShortName of this element shall contain the RoutingGroupId.";
                    // Marks the described type as an interface. Every type descriptor in this file
                    // sets this to true.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself as its first realized interface, which works
                    // only because of the early assignment above. As a result, a walk that follows
                    // each entry's own realized interfaces arrives back at this descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each of these reads another helper's getter, which may build that descriptor
                    // now. The first read of this property can therefore set off a chain of
                    // descriptor builds across helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The returned property descriptor is never added anywhere else, so the code
                    // relies on AddNew having already registered it in PropertyDescriptors. The
                    // following lines fill it in place.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor eventGroupControlTypeDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    eventGroupControlTypeDescriptor.Name = "EventGroupControlType";
                    eventGroupControlTypeDescriptor.XsdName = "EVENT-GROUP-CONTROL-TYPE";
                    eventGroupControlTypeDescriptor.QualifiedName = "SoAdRoutingGroup.eventGroupControlType";
                    // Descriptions are stored as plain text and are not checked here.
                    eventGroupControlTypeDescriptor.Description = "This attribute defines the type of a RoutingGroup. There are RoutingGroups that activate the data path for unicast or multicast events of an event group. And there are RoutingGroups that activate the data path for initial events that are triggered, namely events that are sent out on the server side after a client got subscribed. Please note that this attribute is only valid for event communication (Sender Receiver communication) and shall be omitted in MethodActivationRoutingGroups.";
                    // No entry is added to this property's TypeDescriptors, unlike the reference
                    // properties further down. Lower bound 0 and upper bound 1 make it optional,
                    // with at most one value.
                    eventGroupControlTypeDescriptor.LowerMultiplicity = 0;
                    eventGroupControlTypeDescriptor.UpperMultiplicity = 1;
                    eventGroupControlTypeDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
    
    /// <summary>
    /// Interface for object reference. Valid target types are:     
    /// * SoAdRoutingGroup
    /// </summary>
    public class ISoAdRoutingGroupObjectRefHelper
    {
        /// <summary>
        /// Cache for the routing-group reference descriptor, filled once by the getter below under
        /// the same null check.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets an instance of <see cref="ITypeDescriptor"/> for <see cref="ISoAdRoutingGroupObjectRef"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned first for the same reason as in the routing-group helper: the
                    // self-registration below reads this getter again and must find the field set.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISoAdRoutingGroupObjectRef));
                    _typeDescriptor.XsdName = "ISoAdRoutingGroupObjectRef";
                    // The qualified name ends in Ref while the XsdName ends in ObjectRef. Both are
                    // kept as given.
                    _typeDescriptor.QualifiedName = "SoAdRoutingGroupRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SoAdRoutingGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry first, then the generic object-reference and reference
                    // descriptors from other helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Dest is the only property of this reference type. It carries no
                    // QualifiedName, unlike the properties of the routing group itself.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor destDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    destDescriptor.Name = "Dest";
                    destDescriptor.XsdName = "DEST";
                    destDescriptor.Description = "Attribute DEST.";
                    // Names the routing group as the valid target. If ISoAdRoutingGroupHelper has
                    // not run yet, this read builds its descriptor first, so the first read here
                    // yields two finished descriptors.
                    destDescriptor.TypeDescriptors.Add(ISoAdRoutingGroupHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 make Dest mandatory and single: a reference of
                    // this type points at exactly one routing group.
                    destDescriptor.LowerMultiplicity = 1;
                    destDescriptor.UpperMultiplicity = 1;
                    destDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
    
    /// <summary>
    /// This meta-class represents a socket address towards the rest of the meta-model. The actual semantics of the represented socket address, however, is contributed by aggregation of an ApplicationEndpoint.
    /// </summary>
    public class ISocketAddressHelper
    {
        /// <summary>
        /// Cache for the socket-address descriptor. This is the largest build in the file, with
        /// fifteen property descriptors.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets an instance of <see cref="ITypeDescriptor"/> for <see cref="ISocketAddress"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned before the self-entry and before the other helpers are read, so a
                    // call that comes back into this getter during the build gets the partly built
                    // object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISocketAddress));
                    _typeDescriptor.XsdName = "ISocketAddress";
                    _typeDescriptor.QualifiedName = "SocketAddress";
                    _typeDescriptor.Description = "This meta-class represents a socket address towards the rest of the meta-model. The actual semantics of the represented socket address, however, is contributed by aggregation of an ApplicationEndpoint.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This type realizes its own descriptor plus identifiable, referrable and
                    // variation-point descriptors, but not the fibex or packageable ones that the
                    // routing group adds.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Properties whose name ends in Ref are typed by a helper's ObjectRef
                    // descriptor, not by the target element's descriptor. Here that is the IPv6
                    // extension-header filter list reference.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor allowedIPv6ExtHeadersRefDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    allowedIPv6ExtHeadersRefDescriptor.Name = "AllowedIPv6ExtHeadersRef";
                    allowedIPv6ExtHeadersRefDescriptor.XsdName = "ALLOWED-I-PV-6-EXT-HEADERS-REF";
                    allowedIPv6ExtHeadersRefDescriptor.QualifiedName = "SocketAddress.allowedIPv6ExtHeaders";
                    // The description states that a missing reference means all extension headers
                    // are allowed. The descriptor records only the 0..1 bounds and does not
                    // enforce that meaning.
                    allowedIPv6ExtHeadersRefDescriptor.Description = "Reference to a list of IPv6 Extension Headers allowed for this SocketConnection. If no list is referenced all IPv6 Extension Headers are allowed and processed.";
                    allowedIPv6ExtHeadersRefDescriptor.TypeDescriptors.Add(IIPv6ExtHeaderFilterListObjectRefHelper.TypeDescriptor);
                    allowedIPv6ExtHeadersRefDescriptor.LowerMultiplicity = 0;
                    allowedIPv6ExtHeadersRefDescriptor.UpperMultiplicity = 1;
                    allowedIPv6ExtHeadersRefDescriptor.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor allowedTcpOptionsRefDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    allowedTcpOptionsRefDescriptor.Name = "AllowedTcpOptionsRef";
                    allowedTcpOptionsRefDescriptor.XsdName = "ALLOWED-TCP-OPTIONS-REF";
                    allowedTcpOptionsRefDescriptor.QualifiedName = "SocketAddress.allowedTcpOptions";
                    allowedTcpOptionsRefDescriptor.Description = "Reference to a list of TCP options allowed for this SocketConnection.";
                    // Typed like the property above, but with the TCP option filter list reference
                    // helper as target.
                    allowedTcpOptionsRefDescriptor.TypeDescriptors.Add(ITcpOptionFilterListObjectRefHelper.TypeDescriptor);
                    allowedTcpOptionsRefDescriptor.LowerMultiplicity = 0;
                    allowedTcpOptionsRefDescriptor.UpperMultiplicity = 1;
                    allowedTcpOptionsRefDescriptor.LifeCycleStatus = "valid";
                    // ApplicationEndpoint is typed directly by the endpoint helper's descriptor
                    // rather than by a reference helper. This matches its description of the
                    // endpoint as aggregated, not referenced.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor applicationEndpointDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    applicationEndpointDescriptor.Name = "ApplicationEndpoint";
                    applicationEndpointDescriptor.XsdName = "APPLICATION-ENDPOINT";
                    applicationEndpointDescriptor.QualifiedName = "SocketAddress.applicationEndpoint";
                    applicationEndpointDescriptor.Description = "Application addressing";
                    applicationEndpointDescriptor.TypeDescriptors.Add(IApplicationEndpointHelper.TypeDescriptor);
                    applicationEndpointDescriptor.LowerMultiplicity = 0;
                    applicationEndpointDescriptor.UpperMultiplicity = 1;
                    applicationEndpointDescriptor.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor connectorRefDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    connectorRefDescriptor.Name = "ConnectorRef";
                    connectorRefDescriptor.XsdName = "CONNECTOR-REF";
                    connectorRefDescriptor.QualifiedName = "SocketAddress.connector";
                    connectorRefDescriptor.Description = "Association to a CommunicationConnector in the topology description. This reference shall be used if the SocketAddress describes an IP unicast address for an ECU that is part of the model.";
                    // ConnectorRef and MulticastConnectorRefs share the same Ethernet connector
                    // reference type. They differ only in their bounds: this one allows at most
                    // one, the multicast one allows many.
                    connectorRefDescriptor.TypeDescriptors.Add(IEthernetCommunicationConnectorObjectRefHelper.TypeDescriptor);
                    connectorRefDescriptor.LowerMultiplicity = 0;
                    connectorRefDescriptor.UpperMultiplicity = 1;
                    connectorRefDescriptor.LifeCycleStatus = "valid";
                    // The value is described as a 6-bit field, for example 0 to 63. No type
                    // descriptor or range is attached here, so that limit is not carried by the
                    // descriptor.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor differentiatedServiceFieldDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    differentiatedServiceFieldDescriptor.Name = "DifferentiatedServiceField";
                    differentiatedServiceFieldDescriptor.XsdName = "DIFFERENTIATED-SERVICE-FIELD";
                    differentiatedServiceFieldDescriptor.QualifiedName = "SocketAddress.differentiatedServiceField";
                    differentiatedServiceFieldDescriptor.Description = "The 6-bit Differentiated Service Field in the IP headers may be used for classifying network traffic. If not set a value of zero is used to indicate packets that have not been classified.";
                    differentiatedServiceFieldDescriptor.LowerMultiplicity = 0;
                    differentiatedServiceFieldDescriptor.UpperMultiplicity = 1;
                    differentiatedServiceFieldDescriptor.LifeCycleStatus = "valid";
                    // Described as a 20-bit field, so its values run from 0 to 1048575. As with
                    // the service field, no range is recorded in the descriptor.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor flowLabelDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    flowLabelDescriptor.Name = "FlowLabel";
                    flowLabelDescriptor.XsdName = "FLOW-LABEL";
                    flowLabelDescriptor.QualifiedName = "SocketAddress.flowLabel";
                    flowLabelDescriptor.Description = "The 20-bit Flow Label field in the IPv6 header may be used by a source to label sequences of packets for which it requests special handling by the IPv6 routers, such as non-default quality of service. If not set a Flow Label of zero is used to indicate packets that have not been labeled.";
                    flowLabelDescriptor.LowerMultiplicity = 0;
                    flowLabelDescriptor.UpperMultiplicity = 1;
                    flowLabelDescriptor.LifeCycleStatus = "valid";
                    // IpAddress is still registered, with lifecycle status "removed" rather than
                    // being left out. Anything listing PropertyDescriptors will see it and must
                    // check LifeCycleStatus to skip it.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor ipAddressDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    ipAddressDescriptor.Name = "IpAddress";
                    ipAddressDescriptor.XsdName = "IP-ADDRESS";
                    ipAddressDescriptor.QualifiedName = "SocketAddress.ipAddress";
                    ipAddressDescriptor.Description = "This attribute is deprecated and will be removed in future. It is replaced by the aggregated NetworkEndpoint. [LifeCycleStatus = REMOVED!!!]";
                    ipAddressDescriptor.LowerMultiplicity = 0;
                    ipAddressDescriptor.UpperMultiplicity = 1;
                    ipAddressDescriptor.LifeCycleStatus = "removed";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor multicastConnectorRefsDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    multicastConnectorRefsDescriptor.Name = "MulticastConnectorRefs";
                    multicastConnectorRefsDescriptor.XsdName = "MULTICAST-CONNECTOR-REFS";
                    multicastConnectorRefsDescriptor.QualifiedName = "SocketAddress.multicastConnector";
                    // Only the description text states that this is used for multicast addresses.
                    // The descriptor itself does not tie it to the ConnectorRef property.
                    multicastConnectorRefsDescriptor.Description = "Association to a CommunicationConnector in the topology description. This reference shall be used if the SocketAddress describes an IP multicast address, i.e. if the aggregated ApplicationEndpoint references a NetworkEndpoint that describes an IP Address in the IP multicast range. Such a SocketAddress contains references to those Ecus (via the multicastConnector reference) in the model that will receive multicast messages via the SocketAddress that is defined by the aggregated ApplicationEndpoint and NetworkEndpoint, i.e. IP Address and UDP Port combination.";
                    multicastConnectorRefsDescriptor.TypeDescriptors.Add(IEthernetCommunicationConnectorObjectRefHelper.TypeDescriptor);
                    multicastConnectorRefsDescriptor.LowerMultiplicity = 0;
                    // int.MaxValue serves as the open upper bound, allowing any number of
                    // connector references, including none since the lower bound is 0.
                    multicastConnectorRefsDescriptor.UpperMultiplicity = int.MaxValue;
                    // Marks the list as splitable. The split key is the single attribute name
                    // multicastConnector.
                    multicastConnectorRefsDescriptor.IsSplitable = true;
                    multicastConnectorRefsDescriptor.Splitkey = "multicastConnector";
                    multicastConnectorRefsDescriptor.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pathMtuDiscoveryEnabledDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    pathMtuDiscoveryEnabledDescriptor.Name = "PathMtuDiscoveryEnabled";
                    pathMtuDiscoveryEnabledDescriptor.XsdName = "PATH-MTU-DISCOVERY-ENABLED";
                    pathMtuDiscoveryEnabledDescriptor.QualifiedName = "SocketAddress.pathMtuDiscoveryEnabled";
                    pathMtuDiscoveryEnabledDescriptor.Description = "Defines whether the Path MTU Discovery shall be performed for the related socket.";
                    pathMtuDiscoveryEnabledDescriptor.LowerMultiplicity = 0;
                    pathMtuDiscoveryEnabledDescriptor.UpperMultiplicity = 1;
                    pathMtuDiscoveryEnabledDescriptor.LifeCycleStatus = "valid";
                    // Described as a byte count. No type descriptor or unit field is attached, so
                    // the unit exists only in the text.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pduCollectionMaxBufferSizeDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    pduCollectionMaxBufferSizeDescriptor.Name = "PduCollectionMaxBufferSize";
                    pduCollectionMaxBufferSizeDescriptor.XsdName = "PDU-COLLECTION-MAX-BUFFER-SIZE";
                    pduCollectionMaxBufferSizeDescriptor.QualifiedName = "SocketAddress.pduCollectionMaxBufferSize";
                    pduCollectionMaxBufferSizeDescriptor.Description = "Defines the maximum buffer size in Byte which shall be filled before a socket with Pdu collection enabled shall be transmitted to the lower layer.";
                    pduCollectionMaxBufferSizeDescriptor.LowerMultiplicity = 0;
                    pduCollectionMaxBufferSizeDescriptor.UpperMultiplicity = 1;
                    pduCollectionMaxBufferSizeDescriptor.LifeCycleStatus = "valid";
                    // Described in seconds. As with the buffer size, the unit is recorded only in
                    // the description.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pduCollectionTimeoutDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    pduCollectionTimeoutDescriptor.Name = "PduCollectionTimeout";
                    pduCollectionTimeoutDescriptor.XsdName = "PDU-COLLECTION-TIMEOUT";
                    pduCollectionTimeoutDescriptor.QualifiedName = "SocketAddress.pduCollectionTimeout";
                    pduCollectionTimeoutDescriptor.Description = "Defines the time in seconds which shall pass before a socket with Pdu collection enabled shall be transmitted to the lower layer after the first Pdu has been put into the socket buffer.";
                    pduCollectionTimeoutDescriptor.LowerMultiplicity = 0;
                    pduCollectionTimeoutDescriptor.UpperMultiplicity = 1;
                    pduCollectionTimeoutDescriptor.LifeCycleStatus = "valid";
                    // Like IpAddress, PortAddress stays listed with status "removed", and its
                    // description names the aggregated ApplicationEndpoint as its replacement.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor portAddressDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    portAddressDescriptor.Name = "PortAddress";
                    portAddressDescriptor.XsdName = "PORT-ADDRESS";
                    portAddressDescriptor.QualifiedName = "SocketAddress.portAddress";
                    portAddressDescriptor.Description = "This attribute is deprecated and will be removed in future. It is replaced by the aggregated ApplicationEndpoint. [LifeCycleStatus = REMOVED!!!]";
                    portAddressDescriptor.LowerMultiplicity = 0;
                    portAddressDescriptor.UpperMultiplicity = 1;
                    portAddressDescriptor.LifeCycleStatus = "removed";
                    // Aggregated, not referenced: the element type is the static socket
                    // connection's own descriptor.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor staticSocketConnectionsDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    staticSocketConnectionsDescriptor.Name = "StaticSocketConnections";
                    staticSocketConnectionsDescriptor.XsdName = "STATIC-SOCKET-CONNECTIONS";
                    staticSocketConnectionsDescriptor.QualifiedName = "SocketAddress.staticSocketConnection";
                    staticSocketConnectionsDescriptor.Description = "Definition of a static SocketConnection.";
                    staticSocketConnectionsDescriptor.TypeDescriptors.Add(IStaticSocketConnectionHelper.TypeDescriptor);
                    staticSocketConnectionsDescriptor.LowerMultiplicity = 0;
                    // Unbounded and optional, like MulticastConnectorRefs.
                    staticSocketConnectionsDescriptor.UpperMultiplicity = int.MaxValue;
                    staticSocketConnectionsDescriptor.IsSplitable = true;
                    // The split key joins two attribute paths, the short name and the variation
                    // point's short label, in one comma-separated string.
                    staticSocketConnectionsDescriptor.Splitkey = "staticSocketConnection.shortName, staticSocketConnection.variationPoint.shortLabel";
                    // This is the only property in the file that sets LatestBindingTime. All other
                    // properties leave it unset.
                    staticSocketConnectionsDescriptor.LatestBindingTime = "postBuild";
                    staticSocketConnectionsDescriptor.LifeCycleStatus = "valid";
                    // Described as a hop counter that drops by one per router. For example, a
                    // value of 3 allows three router hops before the packet is discarded. No range
                    // is recorded in the descriptor.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor ttlDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    ttlDescriptor.Name = "Ttl";
                    ttlDescriptor.XsdName = "TTL";
                    ttlDescriptor.QualifiedName = "SocketAddress.ttl";
                    ttlDescriptor.Description = "This attribute defines a value set in the header of an Internet Protocol (IP) packet that tells network devices the maximum number of router hops the packet can make before it is discarded. The TTL value is a counter that is decremented by 1 every time the packet passes through a router.";
                    ttlDescriptor.LowerMultiplicity = 0;
                    ttlDescriptor.UpperMultiplicity = 1;
                    ttlDescriptor.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor udpChecksumHandlingDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    udpChecksumHandlingDescriptor.Name = "UdpChecksumHandling";
                    udpChecksumHandlingDescriptor.XsdName = "UDP-CHECKSUM-HANDLING";
                    udpChecksumHandlingDescriptor.QualifiedName = "SocketAddress.udpChecksumHandling";
                    // The two handling modes appear only in the description, because no type
                    // descriptor is attached to this property.
                    udpChecksumHandlingDescriptor.Description = "Specifies if UDP checksum handling shall be enabled (udpChecksumEnabled) or skipped (udpChecksumDisabled) on the related socket connection.";
                    udpChecksumHandlingDescriptor.LowerMultiplicity = 0;
                    udpChecksumHandlingDescriptor.UpperMultiplicity = 1;
                    udpChecksumHandlingDescriptor.LifeCycleStatus = "valid";
                }
                // Reached both after the build and on every later read.
                return _typeDescriptor;
            }
        }
    }
    
    /// <summary>
    /// Interface for object reference. Valid target types are:     
    /// * SocketAddress
    /// </summary>
    public class ISocketAddressObjectRefHelper
    {
        /// <summary>
        /// Cache for the socket-address reference descriptor, filled once under the same null
        /// check.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets an instance of <see cref="ITypeDescriptor"/> for <see cref="ISocketAddressObjectRef"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned first so the self-registration below finds the field set and does
                    // not recurse.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISocketAddressObjectRef));
                    _typeDescriptor.XsdName = "ISocketAddressObjectRef";
                    _typeDescriptor.QualifiedName = "SocketAddressRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SocketAddress";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Dest is the only property, with no QualifiedName, mirroring the
                    // routing-group reference.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor destDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    destDescriptor.Name = "Dest";
                    destDescriptor.XsdName = "DEST";
                    destDescriptor.Description = "Attribute DEST.";
                    // The first read of this reference descriptor can trigger the full
                    // socket-address build, including its fifteen properties and the helpers they
                    // read.
                    destDescriptor.TypeDescriptors.Add(ISocketAddressHelper.TypeDescriptor);
                    // Exactly one target: a socket-address reference always points at one socket
                    // address.
                    destDescriptor.LowerMultiplicity = 1;
                    destDescriptor.UpperMultiplicity = 1;
                    destDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
    
    /// <summary>
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
    public class ISocketAddressRefConditionalHelper
    {
        /// <summary>
        /// Cache for the conditional socket-address reference descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets an instance of <see cref="ITypeDescriptor"/> for <see cref="ISocketAddressRefConditional"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned first for the same self-registration reason as in the other
                    // helpers.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISocketAddressRefConditional));
                    _typeDescriptor.XsdName = "ISocketAddressRefConditional";
                    _typeDescriptor.QualifiedName = "SocketAddressRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realizes only three descriptors: itself, the base object and the variation
                    // point. Unlike SocketAddress, it does not realize the identifiable or
                    // referrable descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // SocketAddressRef is the only property registered for this type.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor socketAddressRefDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    socketAddressRefDescriptor.Name = "SocketAddressRef";
                    socketAddressRefDescriptor.XsdName = "SOCKET-ADDRESS-REF";
                    // The qualified name is stored as "SocketAddress", without a
                    // SocketAddressRefConditional prefix. It is kept as written.
                    socketAddressRefDescriptor.QualifiedName = "SocketAddress";
                    // Completes a chain of three descriptors: the conditional type reads the
                    // reference helper, whose Dest property reads the socket-address helper. The
                    // first read here can therefore build all three.
                    socketAddressRefDescriptor.TypeDescriptors.Add(ISocketAddressObjectRefHelper.TypeDescriptor);
                    // Mandatory and single: each conditional wrapper holds exactly one
                    // socket-address reference.
                    socketAddressRefDescriptor.LowerMultiplicity = 1;
                    socketAddressRefDescriptor.UpperMultiplicity = 1;
                    // This is the only property in the file flagged as an identity contributor.
                    socketAddressRefDescriptor.IsIdentityContributor = true;
                    socketAddressRefDescriptor.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor, whether it was built by this call or by an
                // earlier one.
                return _typeDescriptor;
            }
        }
    }
}
#pragma warning restore 1591
