/*
 * Holds one application software component in an in-memory model: three optional single-valued
 * parts (a variation point, a symbol-props object and a short-name pattern string) and eight child
 * collections, on top of what the identifiable base object holds. The collections are created on
 * first read, so their getters never return null, while the single-valued parts may stay null. The
 * same set of properties is walked in step by the short-name indexer, the visitor, name-based
 * property get and set, child deletion, and XML writing and reading; the indexer and visitor also
 * cover the inherited parts themselves, while the other methods defer to the base first. Writing
 * and reading use one fixed element order, and the reader only takes elements in that order, so
 * the two must change together. A static type descriptor, built once, lists the realized
 * interfaces and the property descriptors for the eleven properties added here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    
    /// <summary>
    /// Implementation class for the domain class ApplicationSwComponentType.
    /// </summary>
    public class ApplicationSwComponentType : AutosarIdentifiableObject, IApplicationSwComponentType, GalroDorPackage_Element
    {
        #region Private fields
        /// <summary>
        /// Optional single child. The setter below makes this element its parent, and the XML
        /// writer emits it only when it is non-null.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// These collection fields start null and are filled by their getters on first access.
        /// Every method in this class reads them through the properties, so none of them ever sees
        /// a null collection.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// Plain string with no parent link. Null means the SHORT-NAME-PATTERN element is left out
        /// when writing.
        /// </summary>
        private string _shortNamePattern;
        private ISwComponentDocumentationCollection _swComponentDocumentations;
        private IConsistencyNeedsCollection _consistencyNeedss;
        private ISwComponentType_PortsCollection _ports;
        private IPortGroupCollection _portGroups;
        private ISwComponentMappingConstraintsObjectRefCollection _swcMappingConstraintRefs;
        private IUnitGroupObjectRefCollection _unitGroupRefs;
        private ISwcInternalBehaviorCollection _internalBehaviors;
        /// <summary>
        /// Optional single child handled like the variation point: it is parented on assignment,
        /// matched by its own short name in the indexer, and written last.
        /// </summary>
        private ISymbolProps _symbolProps;
        /// <summary>
        /// Static, so one descriptor is shared by every instance. It stays null until the
        /// TypeDescriptor getter first builds it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion Private fields
        
        #region Constructors
        /// <summary>
        /// Constructor for the class ApplicationSwComponentType.
        /// </summary>
        public ApplicationSwComponentType() : 
                base()
        {
        }
        
        /// <summary>
        /// Constructor for the class ApplicationSwComponentType using a parent object.
        /// </summary>
        /// <param name="parent">The parent of this element.</param>
        public ApplicationSwComponentType(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Constructor for the class ApplicationSwComponentType using the short name of the element to be created.
        /// </summary>
        /// <param name="shortName">Name of the element.</param>
        public ApplicationSwComponentType(string shortName) : 
                base(shortName)
        {
        }
        #endregion Constructors
        
        #region Properties
        /// <summary>
        /// Gets or sets the IVariationPoint association.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is stored before the parent link is set. Assigning null only clears
                // the field; the object stored before keeps whatever ParentElement it had, so a
                // caller that detaches a child this way must handle that link itself.
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of IAtpBlueprint_BlueprintPolicy aggregations.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // The collection is built the first time it is read and then kept for the life of
                // this element. The indexer, the visitor, the writer and DeleteChild read Count or
                // Contains on it without a null check, and they depend on this getter never
                // returning null.
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }
        
        /// <summary>
        /// Gets or sets the IAtpBlueprint ShortNamePattern association.
        /// </summary>
        public string ShortNamePattern
        {
            get
            {
                return _shortNamePattern;
            }
            set
            {
                // No parent link and no checks: any string, including an empty one, is kept as
                // given and later written as element text.
                _shortNamePattern = value;
            }
        }
        
        /// <summary>
        /// Gets the collection of ISwComponentDocumentation aggregations.
        /// </summary>
        public ISwComponentDocumentationCollection SwComponentDocumentations
        {
            get
            {
                if (_swComponentDocumentations == null)
                {
                    // Same lazy creation as the other collections. The new collection gets this
                    // element as its constructor argument, so every collection is bound to the
                    // owner that created it.
                    _swComponentDocumentations = new SwComponentDocumentationCollection(this);
                }
                return _swComponentDocumentations;
            }
        }
        
        /// <summary>
        /// Gets the collection of IConsistencyNeeds aggregations.
        /// </summary>
        public IConsistencyNeedsCollection ConsistencyNeedss
        {
            get
            {
                if (_consistencyNeedss == null)
                {
                    _consistencyNeedss = new ConsistencyNeedsCollection(this);
                }
                return _consistencyNeedss;
            }
        }
        
        /// <summary>
        /// Gets the collection of ISwComponentType_Port aggregations.
        /// </summary>
        public ISwComponentType_PortsCollection Ports
        {
            get
            {
                if (_ports == null)
                {
                    // Ports holds three kinds of port prototype. The XML writer and reader tell
                    // them apart by their concrete interface, so adding a kind means adding a
                    // branch in both.
                    _ports = new SwComponentType_PortsCollection(this);
                }
                return _ports;
            }
        }
        
        /// <summary>
        /// Gets the collection of IPortGroup aggregations.
        /// </summary>
        public IPortGroupCollection PortGroups
        {
            get
            {
                if (_portGroups == null)
                {
                    // Port groups are both searchable by short name and written as PORT-GROUP
                    // elements inside PORT-GROUPS.
                    _portGroups = new PortGroupCollection(this);
                }
                return _portGroups;
            }
        }
        
        /// <summary>
        /// Gets the collection of ISwComponentMappingConstraintsObjectRef aggregations.
        /// </summary>
        public ISwComponentMappingConstraintsObjectRefCollection SwcMappingConstraintRefs
        {
            get
            {
                if (_swcMappingConstraintRefs == null)
                {
                    // Reference collection. It is visited, written and read like the others, but
                    // the short-name indexer does not search it.
                    _swcMappingConstraintRefs = new SwComponentMappingConstraintsObjectRefCollection(this);
                }
                return _swcMappingConstraintRefs;
            }
        }
        
        /// <summary>
        /// Gets the collection of IUnitGroupObjectRef aggregations.
        /// </summary>
        public IUnitGroupObjectRefCollection UnitGroupRefs
        {
            get
            {
                if (_unitGroupRefs == null)
                {
                    // Second reference collection, treated the same way as the mapping-constraint
                    // references: visited and serialized, but not searched by name.
                    _unitGroupRefs = new UnitGroupObjectRefCollection(this);
                }
                return _unitGroupRefs;
            }
        }
        
        /// <summary>
        /// Gets the collection of ISwcInternalBehavior aggregations.
        /// </summary>
        public ISwcInternalBehaviorCollection InternalBehaviors
        {
            get
            {
                if (_internalBehaviors == null)
                {
                    // Internal behaviors are searched by the indexer after the ports and port
                    // groups. This means an equal short name in one of those earlier collections
                    // hides a behavior here.
                    _internalBehaviors = new SwcInternalBehaviorCollection(this);
                }
                return _internalBehaviors;
            }
        }
        
        /// <summary>
        /// Gets or sets the IAtomicSwComponentType SymbolProps aggregation.
        /// </summary>
        public ISymbolProps SymbolProps
        {
            get
            {
                return _symbolProps;
            }
            set
            {
                // Same contract as VariationPoint: the new value is parented to this element, and
                // null simply drops the reference.
                _symbolProps = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        #endregion Properties
        
        #region Common methods
        /// <summary>
        /// Searches for an object that is owned by the current object, i.e., the containee, and that has a specific short name.
        /// </summary>
        /// <param name="shortName">The short name of the object to be retrieved.</param>
        /// <returns>Returns the found AUTOSAR object or null if no object was found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The search runs through the containees in a fixed order and returns the first
                // hit. If a consistency-needs entry and a port are both named "A", this["A"]
                // returns the consistency-needs entry, because that collection is checked first.
                // Reordering these blocks changes which object wins on duplicate names.
                IAutosarReferrableObject result;
                // ConsistencyNeedss
                result = ConsistencyNeedss[shortName];
                if (result != null)
                {
                    return result;
                }
                // Ports
                result = Ports[shortName];
                if (result != null)
                {
                    return result;
                }
                // PortGroups
                result = PortGroups[shortName];
                if (result != null)
                {
                    return result;
                }
                // InternalBehaviors
                result = InternalBehaviors[shortName];
                if (result != null)
                {
                    return result;
                }
                // SymbolProps
                if ((this.SymbolProps != null) && (((IAutosarReferrableObject)this.SymbolProps).ShortName == shortName))
                {
                    // Unlike the nested parts that follow, SymbolProps is matched only on its own
                    // short name. Its indexer is never called here, so objects inside it are not
                    // found through this element.
                    return this.SymbolProps;
                }
                // Desc
                if (this.Desc != null)
                {
                    // Desc, AdminData, Introduction and VariationPoint are searched through their
                    // own indexers, so a name owned somewhere beneath them is found here as well.
                    result = ((IAutosarObject)this.Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // AdminData
                if (this.AdminData != null)
                {
                    result = ((IAutosarObject)this.AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Introduction
                if (this.Introduction != null)
                {
                    result = ((IAutosarObject)this.Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                // VariationPoint
                if (this.VariationPoint != null)
                {
                    result = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // BlueprintPolicys
                result = BlueprintPolicys[shortName];
                if (result != null)
                {
                    return result;
                }
                // SwComponentDocumentations
                result = SwComponentDocumentations[shortName];
                if (result != null)
                {
                    // The reference collections, the short-name pattern, the long name and the
                    // short-name fragments are not consulted. A name held only there yields null.
                    return result;
                }
                // Not found
                return null;
            }
        }
        
        /// <summary>
        /// Returns a new created VariationPoint object. If the object is already existent, it is replaced by a new one.
        /// </summary>
        /// <returns>Returns the created VariationPoint.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Any existing variation point is replaced. Going through the property setter makes
            // this element the parent of the new object.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Returns a new created SymbolProps object. If the object is already existent, it is replaced by a new one.
        /// </summary>
        /// <returns>Returns the created SymbolProps.</returns>
        public ISymbolProps CreateSymbolProps()
        {
            // As with CreateVariationPoint, the property setter performs the parent assignment and
            // any previous SymbolProps is simply dropped from the field.
            this.SymbolProps = V4xxMain.Factory.CreateSymbolProps(null);
            return this.SymbolProps;
        }
        
        /// <summary>
        /// Interface method for the visitor pattern. Accepts a visitor for model traversal.
        /// </summary>
        /// <param name="visitor">The visitor for model traversal.</param>
        /// <param name="role">The role in which the element is referenced.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and everything below it are skipped as a whole; the visitor is not
            // even told about this element.
            if (this.IsDeleted)
            {
                return;
            }
            // The element is reported before its children (pre-order), under the role its own
            // parent passed in. The root is reported with a null role.
            visitor.Visit(this, role);
            // Children are handled one level deeper, and each part is visited only while
            // CurrentLevel <= MaxLevel. With MaxLevel 0, this element is reported at level 0, the
            // level becomes 1, and every child check fails. With MaxLevel 1, the child collections
            // are entered at level 1.
            visitor.CurrentLevel++;
            // ShortNameFragments
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            // LongName
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }
            // Desc
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }
            // AdminData
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
            // Introduction
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
            // Annotations
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // VariationPoint
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // BlueprintPolicys
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.BlueprintPolicys.Count > 0))
            {
                ((IAutosarObjectBase)this.BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
            }
            // SwComponentDocumentations
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.SwComponentDocumentations.Count > 0))
            {
                ((IAutosarObjectBase)this.SwComponentDocumentations).AcceptVisitor(visitor, "SwComponentDocumentations");
            }
            // ConsistencyNeedss
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ConsistencyNeedss.Count > 0))
            {
                ((IAutosarObjectBase)this.ConsistencyNeedss).AcceptVisitor(visitor, "ConsistencyNeedss");
            }
            // Ports
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Ports.Count > 0))
            {
                ((IAutosarObjectBase)this.Ports).AcceptVisitor(visitor, "Ports");
            }
            // PortGroups
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.PortGroups.Count > 0))
            {
                ((IAutosarObjectBase)this.PortGroups).AcceptVisitor(visitor, "PortGroups");
            }
            // SwcMappingConstraintRefs
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.SwcMappingConstraintRefs.Count > 0))
            {
                ((IAutosarObjectBase)this.SwcMappingConstraintRefs).AcceptVisitor(visitor, "SwcMappingConstraintRefs");
            }
            // UnitGroupRefs
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.UnitGroupRefs.Count > 0))
            {
                ((IAutosarObjectBase)this.UnitGroupRefs).AcceptVisitor(visitor, "UnitGroupRefs");
            }
            // InternalBehaviors
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.InternalBehaviors.Count > 0))
            {
                ((IAutosarObjectBase)this.InternalBehaviors).AcceptVisitor(visitor, "InternalBehaviors");
            }
            // SymbolProps
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.SymbolProps != null))
            {
                ((IAutosarObjectBase)this.SymbolProps).AcceptVisitor(visitor, "SymbolProps");
            }
            // Restores the caller's level so that siblings of this element are checked against the
            // same depth. No try/finally surrounds the child visits, so an exception thrown below
            // leaves CurrentLevel raised.
            visitor.CurrentLevel--;
        }
        #endregion Common methods
        
        #region TypeDescriptor
        /// <summary>
        /// Gets the type descriptor of this type.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first read and cached in the static field. The declaration is new
                // static, so it hides the base descriptor instead of overriding it; instance code
                // reaches it through GetTypeDescriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApplicationSwComponentType));
                    // Tag used for this type in AUTOSAR XML. The description and recommended
                    // package that follow are metadata strings only.
                    _typeDescriptor.XsdName = "APPLICATION-SW-COMPONENT-TYPE";
                    _typeDescriptor.QualifiedName = "ApplicationSwComponentType";
                    _typeDescriptor.Description = "The ApplicationSwComponentType is used to represent the application software.";
                    _typeDescriptor.RecommendedPackage = "SwComponentTypes";
                    // Links to the base class's descriptor so that consumers can walk up the
                    // inheritance chain.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface this type realizes, from the most specific to the root
                    // object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationSwComponentTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers by name rather
                    // than created here. The eleven entries match, name for name and in order, the
                    // properties handled by GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SwComponentDocumentations"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["ConsistencyNeedss"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["Ports"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["PortGroups"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SwcMappingConstraintRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["UnitGroupRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["InternalBehaviors"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SymbolProps"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the type descriptor of this type.
        /// </summary>
        /// <returns>The type descriptor of this type.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance bridge to the static descriptor. Calling it through a base-typed reference
            // therefore returns this type's descriptor and not the base one.
            return TypeDescriptor;
        }
        #endregion TypeDescriptor
        
        #region PropertyAccess
        /// <summary>
        /// Gets the value of an object's property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Returns true, if the property exists. Otherwise it returns false.</param>
        /// <returns>Returns the value of an object's property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited names are resolved by the base first. A name declared here that the base
            // also answers would never reach the checks below.
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseResult;
            }
            // Names are compared exactly and case-sensitively against the C# property names, not
            // the XML tags.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "BlueprintPolicys")
            {
                found = true;
                // Collection properties return the live collection, creating it if it has not been
                // read yet. Changes made to the returned object therefore act on this element.
                return this.BlueprintPolicys;
            }
            if (propertyName == "ShortNamePattern")
            {
                found = true;
                return this.ShortNamePattern;
            }
            if (propertyName == "SwComponentDocumentations")
            {
                found = true;
                return this.SwComponentDocumentations;
            }
            if (propertyName == "ConsistencyNeedss")
            {
                found = true;
                return this.ConsistencyNeedss;
            }
            if (propertyName == "Ports")
            {
                found = true;
                return this.Ports;
            }
            if (propertyName == "PortGroups")
            {
                found = true;
                return this.PortGroups;
            }
            if (propertyName == "SwcMappingConstraintRefs")
            {
                found = true;
                return this.SwcMappingConstraintRefs;
            }
            if (propertyName == "UnitGroupRefs")
            {
                found = true;
                return this.UnitGroupRefs;
            }
            if (propertyName == "InternalBehaviors")
            {
                found = true;
                return this.InternalBehaviors;
            }
            if (propertyName == "SymbolProps")
            {
                found = true;
                return this.SymbolProps;
            }
            // The found flag separates an unknown name from a known property whose value is null.
            // "SymbolProps" with nothing set returns null with found true, while an unknown name
            // returns null with found false.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the value of an object's property and returns a boolean flag,
        /// if the property with the given property name exists.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">New value of the property.</param>
        /// <returns>True, if the property exists. Otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base handles inherited names first. True from it ends the call, so only names it
            // does not know are tried here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of the wrong type into null, which clears the
                // property, and the method still reports true.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if (propertyName == "BlueprintPolicys")
            {
                // Collection properties are replaced, not merged: the current items are cleared
                // first and then every item of the supplied sequence is added in order.
                this.BlueprintPolicys.Clear();
                // If the value is null or not a sequence of this item type, the as cast gives null
                // and GetEnumerator throws NullReferenceException. This happens after Clear, so
                // the collection is left empty.
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IAtpBlueprint_BlueprintPolicy item = enumerator.Current;
                    this.BlueprintPolicys.Add(item);
                }
                return true;
            }
            if (propertyName == "ShortNamePattern")
            {
                // Same as cast rule as the single-valued parts: a non-string value stores null, so
                // the pattern is then left out of the XML output.
                this.ShortNamePattern = (value as string);
                return true;
            }
            if (propertyName == "SwComponentDocumentations")
            {
                this.SwComponentDocumentations.Clear();
                IEnumerator<ISwComponentDocumentation> enumerator = (value as IEnumerable<ISwComponentDocumentation>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISwComponentDocumentation item = enumerator.Current;
                    this.SwComponentDocumentations.Add(item);
                }
                return true;
            }
            if (propertyName == "ConsistencyNeedss")
            {
                this.ConsistencyNeedss.Clear();
                IEnumerator<IConsistencyNeeds> enumerator = (value as IEnumerable<IConsistencyNeeds>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IConsistencyNeeds item = enumerator.Current;
                    this.ConsistencyNeedss.Add(item);
                }
                return true;
            }
            if (propertyName == "Ports")
            {
                this.Ports.Clear();
                IEnumerator<ISwComponentType_Port> enumerator = (value as IEnumerable<ISwComponentType_Port>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISwComponentType_Port item = enumerator.Current;
                    this.Ports.Add(item);
                }
                return true;
            }
            if (propertyName == "PortGroups")
            {
                this.PortGroups.Clear();
                IEnumerator<IPortGroup> enumerator = (value as IEnumerable<IPortGroup>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IPortGroup item = enumerator.Current;
                    this.PortGroups.Add(item);
                }
                return true;
            }
            if (propertyName == "SwcMappingConstraintRefs")
            {
                this.SwcMappingConstraintRefs.Clear();
                IEnumerator<ISwComponentMappingConstraintsObjectRef> enumerator = (value as IEnumerable<ISwComponentMappingConstraintsObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISwComponentMappingConstraintsObjectRef item = enumerator.Current;
                    this.SwcMappingConstraintRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "UnitGroupRefs")
            {
                this.UnitGroupRefs.Clear();
                IEnumerator<IUnitGroupObjectRef> enumerator = (value as IEnumerable<IUnitGroupObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IUnitGroupObjectRef item = enumerator.Current;
                    this.UnitGroupRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "InternalBehaviors")
            {
                this.InternalBehaviors.Clear();
                IEnumerator<ISwcInternalBehavior> enumerator = (value as IEnumerable<ISwcInternalBehavior>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISwcInternalBehavior item = enumerator.Current;
                    this.InternalBehaviors.Add(item);
                }
                return true;
            }
            if (propertyName == "SymbolProps")
            {
                this.SymbolProps = (value as ISymbolProps);
                return true;
            }
            // False tells the caller that neither the base nor this class knows the name, and
            // nothing was changed.
            return false;
        }
        #endregion PropertyAccess
        
        #region Child handling methods
        /// <summary>
        /// Deletes a specific child from the element.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before a specific object is detached, it is asked to clear its own children (the
            // null-argument mode below), and it is then flagged deleted so that AcceptVisitor
            // skips it.
            if (objectToBeDeleted != null)
            {
                // Passing null cascades the deletion down through the subtree of the object being
                // removed.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Two modes. With null, every block below runs: each single part is set to null, null
            // is passed to each collection's DeleteChild, and the last block returns. With an
            // object, the first part that holds it handles it and returns; for example, a port
            // found in Ports is passed to Ports.DeleteChild and the method returns there.
            if ((objectToBeDeleted == null)
                        || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                // In null mode execution continues so that every later part is cleared as well.
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null)
                        || (this.LongName == objectToBeDeleted))
            {
                // Single-valued parts, inherited or own, are detached by assigning null through
                // their properties.
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null)
                        || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null)
                        || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null)
                        || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null)
                        || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null)
                        || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null)
                        || (this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
            {
                ((IAutosarObjectBase)this.BlueprintPolicys).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null)
                        || (this.SwComponentDocumentations.Contains(objectToBeDeleted as ISwComponentDocumentation)))
            {
                ((IAutosarObjectBase)this.SwComponentDocumentations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null)
                        || (this.ConsistencyNeedss.Contains(objectToBeDeleted as IConsistencyNeeds)))
            {
                ((IAutosarObjectBase)this.ConsistencyNeedss).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null)
                        || (this.Ports.Contains(objectToBeDeleted as ISwComponentType_Port)))
            {
                ((IAutosarObjectBase)this.Ports).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null)
                        || (this.PortGroups.Contains(objectToBeDeleted as IPortGroup)))
            {
                ((IAutosarObjectBase)this.PortGroups).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null)
                        || (this.InternalBehaviors.Contains(objectToBeDeleted as ISwcInternalBehavior)))
            {
                ((IAutosarObjectBase)this.InternalBehaviors).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null)
                        || (this.SymbolProps == objectToBeDeleted))
            {
                this.SymbolProps = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null)
                        || (this.SwcMappingConstraintRefs.Contains(objectToBeDeleted as ISwComponentMappingConstraintsObjectRef)))
            {
                ((IAutosarObjectBase)this.SwcMappingConstraintRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null)
                        || (this.UnitGroupRefs.Contains(objectToBeDeleted as IUnitGroupObjectRef)))
            {
                ((IAutosarObjectBase)this.UnitGroupRefs).DeleteChild(objectToBeDeleted);
                // Returns in both modes. In null mode this is where the full clear ends; in object
                // mode it is the last possible match before the throw below.
                return;
            }
            // Reaching this point means a non-null object that is held by none of the properties
            // above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion Child handling methods
        
        #region Xml Read/Write
        /// <summary>
        /// Writes all child elements including text and whitespace nodes to the given <see cref="System.Xml.XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to write the data to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited children first. The order that follows must stay in
            // step with ReadElementsFromXml, which only accepts elements in the same sequence.
            base.WriteElementsAsXml(xmlWriter);
            // Null single parts produce no element, and empty collections produce no wrapper
            // element at all.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.BlueprintPolicys.Count > 0)
            {
                // Each item is written inside the wrapper under a tag chosen by its concrete kind.
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = ((IEnumerable<IAtpBlueprint_BlueprintPolicy>)this.BlueprintPolicys).GetEnumerator();
                // The outer loop repeats the three inner loops until the enumerator is exhausted,
                // so mixed sequences keep their order. For Single, List, Single, the first pass
                // writes the Single and moves to the List; the second pass writes the List and
                // then the last Single; MoveNext then returns false and the loop ends.
                bool proceed = enumerator.MoveNext();
                while (proceed)
                {
                    proceed = false;
                    // The inner loops stop at the end only because Current no longer matches any
                    // of the three kinds once MoveNext has returned false. An item of some other
                    // kind matches no loop, proceed stays false, and that item and every later one
                    // are not written.
                    while (enumerator.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList collItem = (IBlueprintPolicyList)(enumerator.Current);
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)collItem).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        proceed = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable collItem = (IBlueprintPolicyNotModifiable)(enumerator.Current);
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)collItem).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        proceed = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle collItem = (IBlueprintPolicySingle)(enumerator.Current);
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)collItem).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        proceed = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Null leaves the element out, but an empty string is still written as an element with
            // empty content.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (this.SwComponentDocumentations.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISwComponentDocumentation> enumerator = ((IEnumerable<ISwComponentDocumentation>)this.SwComponentDocumentations).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Items must be instances of the concrete SwComponentDocumentation class. Any
                    // other implementation of the interface makes this cast throw
                    // InvalidCastException. The same cast rule applies to consistency needs, port
                    // groups and internal behaviors below.
                    SwComponentDocumentation collItem = (SwComponentDocumentation)(enumerator.Current);
                    xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.ArNamespaceUrl);
                    collItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.ConsistencyNeedss.Count > 0)
            {
                xmlWriter.WriteStartElement("CONSISTENCY-NEEDSS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IConsistencyNeeds> enumerator = ((IEnumerable<IConsistencyNeeds>)this.ConsistencyNeedss).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ConsistencyNeeds collItem = (ConsistencyNeeds)(enumerator.Current);
                    xmlWriter.WriteStartElement("CONSISTENCY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    collItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.Ports.Count > 0)
            {
                xmlWriter.WriteStartElement("PORTS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISwComponentType_Port> enumerator = ((IEnumerable<ISwComponentType_Port>)this.Ports).GetEnumerator();
                // Same run-by-kind loop as for blueprint policies, so P, PR and R ports are
                // written in collection order. A port of any other kind stops the output at that
                // point.
                bool proceed = enumerator.MoveNext();
                while (proceed)
                {
                    proceed = false;
                    while (enumerator.Current is IPPortPrototype)
                    {
                        IPPortPrototype collItem = (IPPortPrototype)(enumerator.Current);
                        xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)collItem).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        proceed = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IPrPortPrototype)
                    {
                        IPrPortPrototype collItem = (IPrPortPrototype)(enumerator.Current);
                        xmlWriter.WriteStartElement("PR-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)collItem).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        proceed = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IRPortPrototype)
                    {
                        IRPortPrototype collItem = (IRPortPrototype)(enumerator.Current);
                        xmlWriter.WriteStartElement("R-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)collItem).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        proceed = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (this.PortGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IPortGroup> enumerator = ((IEnumerable<IPortGroup>)this.PortGroups).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    PortGroup collItem = (PortGroup)(enumerator.Current);
                    xmlWriter.WriteStartElement("PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    collItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.SwcMappingConstraintRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISwComponentMappingConstraintsObjectRef> enumerator = ((IEnumerable<ISwComponentMappingConstraintsObjectRef>)this.SwcMappingConstraintRefs).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // References are written through IXmlFormat without a cast to a concrete
                    // class, so any implementation of the reference interface is accepted.
                    ISwComponentMappingConstraintsObjectRef collItem = enumerator.Current;
                    xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)collItem).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.UnitGroupRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("UNIT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IUnitGroupObjectRef> enumerator = ((IEnumerable<IUnitGroupObjectRef>)this.UnitGroupRefs).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IUnitGroupObjectRef collItem = enumerator.Current;
                    xmlWriter.WriteStartElement("UNIT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)collItem).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.InternalBehaviors.Count > 0)
            {
                xmlWriter.WriteStartElement("INTERNAL-BEHAVIORS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISwcInternalBehavior> enumerator = ((IEnumerable<ISwcInternalBehavior>)this.InternalBehaviors).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    SwcInternalBehavior collItem = (SwcInternalBehavior)(enumerator.Current);
                    xmlWriter.WriteStartElement("SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                    collItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Written last, matching the last block of ReadElementsFromXml.
            if (this.SymbolProps != null)
            {
                xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.SymbolProps).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads all child elements including text and whitespace nodes to the given <see cref="System.Xml.XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The XML reader to read the data from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads the inherited children and leaves the reader on the next unread node.
            // Each block below checks whether the current node is its element; an absent optional
            // element is skipped, and an element out of order is not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the new object. Assigning it again stores
                // the same reference, and any previously held variation point is replaced.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader past the node where the child's own reading stopped, so the
                // next block sees the following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
            {
                // An empty element such as <BLUEPRINT-POLICYS/> has no end tag. The loop is
                // skipped, and the single Read after it moves past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps into the wrapper's content. Children are then dispatched by tag until
                    // the matching end tag is reached.
                    xmlReader.Read();
                    while (true)
                    {
                        // The new item is added to the collection before its content is read, so
                        // items keep the order they have in the file, which is the order the
                        // writer produced.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
                        {
                            ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                        {
                            ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
                        {
                            ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
                        {
                            // Leaves the loop positioned on the wrapper's end tag; the Read after
                            // the loop steps past it.
                            break;
                        }
                        else
                        {
                            // Whitespace, comments and unknown tags land here. The handler must
                            // either advance the reader or throw, because otherwise this loop
                            // repeats on the same node forever.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                // Shared exit for the empty and non-empty forms: in both cases it moves onto the
                // node after the wrapper.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
            {
                // For an empty SHORT-NAME-PATTERN element the property keeps its current value,
                // which is null on a freshly created element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString collects the text content and stops at the next
                    // non-content node, here the end tag. The Read after it then moves past that
                    // end tag.
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                                    && (xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION"))
                        {
                            ((IXmlFormat)this.SwComponentDocumentations.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-COMPONENT-DOCUMENTATIONS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONSISTENCY-NEEDSS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONSISTENCY-NEEDS"))
                        {
                            ((IXmlFormat)this.ConsistencyNeedss.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "CONSISTENCY-NEEDSS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSISTENCY-NEEDSS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // The three port kinds are told apart by tag, and each is created through
                        // its own AddNew method on the Ports collection, mirroring the writer's
                        // branches.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "P-PORT-PROTOTYPE"))
                        {
                            ((IXmlFormat)this.Ports.AddNewPPortPrototype(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element)
                                    && (xmlReader.LocalName == "PR-PORT-PROTOTYPE"))
                        {
                            ((IXmlFormat)this.Ports.AddNewPrPortPrototype(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element)
                                    && (xmlReader.LocalName == "R-PORT-PROTOTYPE"))
                        {
                            ((IXmlFormat)this.Ports.AddNewRPortPrototype(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "PORTS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORTS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-GROUPS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-GROUP"))
                        {
                            ((IXmlFormat)this.PortGroups.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "PORT-GROUPS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-GROUPS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each reference element creates a new entry through AddNew and reads its
                        // content into it, preserving the file order.
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                                    && (xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REF"))
                        {
                            ((IXmlFormat)this.SwcMappingConstraintRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SWC-MAPPING-CONSTRAINT-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UNIT-GROUP-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UNIT-GROUP-REF"))
                        {
                            ((IXmlFormat)this.UnitGroupRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "UNIT-GROUP-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "UNIT-GROUP-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTERNAL-BEHAVIORS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                                    && (xmlReader.LocalName == "SWC-INTERNAL-BEHAVIOR"))
                        {
                            ((IXmlFormat)this.InternalBehaviors.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "INTERNAL-BEHAVIORS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INTERNAL-BEHAVIORS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
            {
                // As with the variation point, any existing SymbolProps is replaced by a new
                // object created through CreateSymbolProps before its content is read.
                this.SymbolProps = this.CreateSymbolProps();
                ((IXmlFormat)this.SymbolProps).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion Xml Read/Write
    }
}
