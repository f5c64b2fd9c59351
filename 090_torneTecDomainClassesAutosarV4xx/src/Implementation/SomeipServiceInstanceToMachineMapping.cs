/*
 * Represents one SomeipServiceInstanceToMachineMapping in an in-memory AUTOSAR model, together
 * with its network settings: a connector reference, secure-communication references,
 * service-instance and remote-config reference lists, TCP and UDP endpoint references, and a UDP
 * collection threshold. Single references and reference collections are created lazily by their
 * getters, with this object as parent, so reading any of them yields a non-null object. The same
 * properties are reached by name through GetPropertyValue and SetPropertyValue, by the visitor
 * walk, through the static type descriptor, and by the XML writer and reader, and each of these
 * lists them in the same relative order. ReadElementsFromXml expects the elements in the order
 * WriteElementsAsXml emits them, right after the inherited elements handled by the base class.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Interface SomeipServiceInstanceToMachineMapping

    /// <summary>
    /// <para>This meta-class allows to map SomeipServiceInstances to a CommunicationConnector of a Machine. In this step the network configuration (IP Address, Transport Protocol, Port Number) for the ServiceInstance is defined.</para>
    /// <para>Tags: atp.Status=valid</para>
    /// </summary>
    public class SomeipServiceInstanceToMachineMapping : AutosarIdentifiableObject
                                                       , ISomeipServiceInstanceToMachineMapping
    {
        #region Private variables

        /// <summary>
        /// Optional and null until it is assigned or read from XML. Its setter makes any non-null
        /// value a child of this mapping, and the indexer, the visitor walk and the XML writer all
        /// skip it while it is null.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created on the first read of CommunicationConnectorRef, with this mapping as parent, and
        /// never reset afterwards, so the getter never returns null. Whether it is written to XML
        /// depends on its TargetPath, not on this field.
        /// </summary>
        private ICommunicationConnectorObjectRef _communicationConnectorRef;
        /// <summary>
        /// Backing store for a reference list. Like the other collection fields it is created empty
        /// on first access. Empty collections are left out of both the XML output and the visitor
        /// walk.
        /// </summary>
        private ISecOcSecureComPropsObjectRefCollection _secOcComPropsForMulticastRefs;
        /// <summary>
        /// The TCP and UDP SecureComProps references share one reference type but live in separate
        /// fields, so each has its own XML element and its own property name.
        /// </summary>
        private ISecureComPropsObjectRef _secureComPropsForTcpRef;
        private ISecureComPropsObjectRef _secureComPropsForUdpRef;
        /// <summary>
        /// Written to XML under a SERVICE-INSTANCE-REFS wrapper. SetPropertyValue replaces its
        /// whole content instead of merging into it.
        /// </summary>
        private IAdaptivePlatformServiceInstanceObjectRefCollection _serviceInstanceRefs;
        private ISomeipRemoteMulticastConfigObjectRefCollection _remoteMulticastConfigRefs;
        private ISomeipRemoteUnicastConfigObjectRefCollection _remoteUnicastConfigRefs;
        /// <summary>
        /// The TCP and UDP endpoints use the same ApApplicationEndpointObjectRef type. The two
        /// fields differ only in the XML element and property name they map to.
        /// </summary>
        private IApApplicationEndpointObjectRef _tcpPortRef;
        /// <summary>
        /// Kept as raw text instead of a number. The setter validates the text but stores it
        /// verbatim, and the writer emits it unchanged, so text such as " +1400 ", which the
        /// declared pattern admits, keeps its spaces and sign.
        /// </summary>
        private string _udpCollectionBufferSizeThreshold;
        private IApApplicationEndpointObjectRef _udpPortRef;

        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <param name="parent">The AUTOSAR parent object.</param>
        public SomeipServiceInstanceToMachineMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="shortName">Object name as defined in the AUTOSAR file.</param>
        public SomeipServiceInstanceToMachineMapping(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SomeipServiceInstanceToMachineMapping()
        {
        }

        #endregion

        #region ISomeipServiceInstanceToMachineMapping Members

        /// <summary>
        /// <para>The VariationPoint for AUTOSAR model elements.</para>
        /// </summary>
        /// <remarks>Returns null, if it is not set.</remarks>
        public IVariationPoint VariationPoint { get { return _variationPoint; } set { _variationPoint = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; } }

        /// <summary>
        /// <para>This reference allows to define the CommunicationConnector over which a SomeipServiceInstance is located or wants to communicate.</para>
        /// </summary>
        public ICommunicationConnectorObjectRef CommunicationConnectorRef { get { if (_communicationConnectorRef == null) _communicationConnectorRef = new CommunicationConnectorObjectRef(this); return _communicationConnectorRef; } }

        /// <summary>
        /// <para>This reference allows to define a SecureComProps (MACs) for the Multicast end of a Communication Controller of a Service Instance.</para>
        /// </summary>
        public ISecOcSecureComPropsObjectRefCollection SecOcComPropsForMulticastRefs { get { if (_secOcComPropsForMulticastRefs == null) _secOcComPropsForMulticastRefs = new SecOcSecureComPropsObjectRefCollection(this); return _secOcComPropsForMulticastRefs; } }

        /// <summary>
        /// <para>This reference allows to define a SecureComProps for the TCP end of a Communication Controller of a Service Instance.</para>
        /// </summary>
        public ISecureComPropsObjectRef SecureComPropsForTcpRef { get { if (_secureComPropsForTcpRef == null) _secureComPropsForTcpRef = new SecureComPropsObjectRef(this); return _secureComPropsForTcpRef; } }

        /// <summary>
        /// <para>This reference allows to define a SecureComProps for the UDP end of a Communication Controller of a Service Instance.</para>
        /// </summary>
        public ISecureComPropsObjectRef SecureComPropsForUdpRef { get { if (_secureComPropsForUdpRef == null) _secureComPropsForUdpRef = new SecureComPropsObjectRef(this); return _secureComPropsForUdpRef; } }

        /// <summary>
        /// <para>This reference marks all SomeipServiceInstances which are assigned to the CommunicationConnector given in communicationControllerRef as used.</para>
        /// </summary>
        public IAdaptivePlatformServiceInstanceObjectRefCollection ServiceInstanceRefs { get { if (_serviceInstanceRefs == null) _serviceInstanceRefs = new AdaptivePlatformServiceInstanceObjectRefCollection(this); return _serviceInstanceRefs; } }

        /// <summary>
        /// <para>This reference allows to define a SomeipRemoteMulticastConfig. It has the role remoteMulticastConfig.</para>
        /// </summary>
        public ISomeipRemoteMulticastConfigObjectRefCollection RemoteMulticastConfigRefs { get { if (_remoteMulticastConfigRefs == null) _remoteMulticastConfigRefs = new SomeipRemoteMulticastConfigObjectRefCollection(this); return _remoteMulticastConfigRefs; } }

        /// <summary>
        /// <para>This reference allows to define a SomeipRemoteUnicastConfig for unicast communication. It has the role remoteUnicastConfig.</para>
        /// </summary>
        public ISomeipRemoteUnicastConfigObjectRefCollection RemoteUnicastConfigRefs { get { if (_remoteUnicastConfigRefs == null) _remoteUnicastConfigRefs = new SomeipRemoteUnicastConfigObjectRefCollection(this); return _remoteUnicastConfigRefs; } }

        /// <summary>
        /// <para>This reference represents the application endpoint defining the TCP port.</para>
        /// </summary>
        public IApApplicationEndpointObjectRef TcpPortRef { get { if (_tcpPortRef == null) _tcpPortRef = new ApApplicationEndpointObjectRef(this); return _tcpPortRef; } }

        /// <summary>
        /// <para>This configuration parameter specifies the size threshold of the output buffer (in bytes) to be reached before the collected UDP buffer is processed. Default is 1400 byte. 0 byte means that no UDP stream collection is performed (stream collection is disabled).</para>
        /// <para>The value must be within the range between 0 and 65535.</para>
        /// </summary>
        /// <pattern>[ ]*[+-]?\d+[ ]*</pattern>
        public string UdpCollectionBufferSizeThreshold {
          // Returns null when the threshold was never set, or when the XML element read for it was
          // empty.
          get { return _udpCollectionBufferSizeThreshold; }
          set
          {
            // A failed check only submits a pattern-constraint message to the foundation
            // validator, carrying this object's ElementPath, the property name and the offending
            // value; nothing is thrown.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                FoundationMain.Validator.SubmitMessage(
                    this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UdpCollectionBufferSizeThreshold", value));
            // The value is assigned in both outcomes, so text the check rejects is still stored
            // and later written to XML. Callers see the problem only through the validator
            // messages.
            _udpCollectionBufferSizeThreshold = value;
          }
        }

        /// <summary>
        /// <para>This reference represents the application endpoint defining the UDP port.</para>
        /// </summary>
        public IApApplicationEndpointObjectRef UdpPortRef { get { if (_udpPortRef == null) _udpPortRef = new ApApplicationEndpointObjectRef(this); return _udpPortRef; } }

        #endregion

        #region IAutosarReferrableObject member overrides

        /// <summary>
        /// Returns the AUTOSAR object with the given shortName. This "AUTOSAR object" points in this case to a container for sub-objects.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            get {
                IAutosarReferrableObject result;
                // Sub-containers are searched in a fixed order: Desc, AdminData, Introduction,
                // Annotations, then VariationPoint. The first non-null hit is returned, so a name
                // found in two of them resolves to the earlier one.
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                        return result;
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                        return result;
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                        return result;
                }
                result = Annotations[shortName];
                if (result != null)
                    return result;
                // VariationPoint is the only member declared by this class that is searched. The
                // reference properties are never looked up by short name.
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                        return result;
                }
                // Null means no searched sub-container knows the name. This override does not fall
                // back to the base class indexer.
                return null;
            }
        }

        #endregion

        #region Factory methods

        /// <summary>
        /// Creates a new VariationPoint instance and sets it immediately at this parent property.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The assignment runs the property setter, so the new instance gets this mapping as
            // its ParentElement. Any previous VariationPoint is replaced without being marked
            // deleted.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            // Returns the value read back through the getter, which is the instance just assigned.
            return VariationPoint;
        }



        #endregion

        #region IVisitable Members

        /// <summary>
        /// Enables the visitor pattern for semantic check and for AUTOSAR built-in types usage analysis.
        /// </summary>
        /// <param name="visitor">The visitor instance, which visits this and all referenced elements recursively.</param>
        /// <param name="role">The (property) role under which this element is accessed from its parent object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is skipped together with its whole subtree, so the visitor never
            // sees it.
            if (IsDeleted)
                return;
            // The node itself is visited before the level is raised, so it is seen even when
            // CurrentLevel already equals MaxLevel; only its children are cut off.
            visitor.Visit(this, role);

            // Example: entering with CurrentLevel 2 and MaxLevel 3 raises the level to 3, so the
            // direct children are visited. With MaxLevel 2, the level becomes 3 and every child
            // test below fails.
            visitor.CurrentLevel++;
            // Each condition is evaluated left to right, so once the level is beyond MaxLevel no
            // getter below is called and no lazy reference object is created.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            // This getter creates the reference on first use, so the null test always passes and
            // visiting creates an empty CommunicationConnectorRef if none existed. The same holds
            // for the other single references below.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationConnectorRef != null)
                ((IAutosarObjectBase)CommunicationConnectorRef).AcceptVisitor(visitor, "CommunicationConnectorRef");
            // Collections are visited only when they are non-empty, unlike the single references,
            // which are visited even when they have no target path.
            if (visitor.CurrentLevel <= visitor.MaxLevel && SecOcComPropsForMulticastRefs.Count > 0)
                ((IAutosarObjectBase)SecOcComPropsForMulticastRefs).AcceptVisitor(visitor, "SecOcComPropsForMulticastRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel && SecureComPropsForTcpRef != null)
                ((IAutosarObjectBase)SecureComPropsForTcpRef).AcceptVisitor(visitor, "SecureComPropsForTcpRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && SecureComPropsForUdpRef != null)
                ((IAutosarObjectBase)SecureComPropsForUdpRef).AcceptVisitor(visitor, "SecureComPropsForUdpRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceInstanceRefs.Count > 0)
                ((IAutosarObjectBase)ServiceInstanceRefs).AcceptVisitor(visitor, "ServiceInstanceRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel && RemoteMulticastConfigRefs.Count > 0)
                ((IAutosarObjectBase)RemoteMulticastConfigRefs).AcceptVisitor(visitor, "RemoteMulticastConfigRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel && RemoteUnicastConfigRefs.Count > 0)
                ((IAutosarObjectBase)RemoteUnicastConfigRefs).AcceptVisitor(visitor, "RemoteUnicastConfigRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel && TcpPortRef != null)
                ((IAutosarObjectBase)TcpPortRef).AcceptVisitor(visitor, "TcpPortRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && UdpPortRef != null)
                ((IAutosarObjectBase)UdpPortRef).AcceptVisitor(visitor, "UdpPortRef");
            // The string-valued UdpCollectionBufferSizeThreshold has no node and is not visited.
            // Lowering the level again lets the siblings visited after this mapping start at the
            // same depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarObject: Type descriptor

        /// <summary>
        /// Provides meta information about the AUTOSAR class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // Built once, on the first access from any instance or through GetTypeDescriptor,
                // and then cached in the static field.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipServiceInstanceToMachineMapping));
                    // XsdName holds the upper-case, hyphenated element-style name, while
                    // QualifiedName holds the class name.
                    _typeDescriptor.XsdName = "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPING";
                    _typeDescriptor.QualifiedName = "SomeipServiceInstanceToMachineMapping";
                    _typeDescriptor.Description = "This meta-class allows to map SomeipServiceInstances to a CommunicationConnector of a Machine. In this step the network configuration (IP Address, Transport Protocol, Port Number) for the ServiceInstance is defined.";
                    _typeDescriptor.RecommendedPackage = "ServiceInstanceToMachineMappings";
                    // Links this descriptor to the base class descriptor. Only the properties this
                    // class adds are registered below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // All realized interfaces, direct and indirect, are listed flat in one list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipServiceInstanceToMachineMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are not created here; each is taken by name from the
                    // helper descriptor of the interface that declares the property. The eleven
                    // entries follow the same order as GetPropertyValue and the XML writer.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["SecOcComPropsForMulticastRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["SecureComPropsForTcpRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["SecureComPropsForUdpRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["RemoteMulticastConfigRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["RemoteUnicastConfigRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["TcpPortRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["UdpCollectionBufferSizeThreshold"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["UdpPortRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Retrieves the type descriptor of the current instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the same cached static descriptor, which is built on this
            // call if it does not exist yet.
            return TypeDescriptor;
        }



        #endregion

        #region Property management methods

        /// <summary>
        /// Resolves a property by its C# name. The base class is asked first and wins on a match;
        /// after that, this class's names are compared with ordinal, case-sensitive string
        /// equality, so "tcpPortRef" is not found.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // found is passed by ref into the base call. When the base sets it to true, the base
            // result is returned even if that result is null.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            else if(propertyName == "VariationPoint")
            {
                // VariationPoint may be returned as null with found set to true, which tells the
                // caller the property exists but is unset.
                found = true;
                return VariationPoint;
            }
            else if(propertyName == "CommunicationConnectorRef")
            {
                found = true;
                // Reading a reference property by name goes through the lazy getter, so it creates
                // and returns an empty reference object rather than null.
                return CommunicationConnectorRef;
            }
            else if(propertyName == "SecOcComPropsForMulticastRefs")
            {
                found = true;
                return SecOcComPropsForMulticastRefs;
            }
            else if(propertyName == "SecureComPropsForTcpRef")
            {
                found = true;
                return SecureComPropsForTcpRef;
            }
            else if(propertyName == "SecureComPropsForUdpRef")
            {
                found = true;
                return SecureComPropsForUdpRef;
            }
            else if(propertyName == "ServiceInstanceRefs")
            {
                found = true;
                return ServiceInstanceRefs;
            }
            else if(propertyName == "RemoteMulticastConfigRefs")
            {
                found = true;
                return RemoteMulticastConfigRefs;
            }
            else if(propertyName == "RemoteUnicastConfigRefs")
            {
                found = true;
                return RemoteUnicastConfigRefs;
            }
            else if(propertyName == "TcpPortRef")
            {
                found = true;
                return TcpPortRef;
            }
            else if(propertyName == "UdpCollectionBufferSizeThreshold")
            {
                found = true;
                // Returns the raw string, possibly null. No conversion to a number takes place.
                return UdpCollectionBufferSizeThreshold;
            }
            else if(propertyName == "UdpPortRef")
            {
                found = true;
                return UdpPortRef;
            }
            else
            {
                // found is set to false explicitly for unknown names, so the caller always gets a
                // definite answer.
                found = false;
                return null;
            }
        }

        /// <summary>
        /// Returns true when the base class or this class handled the name, and false for unknown
        /// names. Names of single references throw, because those properties have no setter; their
        /// objects are edited in place through the getter.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            else if(propertyName == "VariationPoint")
            {
                // The as-cast turns a value of any other type into null, which clears
                // VariationPoint instead of failing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            else if(propertyName == "CommunicationConnectorRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipServiceInstanceToMachineMapping.CommunicationConnectorRef' is readonly.");
            else if(propertyName == "SecOcComPropsForMulticastRefs")
            {
                // The collection is emptied before the new items are added, so the call replaces
                // the whole list. value must be an IEnumerable of the item type; any other value
                // makes the cast yield null, and GetEnumerator then throws NullReferenceException
                // after the clear.
                SecOcComPropsForMulticastRefs.Clear();
                System.Collections.Generic.IEnumerator<ISecOcSecureComPropsObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<ISecOcSecureComPropsObjectRef>).GetEnumerator();
                while(enumerator.MoveNext())
                {
                    ISecOcSecureComPropsObjectRef val = enumerator.Current;
                    // Items are added one by one, in the enumeration order of value.
                    SecOcComPropsForMulticastRefs.Add(val);
                }
                return true;
            }
            else if(propertyName == "SecureComPropsForTcpRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipServiceInstanceToMachineMapping.SecureComPropsForTcpRef' is readonly.");
            else if(propertyName == "SecureComPropsForUdpRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipServiceInstanceToMachineMapping.SecureComPropsForUdpRef' is readonly.");
            else if(propertyName == "ServiceInstanceRefs")
            {
                // Same replace-all pattern as above: clear, then add each
                // IAdaptivePlatformServiceInstanceObjectRef from value in order.
                ServiceInstanceRefs.Clear();
                System.Collections.Generic.IEnumerator<IAdaptivePlatformServiceInstanceObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<IAdaptivePlatformServiceInstanceObjectRef>).GetEnumerator();
                while(enumerator.MoveNext())
                {
                    IAdaptivePlatformServiceInstanceObjectRef val = enumerator.Current;
                    ServiceInstanceRefs.Add(val);
                }
                return true;
            }
            else if(propertyName == "RemoteMulticastConfigRefs")
            {
                // Same replace-all pattern, here for the ISomeipRemoteMulticastConfigObjectRef
                // list.
                RemoteMulticastConfigRefs.Clear();
                System.Collections.Generic.IEnumerator<ISomeipRemoteMulticastConfigObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<ISomeipRemoteMulticastConfigObjectRef>).GetEnumerator();
                while(enumerator.MoveNext())
                {
                    ISomeipRemoteMulticastConfigObjectRef val = enumerator.Current;
                    RemoteMulticastConfigRefs.Add(val);
                }
                return true;
            }
            else if(propertyName == "RemoteUnicastConfigRefs")
            {
                // Same replace-all pattern, here for the ISomeipRemoteUnicastConfigObjectRef list.
                RemoteUnicastConfigRefs.Clear();
                System.Collections.Generic.IEnumerator<ISomeipRemoteUnicastConfigObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<ISomeipRemoteUnicastConfigObjectRef>).GetEnumerator();
                while(enumerator.MoveNext())
                {
                    ISomeipRemoteUnicastConfigObjectRef val = enumerator.Current;
                    RemoteUnicastConfigRefs.Add(val);
                }
                return true;
            }
            else if(propertyName == "TcpPortRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipServiceInstanceToMachineMapping.TcpPortRef' is readonly.");
            else if(propertyName == "UdpCollectionBufferSizeThreshold")
            {
                // A non-string value becomes null through the as-cast. Either way the property
                // setter runs, so values set by name go through the same validator check as values
                // set in code.
                UdpCollectionBufferSizeThreshold = value as string;
                return true;
            }
            else if(propertyName == "UdpPortRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipServiceInstanceToMachineMapping.UdpPortRef' is readonly.");
            else
                return false;
        }

        #endregion

        #region DeleteChild

        /// <summary>
        /// Marks the given child and its own children as deleted, then removes it from whichever
        /// slot holds it. Inherited children, VariationPoint and the reference collections are
        /// searched; the single references of this class are not handled here.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's DeleteChild is called with null, asking it to clear its own slots
                // first. Only then is the child flagged IsDeleted, which AcceptVisitor tests in
                // order to skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // The slots are tested in this sequence and the first match wins. A null argument
            // takes every branch in turn.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
                { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // Single-valued slots are matched by reference identity and cleared by assigning null
            // through the property.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
                { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
                { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
                { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
                { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
                { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // Reference items are removed through the collection's own DeleteChild, so the
            // collection handles its own bookkeeping.
            if (objectToBeDeleted == null || SecOcComPropsForMulticastRefs.Contains(objectToBeDeleted as ISecOcSecureComPropsObjectRef))
                { SecOcComPropsForMulticastRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || ServiceInstanceRefs.Contains(objectToBeDeleted as IAdaptivePlatformServiceInstanceObjectRef))
                { ServiceInstanceRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || RemoteMulticastConfigRefs.Contains(objectToBeDeleted as ISomeipRemoteMulticastConfigObjectRef))
                { RemoteMulticastConfigRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || RemoteUnicastConfigRefs.Contains(objectToBeDeleted as ISomeipRemoteUnicastConfigObjectRef))
                { RemoteUnicastConfigRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // VariationPoint is the last slot tested. For a null argument it is cleared like the
            // others. A non-null object that matched nothing above, such as TcpPortRef, has
            // already been marked deleted at this point and then causes the throw.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
                VariationPoint = null;
            else
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region Xml serialization

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Inherited elements are written first, so this class's elements follow them inside
            // the element the caller opened. ReadElementsFromXml depends on the same order.
            base.WriteElementsAsXml(xmlWriter);

            // Each element is optional and written only when set, in a fixed sequence that the
            // reader's chain of tests mirrors.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The getter never yields null, so the TargetPath test decides. A reference that was
            // only read but never given a target is omitted instead of written as an empty
            // element.
            if (CommunicationConnectorRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)CommunicationConnectorRef).TargetPath))
            {
                xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                CommunicationConnectorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Collections get a plural wrapper element with one singular child per item. An empty
            // collection writes no wrapper at all.
            if (SecOcComPropsForMulticastRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SEC-OC-COM-PROPS-FOR-MULTICAST-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(ISecOcSecureComPropsObjectRef _item in (System.Collections.Generic.IEnumerable<ISecOcSecureComPropsObjectRef>)SecOcComPropsForMulticastRefs)
                {
                    xmlWriter.WriteStartElement("SEC-OC-COM-PROPS-FOR-MULTICAST-REF", XmlFormatHelpers.ArNamespaceUrl);
                    _item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (SecureComPropsForTcpRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)SecureComPropsForTcpRef).TargetPath))
            {
                xmlWriter.WriteStartElement("SECURE-COM-PROPS-FOR-TCP-REF", XmlFormatHelpers.ArNamespaceUrl);
                SecureComPropsForTcpRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SecureComPropsForUdpRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)SecureComPropsForUdpRef).TargetPath))
            {
                xmlWriter.WriteStartElement("SECURE-COM-PROPS-FOR-UDP-REF", XmlFormatHelpers.ArNamespaceUrl);
                SecureComPropsForUdpRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Example: two service-instance references produce one SERVICE-INSTANCE-REFS wrapper
            // containing two SERVICE-INSTANCE-REF children.
            if (ServiceInstanceRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SERVICE-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(IAdaptivePlatformServiceInstanceObjectRef _item in (System.Collections.Generic.IEnumerable<IAdaptivePlatformServiceInstanceObjectRef>)ServiceInstanceRefs)
                {
                    xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    _item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (RemoteMulticastConfigRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("REMOTE-MULTICAST-CONFIG-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(ISomeipRemoteMulticastConfigObjectRef _item in (System.Collections.Generic.IEnumerable<ISomeipRemoteMulticastConfigObjectRef>)RemoteMulticastConfigRefs)
                {
                    xmlWriter.WriteStartElement("REMOTE-MULTICAST-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
                    _item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (RemoteUnicastConfigRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("REMOTE-UNICAST-CONFIG-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(ISomeipRemoteUnicastConfigObjectRef _item in (System.Collections.Generic.IEnumerable<ISomeipRemoteUnicastConfigObjectRef>)RemoteUnicastConfigRefs)
                {
                    xmlWriter.WriteStartElement("REMOTE-UNICAST-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
                    _item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (TcpPortRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)TcpPortRef).TargetPath))
            {
                xmlWriter.WriteStartElement("TCP-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                TcpPortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The test is on the backing field. Null omits the element, while an empty string
            // still writes the element, with no text in it.
            if( _udpCollectionBufferSizeThreshold != null)
            {
                xmlWriter.WriteStartElement("UDP-COLLECTION-BUFFER-SIZE-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
                // The stored text goes out unchanged, including any spaces or sign it was set
                // with.
                xmlWriter.WriteString(UdpCollectionBufferSizeThreshold);
                xmlWriter.WriteEndElement();
            }
            if (UdpPortRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)UdpPortRef).TargetPath))
            {
                xmlWriter.WriteStartElement("UDP-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                UdpPortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The tests below start from wherever the base read left the reader, so they expect
            // this class's elements directly after the inherited ones.
            base.ReadElementsFromXml(xmlReader);

            // Each optional element is tested once, in write order. An element that arrives out of
            // order matches no later test and is still under the reader when this method returns.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new instance, so this assignment stores
                // the same object again. Any earlier VariationPoint is replaced.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // The extra Read moves the reader on to the next sibling before the following
                // test.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")
            {
                // Reading fills the lazily created reference in place, because the property has no
                // setter.
                CommunicationConnectorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS")
            {
                // A self-closing wrapper has no children and no end tag, so only the final Read is
                // needed to move past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps inside the wrapper to its first child.
                    xmlReader.Read();
                    // Loops until the wrapper's end tag. Each matching child adds a new item
                    // through AddNew and reads it. Any other node goes to HandleUnexpectedXmlNode,
                    // which must move the reader on or throw for the loop to end.
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                            xmlReader.LocalName == "SEC-OC-COM-PROPS-FOR-MULTICAST-REF")
                        {
                            // AddNew appends a fresh item that ReadFromXml then fills, so items
                            // keep the order they have in the file.
                            SecOcComPropsForMulticastRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement &&

                            xmlReader.LocalName == "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS")
                            break;

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS");
                    }
                }
                // Moves past the end tag, or past the self-closing wrapper, to the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "SECURE-COM-PROPS-FOR-TCP-REF")
            {
                // Reads into the lazily created TCP secure-props reference in place.
                SecureComPropsForTcpRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "SECURE-COM-PROPS-FOR-UDP-REF")
            {
                SecureComPropsForUdpRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "SERVICE-INSTANCE-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                            xmlReader.LocalName == "SERVICE-INSTANCE-REF")
                        {
                            // Same AddNew-then-read step as for the multicast props: each
                            // SERVICE-INSTANCE-REF becomes one appended item, in file order.
                            ServiceInstanceRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement &&

                            xmlReader.LocalName == "SERVICE-INSTANCE-REFS")
                            break;

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-INSTANCE-REFS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "REMOTE-MULTICAST-CONFIG-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                            xmlReader.LocalName == "REMOTE-MULTICAST-CONFIG-REF")
                        {
                            RemoteMulticastConfigRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement &&

                            xmlReader.LocalName == "REMOTE-MULTICAST-CONFIG-REFS")
                            break;

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-MULTICAST-CONFIG-REFS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "REMOTE-UNICAST-CONFIG-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                            xmlReader.LocalName == "REMOTE-UNICAST-CONFIG-REF")
                        {
                            RemoteUnicastConfigRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement &&

                            xmlReader.LocalName == "REMOTE-UNICAST-CONFIG-REFS")
                            break;

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-UNICAST-CONFIG-REFS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "TCP-PORT-REF")
            {
                // Reads into the lazily created TCP endpoint reference in place.
                TcpPortRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "UDP-COLLECTION-BUFFER-SIZE-THRESHOLD")
            {
                // An empty element leaves the current value untouched, so a threshold set before
                // reading survives a self-closing UDP-COLLECTION-BUFFER-SIZE-THRESHOLD element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The node after the start tag is handed to CheckTextNode before its content
                    // is taken as a string.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UDP-COLLECTION-BUFFER-SIZE-THRESHOLD");
                    // The assignment goes through the property setter, so a value from the file is
                    // validated like one set in code and is kept even when the check fails.
                    UdpCollectionBufferSizeThreshold = xmlReader.ReadContentAsString();
                }
                // ReadContentAsString leaves the reader on the end tag, and this Read moves past
                // it to the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "UDP-PORT-REF")
            {
                // Reads into the lazily created UDP endpoint reference in place. This is the last
                // element this class reads.
                UdpPortRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }


        #endregion
    }

    #endregion
}
