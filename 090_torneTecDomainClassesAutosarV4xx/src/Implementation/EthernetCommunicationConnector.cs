/*
 * Holds the Ethernet settings of one communication connector in an AUTOSAR model and moves them
 * between objects, a name-based property interface, a depth-limited visitor and AUTOSAR XML.
 * Getters create child collections and reference objects on first read, so they never return null.
 * Optional numbers and the enum pair a stored value with a has-flag. Text settings are stored even
 * when their facet check fails; the failure is only reported to the validator. WriteElementsAsXml
 * and ReadElementsFromXml each run after the base class and must share one fixed element order.
 * DeleteChild, the indexer and AcceptVisitor each walk the child slots.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// One object serves all three interfaces it implements from the same fields, so a change made
    /// through one interface is seen through the others.
    /// </summary>
    public class EthernetCommunicationConnector : AutosarIdentifiableObject, IEthernetCommunicationConnector, IEcuInstance_Connector, IMachineDesign_CommunicationConnector {
        /// <summary>
        /// _commControllerRef and _ethIpPropsRef stay null only until their getters first run.
        /// After that the getters never hand out null, and no setter exists, so the reference
        /// objects themselves are never replaced from outside.
        /// </summary>
        private ICommunicationControllerObjectRef _commControllerRef;
        /// <summary>
        /// Boolean-like and integer-like settings are kept as raw text. Whatever was read or
        /// assigned, valid or not, is stored and later written back unchanged. A null field means
        /// the element is absent, and WriteElementsAsXml skips it.
        /// </summary>
        private string _createEcuWakeupSource;
        private string _dynamicPncToChannelMappingEnabled;
        private ICommunicationConnector_EcuCommPortInstancesCollection _ecuCommPortInstances;
        private IList<string> _pncFilterArrayMasks;
        /// <summary>
        /// _pncGatewayType and _hasPncGatewayType form one optional value. The enum's default is
        /// itself a storable value, so it cannot mark absence; the flag alone decides whether the
        /// value exists.
        /// </summary>
        private PncGatewayTypeEnum _pncGatewayType;
        private bool _hasPncGatewayType;
        private IVariationPoint _variationPoint;
        private IApApplicationEndpointCollection _apApplicationEndpoints;
        private ICanXlPropsObjectRefCollection _canXlPropsRefs;
        private IEthIpPropsObjectRef _ethIpPropsRef;
        private string _ipV6PathMtuEnabled;
        /// <summary>
        /// A timeout of 0.0 is a storable value, so absence is tracked by the matching has-flag
        /// rather than by a sentinel number; the same holds for _pathMtuTimeout.
        /// </summary>
        private double _ipV6PathMtuTimeout;
        private bool _hasIpV6PathMtuTimeout;
        private string _maximumTransmissionUnit;
        private string _neighborCacheSize;
        /// <summary>
        /// Plain and unicast network endpoint references use the same collection type but separate
        /// instances, so an entry added to one is not seen in the other.
        /// </summary>
        private INetworkEndpointObjectRefCollection _networkEndpointRefs;
        private string _pathMtuEnabled;
        private double _pathMtuTimeout;
        private bool _hasPathMtuTimeout;
        private string _pncFilterDataMask;
        private INetworkEndpointObjectRefCollection _unicastNetworkEndpointRefs;
        public EthernetCommunicationConnector() 
        {
        }
        public EthernetCommunicationConnector(IAutosarObjectBase parent) : base(parent)
        
        {
        }
        public EthernetCommunicationConnector(string shortName) : base(shortName)
        
        {
        }
        #region IEthernetCommunicationConnector interface members
        /// <summary>
        /// Creates the reference object on first read, with this connector as owner. Because of
        /// this, the null checks in AcceptVisitor and WriteElementsAsXml always pass; whether the
        /// reference is written depends only on its TargetPath.
        /// </summary>
        public ICommunicationControllerObjectRef CommControllerRef {
            get {
                if (_commControllerRef == null) {
                    _commControllerRef = new CommunicationControllerObjectRef(this);
                }
                return _commControllerRef;
            }
        }
        public string CreateEcuWakeupSource {
            get {
                return _createEcuWakeupSource;
            }
            // Validation only reports. A value that fails the boolean facet check is sent to the
            // validator as a pattern-constraint failure and is still stored, so a later read
            // returns the rejected text and the XML output writes it back.
            set {
                if (!(DomainClassHelpers.CheckBooleanFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "CreateEcuWakeupSource", value));
                }
                _createEcuWakeupSource = value;
            }
        }
        public string DynamicPncToChannelMappingEnabled {
            get {
                return _dynamicPncToChannelMappingEnabled;
            }
            // The check runs before the assignment, so the validator message refers to the new
            // value while the field still holds the old one.
            set {
                if (!(DomainClassHelpers.CheckBooleanFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DynamicPncToChannelMappingEnabled", value));
                }
                _dynamicPncToChannelMappingEnabled = value;
            }
        }
        /// <summary>
        /// Lazily creates the port collection owned by this connector. Any read from the indexer,
        /// AcceptVisitor, DeleteChild or WriteElementsAsXml is enough to allocate it, even when it
        /// stays empty.
        /// </summary>
        public ICommunicationConnector_EcuCommPortInstancesCollection EcuCommPortInstances {
            get {
                if (_ecuCommPortInstances == null) {
                    _ecuCommPortInstances = new CommunicationConnector_EcuCommPortInstancesCollection(this);
                }
                return _ecuCommPortInstances;
            }
        }
        /// <summary>
        /// A plain List&lt;string&gt; with no owner and no validation, so entries added here are
        /// not checked. Both the writer and the reader treat it as an ordered sequence of mask
        /// texts.
        /// </summary>
        public IList<string> PncFilterArrayMasks {
            get {
                if (_pncFilterArrayMasks == null) {
                    _pncFilterArrayMasks = new List<string>();
                }
                return _pncFilterArrayMasks;
            }
        }
        public PncGatewayTypeEnum PncGatewayType {
            get {
                // Reading before any assignment throws instead of returning the enum default.
                // Check HasPncGatewayType first, or use GetPropertyValue, which returns null in
                // that case.
                if (!HasPncGatewayType) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'EthernetCommunicationConnector.PncGatewayType' failed. A value must be assigned first.");
                }
                return _pncGatewayType;
            }
            set {
                // Assigning any value, including the enum default, marks the property as present,
                // so the writer will emit it.
                _pncGatewayType = value;
                HasPncGatewayType = true;
            }
        }
        public bool HasPncGatewayType {
            get {
                return _hasPncGatewayType;
            }
            // Setting this to false hides the stored value from the getter and from
            // WriteElementsAsXml without erasing it. Setting it to true without assigning a value
            // exposes whatever the field holds, which is initially the enum default.
            set {
                _hasPncGatewayType = value;
            }
        }
        public IVariationPoint VariationPoint {
            get {
                return _variationPoint;
            }
            // A non-null variation point is given this connector as its parent element. Null is
            // simply stored, which empties the slot.
            set {
                _variationPoint = value;
                if (value != null) {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Collection of application endpoints owned by this connector. Unlike the reference
        /// collections, its items are searched by short name in the indexer.
        /// </summary>
        public IApApplicationEndpointCollection ApApplicationEndpoints {
            get {
                if (_apApplicationEndpoints == null) {
                    _apApplicationEndpoints = new ApApplicationEndpointCollection(this);
                }
                return _apApplicationEndpoints;
            }
        }
        public ICanXlPropsObjectRefCollection CanXlPropsRefs {
            get {
                if (_canXlPropsRefs == null) {
                    _canXlPropsRefs = new CanXlPropsObjectRefCollection(this);
                }
                return _canXlPropsRefs;
            }
        }
        /// <summary>
        /// Like CommControllerRef, this is created on first read and is never null.
        /// SetPropertyValue refuses to replace it, so it is changed only through the returned
        /// object.
        /// </summary>
        public IEthIpPropsObjectRef EthIpPropsRef {
            get {
                if (_ethIpPropsRef == null) {
                    _ethIpPropsRef = new EthIpPropsObjectRef(this);
                }
                return _ethIpPropsRef;
            }
        }
        public string IpV6PathMtuEnabled {
            get {
                return _ipV6PathMtuEnabled;
            }
            set {
                // Same report-then-store rule as the other boolean-like text settings. Facet
                // failures never prevent the assignment, and no exception is thrown here.
                if (!(DomainClassHelpers.CheckBooleanFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "IpV6PathMtuEnabled", value));
                }
                _ipV6PathMtuEnabled = value;
            }
        }
        public double IpV6PathMtuTimeout {
            get {
                // The getter throws until a value is set. SetPropertyValue with null, or setting
                // HasIpV6PathMtuTimeout to false, both return it to that state.
                if (!HasIpV6PathMtuTimeout) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'EthernetCommunicationConnector.IpV6PathMtuTimeout' failed. A value must be assigned first.");
                }
                return _ipV6PathMtuTimeout;
            }
            set {
                _ipV6PathMtuTimeout = value;
                HasIpV6PathMtuTimeout = true;
            }
        }
        public bool HasIpV6PathMtuTimeout {
            get {
                return _hasIpV6PathMtuTimeout;
            }
            // SetPropertyValue clears this flag when it receives null for IpV6PathMtuTimeout. The
            // stored double stays in the field and shows up again if the flag is set back to true.
            set {
                _hasIpV6PathMtuTimeout = value;
            }
        }
        public string MaximumTransmissionUnit {
            get {
                return _maximumTransmissionUnit;
            }
            set {
                // Checked against positive-integer facets but kept as a string. A value such as
                // 1500 is stored as the text "1500", and nothing here converts it to a number.
                if (!(DomainClassHelpers.CheckPositiveIntegerFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaximumTransmissionUnit", value));
                }
                _maximumTransmissionUnit = value;
            }
        }
        public string NeighborCacheSize {
            get {
                return _neighborCacheSize;
            }
            set {
                if (!(DomainClassHelpers.CheckPositiveIntegerFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NeighborCacheSize", value));
                }
                _neighborCacheSize = value;
            }
        }
        public INetworkEndpointObjectRefCollection NetworkEndpointRefs {
            get {
                if (_networkEndpointRefs == null) {
                    _networkEndpointRefs = new NetworkEndpointObjectRefCollection(this);
                }
                return _networkEndpointRefs;
            }
        }
        public string PathMtuEnabled {
            get {
                return _pathMtuEnabled;
            }
            set {
                // Boolean-facet check like IpV6PathMtuEnabled, but stored in its own field. The
                // two settings are written as separate elements and never affect each other.
                if (!(DomainClassHelpers.CheckBooleanFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PathMtuEnabled", value));
                }
                _pathMtuEnabled = value;
            }
        }
        public double PathMtuTimeout {
            get {
                // Throws until assigned, exactly like IpV6PathMtuTimeout. GetPropertyValue avoids
                // the exception by returning null when HasPathMtuTimeout is false.
                if (!HasPathMtuTimeout) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'EthernetCommunicationConnector.PathMtuTimeout' failed. A value must be assigned first.");
                }
                return _pathMtuTimeout;
            }
            set {
                _pathMtuTimeout = value;
                HasPathMtuTimeout = true;
            }
        }
        public bool HasPathMtuTimeout {
            get {
                return _hasPathMtuTimeout;
            }
            set {
                _hasPathMtuTimeout = value;
            }
        }
        public string PncFilterDataMask {
            get {
                return _pncFilterDataMask;
            }
            set {
                // Uses the positive-unlimited-integer check, a different facet set than
                // MaximumTransmissionUnit and NeighborCacheSize. Like them, it keeps the text
                // whatever the outcome.
                if (!(DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PncFilterDataMask", value));
                }
                _pncFilterDataMask = value;
            }
        }
        public INetworkEndpointObjectRefCollection UnicastNetworkEndpointRefs {
            get {
                if (_unicastNetworkEndpointRefs == null) {
                    _unicastNetworkEndpointRefs = new NetworkEndpointObjectRefCollection(this);
                }
                return _unicastNetworkEndpointRefs;
            }
        }
        #endregion
        #region Indexer for element access
        /// <summary>
        /// Indexer that returns a child element with a given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            // Searches the child slots in a fixed order and returns the first hit: port instances,
            // application endpoints, then the description, admin data, introduction, annotations
            // and variation point. A short name present in two slots resolves to the earlier one;
            // a miss everywhere yields null. Reading the two collections here creates them if they
            // did not exist yet.
            get {
                IAutosarReferrableObject obj;
                obj = EcuCommPortInstances[shortName];
                if (obj != null) {
                    return obj;
                }
                obj = ApApplicationEndpoints[shortName];
                if (obj != null) {
                    return obj;
                }
                // Desc, AdminData, Introduction and VariationPoint may be null, so each is tested
                // before it is indexed. Annotations is indexed directly.
                if (Desc != null) {
                    obj = Desc[shortName];
                    if (obj != null) {
                        return obj;
                    }
                }
                if (AdminData != null) {
                    obj = AdminData[shortName];
                    if (obj != null) {
                        return obj;
                    }
                }
                if (Introduction != null) {
                    obj = Introduction[shortName];
                    if (obj != null) {
                        return obj;
                    }
                }
                obj = Annotations[shortName];
                if (obj != null) {
                    return obj;
                }
                if (VariationPoint != null) {
                    obj = VariationPoint[shortName];
                    if (obj != null) {
                        return obj;
                    }
                }
                return null;
            }
        }
        #endregion
        #region CreateXyz methods
        /// <summary>
        /// Creates a new object of type 'VariationPoint' and assigns it to the corresponding property.
        /// </summary>
        public IVariationPoint CreateVariationPoint() {
            // Replaces any existing variation point with a fresh one from the V4xx factory. Going
            // through the property setter makes this connector the new object's parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion
        #region IAutosarObject members
        /// <summary>
        /// To be used by Visitor design pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            // A deleted connector is skipped entirely, so neither it nor any of its children
            // reaches the visitor.
            if (IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
            // The node itself is always visited. The level is raised before the children are
            // considered, so each child is compared against MaxLevel one level deeper. With
            // MaxLevel 0, only this connector is visited. With MaxLevel 1, the children visit
            // themselves at level 1, but their own increment to 2 stops them from going deeper.
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // CommControllerRef and EthIpPropsRef are never null here, because their getters
            // create them, so both are offered to the visitor whenever depth allows. The text
            // settings, PncFilterArrayMasks and the optional numbers and enum are never visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CommControllerRef != null) {
                CommControllerRef.AcceptVisitor(visitor, "CommControllerRef");
            }
            // Collections are visited only when they hold items. Calling Count creates any
            // collection that did not exist yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && EcuCommPortInstances.Count > 0) {
                EcuCommPortInstances.AcceptVisitor(visitor, "EcuCommPortInstances");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ApApplicationEndpoints.Count > 0) {
                ApApplicationEndpoints.AcceptVisitor(visitor, "ApApplicationEndpoints");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && CanXlPropsRefs.Count > 0) {
                CanXlPropsRefs.AcceptVisitor(visitor, "CanXlPropsRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && EthIpPropsRef != null) {
                EthIpPropsRef.AcceptVisitor(visitor, "EthIpPropsRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && NetworkEndpointRefs.Count > 0) {
                NetworkEndpointRefs.AcceptVisitor(visitor, "NetworkEndpointRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && UnicastNetworkEndpointRefs.Count > 0) {
                UnicastNetworkEndpointRefs.AcceptVisitor(visitor, "UnicastNetworkEndpointRefs");
            }
            // Undoes the increment above before returning. If a child visit throws, the exception
            // propagates before this line and the level stays raised.
            --visitor.CurrentLevel;
        }
        /// <summary>
        /// Built once, on the first read of TypeDescriptor, and shared by every instance of this
        /// class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Provides access to the type descriptor of this object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // On first use, builds the descriptor: the XML element name, the base type
                // descriptor, the interfaces this class is listed as realizing, and property
                // descriptors copied by name from the interface helpers. The string keys must
                // match the helpers' property names, so renaming a property there must be mirrored
                // here.
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new TypeDescriptor(typeof(EthernetCommunicationConnector));
                    _typeDescriptor.XsdName = "ETHERNET-COMMUNICATION-CONNECTOR";
                    _typeDescriptor.QualifiedName = "EthernetCommunicationConnector";
                    _typeDescriptor.Description = "Ethernet specific attributes to the CommunicationConnector.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Eight interface descriptors are added, more than the three interfaces on the
                    // class declaration. Among them are IReferrable and IAutosarObject.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetCommunicationConnectorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are added in the same order as the elements written by
                    // WriteElementsAsXml. The connector properties come first, then
                    // VariationPoint, then the Ethernet ones.
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"CommControllerRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"CreateEcuWakeupSource"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"DynamicPncToChannelMappingEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"EcuCommPortInstances"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"PncFilterArrayMasks"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"PncGatewayType"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"ApApplicationEndpoints"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"CanXlPropsRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"EthIpPropsRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"IpV6PathMtuEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"IpV6PathMtuTimeout"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"MaximumTransmissionUnit"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"NeighborCacheSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"NetworkEndpointRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"PathMtuEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"PathMtuTimeout"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"PncFilterDataMask"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors[@"UnicastNetworkEndpointRefs"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Provides access to the type descriptor of this object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() {
            // Gives instance-level access to the static descriptor, so code holding a base-typed
            // reference still gets this class's descriptor.
            return TypeDescriptor;
        }
        #endregion
        #region Typed access when primitive setters/getters are used
        /// <summary>
        /// Returns the value of the property with the given name; found tells whether the name is known.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            // The base class answers first, so its property names take precedence; this class's
            // names are tried only when it reports found as false. Names are compared by exact,
            // case-sensitive string equality.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
            if (@"CommControllerRef" == propertyName) {
                found = true;
                return CommControllerRef;
            }
            if (@"CreateEcuWakeupSource" == propertyName) {
                found = true;
                return CreateEcuWakeupSource;
            }
            if (@"DynamicPncToChannelMappingEnabled" == propertyName) {
                found = true;
                return DynamicPncToChannelMappingEnabled;
            }
            // Collection properties return the live collection, not a copy. Changes made through
            // the returned object therefore affect this connector directly.
            if (@"EcuCommPortInstances" == propertyName) {
                found = true;
                return EcuCommPortInstances;
            }
            if (@"PncFilterArrayMasks" == propertyName) {
                found = true;
                return PncFilterArrayMasks;
            }
            if (@"PncGatewayType" == propertyName) {
                found = true;
                // Optional values are boxed only when present. An unset PncGatewayType yields null
                // with found set to true, instead of hitting the throwing getter; a set value
                // comes back as a boxed PncGatewayTypeEnum.
                return HasPncGatewayType ? (object)PncGatewayType : null;
            }
            if (@"VariationPoint" == propertyName) {
                found = true;
                return VariationPoint;
            }
            if (@"ApApplicationEndpoints" == propertyName) {
                found = true;
                return ApApplicationEndpoints;
            }
            if (@"CanXlPropsRefs" == propertyName) {
                found = true;
                return CanXlPropsRefs;
            }
            if (@"EthIpPropsRef" == propertyName) {
                found = true;
                return EthIpPropsRef;
            }
            if (@"IpV6PathMtuEnabled" == propertyName) {
                found = true;
                return IpV6PathMtuEnabled;
            }
            if (@"IpV6PathMtuTimeout" == propertyName) {
                found = true;
                // Same pattern for the doubles. With IpV6PathMtuTimeout set to 2.5, the caller
                // gets a boxed 2.5; after SetPropertyValue with null, it gets null again.
                return HasIpV6PathMtuTimeout ? (object)IpV6PathMtuTimeout : null;
            }
            if (@"MaximumTransmissionUnit" == propertyName) {
                found = true;
                return MaximumTransmissionUnit;
            }
            if (@"NeighborCacheSize" == propertyName) {
                found = true;
                return NeighborCacheSize;
            }
            if (@"NetworkEndpointRefs" == propertyName) {
                found = true;
                return NetworkEndpointRefs;
            }
            if (@"PathMtuEnabled" == propertyName) {
                found = true;
                return PathMtuEnabled;
            }
            if (@"PathMtuTimeout" == propertyName) {
                found = true;
                return HasPathMtuTimeout ? (object)PathMtuTimeout : null;
            }
            if (@"PncFilterDataMask" == propertyName) {
                found = true;
                return PncFilterDataMask;
            }
            if (@"UnicastNetworkEndpointRefs" == propertyName) {
                found = true;
                return UnicastNetworkEndpointRefs;
            }
            // An unknown name leaves found false and returns null. The found flag is the only way
            // a caller can tell this apart from a known property whose value is null.
            found = false;
            return null;
        }
        /// <summary>
        /// Sets the property with the given name. Returns true on success; false otherwise.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value) {
            // Again the base class gets the first chance. Any name it handles returns true before
            // this class examines the name.
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (@"CommControllerRef" == propertyName) {
                // Reference properties cannot be replaced through this method. Asking for either
                // one throws instead of returning false, so a caller never mistakes it for an
                // unknown name.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EthernetCommunicationConnector.CommControllerRef' is readonly.");
            }
            if (@"CreateEcuWakeupSource" == propertyName) {
                // The as cast turns a non-string value into null, which the setter then stores,
                // clearing the setting.
                CreateEcuWakeupSource = (value as string);
                return true;
            }
            if (@"DynamicPncToChannelMappingEnabled" == propertyName) {
                DynamicPncToChannelMappingEnabled = (value as string);
                return true;
            }
            if (@"EcuCommPortInstances" == propertyName) {
                // The collection is cleared before value is enumerated. If value is not an
                // enumerable of this element type, the as cast yields null and the foreach throws,
                // leaving the collection empty. Passing the collection itself empties it before it
                // is read.
                EcuCommPortInstances.Clear();
                foreach (ICommunicationConnector_EcuCommPortInstance obj in (value as IEnumerable<ICommunicationConnector_EcuCommPortInstance>)) {
                    EcuCommPortInstances.Add(obj);
                }
                return true;
            }
            if (@"PncFilterArrayMasks" == propertyName) {
                PncFilterArrayMasks.Clear();
                foreach (string elem in (value as IEnumerable<string>)) {
                    PncFilterArrayMasks.Add(elem);
                }
                return true;
            }
            if (@"PncGatewayType" == propertyName) {
                // Null marks the value absent without resetting the stored enum. Any other value
                // is unboxed by a direct cast, which throws InvalidCastException for values such
                // as strings.
                if (value == null) {
                    HasPncGatewayType = false;
                    return true;
                }
                else {
                    PncGatewayType = (PncGatewayTypeEnum)value;
                    return true;
                }
            }
            if (@"VariationPoint" == propertyName) {
                VariationPoint = (value as IVariationPoint);
                return true;
            }
            if (@"ApApplicationEndpoints" == propertyName) {
                ApApplicationEndpoints.Clear();
                foreach (IApApplicationEndpoint obj in (value as IEnumerable<IApApplicationEndpoint>)) {
                    ApApplicationEndpoints.Add(obj);
                }
                return true;
            }
            if (@"CanXlPropsRefs" == propertyName) {
                CanXlPropsRefs.Clear();
                foreach (ICanXlPropsObjectRef obj in (value as IEnumerable<ICanXlPropsObjectRef>)) {
                    CanXlPropsRefs.Add(obj);
                }
                return true;
            }
            if (@"EthIpPropsRef" == propertyName) {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EthernetCommunicationConnector.EthIpPropsRef' is readonly.");
            }
            if (@"IpV6PathMtuEnabled" == propertyName) {
                IpV6PathMtuEnabled = (value as string);
                return true;
            }
            if (@"IpV6PathMtuTimeout" == propertyName) {
                if (value == null) {
                    HasIpV6PathMtuTimeout = false;
                    return true;
                }
                else {
                    // The cast is an unboxing conversion, so only a boxed double works. A boxed
                    // int such as 5 throws InvalidCastException, while 5.0 is accepted.
                    IpV6PathMtuTimeout = (double)value;
                    return true;
                }
            }
            if (@"MaximumTransmissionUnit" == propertyName) {
                MaximumTransmissionUnit = (value as string);
                return true;
            }
            if (@"NeighborCacheSize" == propertyName) {
                NeighborCacheSize = (value as string);
                return true;
            }
            if (@"NetworkEndpointRefs" == propertyName) {
                NetworkEndpointRefs.Clear();
                foreach (INetworkEndpointObjectRef obj in (value as IEnumerable<INetworkEndpointObjectRef>)) {
                    NetworkEndpointRefs.Add(obj);
                }
                return true;
            }
            if (@"PathMtuEnabled" == propertyName) {
                PathMtuEnabled = (value as string);
                return true;
            }
            if (@"PathMtuTimeout" == propertyName) {
                if (value == null) {
                    HasPathMtuTimeout = false;
                    return true;
                }
                else {
                    PathMtuTimeout = (double)value;
                    return true;
                }
            }
            if (@"PncFilterDataMask" == propertyName) {
                PncFilterDataMask = (value as string);
                return true;
            }
            if (@"UnicastNetworkEndpointRefs" == propertyName) {
                UnicastNetworkEndpointRefs.Clear();
                foreach (INetworkEndpointObjectRef obj in (value as IEnumerable<INetworkEndpointObjectRef>)) {
                    UnicastNetworkEndpointRefs.Add(obj);
                }
                return true;
            }
            // False tells the caller the name belongs to neither this class nor its base.
            return false;
        }
        #endregion
        #region Delete children, etc.
        /// <summary>
        /// Implementation of IAutosarObjectBase.DeleteChild.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            // Before any slot is searched, the object's own children are deleted through
            // DeleteChild(null), and the object is flagged IsDeleted.
            if (objectToBeDeleted != null) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single slots are compared with == and cleared by assigning null. Collection slots
            // are matched with Contains and removed through that collection's own DeleteChild.
            if (objectToBeDeleted == null || (LongName == objectToBeDeleted)) {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (Desc == objectToBeDeleted)) {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (AdminData == objectToBeDeleted)) {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (Introduction == objectToBeDeleted)) {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // For an object of another type, the as cast yields null, and Contains is asked about
            // null instead.
            if (objectToBeDeleted == null || EcuCommPortInstances.Contains(objectToBeDeleted as ICommunicationConnector_EcuCommPortInstance)) {
                this.EcuCommPortInstances.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // With null, VariationPoint goes through its setter, which skips the parent
            // assignment.
            if (objectToBeDeleted == null || (VariationPoint == objectToBeDeleted)) {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || CanXlPropsRefs.Contains(objectToBeDeleted as ICanXlPropsObjectRef)) {
                this.CanXlPropsRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || NetworkEndpointRefs.Contains(objectToBeDeleted as INetworkEndpointObjectRef)) {
                this.NetworkEndpointRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || UnicastNetworkEndpointRefs.Contains(objectToBeDeleted as INetworkEndpointObjectRef)) {
                this.UnicastNetworkEndpointRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ApApplicationEndpoints.Contains(objectToBeDeleted as IApApplicationEndpoint)) {
                this.ApApplicationEndpoints.DeleteChild(objectToBeDeleted);
                return;
            }
            // Only reached when the object is in none of the child slots above. CommControllerRef and
            // EthIpPropsRef are not checked here, so passing one of them throws this exception.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        #region Xml serialization
        /// <summary>
        /// Writes all sub elements of this object as XML.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            // The base class writes its shared elements first. The order of the blocks below must
            // match the order in which ReadElementsFromXml tests for them, because the reader
            // checks each element name once, in sequence, and never looks back.
            base.WriteElementsAsXml(xmlWriter);
            // The reference getter always creates the object, so only a null or empty TargetPath
            // keeps the element out of the output.
            if (CommControllerRef != null && !(string.IsNullOrEmpty(CommControllerRef.TargetPath))) {
                xmlWriter.WriteStartElement("COMM-CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
                (CommControllerRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Text settings are tested on the backing field. A null field omits the element, while
            // an empty string is still written as an element.
            if (_createEcuWakeupSource != null) {
                xmlWriter.WriteStartElement("CREATE-ECU-WAKEUP-SOURCE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CreateEcuWakeupSource);
                xmlWriter.WriteEndElement();
            }
            if (_dynamicPncToChannelMappingEnabled != null) {
                xmlWriter.WriteStartElement("DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DynamicPncToChannelMappingEnabled);
                xmlWriter.WriteEndElement();
            }
            if (EcuCommPortInstances.Count > 0) {
                xmlWriter.WriteStartElement("ECU-COMM-PORT-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ICommunicationConnector_EcuCommPortInstance> _collectionEnumerator = EcuCommPortInstances.GetEnumerator();
                // Items are written in collection order. For [FramePort A, ISignalPort B,
                // FramePort C], the first pass writes A, skips the IPduPort loop, writes B and
                // sees MoveNext succeed on C. The outer loop then makes a second pass that writes
                // C.
                bool _wasMoreElements = _collectionEnumerator.MoveNext();
                while (_wasMoreElements) {
                    _wasMoreElements = false;
                    // Each inner loop writes a run of consecutive items of one port kind under
                    // that kind's tag, then advances. _wasMoreElements is true only if the last
                    // advance found another item.
                    while (_collectionEnumerator.Current is IFramePort) {
                        torneTec.DomainClasses.Autosar.V4xx.IFramePort _castedObject = (torneTec.DomainClasses.Autosar.V4xx.IFramePort)_collectionEnumerator.Current;
                        xmlWriter.WriteStartElement("FRAME-PORT", XmlFormatHelpers.ArNamespaceUrl);
                        (_castedObject as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        _wasMoreElements = _collectionEnumerator.MoveNext();
                    }
                    while (_collectionEnumerator.Current is IIPduPort) {
                        torneTec.DomainClasses.Autosar.V4xx.IIPduPort _castedObject = (torneTec.DomainClasses.Autosar.V4xx.IIPduPort)_collectionEnumerator.Current;
                        xmlWriter.WriteStartElement("I-PDU-PORT", XmlFormatHelpers.ArNamespaceUrl);
                        (_castedObject as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        _wasMoreElements = _collectionEnumerator.MoveNext();
                    }
                    while (_collectionEnumerator.Current is IISignalPort) {
                        torneTec.DomainClasses.Autosar.V4xx.IISignalPort _castedObject = (torneTec.DomainClasses.Autosar.V4xx.IISignalPort)_collectionEnumerator.Current;
                        xmlWriter.WriteStartElement("I-SIGNAL-PORT", XmlFormatHelpers.ArNamespaceUrl);
                        (_castedObject as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        _wasMoreElements = _collectionEnumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Each mask becomes its own child element in list order. The wrapper element is
            // omitted when the list is empty.
            if (PncFilterArrayMasks.Count > 0) {
                xmlWriter.WriteStartElement("PNC-FILTER-ARRAY-MASKS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<string> _collectionEnumerator = PncFilterArrayMasks.GetEnumerator();
                while (_collectionEnumerator.MoveNext()) {
                    string elem = _collectionEnumerator.Current;
                    xmlWriter.WriteStartElement("PNC-FILTER-ARRAY-MASK", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(elem);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (HasPncGatewayType) {
                xmlWriter.WriteStartElement("PNC-GATEWAY-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // The enum's ToString gives its member name, which becomes the element text. The
                // reader parses that text back with TryParseEnum.
                xmlWriter.WriteString(PncGatewayType.ToString());
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ApApplicationEndpoints.Count > 0) {
                xmlWriter.WriteStartElement("AP-APPLICATION-ENDPOINTS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IApApplicationEndpoint> _collectionEnumerator = ApApplicationEndpoints.GetEnumerator();
                while (_collectionEnumerator.MoveNext()) {
                    // The cast requires every item to be the concrete ApApplicationEndpoint class.
                    // Any other implementation of IApApplicationEndpoint makes it throw
                    // InvalidCastException.
                    ApApplicationEndpoint _currentItem = (ApApplicationEndpoint)_collectionEnumerator.Current;
                    xmlWriter.WriteStartElement("AP-APPLICATION-ENDPOINT", XmlFormatHelpers.ArNamespaceUrl);
                    _currentItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (CanXlPropsRefs.Count > 0) {
                xmlWriter.WriteStartElement("CAN-XL-PROPS-REFS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ICanXlPropsObjectRef> _collectionEnumerator = CanXlPropsRefs.GetEnumerator();
                while (_collectionEnumerator.MoveNext()) {
                    ICanXlPropsObjectRef _currentItem = _collectionEnumerator.Current;
                    xmlWriter.WriteStartElement("CAN-XL-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
                    (_currentItem as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Same rule as CommControllerRef: the getter never returns null, so only the
            // TargetPath test decides whether the element is written.
            if (EthIpPropsRef != null && !(string.IsNullOrEmpty(EthIpPropsRef.TargetPath))) {
                xmlWriter.WriteStartElement("ETH-IP-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
                (EthIpPropsRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_ipV6PathMtuEnabled != null) {
                xmlWriter.WriteStartElement("IP-V-6-PATH-MTU-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IpV6PathMtuEnabled);
                xmlWriter.WriteEndElement();
            }
            if (HasIpV6PathMtuTimeout) {
                xmlWriter.WriteStartElement("IP-V-6-PATH-MTU-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                // Doubles go through DomainClassHelpers.Float64ToString rather than a
                // culture-dependent ToString. The text is later read back with
                // ReadContentAsDouble.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(IpV6PathMtuTimeout));
                xmlWriter.WriteEndElement();
            }
            if (_maximumTransmissionUnit != null) {
                xmlWriter.WriteStartElement("MAXIMUM-TRANSMISSION-UNIT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaximumTransmissionUnit);
                xmlWriter.WriteEndElement();
            }
            if (_neighborCacheSize != null) {
                xmlWriter.WriteStartElement("NEIGHBOR-CACHE-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NeighborCacheSize);
                xmlWriter.WriteEndElement();
            }
            if (NetworkEndpointRefs.Count > 0) {
                xmlWriter.WriteStartElement("NETWORK-ENDPOINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<INetworkEndpointObjectRef> _collectionEnumerator = NetworkEndpointRefs.GetEnumerator();
                while (_collectionEnumerator.MoveNext()) {
                    INetworkEndpointObjectRef _currentItem = _collectionEnumerator.Current;
                    xmlWriter.WriteStartElement("NETWORK-ENDPOINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    (_currentItem as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (_pathMtuEnabled != null) {
                xmlWriter.WriteStartElement("PATH-MTU-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PathMtuEnabled);
                xmlWriter.WriteEndElement();
            }
            if (HasPathMtuTimeout) {
                xmlWriter.WriteStartElement("PATH-MTU-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(PathMtuTimeout));
                xmlWriter.WriteEndElement();
            }
            if (_pncFilterDataMask != null) {
                xmlWriter.WriteStartElement("PNC-FILTER-DATA-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PncFilterDataMask);
                xmlWriter.WriteEndElement();
            }
            if (UnicastNetworkEndpointRefs.Count > 0) {
                xmlWriter.WriteStartElement("UNICAST-NETWORK-ENDPOINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<INetworkEndpointObjectRef> _collectionEnumerator = UnicastNetworkEndpointRefs.GetEnumerator();
                while (_collectionEnumerator.MoveNext()) {
                    INetworkEndpointObjectRef _currentItem = _collectionEnumerator.Current;
                    xmlWriter.WriteStartElement("UNICAST-NETWORK-ENDPOINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    (_currentItem as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads all sub elements of this object from the given reader.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            // Each block below runs only if the current node is the expected start element. An
            // absent optional element is simply skipped, and the next test sees the same node.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONTROLLER-REF") {
                (CommControllerRef as IXmlFormat).ReadFromXml(xmlReader);
                // The reference object reads its own element first; this Read then moves on to the
                // next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CREATE-ECU-WAKEUP-SOURCE") {
                // For a non-empty element, the code steps to its text, verifies it is a text node,
                // then reads it. ReadContentAsString leaves the reader on the end tag, which the
                // final Read moves past. An empty element leaves the property unchanged and is
                // consumed by that same final Read.
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CREATE-ECU-WAKEUP-SOURCE");
                    CreateEcuWakeupSource = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED") {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED");
                    DynamicPncToChannelMappingEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Reading appends to EcuCommPortInstances without clearing it first, so ports already
            // held by the object are kept.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES") {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    // Loops until the wrapper's end tag, and each child tag decides which kind of
                    // port is created. The branch for any other node does not move the reader, so
                    // the loop relies on HandleUnexpectedXmlNode to move on or stop it.
                    while (true) {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT") {
                            torneTec.DomainClasses.Autosar.V4xx.IFramePort smObject;
                            smObject = EcuCommPortInstances.AddNewFramePort(null);
                            (smObject as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-PORT") {
                            torneTec.DomainClasses.Autosar.V4xx.IIPduPort smObject;
                            smObject = EcuCommPortInstances.AddNewIPduPort(null);
                            (smObject as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-PORT") {
                            torneTec.DomainClasses.Autosar.V4xx.IISignalPort smObject;
                            smObject = EcuCommPortInstances.AddNewISignalPort(null);
                            (smObject as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES")) {
                            break;
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-COMM-PORT-INSTANCES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-FILTER-ARRAY-MASKS") {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    while (true) {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-FILTER-ARRAY-MASK") {
                            // Steps into the mask element and reads its text; an empty mask adds
                            // an empty string. Unlike the single-value blocks, this does no
                            // text-node check.
                            var _value = string.Empty;
                            if (!xmlReader.IsEmptyElement) {
                                xmlReader.Read();
                                _value = xmlReader.ReadContentAsString();
                            }
                            PncFilterArrayMasks.Add(_value);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "PNC-FILTER-ARRAY-MASKS")) {
                            break;
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PNC-FILTER-ARRAY-MASKS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-GATEWAY-TYPE") {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-GATEWAY-TYPE");
                    PncGatewayTypeEnum enumValue;
                    // Text that TryParseEnum rejects leaves PncGatewayType untouched.
                    // HasPncGatewayType then stays false unless a value had been assigned earlier.
                    if (XmlFormatUtilities.TryParseEnum<PncGatewayTypeEnum>(xmlReader.ReadContentAsString(), out enumValue, this, "PncGatewayType")) {
                        PncGatewayType = enumValue;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
                // Creates a fresh variation point, replacing any existing one, and lets it read
                // its own element.
                VariationPoint = CreateVariationPoint();
                (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AP-APPLICATION-ENDPOINTS") {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    while (true) {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AP-APPLICATION-ENDPOINT") {
                            torneTec.DomainClasses.Autosar.V4xx.IApApplicationEndpoint smObject;
                            // AddNew creates an endpoint inside this connector's collection before
                            // its content is read, so a failure while reading leaves a partly
                            // filled endpoint in the collection.
                            smObject = ApApplicationEndpoints.AddNew(null);
                            (smObject as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "AP-APPLICATION-ENDPOINTS")) {
                            break;
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AP-APPLICATION-ENDPOINTS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-XL-PROPS-REFS") {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    while (true) {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-XL-PROPS-REF") {
                            (CanXlPropsRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CAN-XL-PROPS-REFS")) {
                            break;
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAN-XL-PROPS-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETH-IP-PROPS-REF") {
                (EthIpPropsRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IP-V-6-PATH-MTU-ENABLED") {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IP-V-6-PATH-MTU-ENABLED");
                    IpV6PathMtuEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IP-V-6-PATH-MTU-TIMEOUT") {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IP-V-6-PATH-MTU-TIMEOUT");
                    // ReadContentAsDouble parses the text as an XML double and throws if it is not
                    // one. The setter then marks the timeout as present.
                    IpV6PathMtuTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-TRANSMISSION-UNIT") {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-TRANSMISSION-UNIT");
                    // Read values go through the property setters, so facet failures in the
                    // document are reported to the validator just as for values assigned in code.
                    MaximumTransmissionUnit = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NEIGHBOR-CACHE-SIZE") {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NEIGHBOR-CACHE-SIZE");
                    NeighborCacheSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-ENDPOINT-REFS") {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    while (true) {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-ENDPOINT-REF") {
                            (NetworkEndpointRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NETWORK-ENDPOINT-REFS")) {
                            break;
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NETWORK-ENDPOINT-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PATH-MTU-ENABLED") {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PATH-MTU-ENABLED");
                    PathMtuEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PATH-MTU-TIMEOUT") {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PATH-MTU-TIMEOUT");
                    PathMtuTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-FILTER-DATA-MASK") {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-FILTER-DATA-MASK");
                    PncFilterDataMask = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // This is the last element this class reads; any node that follows is left for the
            // caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNICAST-NETWORK-ENDPOINT-REFS") {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    while (true) {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNICAST-NETWORK-ENDPOINT-REF") {
                            (UnicastNetworkEndpointRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "UNICAST-NETWORK-ENDPOINT-REFS")) {
                            break;
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "UNICAST-NETWORK-ENDPOINT-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
