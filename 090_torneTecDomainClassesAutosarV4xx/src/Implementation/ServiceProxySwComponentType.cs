/*
 * Holds one service-proxy software component in an in-memory AUTOSAR model and converts it to and
 * from XML. Single children sit in fields and child lists in collections that are created on first
 * read, so callers never see null collections. Lookup by short name, visiting, generic get/set by
 * property name, deletion, writing and reading all go through the same children in a fixed order.
 * That order matches the type descriptor and the XML element order. Assigned children and lazily
 * built collections are tied to this object as their parent.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Xml;
    using Foundation;
    using Foundation.Implementation;

    /// <summary>
    /// This class provides the ability to express a software-component which provides access to an internal service for remote ECUs. It acts as a proxy for the service providing access to the service. An important use case is the request of vehicle mode switches: Such requests can be communicated via sender-receiver interfaces across ECU boundaries, but the mode manager being responsible to perform the mode switches is an AUTOSAR Service which is located in the Basic Software and is not visible in the VFB view. To handle this situation, a ServiceProxySwComponentType will act as proxy for the mode manager. It will have R-Ports to be connected with the mode requestors on VFB level and Service-Ports to be connected with the local mode manager at ECU integration time. Apart from the semantics, a ServiceProxySwComponentType has these specific properties: * A prototype of it can be mapped to more than one ECUs in the system description. * Exactly one additional instance of it will be created in the ECU-Extract per ECU to which the prototype has been mapped. * For remote communication, it can have only R-Ports with sender-receiver interfaces and 1:n semantics. * There shall be no connectors between two prototypes of any ServiceProxySwComponentType.
    /// </summary>
    public class ServiceProxySwComponentType : AutosarIdentifiableObject, IServiceProxySwComponentType, GalroDorPackage_Element {
        /// <summary>
        /// Optional single child. It is null until assigned, created through CreateVariationPoint,
        /// or read from a VARIATION-POINT element. The VariationPoint setter is the only place that
        /// sets its ParentElement, so code that assigns this field directly skips that parent link.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Backing store for BlueprintPolicys. It stays null until the getter first runs. Any read
        /// through the property, including the ones made by the indexer, AcceptVisitor, DeleteChild
        /// and WriteElementsAsXml, creates an empty collection owned by this element.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

        /// <summary>
        /// Plain text value with no parent link. Null means absent, and WriteElementsAsXml then
        /// omits SHORT-NAME-PATTERN. An empty string is not null, so it is still written as an
        /// empty element.
        /// </summary>
        private string _shortNamePattern;

        /// <summary>
        /// Like the other collection fields below, this one is created on first access with this
        /// element as owner. The field is never read directly outside its getter, so it can only be
        /// null before that first access.
        /// </summary>
        private ISwComponentDocumentationCollection _swComponentDocumentations;

        private IConsistencyNeedsCollection _consistencyNeedss;

        /// <summary>
        /// Port list that can mix three port kinds: P-, PR- and R-port prototypes. The writer and
        /// reader tell them apart by interface type and element name. An item of any other type is
        /// not written by WriteElementsAsXml.
        /// </summary>
        private ISwComponentType_PortsCollection _ports;

        private IPortGroupCollection _portGroups;

        /// <summary>
        /// Holds references rather than owned elements. Unlike the composite collections, the
        /// indexer does not search it by short name. It is still visited, written, read and handled
        /// by DeleteChild.
        /// </summary>
        private ISwComponentMappingConstraintsObjectRefCollection _swcMappingConstraintRefs;

        private IUnitGroupObjectRefCollection _unitGroupRefs;

        /// <summary>
        /// Internal behaviors are written only by casting each item to the concrete
        /// SwcInternalBehavior class. Items added here must be of that class for serialization to
        /// succeed.
        /// </summary>
        private ISwcInternalBehaviorCollection _internalBehaviors;

        /// <summary>
        /// Optional single child, set through the SymbolProps setter, CreateSymbolProps or the
        /// SYMBOL-PROPS element. The indexer matches it by comparing its own ShortName, not through
        /// a collection lookup.
        /// </summary>
        private ISymbolProps _symbolProps;

        /// <summary>
        /// Shared by every instance. It is filled once by the static TypeDescriptor getter and then
        /// returned unchanged by it and by GetTypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ServiceProxySwComponentType() {
        }

        /// <summary>
        /// Creates an instance and sets the parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public ServiceProxySwComponentType(IAutosarObjectBase parent) : 
                base(parent) {
        }

        /// <summary>
        /// Creates an instance and sets the short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public ServiceProxySwComponentType(string shortName) : 
                base(shortName) {
        }
        #endregion
        #region IServiceProxySwComponentType Members
        
        /// <summary>
        /// Gets/sets the value of the VariationPoint property. 
        /// </summary>
        /// <value>The value of the VariationPoint property.</value>
        public IVariationPoint VariationPoint {
            get {
                return this._variationPoint;
            }
            // Assigning a non-null value makes this element its parent. Assigning null only clears
            // the field. The previous value, if any, is dropped without any change to its
            // ParentElement.
            set {
                this._variationPoint = value;
                if (value != null) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets the BlueprintPolicys element collection. 
        /// </summary>
        /// <value>The value of the BlueprintPolicys property.</value>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys {
            get {
                if ((this._blueprintPolicys == null)) {
                    // Lazy creation: the first read builds an empty collection bound to this
                    // element. Later reads return the same instance, so items added through one
                    // reference are seen through all others.
                    this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return this._blueprintPolicys;
            }
        }
        
        /// <summary>
        /// Gets/sets the value of the ShortNamePattern property. 
        /// </summary>
        /// <value>The value of the ShortNamePattern property.</value>
        public string ShortNamePattern {
            get {
                return this._shortNamePattern;
            }
            // No parent is set because the value is a string. An empty string and null are kept as
            // distinct values.
            set {
                this._shortNamePattern = value;
            }
        }
        
        /// <summary>
        /// Gets the SwComponentDocumentations element collection. 
        /// </summary>
        /// <value>The value of the SwComponentDocumentations property.</value>
        public ISwComponentDocumentationCollection SwComponentDocumentations {
            get {
                if ((this._swComponentDocumentations == null)) {
                    this._swComponentDocumentations = new SwComponentDocumentationCollection(this);
                }
                return this._swComponentDocumentations;
            }
        }
        
        /// <summary>
        /// Gets the ConsistencyNeedss element collection. 
        /// </summary>
        /// <value>The value of the ConsistencyNeedss property.</value>
        public IConsistencyNeedsCollection ConsistencyNeedss {
            get {
                if ((this._consistencyNeedss == null)) {
                    this._consistencyNeedss = new ConsistencyNeedsCollection(this);
                }
                return this._consistencyNeedss;
            }
        }
        
        /// <summary>
        /// Gets the Ports element collection. 
        /// </summary>
        /// <value>The value of the Ports property.</value>
        public ISwComponentType_PortsCollection Ports {
            get {
                if ((this._ports == null)) {
                    // Same lazy pattern as the other collections. Because the writer, reader,
                    // visitor and DeleteChild all read Ports through this getter, any of them
                    // allocates the collection even when no port exists.
                    this._ports = new SwComponentType_PortsCollection(this);
                }
                return this._ports;
            }
        }
        
        /// <summary>
        /// Gets the PortGroups element collection. 
        /// </summary>
        /// <value>The value of the PortGroups property.</value>
        public IPortGroupCollection PortGroups {
            get {
                if ((this._portGroups == null)) {
                    this._portGroups = new PortGroupCollection(this);
                }
                return this._portGroups;
            }
        }
        
        /// <summary>
        /// Gets the SwcMappingConstraintRefs element collection. 
        /// </summary>
        /// <value>The value of the SwcMappingConstraintRefs property.</value>
        public ISwComponentMappingConstraintsObjectRefCollection SwcMappingConstraintRefs {
            get {
                if ((this._swcMappingConstraintRefs == null)) {
                    // Reference collection created on demand like the owned ones. Only the way it
                    // is searched differs: the indexer skips it.
                    this._swcMappingConstraintRefs = new SwComponentMappingConstraintsObjectRefCollection(this);
                }
                return this._swcMappingConstraintRefs;
            }
        }
        
        /// <summary>
        /// Gets the UnitGroupRefs element collection. 
        /// </summary>
        /// <value>The value of the UnitGroupRefs property.</value>
        public IUnitGroupObjectRefCollection UnitGroupRefs {
            get {
                if ((this._unitGroupRefs == null)) {
                    this._unitGroupRefs = new UnitGroupObjectRefCollection(this);
                }
                return this._unitGroupRefs;
            }
        }
        
        /// <summary>
        /// Gets the InternalBehaviors element collection. 
        /// </summary>
        /// <value>The value of the InternalBehaviors property.</value>
        public ISwcInternalBehaviorCollection InternalBehaviors {
            get {
                if ((this._internalBehaviors == null)) {
                    // The reader fills this collection through AddNew(null), which creates each
                    // behavior inside this collection before its XML content is read into it.
                    this._internalBehaviors = new SwcInternalBehaviorCollection(this);
                }
                return this._internalBehaviors;
            }
        }
        
        /// <summary>
        /// Gets/sets the value of the SymbolProps property. 
        /// </summary>
        /// <value>The value of the SymbolProps property.</value>
        public ISymbolProps SymbolProps {
            get {
                return this._symbolProps;
            }
            // Same ownership rule as VariationPoint: a non-null value gets this element as
            // ParentElement, and null simply empties the slot.
            set {
                this._symbolProps = value;
                if (value != null) {
                    value.ParentElement = this;
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Finds an object within the composition hierarchy of this element by its short name.
        /// </summary>
        /// <param name="shortName">The short name of this IAutosarObject element.</param>
        /// <value>The element with this short name (if any).</value>
        public override IAutosarReferrableObject this[string shortName] {
            // Searches in a fixed order and returns the first hit. If two children in different
            // places share a short name, the one found earlier wins: ConsistencyNeedss, Ports,
            // PortGroups, InternalBehaviors, SymbolProps, Desc, AdminData, Introduction,
            // Annotations, VariationPoint, BlueprintPolicys, SwComponentDocumentations.
            // ShortNamePattern and the two reference collections are not consulted.
            get {
                IAutosarReferrableObject obj;
                // Reading each collection property here builds it if it does not yet exist. A
                // lookup on a fresh element therefore leaves empty collections behind.
                obj = ConsistencyNeedss[shortName];
                if ((obj != null)) {
                    return obj;
                }
                obj = Ports[shortName];
                if ((obj != null)) {
                    return obj;
                }
                obj = PortGroups[shortName];
                if ((obj != null)) {
                    return obj;
                }
                obj = InternalBehaviors[shortName];
                if ((obj != null)) {
                    return obj;
                }
                // SymbolProps is a single child, so its own ShortName is compared for an exact
                // string match. Its descendants are not searched.
                if (((this.SymbolProps != null) 
                            && (this.SymbolProps.ShortName == shortName))) {
                    return this.SymbolProps;
                }
                // The single inherited children Desc, AdminData and Introduction are searched
                // inside only when present. Skipping the null case avoids indexing a missing
                // child.
                if ((Desc != null)) {
                    obj = Desc[shortName];
                    if ((obj != null)) {
                        return obj;
                    }
                }
                if ((this.AdminData != null)) {
                    obj = this.AdminData[shortName];
                    if ((obj != null)) {
                        return obj;
                    }
                }
                if ((Introduction != null)) {
                    obj = Introduction[shortName];
                    if ((obj != null)) {
                        return obj;
                    }
                }
                // Annotations has no null guard here, unlike the single children above. It is used
                // as an always-present collection in AcceptVisitor and DeleteChild too.
                obj = Annotations[shortName];
                if ((obj != null)) {
                    return obj;
                }
                if ((this.VariationPoint != null)) {
                    obj = this.VariationPoint[shortName];
                    if ((obj != null)) {
                        return obj;
                    }
                }
                obj = BlueprintPolicys[shortName];
                if ((obj != null)) {
                    return obj;
                }
                obj = SwComponentDocumentations[shortName];
                if ((obj != null)) {
                    return obj;
                }
                // Null means no child on the searched paths has this short name. It is also the
                // result for any short name on an element whose children are all empty or absent.
                return null;
            }
        }
        
        /// <summary>
        /// Creates a new element of type IVariationPoint that is owned by this element.
        /// </summary>
        /// <returns>The newly created element of type IVariationPoint.</returns>
        public IVariationPoint CreateVariationPoint() {
            // Any existing VariationPoint is replaced by a fresh one from the factory. Assigning
            // through the setter makes this element its parent before it is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Creates a new element of type ISymbolProps that is owned by this element.
        /// </summary>
        /// <returns>The newly created element of type ISymbolProps.</returns>
        public ISymbolProps CreateSymbolProps() {
            // Any existing SymbolProps is replaced by a factory-made instance created with a null
            // short name. The setter links it to this element as parent.
            this.SymbolProps = V4xxMain.Factory.CreateSymbolProps(null);
            return this.SymbolProps;
        }
        
        /// <summary>
        /// Delegates the ability to accept visits by visitors to this element.
        /// </summary>
        /// <param name="visitor">An assigned visitor.</param>
        /// <param name="role">The role information of this element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            // A deleted element is skipped entirely: the visitor neither sees it nor any of its
            // children. DeleteChild sets IsDeleted on removed children before detaching them.
            if (IsDeleted) {
                return;
            }
            // The element itself is visited before its children, so the visitor sees parents
            // first. The role string tells it which property of the parent holds this element; the
            // top element may get null.
            visitor.Visit(this, role);
            // Raising the level before the children means each child check compares the child
            // depth with MaxLevel. For example, at CurrentLevel 0 with MaxLevel 0 the level
            // becomes 1, every 1 <= 0 test fails, and only this element is visited. With MaxLevel
            // 1, the direct children are also visited.
            visitor.CurrentLevel++;
            // The depth test is repeated before each child rather than once, because each child's
            // AcceptVisitor runs in between. Each child is passed the property name as its role.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < ShortNameFragments.Count))) {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (LongName != null))) {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (Desc != null))) {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null))) {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (Introduction != null))) {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            // Collections are visited only when they hold at least one item. Calling Count through
            // the getters still creates each empty collection on the first visit.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < Annotations.Count))) {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null))) {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < BlueprintPolicys.Count))) {
                BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < SwComponentDocumentations.Count))) {
                SwComponentDocumentations.AcceptVisitor(visitor, "SwComponentDocumentations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < ConsistencyNeedss.Count))) {
                ConsistencyNeedss.AcceptVisitor(visitor, "ConsistencyNeedss");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < Ports.Count))) {
                Ports.AcceptVisitor(visitor, "Ports");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < PortGroups.Count))) {
                PortGroups.AcceptVisitor(visitor, "PortGroups");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < SwcMappingConstraintRefs.Count))) {
                SwcMappingConstraintRefs.AcceptVisitor(visitor, "SwcMappingConstraintRefs");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < UnitGroupRefs.Count))) {
                UnitGroupRefs.AcceptVisitor(visitor, "UnitGroupRefs");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < InternalBehaviors.Count))) {
                InternalBehaviors.AcceptVisitor(visitor, "InternalBehaviors");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.SymbolProps != null))) {
                this.SymbolProps.AcceptVisitor(visitor, "SymbolProps");
            }
            // Restoring the level after the last child keeps the counter correct for the caller,
            // which goes on with this element's siblings at the same depth.
            visitor.CurrentLevel--;
        }
        #region Metadata
        /// <summary>
        /// Gets the type descriptor containing meta information about this type.
        /// </summary>
        /// <value>The type descriptor of this type.</value>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // Built once on first access and cached in the static field. Every later call,
                // including GetTypeDescriptor on any instance, returns the same object.
                if ((_typeDescriptor == null)) {
                    ITypeDescriptor typeDescriptor = new TypeDescriptor(typeof(ServiceProxySwComponentType));
                    typeDescriptor.XsdName = "SERVICE-PROXY-SW-COMPONENT-TYPE";
                    typeDescriptor.QualifiedName = "ServiceProxySwComponentType";
                    typeDescriptor.Description = "This class provides the ability to express a software-component which provides access" +
                        " to an internal service for remote ECUs. It acts as a proxy for the service prov" +
                        "iding access to the service. An important use case is the request of vehicle mod" +
                        "e switches: Such requests can be communicated via sender-receiver interfaces acr" +
                        "oss ECU boundaries, but the mode manager being responsible to perform the mode s" +
                        "witches is an AUTOSAR Service which is located in the Basic Software and is not v" +
                        "isible in the VFB view. To handle this situation, a ServiceProxySwComponentType" +
                        " will act as proxy for the mode manager. It will have R-Ports to be connected wi" +
                        "th the mode requestors on VFB level and Service-Ports to be connected with the l" +
                        "ocal mode manager at ECU integration time. Apart from the semantics, a ServicePr" +
                        "oxySwComponentType has these specific properties: * A prototype of it can be mapp" +
                        "ed to more than one ECUs in the system description. * Exactly one additional inst" +
                        "ance of it will be created in the ECU-Extract per ECU to which the prototype has" +
                        " been mapped. * For remote communication, it can have only R-Ports with sender-r" +
                        "eceiver interfaces and 1:n semantics. * There shall be no connectors between two" +
                        " prototypes of any ServiceProxySwComponentType.";
                    typeDescriptor.RecommendedPackage = "SwComponentTypes";
                    // Links to the base class descriptor, so metadata for inherited properties is
                    // found through the base rather than repeated here.
                    typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface this class realizes, from the specific component
                    // interfaces down to the basic object interface. Each entry comes from that
                    // interface's helper descriptor.
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceProxySwComponentTypeHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are taken by name from the interfaces that declare
                    // them. They are added in the same order in which WriteElementsAsXml writes
                    // and ReadElementsFromXml expects the matching XML elements, from
                    // VariationPoint through SymbolProps.
                    typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SwComponentDocumentations"]);
                    typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["ConsistencyNeedss"]);
                    typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["Ports"]);
                    typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["PortGroups"]);
                    typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SwcMappingConstraintRefs"]);
                    typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["UnitGroupRefs"]);
                    typeDescriptor.PropertyDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["InternalBehaviors"]);
                    typeDescriptor.PropertyDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SymbolProps"]);
                    // The static field is set only after the descriptor is fully filled, so a
                    // non-null cached value is always complete.
                    _typeDescriptor = typeDescriptor;
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the type descriptor containing meta information about this type.
        /// </summary>
        /// <value>The type descriptor of this type.</value>
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets the value of the property that is specified by the given property name.
        /// </summary>
        /// <param name="propertyName">The name of the queried property.</param>
        /// <param name="found">Indicates whether the given property is defined by this type or any of its base types.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            // Base properties are checked first. A name the base class knows is answered there,
            // and the checks below run only when found is still false.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return obj;
            }
            // Names are compared exactly and case-sensitively. Collection properties are returned
            // as their live collection objects, which the getters create if needed, so callers can
            // change them in place.
            if ((propertyName == "VariationPoint")) {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "BlueprintPolicys")) {
                found = true;
                return BlueprintPolicys;
            }
            if ((propertyName == "ShortNamePattern")) {
                found = true;
                return ShortNamePattern;
            }
            if ((propertyName == "SwComponentDocumentations")) {
                found = true;
                return SwComponentDocumentations;
            }
            if ((propertyName == "ConsistencyNeedss")) {
                found = true;
                return ConsistencyNeedss;
            }
            if ((propertyName == "Ports")) {
                found = true;
                return Ports;
            }
            if ((propertyName == "PortGroups")) {
                found = true;
                return PortGroups;
            }
            if ((propertyName == "SwcMappingConstraintRefs")) {
                found = true;
                return SwcMappingConstraintRefs;
            }
            if ((propertyName == "UnitGroupRefs")) {
                found = true;
                return UnitGroupRefs;
            }
            if ((propertyName == "InternalBehaviors")) {
                found = true;
                return InternalBehaviors;
            }
            if ((propertyName == "SymbolProps")) {
                found = true;
                return this.SymbolProps;
            }
            // An unknown name sets found to false and returns null. The caller can then tell a
            // missing property apart from a known property whose value is null.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the value of the property that is specified by the given property name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value of the property</param>
        public override bool SetPropertyValue(string propertyName, object value) {
            // The base class gets the first chance to handle the name. True means it was handled
            // there and nothing here runs.
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if ((propertyName == "VariationPoint")) {
                // The as cast turns a value of any other type into null. A wrong-typed value
                // therefore clears the VariationPoint instead of raising an error.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if ((propertyName == "BlueprintPolicys")) {
                // A collection is replaced rather than merged: it is cleared first, then filled
                // from the given sequence. If value is null or not a sequence of the matching item
                // type, the as cast gives null and GetEnumerator throws NullReferenceException
                // after the collection has already been emptied.
                BlueprintPolicys.Clear();
                System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> en = (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    IAtpBlueprint_BlueprintPolicy item = en.Current;
                    BlueprintPolicys.Add(item);
                }
                return true;
            }
            if ((propertyName == "ShortNamePattern")) {
                // A non-string value becomes null through the as cast, which removes
                // SHORT-NAME-PATTERN from later output.
                ShortNamePattern = (value as string);
                return true;
            }
            if ((propertyName == "SwComponentDocumentations")) {
                SwComponentDocumentations.Clear();
                System.Collections.Generic.IEnumerator<ISwComponentDocumentation> en = (value as System.Collections.Generic.IEnumerable<ISwComponentDocumentation>).GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    ISwComponentDocumentation item = en.Current;
                    SwComponentDocumentations.Add(item);
                }
                return true;
            }
            if ((propertyName == "ConsistencyNeedss")) {
                ConsistencyNeedss.Clear();
                System.Collections.Generic.IEnumerator<IConsistencyNeeds> en = (value as System.Collections.Generic.IEnumerable<IConsistencyNeeds>).GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    IConsistencyNeeds item = en.Current;
                    ConsistencyNeedss.Add(item);
                }
                return true;
            }
            if ((propertyName == "Ports")) {
                // Ports accept any mix of port prototypes in the given sequence. Their order after
                // replacement is the enumeration order of the value, which is also the order they
                // are written to XML.
                Ports.Clear();
                System.Collections.Generic.IEnumerator<ISwComponentType_Port> en = (value as System.Collections.Generic.IEnumerable<ISwComponentType_Port>).GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    ISwComponentType_Port item = en.Current;
                    Ports.Add(item);
                }
                return true;
            }
            if ((propertyName == "PortGroups")) {
                PortGroups.Clear();
                System.Collections.Generic.IEnumerator<IPortGroup> en = (value as System.Collections.Generic.IEnumerable<IPortGroup>).GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    IPortGroup item = en.Current;
                    PortGroups.Add(item);
                }
                return true;
            }
            if ((propertyName == "SwcMappingConstraintRefs")) {
                SwcMappingConstraintRefs.Clear();
                System.Collections.Generic.IEnumerator<ISwComponentMappingConstraintsObjectRef> en = (value as System.Collections.Generic.IEnumerable<ISwComponentMappingConstraintsObjectRef>).GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    ISwComponentMappingConstraintsObjectRef item = en.Current;
                    SwcMappingConstraintRefs.Add(item);
                }
                return true;
            }
            if ((propertyName == "UnitGroupRefs")) {
                UnitGroupRefs.Clear();
                System.Collections.Generic.IEnumerator<IUnitGroupObjectRef> en = (value as System.Collections.Generic.IEnumerable<IUnitGroupObjectRef>).GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    IUnitGroupObjectRef item = en.Current;
                    UnitGroupRefs.Add(item);
                }
                return true;
            }
            if ((propertyName == "InternalBehaviors")) {
                InternalBehaviors.Clear();
                System.Collections.Generic.IEnumerator<ISwcInternalBehavior> en = (value as System.Collections.Generic.IEnumerable<ISwcInternalBehavior>).GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    ISwcInternalBehavior item = en.Current;
                    InternalBehaviors.Add(item);
                }
                return true;
            }
            if ((propertyName == "SymbolProps")) {
                this.SymbolProps = (value as ISymbolProps);
                return true;
            }
            // False tells the caller that neither this class nor its base knows the property name,
            // so no value was set.
            return false;
        }
        #endregion

        /// <summary>
        /// This method must be called prior to the destruction of a child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted. If null, the destruction has to check whether the parent itself is about to be deleted.</param>  
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            // With a child given, the child is first cleared of its own children and marked
            // deleted. The method then searches this element's slots in order and detaches the
            // child from the first slot that holds it.
            if ((objectToBeDeleted != null)) {
                // Calling DeleteChild(null) on the child makes it delete its whole subtree.
                // Descendants are thus marked before the child itself leaves the model.
                objectToBeDeleted.DeleteChild(null);
                // The deleted flag is set before detaching. Visitors and other code that check
                // IsDeleted skip the object even while a reference to it survives elsewhere.
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument means this element itself is being deleted. Every condition is then
            // true, and each slot and collection below is cleared in turn rather than stopping at
            // the first match.
            if (((objectToBeDeleted == null) 
                        || ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)))) {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // The early return runs only for a specific child: once the owning slot is found,
                // the remaining slots are left alone and the exception at the end is not reached.
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (LongName == objectToBeDeleted))) {
                LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (Desc == objectToBeDeleted))) {
                Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted))) {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (Introduction == objectToBeDeleted))) {
                Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || Annotations.Contains((objectToBeDeleted as IAnnotation)))) {
                // Collections handle removal through their own DeleteChild, given the same
                // argument. With null this asks the collection to clear all its items.
                Annotations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted))) {
                this.VariationPoint = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || BlueprintPolicys.Contains((objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))) {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || SwComponentDocumentations.Contains((objectToBeDeleted as ISwComponentDocumentation)))) {
                SwComponentDocumentations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || ConsistencyNeedss.Contains((objectToBeDeleted as IConsistencyNeeds)))) {
                ConsistencyNeedss.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || Ports.Contains((objectToBeDeleted as ISwComponentType_Port)))) {
                Ports.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || PortGroups.Contains((objectToBeDeleted as IPortGroup)))) {
                PortGroups.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || InternalBehaviors.Contains((objectToBeDeleted as ISwcInternalBehavior)))) {
                InternalBehaviors.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || SwcMappingConstraintRefs.Contains((objectToBeDeleted as ISwComponentMappingConstraintsObjectRef)))) {
                SwcMappingConstraintRefs.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || UnitGroupRefs.Contains((objectToBeDeleted as IUnitGroupObjectRef)))) {
                UnitGroupRefs.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            // The last slot returns in both modes. With null this ends the full clear-out without
            // reaching the exception; with a matching SymbolProps it just detaches it.
            if (((objectToBeDeleted == null) 
                        || (this.SymbolProps == objectToBeDeleted))) {
                this.SymbolProps = null;
                return;
            }
            // Reached only with a non-null object that none of the slots or collections holds, for
            // example an object already detached or owned by a different parent.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        /// <summary>
        /// Serializes the child elements of this object into XML. 
        /// </summary>
        /// <param name="xmlWriter">The XML writer receiving the serialized data.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            // Inherited child elements are written first. The elements below follow in a fixed
            // order, which ReadElementsFromXml depends on when reading the result back.
            base.WriteElementsAsXml(xmlWriter);
            // Each optional single child gets a wrapper element in the AUTOSAR namespace. The
            // child writes only its own content inside that wrapper.
            if ((this.VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes nothing, not even an empty BLUEPRINT-POLICYS wrapper.
            // Reading back then leaves the collection empty.
            if ((0 < BlueprintPolicys.Count)) {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> en = BlueprintPolicys.GetEnumerator();
                // The outer loop repeats the three typed inner loops while the last MoveNext
                // succeeded. Each inner loop writes a run of items of one kind, so mixed lists
                // keep their order. For example, Single, List, Single is written as
                // BLUEPRINT-POLICY-SINGLE, BLUEPRINT-POLICY-LIST, BLUEPRINT-POLICY-SINGLE over two
                // passes.
                bool more = en.MoveNext();
                while (more) {
                    more = false;
                    // The element name is picked by testing the runtime interface of each item.
                    // Each match advances the enumerator, so the next check sees the following
                    // item.
                    while ((en.Current is IBlueprintPolicyList)) {
                        IBlueprintPolicyList item = ((IBlueprintPolicyList)(en.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = en.MoveNext();
                    }
                    while ((en.Current is IBlueprintPolicyNotModifiable)) {
                        IBlueprintPolicyNotModifiable item = ((IBlueprintPolicyNotModifiable)(en.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = en.MoveNext();
                    }
                    while ((en.Current is IBlueprintPolicySingle)) {
                        IBlueprintPolicySingle item = ((IBlueprintPolicySingle)(en.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = en.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested rather than the property. Only null suppresses the
            // element, so an empty string writes an empty SHORT-NAME-PATTERN.
            if ((_shortNamePattern != null)) {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if ((0 < SwComponentDocumentations.Count)) {
                xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ISwComponentDocumentation> en = SwComponentDocumentations.GetEnumerator();
                while (en.MoveNext()) {
                    // Each item is cast to the concrete SwComponentDocumentation class. An item
                    // that only implements the interface would throw InvalidCastException here.
                    SwComponentDocumentation item = ((SwComponentDocumentation)(en.Current));
                    xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((0 < ConsistencyNeedss.Count)) {
                xmlWriter.WriteStartElement("CONSISTENCY-NEEDSS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IConsistencyNeeds> en = ConsistencyNeedss.GetEnumerator();
                while (en.MoveNext()) {
                    ConsistencyNeeds item = ((ConsistencyNeeds)(en.Current));
                    xmlWriter.WriteStartElement("CONSISTENCY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((0 < Ports.Count)) {
                // Ports use the same run-grouping loop as the blueprint policies. P-, PR- and
                // R-port prototypes are written with their own element names in their list order.
                xmlWriter.WriteStartElement("PORTS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ISwComponentType_Port> en = Ports.GetEnumerator();
                bool more = en.MoveNext();
                while (more) {
                    more = false;
                    while ((en.Current is IPPortPrototype)) {
                        IPPortPrototype item = ((IPPortPrototype)(en.Current));
                        xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = en.MoveNext();
                    }
                    while ((en.Current is IPrPortPrototype)) {
                        IPrPortPrototype item = ((IPrPortPrototype)(en.Current));
                        xmlWriter.WriteStartElement("PR-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = en.MoveNext();
                    }
                    while ((en.Current is IRPortPrototype)) {
                        IRPortPrototype item = ((IRPortPrototype)(en.Current));
                        xmlWriter.WriteStartElement("R-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = en.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if ((0 < PortGroups.Count)) {
                xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IPortGroup> en = PortGroups.GetEnumerator();
                while (en.MoveNext()) {
                    PortGroup item = ((PortGroup)(en.Current));
                    xmlWriter.WriteStartElement("PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((0 < SwcMappingConstraintRefs.Count)) {
                xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ISwComponentMappingConstraintsObjectRef> en = SwcMappingConstraintRefs.GetEnumerator();
                while (en.MoveNext()) {
                    // Reference items are written through their interface without a concrete cast.
                    // Each one is wrapped in SWC-MAPPING-CONSTRAINT-REF inside the plural
                    // container.
                    ISwComponentMappingConstraintsObjectRef item = en.Current;
                    xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((0 < UnitGroupRefs.Count)) {
                xmlWriter.WriteStartElement("UNIT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IUnitGroupObjectRef> en = UnitGroupRefs.GetEnumerator();
                while (en.MoveNext()) {
                    IUnitGroupObjectRef item = en.Current;
                    xmlWriter.WriteStartElement("UNIT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((0 < InternalBehaviors.Count)) {
                xmlWriter.WriteStartElement("INTERNAL-BEHAVIORS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ISwcInternalBehavior> en = InternalBehaviors.GetEnumerator();
                while (en.MoveNext()) {
                    SwcInternalBehavior item = ((SwcInternalBehavior)(en.Current));
                    xmlWriter.WriteStartElement("SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // SymbolProps comes last, which matches the last check in ReadElementsFromXml.
            if ((this.SymbolProps != null)) {
                xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                this.SymbolProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Deserializes the child elements from XML into this object. 
        /// </summary>
        /// <param name="xmlReader">The XML reader providing the data.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            // The base reads the inherited elements first and leaves the reader on the next node.
            // Each block below checks the current node once, in the same order as the writer. An
            // element that appears before one already passed is not picked up here.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                // CreateVariationPoint already stores and parents the new object. The element's
                // content is then read into it while the reader stands on the VARIATION-POINT
                // start tag.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // This Read moves past the child element so the next check sees the following
                // sibling node.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))) {
                // A self-closing container such as <BLUEPRINT-POLICYS/> has no children and no
                // separate end tag. The loop is skipped and only the trailing Read is needed to
                // move past it.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    for (
                    ; true; 
                    ) {
                        // Each child element name selects the matching AddNew method, which
                        // creates the policy inside the collection before its content is read.
                        // continue returns to the top so the next node is tested again.
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))) {
                            BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))) {
                            BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))) {
                            BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // The matching end tag ends the loop. The reader is left on it, for the
                        // trailing Read to consume.
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))) {
                            break;
                        }
                        // Any node that is neither a known child nor the closing tag, such as a
                        // misplaced element, is handed to the shared handler together with this
                        // element and the container name.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }
                }
                // Moves past the container's end tag, or past the self-closing tag in the empty
                // case, so the next optional element can be tested.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))) {
                // An empty SHORT-NAME-PATTERN element leaves the current value unchanged rather
                // than setting it to an empty string. Null stays null.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // After CheckTextNode is run on the inner node, its text is taken as the
                    // pattern, and the following Read moves on past the element.
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    for (
                    ; true; 
                    ) {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION"))) {
                            SwComponentDocumentations.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS"))) {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-COMPONENT-DOCUMENTATIONS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CONSISTENCY-NEEDSS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    for (
                    ; true; 
                    ) {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "CONSISTENCY-NEEDS"))) {
                            // ConsistencyNeeds, port groups and internal behaviors are added
                            // through AddNew(null) and then filled from XML. The collection keeps
                            // the items in document order.
                            ConsistencyNeedss.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "CONSISTENCY-NEEDSS"))) {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSISTENCY-NEEDSS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PORTS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    for (
                    ; true; 
                    ) {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "P-PORT-PROTOTYPE"))) {
                            // The element name fixes which kind of port is created. The Ports
                            // collection thus ends up holding the same mix and order as the PORTS
                            // container.
                            Ports.AddNewPPortPrototype(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "PR-PORT-PROTOTYPE"))) {
                            Ports.AddNewPrPortPrototype(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "R-PORT-PROTOTYPE"))) {
                            Ports.AddNewRPortPrototype(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "PORTS"))) {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORTS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PORT-GROUPS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    for (
                    ; true; 
                    ) {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "PORT-GROUP"))) {
                            PortGroups.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "PORT-GROUPS"))) {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-GROUPS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    for (
                    ; true; 
                    ) {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REF"))) {
                            // Reference entries are added through the parameterless AddNew and
                            // filled from each SWC-MAPPING-CONSTRAINT-REF element, in document
                            // order.
                            SwcMappingConstraintRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS"))) {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SWC-MAPPING-CONSTRAINT-REFS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "UNIT-GROUP-REFS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    for (
                    ; true; 
                    ) {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "UNIT-GROUP-REF"))) {
                            UnitGroupRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "UNIT-GROUP-REFS"))) {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "UNIT-GROUP-REFS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTERNAL-BEHAVIORS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    for (
                    ; true; 
                    ) {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SWC-INTERNAL-BEHAVIOR"))) {
                            InternalBehaviors.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "INTERNAL-BEHAVIORS"))) {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INTERNAL-BEHAVIORS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SYMBOL-PROPS"))) {
                // Same pattern as VariationPoint: the factory-made SymbolProps is stored and
                // parented, then filled from the SYMBOL-PROPS element, and the reader is moved
                // past it.
                this.SymbolProps = CreateSymbolProps();
                this.SymbolProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
