/*
 * Models one socket address element of the AUTOSAR meta-model and moves it to and from XML. Scalar
 * settings are kept as strings, and setters check them against facet rules. Optional numeric and
 * enum values each carry a Has flag. References and collections are created on first access and
 * owned by this object. An indexer resolves child short names. AcceptVisitor walks the children
 * down to a depth limit, DeleteChild detaches them, and GetPropertyValue and SetPropertyValue give
 * access by property name. WriteElementsAsXml and ReadElementsFromXml handle the child elements in
 * one fixed order, right after the elements the base class handles.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents a socket address towards the rest of the meta-model.
    /// The actual semantics of the represented socket address, however, is contributed by aggregation
    ///  of an ApplicationEndpoint.
    /// </summary>
    public class SocketAddress : AutosarIdentifiableObject, ISocketAddress
    {
        #region Constructors

        public SocketAddress()
            : base()
        {
        }

        public SocketAddress(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public SocketAddress(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Stays null until the property getter first runs; from then on it holds the one reference
        /// object for this instance.
        /// </summary>
        private IIPv6ExtHeaderFilterListObjectRef _allowedIPv6ExtHeadersRef = null;

        /// <summary>
        /// The getter creates the reference with this object as its owner on first access, so it
        /// returns an object rather than null once it has run. The property has no setter, and
        /// SetPropertyValue rejects this name, so the reference object itself is never swapped out.
        /// </summary>
        public IIPv6ExtHeaderFilterListObjectRef AllowedIPv6ExtHeadersRef
        {
            get
            {
                if (_allowedIPv6ExtHeadersRef == null)
                {
                    _allowedIPv6ExtHeadersRef = new IPv6ExtHeaderFilterListObjectRef(this);
                }
                return _allowedIPv6ExtHeadersRef;
            }
        }

        /// <summary>
        /// Filled lazily by AllowedTcpOptionsRef, in the same way as the IPv6 header filter
        /// reference above.
        /// </summary>
        private ITcpOptionFilterListObjectRef _allowedTcpOptionsRef = null;

        /// <summary>
        /// Created on first read with this object as owner; there is no setter, and
        /// SetPropertyValue treats the name as read-only.
        /// </summary>
        public ITcpOptionFilterListObjectRef AllowedTcpOptionsRef
        {
            get
            {
                if (_allowedTcpOptionsRef == null)
                {
                    _allowedTcpOptionsRef = new TcpOptionFilterListObjectRef(this);
                }
                return _allowedTcpOptionsRef;
            }
        }

        /// <summary>
        /// The aggregated endpoint; unlike the references above it is not created lazily and stays
        /// null until assigned or created through CreateApplicationEndpoint.
        /// </summary>
        private IApplicationEndpoint _applicationEndpoint = null;

        public IApplicationEndpoint ApplicationEndpoint
        {
            get { return _applicationEndpoint; }
            // A non-null value gets this object as its ParentElement, so path resolution and
            // deletion can find it. Assigning null only clears the field and leaves the endpoint
            // that was replaced untouched.
            set
            {
                _applicationEndpoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        private IEthernetCommunicationConnectorObjectRef _connectorRef = null;

        /// <summary>
        /// Lazily created, owner-bound reference, like the filter references; DeleteChild has no
        /// branch for it and SetPropertyValue rejects it.
        /// </summary>
        public IEthernetCommunicationConnectorObjectRef ConnectorRef
        {
            get
            {
                if (_connectorRef == null)
                {
                    _connectorRef = new EthernetCommunicationConnectorObjectRef(this);
                }
                return _connectorRef;
            }
        }

        /// <summary>
        /// Kept as the raw text from the model, so the exact lexical form read from XML is written
        /// back unchanged; null means the element is absent.
        /// </summary>
        private string _differentiatedServiceField = null;

        public string DifferentiatedServiceField
        {
            get { return _differentiatedServiceField; }
            // When the positive-integer facet check fails, a pattern-constraint message naming
            // this element path and property goes to the validator, but the value is stored
            // anyway. Invalid text therefore stays in the model and is serialized again later.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DifferentiatedServiceField", value, null));
                }
                _differentiatedServiceField = value;
            }
        }

        private string _flowLabel = null;

        public string FlowLabel
        {
            get { return _flowLabel; }
            // Follows the same rule as DifferentiatedServiceField: a failed positive-integer check
            // is only reported, and the value is kept either way.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "FlowLabel", value, null));
                }
                _flowLabel = value;
            }
        }

        private string _ipAddress = null;

        public string IpAddress
        {
            get { return _ipAddress; }
            // The only string setting here with no facet check, so any text, including an empty
            // string, is accepted without a validator message.
            set
            {
                _ipAddress = value;
            }
        }

        private IEthernetCommunicationConnectorObjectRefCollection _multicastConnectorRefs;

        /// <summary>
        /// The collection is built on first access with this object as owner, so Count and Add can
        /// be used without a null check.
        /// </summary>
        public IEthernetCommunicationConnectorObjectRefCollection MulticastConnectorRefs
        {
            get
            {
                if (_multicastConnectorRefs == null)
                {
                    _multicastConnectorRefs = new EthernetCommunicationConnectorObjectRefCollection(this);
                }
                return _multicastConnectorRefs;
            }
        }

        /// <summary>
        /// Stored as text even though the value is boolean, so whatever form passed or failed the
        /// boolean facet check round-trips as written.
        /// </summary>
        private string _pathMtuDiscoveryEnabled = null;

        public string PathMtuDiscoveryEnabled
        {
            get { return _pathMtuDiscoveryEnabled; }
            // A failed boolean facet check only submits a message; the text is stored regardless.
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PathMtuDiscoveryEnabled", value, null));
                }
                _pathMtuDiscoveryEnabled = value;
            }
        }

        private string _pduCollectionMaxBufferSize = null;

        public string PduCollectionMaxBufferSize
        {
            get { return _pduCollectionMaxBufferSize; }
            // Uses the positive-integer check; as with the other checked strings, a failure is
            // reported and the value still kept.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PduCollectionMaxBufferSize", value, null));
                }
                _pduCollectionMaxBufferSize = value;
            }
        }

        /// <summary>
        /// Holds the value only while _hasPduCollectionTimeout is true; when the flag is false,
        /// whatever is left here is ignored by the getter and by serialization.
        /// </summary>
        private double _pduCollectionTimeout;
        private bool _hasPduCollectionTimeout;

        public double PduCollectionTimeout
        {
            // Reading before any assignment throws AutosarPropertyValueNotSetException instead of
            // returning the default 0. Code that may meet an unset value should test
            // HasPduCollectionTimeout first, as GetPropertyValue and WriteElementsAsXml do.
            get
            {
                if (!HasPduCollectionTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SocketAddress.PduCollectionTimeout' failed. A value must be assigned first.");
                }
                return _pduCollectionTimeout;
            }
            // Setting stores the value and raises the flag together. For example, after
            // PduCollectionTimeout = 0.5, HasPduCollectionTimeout is true and the getter returns
            // 0.5.
            set
            {
                _pduCollectionTimeout = value;
                HasPduCollectionTimeout = true;
            }
        }

        /// <summary>
        /// Writable in both directions. Setting it to false hides the value without resetting the
        /// field. Setting it to true on a fresh instance exposes the default 0.0, and that value
        /// would then also be serialized.
        /// </summary>
        public bool HasPduCollectionTimeout
        {
            get { return _hasPduCollectionTimeout; }
            set { _hasPduCollectionTimeout = value; }
        }

        private string _portAddress = null;

        public string PortAddress
        {
            get { return _portAddress; }
            // Checked with the integer facet rule, not the positive-integer rule used by Ttl and
            // the buffer size. A failure is reported, and the value is stored anyway.
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PortAddress", value, null));
                }
                _portAddress = value;
            }
        }

        private IStaticSocketConnectionCollection _staticSocketConnections;

        /// <summary>
        /// Created on first access with this object as owner; the indexer, the visitor and deletion
        /// all reach this getter, so the collection exists after any of them has run.
        /// </summary>
        public IStaticSocketConnectionCollection StaticSocketConnections
        {
            get
            {
                if (_staticSocketConnections == null)
                {
                    _staticSocketConnections = new StaticSocketConnectionCollection(this);
                }
                return _staticSocketConnections;
            }
        }

        private string _ttl = null;

        public string Ttl
        {
            get { return _ttl; }
            // Positive-integer facet check; like the others, it reports a failure but still keeps
            // the text.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Ttl", value, null));
                }
                _ttl = value;
            }
        }

        /// <summary>
        /// Until a value is assigned this holds the enum's default, member 0, which the getter
        /// never exposes because the flag is still false.
        /// </summary>
        private UdpChecksumCalculationEnum _udpChecksumHandling;
        private bool _hasUdpChecksumHandling = false;

        public UdpChecksumCalculationEnum UdpChecksumHandling
        {
            // Throws AutosarPropertyValueNotSetException while no value is set; test
            // HasUdpChecksumHandling first.
            get
            {
                if (!HasUdpChecksumHandling)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SocketAddress.UdpChecksumHandling' failed. A value must be assigned first.");
                }
                return _udpChecksumHandling;
            }
            // Assigning any enum value, including member 0, marks the property as set, so an
            // explicit default is still written to XML.
            set
            {
                _udpChecksumHandling = value;
                HasUdpChecksumHandling = true;
            }
        }

        /// <summary>
        /// Clearing the flag makes the property count as unset for XML output and GetPropertyValue,
        /// but it keeps the stored enum value.
        /// </summary>
        public bool HasUdpChecksumHandling
        {
            get { return _hasUdpChecksumHandling; }
            set { _hasUdpChecksumHandling = value; }
        }

        private IVariationPoint _variationPoint = null;

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Gives a non-null variation point this object as parent; assigning null only drops
            // the link.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion // Properties

        #region Object Path

        /// <summary>
        /// Resolves a short name to a direct child by searching in a fixed order: the endpoint, the
        /// static socket connections, Desc, AdminData, Introduction, the annotations and then the
        /// variation point. The first match wins, so if two children share a name, the one searched
        /// earlier is returned.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The endpoint is compared by its own ShortName only; this step does not search
                // below it.
                if (ApplicationEndpoint != null && ApplicationEndpoint.ShortName == shortName)
                {
                    return ApplicationEndpoint;
                }
                IAutosarReferrableObject referrableObject;
                // Delegates to the collection's indexer; reading the property here creates the
                // collection if it did not exist yet.
                referrableObject = StaticSocketConnections[shortName];
                if (referrableObject != null)
                {
                    return referrableObject;
                }
                // Each optional part is searched through its IAutosarObject indexer only when it
                // is present, so a missing Desc, AdminData or Introduction is just skipped.
                if (Desc != null)
                {
                    referrableObject = ((IAutosarObject)Desc)[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                if (AdminData != null)
                {
                    referrableObject = ((IAutosarObject)AdminData)[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                if (Introduction != null)
                {
                    referrableObject = ((IAutosarObject)Introduction)[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                // Annotations is read without a null test, unlike Desc and the other optional
                // parts.
                referrableObject = Annotations[shortName];
                if (referrableObject != null)
                {
                    return referrableObject;
                }
                if (VariationPoint != null)
                {
                    referrableObject = ((IAutosarObject)VariationPoint)[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                // Returns null when nothing matched. The references and MulticastConnectorRefs are
                // not searched.
                return null;
            }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Builds the endpoint through the V4xx factory and assigns it through the property, so it
        /// gets this object as parent and replaces any existing endpoint.
        /// </summary>
        public IApplicationEndpoint CreateApplicationEndpoint(string shortName = null)
        {
            // Goes through the setter rather than the field, which is what links the new
            // endpoint's ParentElement to this address.
            ApplicationEndpoint = V4xxMain.Factory.CreateApplicationEndpoint(shortName);
            return ApplicationEndpoint;
        }

        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point; the setter makes this object its parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        // Accept method for visitors.
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is neither visited nor descended into, so its whole subtree is
            // invisible to visitors.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised before the children are handled and lowered at the end, so every
            // child is tested against MaxLevel at one level deeper. For example, with CurrentLevel
            // 0 and MaxLevel 0, the increment makes it 1 and no child is visited; with MaxLevel 1
            // all present children are visited.
            visitor.CurrentLevel++;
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
            // Because the getter creates the reference on first access, this condition is met
            // whenever the depth allows, so the reference is visited even when it points nowhere.
            if (visitor.CurrentLevel <= visitor.MaxLevel && AllowedIPv6ExtHeadersRef != null)
                ((IAutosarObjectBase)AllowedIPv6ExtHeadersRef).AcceptVisitor(visitor, "AllowedIPv6ExtHeadersRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AllowedTcpOptionsRef != null)
                ((IAutosarObjectBase)AllowedTcpOptionsRef).AcceptVisitor(visitor, "AllowedTcpOptionsRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ApplicationEndpoint != null)
                ((IAutosarObjectBase)ApplicationEndpoint).AcceptVisitor(visitor, "ApplicationEndpoint");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ConnectorRef != null)
                ((IAutosarObjectBase)ConnectorRef).AcceptVisitor(visitor, "ConnectorRef");
            // Collections are visited only when non-empty, but reading Count here creates them as
            // a side effect.
            if (visitor.CurrentLevel <= visitor.MaxLevel && MulticastConnectorRefs.Count > 0)
                ((IAutosarObjectBase)MulticastConnectorRefs).AcceptVisitor(visitor, "MulticastConnectorRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel && StaticSocketConnections.Count > 0)
                ((IAutosarObjectBase)StaticSocketConnections).AcceptVisitor(visitor, "StaticSocketConnections");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            // Restores the level this call found, so siblings visited next by the caller start
            // from the same depth.
            visitor.CurrentLevel--;
        }

        // Static type descriptor
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and then cached in the static field for all
                // instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SocketAddress));
                    _typeDescriptor.XsdName = "SOCKET-ADDRESS";
                    _typeDescriptor.QualifiedName = "SocketAddress";
                    _typeDescriptor.Description = "This meta-class represents a socket address towards the rest of the meta-model. The actual semantics of the represented socket address, however, is contributed by aggregation of an ApplicationEndpoint.";
                    // Linking the base descriptor lets code that walks the descriptor chain see
                    // the inherited identifiable properties as well as those added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface this class is described as realizing, from
                    // ISocketAddress up through the foundation object interface and
                    // IHasVariationPoint.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISocketAddressHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Each property descriptor is taken by name from the interface helper's
                    // descriptor, so a name here must match an entry there. The order of these
                    // calls is the order in which the descriptors are stored.
                    _typeDescriptor.PropertyDescriptors.Add(ISocketAddressHelper.TypeDescriptor.PropertyDescriptors["AllowedIPv6ExtHeadersRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISocketAddressHelper.TypeDescriptor.PropertyDescriptors["AllowedTcpOptionsRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISocketAddressHelper.TypeDescriptor.PropertyDescriptors["ApplicationEndpoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISocketAddressHelper.TypeDescriptor.PropertyDescriptors["ConnectorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISocketAddressHelper.TypeDescriptor.PropertyDescriptors["DifferentiatedServiceField"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISocketAddressHelper.TypeDescriptor.PropertyDescriptors["FlowLabel"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISocketAddressHelper.TypeDescriptor.PropertyDescriptors["IpAddress"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISocketAddressHelper.TypeDescriptor.PropertyDescriptors["MulticastConnectorRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISocketAddressHelper.TypeDescriptor.PropertyDescriptors["PathMtuDiscoveryEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISocketAddressHelper.TypeDescriptor.PropertyDescriptors["PduCollectionMaxBufferSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISocketAddressHelper.TypeDescriptor.PropertyDescriptors["PduCollectionTimeout"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISocketAddressHelper.TypeDescriptor.PropertyDescriptors["PortAddress"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISocketAddressHelper.TypeDescriptor.PropertyDescriptors["StaticSocketConnections"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISocketAddressHelper.TypeDescriptor.PropertyDescriptors["Ttl"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISocketAddressHelper.TypeDescriptor.PropertyDescriptors["UdpChecksumHandling"]);
                    // VariationPoint comes from the IHasVariationPoint descriptor, not from the
                    // socket address interface.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        // Return the type descriptor for this instance.
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, the same object for every instance.
            return TypeDescriptor;
        }

        #region Get/Set properties

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first; this class's names are only tried when the
            // base reports not found.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if ("AllowedIPv6ExtHeadersRef" == propertyName)
            {
                found = true;
                return AllowedIPv6ExtHeadersRef;
            }
            if ("AllowedTcpOptionsRef" == propertyName)
            {
                found = true;
                return AllowedTcpOptionsRef;
            }
            if ("ApplicationEndpoint" == propertyName)
            {
                found = true;
                return ApplicationEndpoint;
            }
            if ("ConnectorRef" == propertyName)
            {
                found = true;
                return ConnectorRef;
            }
            if ("DifferentiatedServiceField" == propertyName)
            {
                found = true;
                return DifferentiatedServiceField;
            }
            if ("FlowLabel" == propertyName)
            {
                found = true;
                return FlowLabel;
            }
            if ("IpAddress" == propertyName)
            {
                found = true;
                return IpAddress;
            }
            if ("MulticastConnectorRefs" == propertyName)
            {
                found = true;
                return MulticastConnectorRefs;
            }
            if ("PathMtuDiscoveryEnabled" == propertyName)
            {
                found = true;
                return PathMtuDiscoveryEnabled;
            }
            if ("PduCollectionMaxBufferSize" == propertyName)
            {
                found = true;
                return PduCollectionMaxBufferSize;
            }
            if ("PduCollectionTimeout" == propertyName)
            {
                // For optional values, found is set to true and the result is null while the flag
                // is false. This lets callers tell an unset value apart from an unknown name
                // without hitting the getter's exception.
                found = true;
                if (HasPduCollectionTimeout)
                {
                    return PduCollectionTimeout;
                }
                return null;
            }
            if ("PortAddress" == propertyName)
            {
                found = true;
                return PortAddress;
            }
            if ("StaticSocketConnections" == propertyName)
            {
                found = true;
                return StaticSocketConnections;
            }
            if ("Ttl" == propertyName)
            {
                found = true;
                return Ttl;
            }
            if ("UdpChecksumHandling" == propertyName)
            {
                // Returns the enum boxed when set, or null when unset, in the same way as
                // PduCollectionTimeout.
                found = true;
                if (HasUdpChecksumHandling)
                {
                    return UdpChecksumHandling;
                }
                return null;
            }
            if ("VariationPoint" == propertyName)
            {
                found = true;
                return VariationPoint;
            }
            // Signals to the caller that neither the base nor this class has a property with this
            // name.
            found = false;
            return null;
        }

        // Setter
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base gets the first chance; a true result means it already handled an inherited
            // property.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ("AllowedIPv6ExtHeadersRef" == propertyName)
            {
                // Reference properties are owned objects with no setter, so a write by name is
                // refused with an exception rather than ignored.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SocketAddress.AllowedIPv6ExtHeadersRef' is readonly.");
            }
            if ("AllowedTcpOptionsRef" == propertyName)
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SocketAddress.AllowedTcpOptionsRef' is readonly.");
            }
            if ("ApplicationEndpoint" == propertyName)
            {
                // The as-cast turns a value of the wrong type into null, which detaches the
                // endpoint instead of throwing.
                ApplicationEndpoint = value as IApplicationEndpoint;
                return true;
            }
            if ("ConnectorRef" == propertyName)
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SocketAddress.ConnectorRef' is readonly.");
            }
            if ("DifferentiatedServiceField" == propertyName)
            {
                // A non-string value becomes null through the as-cast, which removes the element
                // from XML output; the setter's facet check still runs on it.
                DifferentiatedServiceField = value as string;
                return true;
            }
            if ("FlowLabel" == propertyName)
            {
                FlowLabel = value as string;
                return true;
            }
            if ("IpAddress" == propertyName)
            {
                IpAddress = value as string;
                return true;
            }
            if ("MulticastConnectorRefs" == propertyName)
            {
                // The collection is cleared before the items are added, so the call replaces the
                // contents instead of appending to them.
                MulticastConnectorRefs.Clear();
                foreach (IEthernetCommunicationConnectorObjectRef item in value as IEnumerable<IEthernetCommunicationConnectorObjectRef>)
                {
                    MulticastConnectorRefs.Add(item);
                }
                return true;
            }
            if ("PathMtuDiscoveryEnabled" == propertyName)
            {
                PathMtuDiscoveryEnabled = value as string;
                return true;
            }
            if ("PduCollectionMaxBufferSize" == propertyName)
            {
                PduCollectionMaxBufferSize = value as string;
                return true;
            }
            if ("PduCollectionTimeout" == propertyName)
            {
                // Null is the way to unset the optional value: only the flag is lowered, and the
                // stored double stays.
                if (value == null)
                {
                    HasPduCollectionTimeout = false;
                    return true;
                }
                // Unboxing needs a boxed double of exactly that type; a boxed int or float throws
                // InvalidCastException here.
                PduCollectionTimeout = (double)value;
                return true;
            }
            if ("PortAddress" == propertyName)
            {
                PortAddress = value as string;
                return true;
            }
            if ("StaticSocketConnections" == propertyName)
            {
                // Replaces the static socket connections wholesale: everything is cleared, then
                // each item in the given sequence is added in order.
                StaticSocketConnections.Clear();
                foreach (IStaticSocketConnection item in value as IEnumerable<IStaticSocketConnection>)
                {
                    StaticSocketConnections.Add(item);
                }
                return true;
            }
            if ("Ttl" == propertyName)
            {
                Ttl = value as string;
                return true;
            }
            if ("UdpChecksumHandling" == propertyName)
            {
                // Null clears only the flag; otherwise the value must be a boxed
                // UdpChecksumCalculationEnum or the unboxing cast throws.
                if (value == null)
                {
                    HasUdpChecksumHandling = false;
                    return true;
                }
                UdpChecksumHandling = (UdpChecksumCalculationEnum)value;
                return true;
            }
            if ("VariationPoint" == propertyName)
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            // False tells the caller that no property of this name exists on this class or its
            // base.
            return false;
        }



        #endregion

        // Child deletion
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given child first has its own children removed through DeleteChild(null) and is
            // then marked deleted. This happens before the code checks which slot holds it, so the
            // marking happens even if the method later throws.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Clearing through the setter drops the link; the endpoint object was already marked
            // deleted above.
            if (objectToBeDeleted == null || ApplicationEndpoint == objectToBeDeleted)
            {
                ApplicationEndpoint = null;
                if (objectToBeDeleted != null) return;
            }
            // The collection does its own removal; the as-cast means an object of another type
            // never matches this branch.
            if (objectToBeDeleted == null || StaticSocketConnections.Contains(objectToBeDeleted as IStaticSocketConnection))
            {
                ((IAutosarObjectBase)StaticSocketConnections).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || MulticastConnectorRefs.Contains(objectToBeDeleted as IEthernetCommunicationConnectorObjectRef))
            {
                ((IAutosarObjectBase)MulticastConnectorRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }

            // Reached only for a non-null object that matched no slot. The references
            // AllowedIPv6ExtHeadersRef, AllowedTcpOptionsRef and ConnectorRef have no branch, so
            // passing one of them ends here after it has been marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #region XML Serialization

        /// <summary>
        /// Writes the child elements in a fixed order that ReadElementsFromXml expects, after the
        /// inherited elements written by the base. Reordering any block here without changing the
        /// reader would make written files unreadable by this class.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference is written only when its TargetPath is non-empty, so a reference that
            // was created but never pointed anywhere leaves no element.
            if (AllowedIPv6ExtHeadersRef != null && !string.IsNullOrEmpty(AllowedIPv6ExtHeadersRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ALLOWED-I-PV-6-EXT-HEADERS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AllowedIPv6ExtHeadersRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (AllowedTcpOptionsRef != null && !string.IsNullOrEmpty(AllowedTcpOptionsRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ALLOWED-TCP-OPTIONS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AllowedTcpOptionsRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ApplicationEndpoint != null)
            {
                xmlWriter.WriteStartElement("APPLICATION-ENDPOINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ApplicationEndpoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ConnectorRef != null && !string.IsNullOrEmpty(ConnectorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ConnectorRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested, so null means the element is omitted, while an empty
            // string still produces an empty element.
            if (_differentiatedServiceField != null)
            {
                xmlWriter.WriteStartElement("DIFFERENTIATED-SERVICE-FIELD", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DifferentiatedServiceField);
                xmlWriter.WriteEndElement();
            }
            if (_flowLabel != null)
            {
                xmlWriter.WriteStartElement("FLOW-LABEL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(FlowLabel);
                xmlWriter.WriteEndElement();
            }
            if (_ipAddress != null)
            {
                xmlWriter.WriteStartElement("IP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IpAddress);
                xmlWriter.WriteEndElement();
            }
            // Multiple references are wrapped in one container element with one child element per
            // reference; an empty collection writes nothing at all.
            if (MulticastConnectorRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("MULTICAST-CONNECTOR-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IEthernetCommunicationConnectorObjectRef child in MulticastConnectorRefs)
                {
                    xmlWriter.WriteStartElement("MULTICAST-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)child).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (_pathMtuDiscoveryEnabled != null)
            {
                xmlWriter.WriteStartElement("PATH-MTU-DISCOVERY-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PathMtuDiscoveryEnabled);
                xmlWriter.WriteEndElement();
            }
            if (_pduCollectionMaxBufferSize != null)
            {
                xmlWriter.WriteStartElement("PDU-COLLECTION-MAX-BUFFER-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PduCollectionMaxBufferSize);
                xmlWriter.WriteEndElement();
            }
            // The flag, not the value, decides the output, so an explicitly set 0 is still
            // written.
            if (HasPduCollectionTimeout)
            {
                xmlWriter.WriteStartElement("PDU-COLLECTION-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                // The double is formatted through the shared helper rather than ToString, so
                // output does not follow the current culture's number format.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(PduCollectionTimeout));
                xmlWriter.WriteEndElement();
            }
            if (_portAddress != null)
            {
                xmlWriter.WriteStartElement("PORT-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PortAddress);
                xmlWriter.WriteEndElement();
            }
            if (StaticSocketConnections.Count > 0)
            {
                xmlWriter.WriteStartElement("STATIC-SOCKET-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
                // Each connection is written inside its own element through its concrete
                // WriteAsXml, in collection order.
                foreach (StaticSocketConnection child in StaticSocketConnections)
                {
                    xmlWriter.WriteStartElement("STATIC-SOCKET-CONNECTION", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (_ttl != null)
            {
                xmlWriter.WriteStartElement("TTL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Ttl);
                xmlWriter.WriteEndElement();
            }
            if (HasUdpChecksumHandling)
            {
                xmlWriter.WriteStartElement("UDP-CHECKSUM-HANDLING", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens; for example, a member named
                // X_Y is written as X-Y. The reader reverses this before parsing.
                xmlWriter.WriteString(UdpChecksumHandling.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// After the base has consumed the inherited elements, the reader is expected to be on the
        /// next child. Each known element is tested exactly once, in the same order the writer
        /// uses, so an element that appears out of that order is not matched here and is left for
        /// the caller.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOWED-I-PV-6-EXT-HEADERS-REF")
            {
                ((IXmlFormat)AllowedIPv6ExtHeadersRef).ReadFromXml(xmlReader);
                // Moves past the reference's end element so the next test sees the following
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOWED-TCP-OPTIONS-REF")
            {
                ((IXmlFormat)AllowedTcpOptionsRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ENDPOINT")
            {
                // Creating the endpoint replaces any existing one and makes this object its parent
                // before the endpoint reads its own content.
                ApplicationEndpoint = CreateApplicationEndpoint(null);
                ((IXmlFormat)ApplicationEndpoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTOR-REF")
            {
                ((IXmlFormat)ConnectorRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIFFERENTIATED-SERVICE-FIELD")
            {
                // For a self-closing element there is no text, so the property stays unset and
                // only the final Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps onto the text node. CheckTextNode validates what the reader is on, and
                    // ReadContentAsString consumes the text and leaves the reader on the end
                    // element, which the final Read then skips.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIFFERENTIATED-SERVICE-FIELD");
                    DifferentiatedServiceField = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLOW-LABEL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FLOW-LABEL");
                    FlowLabel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IP-ADDRESS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IP-ADDRESS");
                    IpAddress = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTICAST-CONNECTOR-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Reads child references until the matching end element; only that end element
                    // leaves the loop.
                    while (true)
                    {
                        // Each child gets a fresh entry added to the collection, which then reads
                        // its own content; the Read afterwards moves to the next sibling.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTICAST-CONNECTOR-REF")
                        {
                            ((IXmlFormat)MulticastConnectorRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MULTICAST-CONNECTOR-REFS")
                            {
                                break;
                            }
                            // Anything other than a child reference or the closing tag is passed
                            // to the shared handler, together with this object and the container
                            // name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MULTICAST-CONNECTOR-REFS");
                        }
                    }
                }
                // Moves past the container's end element, or past the container itself when it is
                // self-closing.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PATH-MTU-DISCOVERY-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PATH-MTU-DISCOVERY-ENABLED");
                    PathMtuDiscoveryEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COLLECTION-MAX-BUFFER-SIZE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PDU-COLLECTION-MAX-BUFFER-SIZE");
                    PduCollectionMaxBufferSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COLLECTION-TIMEOUT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PDU-COLLECTION-TIMEOUT");
                    // ReadContentAsDouble parses XML number syntax regardless of culture and
                    // throws on text that is not a number; a successful parse also raises
                    // HasPduCollectionTimeout through the setter.
                    PduCollectionTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-ADDRESS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PORT-ADDRESS");
                    PortAddress = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATIC-SOCKET-CONNECTIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each STATIC-SOCKET-CONNECTION adds a new collection entry with no short
                        // name, and that entry then reads its content from the element.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATIC-SOCKET-CONNECTION")
                        {
                            ((IXmlFormat)StaticSocketConnections.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "STATIC-SOCKET-CONNECTIONS")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STATIC-SOCKET-CONNECTIONS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TTL");
                    Ttl = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDP-CHECKSUM-HANDLING")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UDP-CHECKSUM-HANDLING");
                    UdpChecksumCalculationEnum enumValue;
                    // Hyphens are turned back into underscores before parsing, which reverses the
                    // writer's mapping from X_Y to X-Y.
                    bool hasValidValue = XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "UdpChecksumHandling");
                    // If the text does not name a member, the property is not assigned, so
                    // HasUdpChecksumHandling keeps its previous state.
                    if (hasValidValue)
                    {
                        UdpChecksumHandling = enumValue;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Replaces any existing variation point with a new one parented to this object,
                // which then reads its own content.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
