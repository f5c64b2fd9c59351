/*
 * Models a complex device driver software component as an AUTOSAR identifiable object whose extra
 * children are a variation point, blueprint policies, a short-name pattern, documentation,
 * consistency needs, ports, port groups, mapping-constraint and unit-group references, internal
 * behaviors, symbol properties and hardware element references. Collection members are created on
 * first read and bound to this object, and single-valued children get this object as ParentElement
 * when assigned. The short-name indexer, the visitor, DeleteChild and the XML writer and reader
 * each walk these children in a fixed order. Property access by name and XML reading and writing
 * call the base class first for inherited members. A cached static type descriptor lists the same
 * twelve properties that GetPropertyValue and SetPropertyValue handle by name.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// All state added by this class sits in the fields below. Every method reaches the collections
    /// through their properties, so reading a collection property anywhere in the class also
    /// creates it if it was still null.
    /// </summary>
    public class ComplexDeviceDriverSwComponentType : AutosarIdentifiableObject, IComplexDeviceDriverSwComponentType
    {
        /// <summary>
        /// Optional single child. Null means absent, and in that case the XML writer emits no
        /// VARIATION-POINT element.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Stays null until BlueprintPolicys is first read. All code in this class goes through
        /// that property, which creates the collection on demand.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

        /// <summary>
        /// Plain text with no parent link. Null is the only value that keeps SHORT-NAME-PATTERN out
        /// of the XML output; an empty string still writes the element.
        /// </summary>
        private string _shortNamePattern;

        private ISwComponentDocumentationCollection _swComponentDocumentations;

        private IConsistencyNeedsCollection _consistencyNeedss;

        /// <summary>
        /// Holds P, PR and R port prototypes in one collection. The runtime type of each item
        /// decides its XML element name when written.
        /// </summary>
        private ISwComponentType_PortsCollection _ports;

        private IPortGroupCollection _portGroups;

        private ISwComponentMappingConstraintsObjectRefCollection _swcMappingConstraintRefs;

        private IUnitGroupObjectRefCollection _unitGroupRefs;

        /// <summary>
        /// Each item is written and read as a SWC-INTERNAL-BEHAVIOR element inside
        /// INTERNAL-BEHAVIORS.
        /// </summary>
        private ISwcInternalBehaviorCollection _internalBehaviors;

        /// <summary>
        /// Single child that the indexer matches by its own ShortName, instead of searching inside
        /// it as it does for Desc or AdminData.
        /// </summary>
        private ISymbolProps _symbolProps;

        /// <summary>
        /// Written and read as HARDWARE-ELEMENT-REF elements inside HARDWARE-ELEMENT-REFS, the last
        /// group in both XML directions.
        /// </summary>
        private IHwDescriptionEntityObjectRefCollection _hardwareElementRefs;

        #region Constructors

        /// <summary>
        /// Leaves every child absent. Collections still look empty rather than null, because their
        /// getters create them on first access.
        /// </summary>
        public ComplexDeviceDriverSwComponentType()
            : base()
        {
        }

        /// <summary>
        /// Hands the parent to the base constructor. No children of this type are created here.
        /// </summary>
        public ComplexDeviceDriverSwComponentType(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Hands the short name to the base constructor. Children stay absent until they are set or
        /// read.
        /// </summary>
        public ComplexDeviceDriverSwComponentType(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IComplexDeviceDriverSwComponentType Members

        #region Properties

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Assigning a non-null point also sets its ParentElement to this object. Assigning
            // null only clears the field and leaves the previous point's ParentElement as it was.
            set
            {
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// "BLUEPRINT-POLICYS" links to a list of blueprint policies associated with 
        /// this element type. The policy specifies whether and how an element in an 
        /// ARPackage can be derived from a given blueprint.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            // Created on first read with this object as owner, so the getter never returns null
            // and every later read returns the same instance.
            get
            {
                if (_blueprintPolicys == null)
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);

                return _blueprintPolicys;
            }

        }

        /// <summary>
        /// The ShortNamePattern defines how to generate the ShortName of each object 
        /// within the derived package in regard to the Blueprint package.
        /// </summary>
        public string ShortNamePattern
        {
            get { return _shortNamePattern; }
            // No parent link is set, because the value is a string and not a child object.
            set { _shortNamePattern = value; }
        }

        /// <summary>
        /// Optional way to document the entire SW-C by means of a single block of text. 
        /// It is intended that multiple SwComponentDocumentations can be given to a single SW
        /// -C.Each SwComponentDocumentation element may have an optional attribute documentation 
        /// category, which allows it to be assigned to one of a number of categories. This 
        /// provides a mechanism to derive SW-C specific documentations (such as an end user 
        /// manual). A naming convention for the defined documentation categories may be defined in 
        /// the Autosar recommended practice "Content and rules for SW component description". 
        /// However, it is also possible to use category names that are not standardized by Autosar.
        /// </summary>
        public ISwComponentDocumentationCollection SwComponentDocumentations
        {
            // Never null: the first read makes an empty collection owned by this object. Items are
            // written as SW-COMPONENT-DOCUMENTATION inside SW-COMPONENT-DOCUMENTATIONS.
            get
            {
                if (_swComponentDocumentations == null)
                    _swComponentDocumentations = new SwComponentDocumentationCollection(this);

                return _swComponentDocumentations;
            }

        }

        /// <summary>
        /// Supplemental information that is needed to determine the ComponentType's compliance 
        /// with a specific Consistency Needs.
        /// </summary>
        public IConsistencyNeedsCollection ConsistencyNeedss
        {
            // Same on-demand creation as the other collections. The indexer searches this
            // collection first of all.
            get
            {
                if (_consistencyNeedss == null)
                    _consistencyNeedss = new ConsistencyNeedsCollection(this);

                return _consistencyNeedss;
            }

        }

        public ISwComponentType_PortsCollection Ports
        {
            // The first read creates the collection with this object as owner. The indexer,
            // visitor, DeleteChild and XML code all reach the ports through this getter, never
            // through the field.
            get
            {
                if (_ports == null)
                    _ports = new SwComponentType_PortsCollection(this);

                return _ports;
            }

        }

        /// <summary>
        /// Is a grouping mechanism for SW-component ports.
        /// </summary>
        public IPortGroupCollection PortGroups
        {
            // Created on first read. The indexer searches it right after Ports, so a port with the
            // same short name is found before a port group.
            get
            {
                if (_portGroups == null)
                    _portGroups = new PortGroupCollection(this);

                return _portGroups;
            }

        }

        /// <summary>
        /// The MappingConstraints related to the SW-C.
        /// </summary>
        public ISwComponentMappingConstraintsObjectRefCollection SwcMappingConstraintRefs
        {
            // Reference collection created on first read. Its items are written one by one as
            // SWC-MAPPING-CONSTRAINT-REF.
            get
            {
                if (_swcMappingConstraintRefs == null)
                    _swcMappingConstraintRefs = new SwComponentMappingConstraintsObjectRefCollection(this);

                return _swcMappingConstraintRefs;
            }

        }

        public IUnitGroupObjectRefCollection UnitGroupRefs
        {
            // Reference collection created on first read. Its items are written and read as
            // UNIT-GROUP-REF.
            get
            {
                if (_unitGroupRefs == null)
                    _unitGroupRefs = new UnitGroupObjectRefCollection(this);

                return _unitGroupRefs;
            }

        }

        /// <summary>
        /// Eventually a set of an internal behavior associated with this AtomicSwComponentType 
        /// in the context of an ECU configuration. In that case the 
        /// SWC is considered as primitive SWC in the Mapping.
        /// </summary>
        public ISwcInternalBehaviorCollection InternalBehaviors
        {
            // Created on first read. In the indexer it is the last of the four collections
            // searched before SymbolProps.
            get
            {
                if (_internalBehaviors == null)
                    _internalBehaviors = new SwcInternalBehaviorCollection(this);

                return _internalBehaviors;
            }

        }

        /// <summary>
        /// This encapsulates symbol and ifdef guards for the autogenerated application header 
        /// file for an atomic SWC. The application header has always the file name of 
        /// &lt;component-symbol&gt;.h. All type and runnable symbols of a component  
        /// are specified in the SWCs application header.
        /// </summary>
        public ISymbolProps SymbolProps
        {
            get { return _symbolProps; }
            // As with VariationPoint, a non-null value gets this object as ParentElement. This
            // ties a SymbolProps made by CreateSymbolProps or read from XML to this component.
            set
            {
                _symbolProps = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Relation to the HardwareElement
        /// </summary>
        public IHwDescriptionEntityObjectRefCollection HardwareElementRefs
        {
            // Created on first read with this object as owner. It is the last member written and
            // read in XML.
            get
            {
                if (_hardwareElementRefs == null)
                    _hardwareElementRefs = new HwDescriptionEntityObjectRefCollection(this);

                return _hardwareElementRefs;
            }

        }

        #endregion // IComplexDeviceDriverSwComponentType Properties

        #region IComplexDeviceDriverSwComponentType Methods

        #endregion // IComplexDeviceDriverSwComponentType Methods

        #endregion // IComplexDeviceDriverSwComponentType Members

        #region IAutosarObject Members

        #region Indexers

        /// <summary>
        /// Returns the first child whose short name matches, or null when none does. The search
        /// order is ConsistencyNeedss, Ports, PortGroups, InternalBehaviors, then SymbolProps by
        /// its own name, then Desc, AdminData, Introduction, Annotations, VariationPoint,
        /// BlueprintPolicys and SwComponentDocumentations. For example, if a port and a port group
        /// both carry the short name "Speed", the port is returned. Reading the collection
        /// properties here creates any collection that was still null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject autosarReferrableObject;

                // Query all by itself referrable collections
                autosarReferrableObject = ConsistencyNeedss[shortName];
                if (autosarReferrableObject != null)
                    return autosarReferrableObject;
                autosarReferrableObject = Ports[shortName];
                if (autosarReferrableObject != null)
                    return autosarReferrableObject;
                autosarReferrableObject = PortGroups[shortName];
                if (autosarReferrableObject != null)
                    return autosarReferrableObject;
                autosarReferrableObject = InternalBehaviors[shortName];
                if (autosarReferrableObject != null)
                    return autosarReferrableObject;

                // Query all referrable sub-objects
                if (SymbolProps != null && SymbolProps.ShortName == shortName)
                    return SymbolProps;
                // Desc, AdminData and Introduction may be null, so each one is queried only when
                // present. A hit inside any of them ends the search.
                if (Desc != null)
                {
                    autosarReferrableObject = Desc[shortName];
                    if (autosarReferrableObject != null)
                        return autosarReferrableObject;
                }
                if (AdminData != null)
                {
                    autosarReferrableObject = AdminData[shortName];
                    if (autosarReferrableObject != null)
                        return autosarReferrableObject;
                }
                if (Introduction != null)
                {
                    autosarReferrableObject = Introduction[shortName];
                    if (autosarReferrableObject != null)
                        return autosarReferrableObject;
                }

                // Annotations is queried without a null check, in the same way that AcceptVisitor
                // and DeleteChild use it directly.
                autosarReferrableObject = Annotations[shortName];
                if (autosarReferrableObject != null)
                    return autosarReferrableObject;
                if (VariationPoint != null)
                {
                    autosarReferrableObject = VariationPoint[shortName];
                    if (autosarReferrableObject != null)
                        return autosarReferrableObject;
                }
                // The blueprint policy and documentation collections are searched last, so a match
                // in any earlier child hides a same-named entry here.
                autosarReferrableObject = BlueprintPolicys[shortName];
                if (autosarReferrableObject != null)
                    return autosarReferrableObject;
                autosarReferrableObject = SwComponentDocumentations[shortName];
                if (autosarReferrableObject != null)
                    return autosarReferrableObject;

                // Null tells the caller nothing matched. An unknown name raises no exception.
                return null;
            }
        }

        #endregion // Indexers

        #endregion // IAutosarObject Members

        #region Create Object Methods

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory, and the setter
        /// gives it this object as ParentElement. The previous point is neither deleted nor flagged
        /// here. The method returns the newly assigned value, read back through the property.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Follows the same pattern for SymbolProps. The factory receives null as its argument, and
        /// the result is linked to this object through the SymbolProps setter.
        /// </summary>
        public ISymbolProps CreateSymbolProps()
        {
            this.SymbolProps = V4xxMain.Factory.CreateSymbolProps(null);
            return this.SymbolProps;
        }

        #endregion // Create Object Methods

        #region IAutosarObject Members

        #region AcceptVisitor

        /// <summary>
        /// Visits this object, then its children one level deeper. CurrentLevel is raised before
        /// the children and lowered at the end, so the visitor is at the same level before and
        /// after the call. A child is visited only while CurrentLevel &lt;= MaxLevel. Example: with
        /// CurrentLevel 0 and MaxLevel 0 on entry, the level becomes 1 and no child is visited.
        /// With MaxLevel 1, the direct children are visited at CurrentLevel 1.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped along with its whole subtree, and Visit is not called
            // for it.
            if (this.IsDeleted)
                return;  // Nothing to do

            // The visitor sees this object before any of its children, which gives a parent-first
            // order.
            visitor.Visit(this, role);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            // The level is checked again before every child rather than once. Any change a child's
            // visit makes to CurrentLevel therefore affects the children visited after it.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (ShortNameFragments.Count > 0)
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (LongName != null)
                    LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (Desc != null)
                    Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (AdminData != null)
                    AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (Introduction != null)
                    Introduction.AcceptVisitor(visitor, "Introduction");
            // Empty collections and null children are skipped, so Visit-side code only receives
            // roles for members that hold something.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (Annotations.Count > 0)
                    Annotations.AcceptVisitor(visitor, "Annotations");
            if( visitor.CurrentLevel <= visitor.MaxLevel )
                if( VariationPoint != null )
                    VariationPoint.AcceptVisitor( visitor, "VariationPoint" );
            // From here on, the collection getters create any collection that is still null just
            // to read its Count.
            if( visitor.CurrentLevel <= visitor.MaxLevel )
                if( BlueprintPolicys.Count > 0 )
                    BlueprintPolicys.AcceptVisitor( visitor, "BlueprintPolicys" );
            if( visitor.CurrentLevel <= visitor.MaxLevel )
                if( SwComponentDocumentations.Count > 0 )
                    SwComponentDocumentations.AcceptVisitor( visitor, "SwComponentDocumentations" );
            if( visitor.CurrentLevel <= visitor.MaxLevel )
                if( ConsistencyNeedss.Count > 0 )
                    ConsistencyNeedss.AcceptVisitor( visitor, "ConsistencyNeedss" );
            if( visitor.CurrentLevel <= visitor.MaxLevel )
                if( Ports.Count > 0 )
                    Ports.AcceptVisitor( visitor, "Ports" );
            if( visitor.CurrentLevel <= visitor.MaxLevel )
                if( PortGroups.Count > 0 )
                    PortGroups.AcceptVisitor( visitor, "PortGroups" );
            if( visitor.CurrentLevel <= visitor.MaxLevel )
                if( SwcMappingConstraintRefs.Count > 0 )
                    SwcMappingConstraintRefs.AcceptVisitor( visitor, "SwcMappingConstraintRefs" );
            if( visitor.CurrentLevel <= visitor.MaxLevel )
                if( UnitGroupRefs.Count > 0 )
                    UnitGroupRefs.AcceptVisitor( visitor, "UnitGroupRefs" );
            if( visitor.CurrentLevel <= visitor.MaxLevel )
                if( InternalBehaviors.Count > 0 )
                    InternalBehaviors.AcceptVisitor( visitor, "InternalBehaviors" );
            if( visitor.CurrentLevel <= visitor.MaxLevel )
                if( SymbolProps != null )
                    SymbolProps.AcceptVisitor( visitor, "SymbolProps" );
            if( visitor.CurrentLevel <= visitor.MaxLevel )
                if( HardwareElementRefs.Count > 0 )
                    HardwareElementRefs.AcceptVisitor( visitor, "HardwareElementRefs" );
            // Restores the level raised before the children. Without this, objects visited later
            // at the same depth would be treated as one level deeper.
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }
        #endregion // AcceptVisitor


        #endregion // IAutosarObject Members

        #region Metadata

        /// <summary>
        /// Type descriptor holding AUTOSAR type information for ComplexDeviceDriverSwComponentType objects.
        /// </summary>
        static private ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built on first access and kept in the static field, so every later call returns the same
        /// descriptor instance. The new modifier hides the base class's static TypeDescriptor;
        /// GetTypeDescriptor is the virtual route to this one.
        /// </summary>
        static public new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Create type descriptor if necessary
                if (_typeDescriptor == null)
                {
                    // Create
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ComplexDeviceDriverSwComponentType));
                    // Basic properties
                    _typeDescriptor.XsdName = "COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE";
                    _typeDescriptor.QualifiedName = "ComplexDeviceDriverSwComponentType";
                    _typeDescriptor.Description = @"The ComplexDeviceDriverSwComponentType is a special AtomicSwComponentType that has direct access to hardware on an ECU and which is therefore linked to a specific ECU or specific hardware. The ComplexDeviceDriverSwComponentType introduces the possibility to link from the software representation to its hardware description provided by the ECU Resource Template.";
                    _typeDescriptor.RecommendedPackage = "SwComponentTypes";
                    // Points to the base class descriptor, which links this type into a descriptor
                    // chain.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComplexDeviceDriverSwComponentTypeHelper.TypeDescriptor);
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

                    #region PropertyDescriptors
                    // Property descriptors are not built here. Each is taken by name from the
                    // helper descriptor of an interface, and twelve are added, matching the twelve
                    // names that GetPropertyValue and SetPropertyValue handle.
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
                    _typeDescriptor.PropertyDescriptors.Add(IComplexDeviceDriverSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["HardwareElementRefs"]);
                    #endregion
                }
                // Done
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gives virtual access to the static descriptor, so a caller holding a base-typed
        /// reference still receives the ComplexDeviceDriverSwComponentType descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return ComplexDeviceDriverSwComponentType.TypeDescriptor;
        }

        /// <summary>
        /// Resolves a property by name. The found flag tells the caller whether the name was
        /// recognised, which matters because a recognised property can still return null, such as
        /// an unset VariationPoint. Base class names are tried first, so an inherited property with
        /// the same name wins. Collection properties return the live collection, created on demand
        /// if needed.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // First, try base classes
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            // The C# switch on string compares names ordinally, so "ports" does not match "Ports".
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                case "BlueprintPolicys":
                    found = true;
                    return this.BlueprintPolicys;
                case "ShortNamePattern":
                    found = true;
                    return this.ShortNamePattern;
                case "SwComponentDocumentations":
                    found = true;
                    return this.SwComponentDocumentations;
                case "ConsistencyNeedss":
                    found = true;
                    return this.ConsistencyNeedss;
                case "Ports":
                    found = true;
                    return this.Ports;
                case "PortGroups":
                    found = true;
                    return this.PortGroups;
                case "SwcMappingConstraintRefs":
                    found = true;
                    return this.SwcMappingConstraintRefs;
                case "UnitGroupRefs":
                    found = true;
                    return this.UnitGroupRefs;
                case "InternalBehaviors":
                    found = true;
                    return this.InternalBehaviors;
                case "SymbolProps":
                    found = true;
                    return this.SymbolProps;
                case "HardwareElementRefs":
                    found = true;
                    return this.HardwareElementRefs;
                // An unknown name leaves found false and the method returns null.
                default:
                    found = false;
                    break;
            }
            return null;
        }

        /// <summary>
        /// Sets the named property; true when it was set.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // First, try base classes
            if (base.SetPropertyValue(propertyName, value))
                return true;

            // Only when the base class reports false does this switch run. Single-valued members
            // take value through an as-cast, so a value of the wrong type stores null and the call
            // still returns true.
            switch (propertyName)
            {
                case "VariationPoint":
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "BlueprintPolicys":
                    // Collection members are replaced, not merged: the collection is emptied and
                    // then refilled from value. If value is null or not an IEnumerable of the
                    // element type, the as-cast yields null and the foreach throws
                    // NullReferenceException after the collection has already been cleared.
                    this.BlueprintPolicys.Clear();
                    // Check if value is a (sub)collection itself or an enumerable object (such 
                    // as a List<>) - if so, simply add it to existing collection:
                    foreach (IAtpBlueprint_BlueprintPolicy eachValue in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
                    {
                         // Each Add goes through the collection, which was created with this
                         // object as owner.
                         this.BlueprintPolicys.Add(eachValue);
                    }
                    return true;
                case "ShortNamePattern":
                    // A string is stored as it is; any other value becomes null.
                    this.ShortNamePattern = value as string;
                    return true;
                case "SwComponentDocumentations":
                    this.SwComponentDocumentations.Clear();
                    // Check if value is a (sub)collection itself or an enumerable object (such 
                    // as a List<>) - if so, simply add it to existing collection:
                    foreach (ISwComponentDocumentation eachValue in value as IEnumerable<ISwComponentDocumentation>)
                    {
                         this.SwComponentDocumentations.Add(eachValue);
                    }
                    return true;
                case "ConsistencyNeedss":
                    this.ConsistencyNeedss.Clear();
                    // Check if value is a (sub)collection itself or an enumerable object (such 
                    // as a List<>) - if so, simply add it to existing collection:
                    foreach (IConsistencyNeeds eachValue in value as IEnumerable<IConsistencyNeeds>)
                    {
                         this.ConsistencyNeedss.Add(eachValue);
                    }
                    return true;
                case "Ports":
                    // Ports accepts any mix of port prototype kinds, as long as each item
                    // implements ISwComponentType_Port; otherwise the foreach cast fails on that
                    // item.
                    this.Ports.Clear();
                    // Check if value is a (sub)collection itself or an enumerable object (such 
                    // as a List<>) - if so, simply add it to existing collection:
                    foreach (ISwComponentType_Port eachValue in value as IEnumerable<ISwComponentType_Port>)
                    {
                         this.Ports.Add(eachValue);
                    }
                    return true;
                case "PortGroups":
                    this.PortGroups.Clear();
                    // Check if value is a (sub)collection itself or an enumerable object (such 
                    // as a List<>) - if so, simply add it to existing collection:
                    foreach (IPortGroup eachValue in value as IEnumerable<IPortGroup>)
                    {
                         this.PortGroups.Add(eachValue);
                    }
                    return true;
                case "SwcMappingConstraintRefs":
                    this.SwcMappingConstraintRefs.Clear();
                    // Check if value is a (sub)collection itself or an enumerable object (such 
                    // as a List<>) - if so, simply add it to existing collection:
                    foreach (ISwComponentMappingConstraintsObjectRef eachValue in value as IEnumerable<ISwComponentMappingConstraintsObjectRef>)
                    {
                         this.SwcMappingConstraintRefs.Add(eachValue);
                    }
                    return true;
                case "UnitGroupRefs":
                    this.UnitGroupRefs.Clear();
                    // Check if value is a (sub)collection itself or an enumerable object (such 
                    // as a List<>) - if so, simply add it to existing collection:
                    foreach (IUnitGroupObjectRef eachValue in value as IEnumerable<IUnitGroupObjectRef>)
                    {
                         this.UnitGroupRefs.Add(eachValue);
                    }
                    return true;
                case "InternalBehaviors":
                    this.InternalBehaviors.Clear();
                    // Check if value is a (sub)collection itself or an enumerable object (such 
                    // as a List<>) - if so, simply add it to existing collection:
                    foreach (ISwcInternalBehavior eachValue in value as IEnumerable<ISwcInternalBehavior>)
                    {
                         this.InternalBehaviors.Add(eachValue);
                    }
                    return true;
                case "SymbolProps":
                    // Going through the SymbolProps setter sets ParentElement in the same way as a
                    // direct assignment.
                    this.SymbolProps = value as ISymbolProps;
                    return true;
                case "HardwareElementRefs":
                    this.HardwareElementRefs.Clear();
                    // Check if value is a (sub)collection itself or an enumerable object (such 
                    // as a List<>) - if so, simply add it to existing collection:
                    foreach (IHwDescriptionEntityObjectRef eachValue in value as IEnumerable<IHwDescriptionEntityObjectRef>)
                    {
                         this.HardwareElementRefs.Add(eachValue);
                    }
                    return true;
            }
            // False tells the caller that the name belongs to neither this class nor its base.
            return false;
        }

        #endregion // Metadata

        #region Handle Child Objects

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Cascades into the target first: its own DeleteChild(null) empties its subtree, and
            // IsDeleted then marks it, which makes AcceptVisitor skip it from then on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // For a non-null target, members are tried in a fixed order, and the first one holding
            // the target removes it and returns. The as-cast turns a target of another type into
            // null for the Contains check. For a null target, no branch returns early: every
            // collection gets DeleteChild(null) and every single child is set to null, ending at
            // SymbolProps.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single children are compared by reference. Setting the property to null does not
            // change the old child's ParentElement, because the setters only act on non-null
            // values.
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // Example: deleting an annotation held in Annotations reaches this branch after the
            // five earlier members fail to match, and returns once the collection has removed it.
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.SwComponentDocumentations.Contains(objectToBeDeleted as ISwComponentDocumentation))
            {
                this.SwComponentDocumentations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ConsistencyNeedss.Contains(objectToBeDeleted as IConsistencyNeeds))
            {
                this.ConsistencyNeedss.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Example: parent.DeleteChild(port) first clears the port's own children and flags it.
            // It then falls through the earlier checks to this branch, where Ports.DeleteChild
            // removes it and the method returns.
            if (objectToBeDeleted == null || this.Ports.Contains(objectToBeDeleted as ISwComponentType_Port))
            {
                this.Ports.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.PortGroups.Contains(objectToBeDeleted as IPortGroup))
            {
                this.PortGroups.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.InternalBehaviors.Contains(objectToBeDeleted as ISwcInternalBehavior))
            {
                this.InternalBehaviors.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.SwcMappingConstraintRefs.Contains(objectToBeDeleted as ISwComponentMappingConstraintsObjectRef))
            {
                this.SwcMappingConstraintRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.UnitGroupRefs.Contains(objectToBeDeleted as IUnitGroupObjectRef))
            {
                this.UnitGroupRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.HardwareElementRefs.Contains(objectToBeDeleted as IHwDescriptionEntityObjectRef))
            {
                this.HardwareElementRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // SymbolProps is checked last and returns in both modes, so a null target ends the
            // cascade here without reaching the throw.
            if (objectToBeDeleted == null || this.SymbolProps == objectToBeDeleted)
            {
                this.SymbolProps = null;
                return;
            }
            // This is reached when a non-null object matches no child, after the IsDeleted flag has
            // already been set.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion // Handle Child Objects

        #region XML Format

        /// <summary>
        /// Writes this type's child elements after the base class's, in the same order in which
        /// ReadElementsFromXml tests for them. Null single children and empty collections produce
        /// no element at all, so an empty list round-trips as absent rather than as an empty
        /// wrapper. Every element uses the namespace in XmlFormatHelpers.ArNamespaceUrl.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                // The wrapper element is opened and closed here, so the child's WriteAsXml only
                // writes what goes inside VARIATION-POINT.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                // Workaround: As we can't derive from the underlying XML type in C#, we have to check
                // explicitly if the list items are of the right type
                foreach ( IAtpBlueprint_BlueprintPolicy item in this.BlueprintPolicys)
                {
                    // Each policy's element name comes from its runtime interface. An item
                    // implementing none of the three interfaces is not written, so the wrapper can
                    // hold fewer entries than Count.
                    if (item is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList blueprintPolicyList = (IBlueprintPolicyList)item;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        blueprintPolicyList.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable = (IBlueprintPolicyNotModifiable)item;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        blueprintPolicyNotModifiable.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle blueprintPolicySingle = (IBlueprintPolicySingle)item;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        blueprintPolicySingle.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }

            // Tests the backing field. The property returns the same value, which is then written
            // as the element text.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }

            if (SwComponentDocumentations.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.ArNamespaceUrl);
                // The loop variable is the concrete SwComponentDocumentation class, so an item of
                // another class implementing the interface throws InvalidCastException here.
                foreach (SwComponentDocumentation item in this.SwComponentDocumentations)
                {
                    xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (ConsistencyNeedss.Count > 0)
            {
                xmlWriter.WriteStartElement("CONSISTENCY-NEEDSS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ConsistencyNeeds item in this.ConsistencyNeedss)
                {
                    xmlWriter.WriteStartElement("CONSISTENCY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (Ports.Count > 0)
            {
                xmlWriter.WriteStartElement("PORTS", XmlFormatHelpers.ArNamespaceUrl);
                // Workaround: As we can't derive from the underlying XML type in C#, we have to check
                // explicitly if the list items are of the right type
                foreach ( ISwComponentType_Port item in this.Ports)
                {
                    // Uses the same runtime-type dispatch as the policies: P, PR and R prototypes
                    // each get their own element name inside PORTS.
                    if (item is IPPortPrototype)
                    {
                        IPPortPrototype pPortPrototype = (IPPortPrototype)item;
                        xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                        pPortPrototype.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IPrPortPrototype)
                    {
                        IPrPortPrototype prPortPrototype = (IPrPortPrototype)item;
                        xmlWriter.WriteStartElement("PR-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                        prPortPrototype.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IRPortPrototype)
                    {
                        IRPortPrototype rPortPrototype = (IRPortPrototype)item;
                        xmlWriter.WriteStartElement("R-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                        rPortPrototype.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }

            if (PortGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (PortGroup item in this.PortGroups)
                {
                    xmlWriter.WriteStartElement("PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (SwcMappingConstraintRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                // Reference items are iterated through their interface, so any implementation of
                // it is accepted.
                foreach ( ISwComponentMappingConstraintsObjectRef item in this.SwcMappingConstraintRefs)
                {
                    xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (UnitGroupRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("UNIT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach ( IUnitGroupObjectRef item in this.UnitGroupRefs)
                {
                    xmlWriter.WriteStartElement("UNIT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (InternalBehaviors.Count > 0)
            {
                xmlWriter.WriteStartElement("INTERNAL-BEHAVIORS", XmlFormatHelpers.ArNamespaceUrl);
                // The wrapper is INTERNAL-BEHAVIORS, but each item is written as
                // SWC-INTERNAL-BEHAVIOR, which is the name the reader looks for.
                foreach (SwcInternalBehavior item in this.InternalBehaviors)
                {
                    xmlWriter.WriteStartElement("SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // SymbolProps sits between INTERNAL-BEHAVIORS and HARDWARE-ELEMENT-REFS, and the
            // reader tests for it at the same position.
            if (SymbolProps != null)
            {
                xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                SymbolProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (HardwareElementRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("HARDWARE-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach ( IHwDescriptionEntityObjectRef item in this.HardwareElementRefs)
                {
                    xmlWriter.WriteStartElement("HARDWARE-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads optional child elements after the base class has consumed its own, testing for
        /// each in the order the writer emits them. A block runs only if the reader is on that
        /// start element; otherwise the next name is tested. An element that appears out of order
        /// is therefore not read here, and the reader is left on it when the method returns. Names
        /// are compared by LocalName only, without checking the namespace.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Every test compares the current node, so the base call has to leave the reader on
            // the next child start tag for any block to match.
            if (xmlReader.NodeType == XmlNodeType.Element && 
                xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns and links the new object. The child then
                // reads its own content, and the following Read moves past the node where that
                // read stopped.
                this.VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && 
                xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // For an empty element such as BLUEPRINT-POLICYS written as a self-closing tag,
                // there is no content and no separate end tag, so only the final Read runs and
                // skips it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper start tag onto its first child node.
                    xmlReader.Read();
                    // The loop ends only on the wrapper's end tag. The else branch does not
                    // advance the reader itself, so progress past unexpected nodes depends on
                    // HandleUnexpectedXmlNode.
                    while ( true )
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && 
                            xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            // The policy is added to the collection before it reads its content,
                            // so it is already owned by this component while parsing.
                            BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && 
                                 xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && 
                                 xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && 
                                 xmlReader.LocalName == "BLUEPRINT-POLICYS")
                            break;  // Expected -> exit loop
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }
                }
                // Consumes the wrapper's end tag, or the whole empty element, leaving the reader
                // on the next node for the following test.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && 
                xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                // An empty element leaves ShortNamePattern unchanged, which is null on a newly
                // built object.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Confirms that the node after the start tag is text before its content is
                    // taken.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString returns the text and moves the reader on to the end tag,
                    // which the Read after this block then consumes.
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && 
                xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ( true )
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && 
                            xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION")
                        {
                            // AddNew creates and attaches an empty documentation entry, which then
                            // fills itself from the reader.
                            SwComponentDocumentations.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && 
                                 xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")
                            break;  // Expected -> exit loop
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-COMPONENT-DOCUMENTATIONS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && 
                xmlReader.LocalName == "CONSISTENCY-NEEDSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ( true )
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && 
                            xmlReader.LocalName == "CONSISTENCY-NEEDS")
                        {
                            ConsistencyNeedss.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && 
                                 xmlReader.LocalName == "CONSISTENCY-NEEDSS")
                            break;  // Expected -> exit loop
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSISTENCY-NEEDSS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && 
                xmlReader.LocalName == "PORTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ( true )
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && 
                            xmlReader.LocalName == "P-PORT-PROTOTYPE")
                        {
                            // The element name chooses which port prototype kind is created. All
                            // three kinds end up in the one Ports collection, in document order.
                            Ports.AddNewPPortPrototype().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && 
                                 xmlReader.LocalName == "PR-PORT-PROTOTYPE")
                        {
                            Ports.AddNewPrPortPrototype().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && 
                                 xmlReader.LocalName == "R-PORT-PROTOTYPE")
                        {
                            Ports.AddNewRPortPrototype().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && 
                                 xmlReader.LocalName == "PORTS")
                            break;  // Expected -> exit loop
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORTS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && 
                xmlReader.LocalName == "PORT-GROUPS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ( true )
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && 
                            xmlReader.LocalName == "PORT-GROUP")
                        {
                            PortGroups.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && 
                                 xmlReader.LocalName == "PORT-GROUPS")
                            break;  // Expected -> exit loop
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-GROUPS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && 
                xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ( true )
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && 
                            xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REF")
                        {
                            // Reference collections use the same AddNew-then-ReadFromXml pattern
                            // as the owned collections.
                            SwcMappingConstraintRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && 
                                 xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS")
                            break;  // Expected -> exit loop
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SWC-MAPPING-CONSTRAINT-REFS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && 
                xmlReader.LocalName == "UNIT-GROUP-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ( true )
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && 
                            xmlReader.LocalName == "UNIT-GROUP-REF")
                        {
                            UnitGroupRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && 
                                 xmlReader.LocalName == "UNIT-GROUP-REFS")
                            break;  // Expected -> exit loop
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "UNIT-GROUP-REFS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && 
                xmlReader.LocalName == "INTERNAL-BEHAVIORS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ( true )
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && 
                            xmlReader.LocalName == "SWC-INTERNAL-BEHAVIOR")
                        {
                            InternalBehaviors.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && 
                                 xmlReader.LocalName == "INTERNAL-BEHAVIORS")
                            break;  // Expected -> exit loop
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INTERNAL-BEHAVIORS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && 
                xmlReader.LocalName == "SYMBOL-PROPS")
            {
                // CreateSymbolProps replaces any existing SymbolProps before the new one reads its
                // content.
                this.SymbolProps = CreateSymbolProps();
                SymbolProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && 
                xmlReader.LocalName == "HARDWARE-ELEMENT-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ( true )
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && 
                            xmlReader.LocalName == "HARDWARE-ELEMENT-REF")
                        {
                            // HARDWARE-ELEMENT-REFS is the last element tested, so anything still
                            // unread after it is left for the caller.
                            HardwareElementRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && 
                                 xmlReader.LocalName == "HARDWARE-ELEMENT-REFS")
                            break;  // Expected -> exit loop
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HARDWARE-ELEMENT-REFS");
                    }
                }
                xmlReader.Read();
            }
        }

        #endregion // XML Format
    }
}
