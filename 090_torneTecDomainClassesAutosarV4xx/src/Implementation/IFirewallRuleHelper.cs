/*
 * Builds the descriptor for the IFirewallRule interface on first request and caches it for every
 * later read. The type and all ten of its properties are marked "candidate". Two properties are
 * plain values for a leaky-bucket rate limit, and one is an unbounded list of payload byte pattern
 * rules. The other seven are optional single slots for data link, network, transport, DDS, DoIP,
 * SOME/IP and SOME/IP service discovery rules. Target types come from other helpers' getters, so
 * building this descriptor can build theirs first. IFirewallRuleObjectRefHelper's DEST property
 * targets this descriptor, which links firewall rule references to what is set up here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    
    // *********************************************************************
    /// <summary>
    /// Helper class for robust access to instances of type IFirewallRule.
    /// </summary>
    public class IFirewallRuleHelper {
        
        /// <summary>
        /// Null until the first read; afterwards the single cached descriptor shared by all
        /// readers, including the DEST property of the firewall rule reference descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the type descriptor for type IFirewallRule.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Only the first read runs the long setup below; every later read skips to the
                // return.
                if ((_typeDescriptor == null)) {
                    // The field is set before any helper is called. Example: a first read of
                    // IFirewallRulePropsHelper.TypeDescriptor reaches this getter through the
                    // reference helper's DEST. A re-entrant read during the build would get this
                    // partly filled object rather than recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IFirewallRule));
                    _typeDescriptor.XsdName = "IFirewallRule";
                    _typeDescriptor.QualifiedName = "FirewallRule";
                    _typeDescriptor.Description = "Firewall Rule that defines the control information in individual packets.";
                    _typeDescriptor.IsInterface = true;
                    // Set to "candidate", like every property below, whereas the
                    // FireAndForgetMethodMapping and FirewallRuleProps types are "valid".
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Both the Foundation packageable interface and the V4xx GalroDorElement and
                    // IPackageableElement interfaces are listed. IHasVariationPoint comes last,
                    // after the IAutosarObject root.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    // Apart from IAutosarObjectHelper, which is the Foundation helper, every
                    // realized interface in this list comes from the V4xx Implementation
                    // namespace. That includes GalroDorElement, the uploadable design and package
                    // elements, ICollectableElement and IHasVariationPoint.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // BucketSize gets no TypeDescriptors entry, and neither does RefillAmount.
                    // Only their names, bounds and status describe them, unlike the rule slots
                    // that name target types.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor bucketSize = _typeDescriptor.PropertyDescriptors.AddNew();
                    bucketSize.Name = "BucketSize";
                    bucketSize.XsdName = "BUCKET-SIZE";
                    bucketSize.QualifiedName = "FirewallRule.bucketSize";
                    // The CANDIDATE marker in this text mirrors the LifeCycleStatus set a few
                    // lines down; the two are separate strings, so changing one does not change
                    // the other.
                    bucketSize.Description = "This attribute defines the capacity of the queue for rate limitation (leaky-bucket Al" +
                        "gorithm). [LifeCycleStatus = CANDIDATE!!!]";
                    bucketSize.LowerMultiplicity = 0;
                    bucketSize.UpperMultiplicity = 1;
                    bucketSize.LifeCycleStatus = "candidate";
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor dataLinkLayerRule = _typeDescriptor.PropertyDescriptors.AddNew();
                    dataLinkLayerRule.Name = "DataLinkLayerRule";
                    dataLinkLayerRule.XsdName = "DATA-LINK-LAYER-RULE";
                    dataLinkLayerRule.QualifiedName = "FirewallRule.dataLinkLayerRule";
                    dataLinkLayerRule.Description = "Configuration of rules on the Data Link Layer [LifeCycleStatus = CANDIDATE!!!]";
                    // Each rule slot names the descriptor of the rule type it accepts, taken from
                    // that type's helper and built on demand.
                    dataLinkLayerRule.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataLinkLayerRuleHelper.TypeDescriptor);
                    dataLinkLayerRule.LowerMultiplicity = 0;
                    dataLinkLayerRule.UpperMultiplicity = 1;
                    dataLinkLayerRule.LifeCycleStatus = "candidate";
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor ddsRule = _typeDescriptor.PropertyDescriptors.AddNew();
                    ddsRule.Name = "DdsRule";
                    ddsRule.XsdName = "DDS-RULE";
                    ddsRule.QualifiedName = "FirewallRule.ddsRule";
                    ddsRule.Description = "Configuration of firewall rules for DDS. [LifeCycleStatus = CANDIDATE!!!]";
                    // DdsRule and DoIpRule each accept exactly one target type and allow at most
                    // one element.
                    ddsRule.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsRuleHelper.TypeDescriptor);
                    ddsRule.LowerMultiplicity = 0;
                    ddsRule.UpperMultiplicity = 1;
                    ddsRule.LifeCycleStatus = "candidate";
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor doIpRule = _typeDescriptor.PropertyDescriptors.AddNew();
                    doIpRule.Name = "DoIpRule";
                    doIpRule.XsdName = "DO-IP-RULE";
                    doIpRule.QualifiedName = "FirewallRule.doIpRule";
                    doIpRule.Description = "Configuration of firewall rules for DoIP messages [LifeCycleStatus = CANDIDATE!!!]";
                    doIpRule.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpRuleHelper.TypeDescriptor);
                    doIpRule.LowerMultiplicity = 0;
                    doIpRule.UpperMultiplicity = 1;
                    doIpRule.LifeCycleStatus = "candidate";
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor networkLayerRule = _typeDescriptor.PropertyDescriptors.AddNew();
                    networkLayerRule.Name = "NetworkLayerRule";
                    networkLayerRule.XsdName = "NETWORK-LAYER-RULE";
                    networkLayerRule.QualifiedName = "FirewallRule.networkLayerRule";
                    networkLayerRule.Description = "Configuration of rules on the Network Layer [LifeCycleStatus = CANDIDATE!!!]";
                    // Two target descriptors with an upper bound of 1 mean one slot whose element
                    // may be either an Ipv4Rule or an Ipv6Rule. The two rule helpers are listed
                    // directly, not the choice interface that IFirewallRule_NetworkLayerRuleHelper
                    // builds.
                    networkLayerRule.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIpv4RuleHelper.TypeDescriptor);
                    networkLayerRule.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIpv6RuleHelper.TypeDescriptor);
                    networkLayerRule.LowerMultiplicity = 0;
                    networkLayerRule.UpperMultiplicity = 1;
                    networkLayerRule.LifeCycleStatus = "candidate";
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor payloadBytePatternRule = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName are plural, while QualifiedName keeps the singular model
                    // role, in line with the list this property allows.
                    payloadBytePatternRule.Name = "PayloadBytePatternRules";
                    payloadBytePatternRule.XsdName = "PAYLOAD-BYTE-PATTERN-RULES";
                    payloadBytePatternRule.QualifiedName = "FirewallRule.payloadBytePatternRule";
                    payloadBytePatternRule.Description = "Configuration of generic firewall rules [LifeCycleStatus = CANDIDATE!!!]";
                    payloadBytePatternRule.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPayloadBytePatternRuleHelper.TypeDescriptor);
                    payloadBytePatternRule.LowerMultiplicity = 0;
                    // int.MaxValue stands for no upper limit, so with a lower bound of 0 this list
                    // may be empty or hold any number of pattern rules. It is the only
                    // multi-valued property of this type.
                    payloadBytePatternRule.UpperMultiplicity = int.MaxValue;
                    payloadBytePatternRule.LifeCycleStatus = "candidate";
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor refillAmount = _typeDescriptor.PropertyDescriptors.AddNew();
                    refillAmount.Name = "RefillAmount";
                    refillAmount.XsdName = "REFILL-AMOUNT";
                    refillAmount.QualifiedName = "FirewallRule.refillAmount";
                    refillAmount.Description = "This attribute defines the output rate that describes how many packets leave the qu" +
                        "eue per second (leaky-bucket Algorithm). [LifeCycleStatus = CANDIDATE!!!]";
                    // RefillAmount, like BucketSize, is optional and single-valued; its
                    // description pairs it with BucketSize as the output rate of the same leaky
                    // bucket.
                    refillAmount.LowerMultiplicity = 0;
                    refillAmount.UpperMultiplicity = 1;
                    refillAmount.LifeCycleStatus = "candidate";
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor someipRule = _typeDescriptor.PropertyDescriptors.AddNew();
                    someipRule.Name = "SomeipRule";
                    someipRule.XsdName = "SOMEIP-RULE";
                    someipRule.QualifiedName = "FirewallRule.someipRule";
                    someipRule.Description = "Configuration of firewall rules for SOME/IP messages [LifeCycleStatus = CANDIDATE!!!" +
                        "]";
                    // SomeipRule accepts only the SOME/IP protocol rule type, and SomeipSdRule
                    // below takes its own service discovery rule type.
                    someipRule.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipProtocolRuleHelper.TypeDescriptor);
                    someipRule.LowerMultiplicity = 0;
                    someipRule.UpperMultiplicity = 1;
                    someipRule.LifeCycleStatus = "candidate";
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor someipSdRule = _typeDescriptor.PropertyDescriptors.AddNew();
                    someipSdRule.Name = "SomeipSdRule";
                    someipSdRule.XsdName = "SOMEIP-SD-RULE";
                    someipSdRule.QualifiedName = "FirewallRule.someipSdRule";
                    someipSdRule.Description = "Configuration of firewall rules for SOME/IP Service Discovery messages [LifeCycleSta" +
                        "tus = CANDIDATE!!!]";
                    someipSdRule.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipSdRuleHelper.TypeDescriptor);
                    someipSdRule.LowerMultiplicity = 0;
                    someipSdRule.UpperMultiplicity = 1;
                    someipSdRule.LifeCycleStatus = "candidate";
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor transportLayerRule = _typeDescriptor.PropertyDescriptors.AddNew();
                    transportLayerRule.Name = "TransportLayerRule";
                    transportLayerRule.XsdName = "TRANSPORT-LAYER-RULE";
                    transportLayerRule.QualifiedName = "FirewallRule.transportLayerRule";
                    transportLayerRule.Description = "Configuration of rules on the Transport Layer [LifeCycleStatus = CANDIDATE!!!]";
                    // As with NetworkLayerRule, one slot lists two target types, so its single
                    // element may be a TcpRule or a UdpRule.
                    transportLayerRule.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITcpRuleHelper.TypeDescriptor);
                    transportLayerRule.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUdpRuleHelper.TypeDescriptor);
                    transportLayerRule.LowerMultiplicity = 0;
                    transportLayerRule.UpperMultiplicity = 1;
                    transportLayerRule.LifeCycleStatus = "candidate";
                }
                // Later reads return this same cached object without rerunning any of the setup
                // above.
                return _typeDescriptor;
            }
        }
    }
}
