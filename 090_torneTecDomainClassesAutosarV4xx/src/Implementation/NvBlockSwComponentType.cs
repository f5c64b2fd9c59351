/*
 * Models one component type of an AUTOSAR model as a node in a tree of parent-linked objects,
 * holding its own child elements beside those inherited from AutosarIdentifiableObject.
 * Single-valued children are re-parented by their setters, and each collection is created empty on
 * first read. The same getters therefore serve the short-name indexer, the depth-limited visitor
 * walk, reflective get and set by property name, and deletion. Reflective access and the XML
 * writer and reader call the base class first and then handle this class's members in a fixed
 * order. The reader tests each tag once, in the order the writer emits them, so a change to one
 * order must be made to the other.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds component and descriptor members to the base class; ShortNameFragments, LongName, Desc,
    /// AdminData, Introduction and Annotations, used below, are not declared here and are handled
    /// beside this class's own members in the visitor walk and in deletion.
    /// </summary>
    public class NvBlockSwComponentType : AutosarIdentifiableObject, INvBlockSwComponentType
    {
        /// <summary>
        /// Single child element kept in step with ParentElement by the VariationPoint setter, so
        /// assign through the property rather than the field.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Null until the first read of BlueprintPolicys creates it; code in this class reads it
        /// only through the property.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// Plain string with no parent link; it is written to XML only when not null.
        /// </summary>
        private string _shortNamePattern;
        private ISwComponentDocumentationCollection _swComponentDocumentations;
        private IConsistencyNeedsCollection _consistencyNeedss;
        /// <summary>
        /// Holds mixed port kinds; the XML writer and reader tell them apart by runtime type and by
        /// tag.
        /// </summary>
        private ISwComponentType_PortsCollection _ports;
        /// <summary>
        /// Created on the first read of PortGroups; its items are searched by the indexer after the
        /// ports.
        /// </summary>
        private IPortGroupCollection _portGroups;
        /// <summary>
        /// Created on first read; written and read under SWC-MAPPING-CONSTRAINT-REFS, and never
        /// consulted by the short-name indexer.
        /// </summary>
        private ISwComponentMappingConstraintsObjectRefCollection _swcMappingConstraintRefs;
        /// <summary>
        /// Handled like _swcMappingConstraintRefs, under UNIT-GROUP-REFS.
        /// </summary>
        private IUnitGroupObjectRefCollection _unitGroupRefs;
        /// <summary>
        /// Created on first read; each item is written and read as a SWC-INTERNAL-BEHAVIOR element.
        /// </summary>
        private ISwcInternalBehaviorCollection _internalBehaviors;
        /// <summary>
        /// Single child element, parented by the SymbolProps setter in the same way as
        /// _variationPoint.
        /// </summary>
        private ISymbolProps _symbolProps;
        /// <summary>
        /// Created on first read; this collection and _nvBlockDescriptors are the two members whose
        /// property descriptors come from INvBlockSwComponentTypeHelper in TypeDescriptor.
        /// </summary>
        private IBulkNvDataDescriptorCollection _bulkNvDataDescriptors;
        /// <summary>
        /// Read back from NV-BLOCK-DESCRIPTOR elements, the last child block both written and read.
        /// </summary>
        private INvBlockDescriptorCollection _nvBlockDescriptors;
        /// <summary>
        /// Shared by every instance and filled once by the TypeDescriptor getter on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Sets nothing here beyond what the base constructor provides; all collections are created
        /// later, on first read.
        /// </summary>
        public NvBlockSwComponentType()
        {
        }


        /// <summary>
        /// Hands the owning element to the base constructor; children are attached later through
        /// the properties or the Create methods.
        /// </summary>
        public NvBlockSwComponentType(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        /// <summary>
        /// Passes the short name to the base constructor; no child is created at construction.
        /// </summary>
        public NvBlockSwComponentType(string shortName)
            : base(shortName)
        {
        }


        /// <summary>
        /// Assigning a non-null value makes this element its ParentElement; assigning null only
        /// clears the field, and the previous value keeps whatever parent it had.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            [DebuggerStepThrough()]
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // The guard keeps a null assignment from being dereferenced; any non-null value
                // must also implement IAutosarObjectBase, or the cast throws InvalidCastException.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Never returns null: the first read builds an empty collection owned by this element, so
        /// merely reading it, as the Count checks elsewhere do, allocates the collection.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }


        /// <summary>
        /// Stored as given, with no parent link and no validation; null means the pattern is
        /// absent, and it is then left out of the XML.
        /// </summary>
        public string ShortNamePattern
        {
            [DebuggerStepThrough()]
            get
            {
                return _shortNamePattern;
            }
            set
            {
                _shortNamePattern = value;
            }
        }


        /// <summary>
        /// Follows the same lazy pattern as BlueprintPolicys: created with this element as owner on
        /// first read and reused afterwards.
        /// </summary>
        public ISwComponentDocumentationCollection SwComponentDocumentations
        {
            get
            {
                if (_swComponentDocumentations == null)
                {
                    _swComponentDocumentations = new SwComponentDocumentationCollection(this);
                }
                return _swComponentDocumentations;
            }
        }


        /// <summary>
        /// Lazily created; its items are the first members the short-name indexer searches.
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
        /// Lazily created; it may hold P, PR and R port prototypes in any mix and any order.
        /// </summary>
        public ISwComponentType_PortsCollection Ports
        {
            get
            {
                if (_ports == null)
                {
                    _ports = new SwComponentType_PortsCollection(this);
                }
                return _ports;
            }
        }


        /// <summary>
        /// Lazily created; like Ports, its items can be found through the short-name indexer.
        /// </summary>
        public IPortGroupCollection PortGroups
        {
            get
            {
                if (_portGroups == null)
                {
                    _portGroups = new PortGroupCollection(this);
                }
                return _portGroups;
            }
        }


        /// <summary>
        /// Lazily created; the visitor, deletion and XML code handle it, but the short-name indexer
        /// does not search it.
        /// </summary>
        public ISwComponentMappingConstraintsObjectRefCollection SwcMappingConstraintRefs
        {
            get
            {
                if (_swcMappingConstraintRefs == null)
                {
                    _swcMappingConstraintRefs = new SwComponentMappingConstraintsObjectRefCollection(this);
                }
                return _swcMappingConstraintRefs;
            }
        }


        /// <summary>
        /// Lazily created; like SwcMappingConstraintRefs, it takes part in visiting, deletion and
        /// XML but not in short-name lookup.
        /// </summary>
        public IUnitGroupObjectRefCollection UnitGroupRefs
        {
            get
            {
                if (_unitGroupRefs == null)
                {
                    _unitGroupRefs = new UnitGroupObjectRefCollection(this);
                }
                return _unitGroupRefs;
            }
        }


        /// <summary>
        /// Lazily created; every item must be a SwcInternalBehavior instance when written, because
        /// the writer casts to that class.
        /// </summary>
        public ISwcInternalBehaviorCollection InternalBehaviors
        {
            get
            {
                if (_internalBehaviors == null)
                {
                    _internalBehaviors = new SwcInternalBehaviorCollection(this);
                }
                return _internalBehaviors;
            }
        }


        /// <summary>
        /// Behaves like VariationPoint: a non-null value gets this element as parent, and null only
        /// clears the field.
        /// </summary>
        public ISymbolProps SymbolProps
        {
            [DebuggerStepThrough()]
            get
            {
                return _symbolProps;
            }
            set
            {
                _symbolProps = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Created on first read with this element as owner; the indexer, visitor, deletion and XML
        /// code all reach it through this getter.
        /// </summary>
        public IBulkNvDataDescriptorCollection BulkNvDataDescriptors
        {
            get
            {
                if (_bulkNvDataDescriptors == null)
                {
                    _bulkNvDataDescriptors = new BulkNvDataDescriptorCollection(this);
                }
                return _bulkNvDataDescriptors;
            }
        }


        /// <summary>
        /// Handled last by the visitor, deletion and XML passes; in deletion its branch is also the
        /// one that throws when nothing else matched.
        /// </summary>
        public INvBlockDescriptorCollection NvBlockDescriptors
        {
            get
            {
                if (_nvBlockDescriptors == null)
                {
                    _nvBlockDescriptors = new NvBlockDescriptorCollection(this);
                }
                return _nvBlockDescriptors;
            }
        }


        /// <summary>
        /// Resolves a short name by asking each member in turn and returning the first non-null
        /// hit, so when two members hold the same name the earlier one in this order wins. Owned
        /// collections and SymbolProps come first, then the inherited Desc, AdminData, Introduction
        /// and Annotations, then VariationPoint, BlueprintPolicys and SwComponentDocumentations.
        /// Example: if a port and a port group both carry the same name, the port is returned
        /// because Ports is asked before PortGroups.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            [DebuggerStepThrough()]
            get
            {
                IAutosarReferrableObject element;

                // A null result means no match in that member; reading the property first creates
                // the collection if it was never touched.
                element = ConsistencyNeedss[shortName];
                if (element != null)
                {
                    return element;
                }

                // Ports are searched before PortGroups and InternalBehaviors, so a port shadows a
                // group or behavior with the same name.
                element = Ports[shortName];
                if (element != null)
                {
                    return element;
                }

                element = PortGroups[shortName];
                if (element != null)
                {
                    return element;
                }

                element = InternalBehaviors[shortName];
                if (element != null)
                {
                    return element;
                }

                // SymbolProps is matched only by its own ShortName and is not searched through an
                // indexer like the other members, so names held inside it are not found here.
                if (SymbolProps != null && ((IAutosarReferrableObject)SymbolProps).ShortName == shortName)
                {
                    return SymbolProps;
                }

                element = BulkNvDataDescriptors[shortName];
                if (element != null)
                {
                    return element;
                }

                element = NvBlockDescriptors[shortName];
                if (element != null)
                {
                    return element;
                }

                // Desc, AdminData, Introduction and VariationPoint are single objects that may be
                // null, so each is null-checked and then searched through its own indexer via the
                // IAutosarObject cast.
                if (Desc != null)
                {
                    element = ((IAutosarObject)Desc)[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (AdminData != null)
                {
                    element = ((IAutosarObject)AdminData)[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (Introduction != null)
                {
                    element = ((IAutosarObject)Introduction)[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                element = Annotations[shortName];
                if (element != null)
                {
                    return element;
                }

                // These last three members are searched after every inherited member, so an
                // inherited child with the same name shadows them.
                if (VariationPoint != null)
                {
                    element = ((IAutosarObject)VariationPoint)[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                element = BlueprintPolicys[shortName];
                if (element != null)
                {
                    return element;
                }

                element = SwComponentDocumentations[shortName];
                if (element != null)
                {
                    return element;
                }

                // No member matched, so the lookup reports absence with null.
                return null;
            }
        }


        /// <summary>
        /// Replaces any existing variation point with a fresh one from the shared factory;
        /// assigning through the property sets its parent, and the new instance is returned for the
        /// caller to fill in.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }


        /// <summary>
        /// The factory gets no parent argument; the parent link is set afterwards by the
        /// SymbolProps setter, and any previous SymbolProps is replaced.
        /// </summary>
        public ISymbolProps CreateSymbolProps()
        {
            SymbolProps = V4xxMain.Factory.CreateSymbolProps(null);
            return SymbolProps;
        }


        /// <summary>
        /// A deleted element is skipped together with its whole subtree; otherwise the visitor sees
        /// this element first and then each set or non-empty member, with the property name as
        /// role. Example: entering with CurrentLevel 0 and MaxLevel 0, the visitor sees this
        /// element, the level becomes 1, every 1 &lt;= 0 test fails and no child is visited; with
        /// MaxLevel 1, each non-empty member is handed the visitor at level 1.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Raising the level before the children and lowering it at the end keeps the counter
            // balanced, so siblings visited later start at the depth they entered with; any early
            // return added between the two would leave later visits one level too deep.
            ++visitor.CurrentLevel;
            // Collections are visited only when they hold items and single members only when set,
            // so empty parts never reach the visitor; reading Count also creates a collection that
            // was never read before.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // This class's own members are visited in the same order in which the XML writer emits
            // them; ShortNamePattern is a string and is never visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // Each collection is handed the visitor as one object, and its own AcceptVisitor
            // decides how its items are visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
            {
                ((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && SwComponentDocumentations.Count > 0)
            {
                ((IAutosarObjectBase)SwComponentDocumentations).AcceptVisitor(visitor, "SwComponentDocumentations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ConsistencyNeedss.Count > 0)
            {
                ((IAutosarObjectBase)ConsistencyNeedss).AcceptVisitor(visitor, "ConsistencyNeedss");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Ports.Count > 0)
            {
                ((IAutosarObjectBase)Ports).AcceptVisitor(visitor, "Ports");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && PortGroups.Count > 0)
            {
                ((IAutosarObjectBase)PortGroups).AcceptVisitor(visitor, "PortGroups");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && SwcMappingConstraintRefs.Count > 0)
            {
                ((IAutosarObjectBase)SwcMappingConstraintRefs).AcceptVisitor(visitor, "SwcMappingConstraintRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && UnitGroupRefs.Count > 0)
            {
                ((IAutosarObjectBase)UnitGroupRefs).AcceptVisitor(visitor, "UnitGroupRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && InternalBehaviors.Count > 0)
            {
                ((IAutosarObjectBase)InternalBehaviors).AcceptVisitor(visitor, "InternalBehaviors");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && SymbolProps != null)
            {
                ((IAutosarObjectBase)SymbolProps).AcceptVisitor(visitor, "SymbolProps");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && BulkNvDataDescriptors.Count > 0)
            {
                ((IAutosarObjectBase)BulkNvDataDescriptors).AcceptVisitor(visitor, "BulkNvDataDescriptors");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && NvBlockDescriptors.Count > 0)
            {
                ((IAutosarObjectBase)NvBlockDescriptors).AcceptVisitor(visitor, "NvBlockDescriptors");
            }

            --visitor.CurrentLevel;
        }


        /// <summary>
        /// Built on first access and cached in the static field, so all instances share one
        /// descriptor. It records the XML tag, names, description, package and base type, the
        /// interface descriptors the class realizes, and a property descriptor for each of its own
        /// members, each taken by name from the helper that declares it. The property descriptors
        /// are added in the same order as the branches of GetPropertyValue.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough()]
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(NvBlockSwComponentType));
                    // XML element name kept in the metadata; WriteElementsAsXml writes only the
                    // child elements and never this tag.
                    _typeDescriptor.XsdName = "NV-BLOCK-SW-COMPONENT-TYPE";
                    _typeDescriptor.QualifiedName = "NvBlockSwComponentType";
                    _typeDescriptor.Description = "The NvBlockSwComponentType defines non volatile data" +
    " which data can be shared between SwComponentPrototypes. The non volatile data of" +
    " the NvBlockSwComponentType are accessible via provided and required ports.";
                    // Stored in the metadata only; nothing in this class reads it.
                    _typeDescriptor.RecommendedPackage = "SwComponentTypes";
                    // Chains to the base class descriptor; only this class's own members are added
                    // to PropertyDescriptors below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // One entry for each interface the class realizes; the property list further
                    // down draws on several of these same helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INvBlockSwComponentTypeHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Reuses the descriptor objects defined on the helpers rather than creating
                    // new ones, looked up by the same exact names that GetPropertyValue and
                    // SetPropertyValue compare against.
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
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["BulkNvDataDescriptors"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["NvBlockDescriptors"]);
                }
                return _typeDescriptor;
            }
        }


        /// <summary>
        /// Gives callers holding only a base reference this class's shared static metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }


        /// <summary>
        /// The base class is asked first and wins for any name it knows; otherwise the name is
        /// compared with this class's members. Collection properties return the live collection
        /// object, created if needed, so changes made through the result change this element. found
        /// tells an unset member (null with found true) apart from an unknown name (null with found
        /// false).
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;

            }
            // String == compares ordinally and case-sensitively, so "ports" or "Ports " matches no
            // branch.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            else if (propertyName == "BlueprintPolicys")
            {
                found = true;
                return BlueprintPolicys;
            }
            else if (propertyName == "ShortNamePattern")
            {
                found = true;
                return ShortNamePattern;
            }
            else if (propertyName == "SwComponentDocumentations")
            {
                found = true;
                return SwComponentDocumentations;
            }
            else if (propertyName == "ConsistencyNeedss")
            {
                found = true;
                return ConsistencyNeedss;
            }
            else if (propertyName == "Ports")
            {
                found = true;
                return Ports;
            }
            else if (propertyName == "PortGroups")
            {
                found = true;
                return PortGroups;
            }
            else if (propertyName == "SwcMappingConstraintRefs")
            {
                found = true;
                return SwcMappingConstraintRefs;
            }
            else if (propertyName == "UnitGroupRefs")
            {
                found = true;
                return UnitGroupRefs;
            }
            else if (propertyName == "InternalBehaviors")
            {
                found = true;
                return InternalBehaviors;
            }
            else if (propertyName == "SymbolProps")
            {
                found = true;
                return SymbolProps;
            }
            else if (propertyName == "BulkNvDataDescriptors")
            {
                found = true;
                return BulkNvDataDescriptors;
            }
            else if (propertyName == "NvBlockDescriptors")
            {
                found = true;
                return NvBlockDescriptors;
            }

            // Reached only when neither the base class nor any branch above knew the name.
            found = false;
            return null;
        }


        /// <summary>
        /// The base class handles its own names first, and true is returned at once if it did.
        /// Single-valued members take value through an as-cast, so a value of the wrong type stores
        /// null. A collection member is emptied and refilled from value, which must then be a
        /// non-null enumerable of that member's element type; otherwise the as-cast gives null and
        /// the foreach throws after the collection has already been cleared.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;

            } 
            if (propertyName == "VariationPoint")
            {
                // Goes through the property setter, which makes this element the new value's
                // parent.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            else if (propertyName == "BlueprintPolicys")
            {
                // Because the collection is enumerated only after Clear, passing this same
                // collection as value leaves it empty.
                BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy item in (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>))
                {
                    BlueprintPolicys.Add(item);
                }
                return true;
            }
            else if (propertyName == "ShortNamePattern")
            {
                // A non-string value stores null and removes the pattern from later XML output.
                ShortNamePattern = value as string;
                return true;
            }
            else if (propertyName == "SwComponentDocumentations")
            {
                SwComponentDocumentations.Clear();
                foreach (ISwComponentDocumentation item in (value as System.Collections.Generic.IEnumerable<ISwComponentDocumentation>))
                {
                    SwComponentDocumentations.Add(item);
                }
                return true;
            }
            else if (propertyName == "ConsistencyNeedss")
            {
                ConsistencyNeedss.Clear();
                foreach (IConsistencyNeeds item in (value as System.Collections.Generic.IEnumerable<IConsistencyNeeds>))
                {
                    ConsistencyNeedss.Add(item);
                }
                return true;
            }
            else if (propertyName == "Ports")
            {
                Ports.Clear();
                foreach (ISwComponentType_Port item in (value as System.Collections.Generic.IEnumerable<ISwComponentType_Port>))
                {
                    Ports.Add(item);
                }
                return true;
            }
            else if (propertyName == "PortGroups")
            {
                PortGroups.Clear();
                foreach (IPortGroup item in (value as System.Collections.Generic.IEnumerable<IPortGroup>))
                {
                    PortGroups.Add(item);
                }
                return true;
            }
            else if (propertyName == "SwcMappingConstraintRefs")
            {
                SwcMappingConstraintRefs.Clear();
                foreach (ISwComponentMappingConstraintsObjectRef item in (value as System.Collections.Generic.IEnumerable<ISwComponentMappingConstraintsObjectRef>))
                {
                    SwcMappingConstraintRefs.Add(item);
                }
                return true;
            }
            else if (propertyName == "UnitGroupRefs")
            {
                UnitGroupRefs.Clear();
                foreach (IUnitGroupObjectRef item in (value as System.Collections.Generic.IEnumerable<IUnitGroupObjectRef>))
                {
                    UnitGroupRefs.Add(item);
                }
                return true;
            }
            else if (propertyName == "InternalBehaviors")
            {
                InternalBehaviors.Clear();
                foreach (ISwcInternalBehavior item in (value as System.Collections.Generic.IEnumerable<ISwcInternalBehavior>))
                {
                    InternalBehaviors.Add(item);
                }
                return true;
            }
            else if (propertyName == "SymbolProps")
            {
                // Routed through the setter, like VariationPoint, so a non-null value is
                // re-parented.
                SymbolProps = value as ISymbolProps;
                return true;
            }
            else if (propertyName == "BulkNvDataDescriptors")
            {
                BulkNvDataDescriptors.Clear();
                foreach (IBulkNvDataDescriptor item in (value as System.Collections.Generic.IEnumerable<IBulkNvDataDescriptor>))
                {
                    BulkNvDataDescriptors.Add(item);
                }
                return true;
            }
            else if (propertyName == "NvBlockDescriptors")
            {
                NvBlockDescriptors.Clear();
                foreach (INvBlockDescriptor item in (value as System.Collections.Generic.IEnumerable<INvBlockDescriptor>))
                {
                    NvBlockDescriptors.Add(item);
                }
                return true;
            }

            // Unknown name: nothing changed, and false lets the caller detect that.
            return false;
        }


        /// <summary>
        /// Removes one child, or all children when given null. A non-null child first has its own
        /// children deleted and is flagged IsDeleted; then the first member holding it, in the
        /// order below, clears or deletes it and the method returns. Single members are matched by
        /// reference and set to null; collections are matched with Contains and asked to delete the
        /// item.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Deleting with null empties the child's subtree before it is detached; this and
                // the IsDeleted flag happen before the owning member is looked up, so both have
                // already taken effect if the not-a-child exception is thrown.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // Returning after the first match stops the search, so later branches and the
                // final throw are not reached.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // Single-valued members are cleared through their setters; in the clear-all pass
                // each is set to null whether or not it held a value.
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
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                ((IAutosarObjectBase)BlueprintPolicys).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SwComponentDocumentations.Contains(objectToBeDeleted as ISwComponentDocumentation))
            {
                ((IAutosarObjectBase)SwComponentDocumentations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ConsistencyNeedss.Contains(objectToBeDeleted as IConsistencyNeeds))
            {
                ((IAutosarObjectBase)ConsistencyNeedss).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Collections receive the object itself and are left to remove it from their items.
            if (objectToBeDeleted == null || Ports.Contains(objectToBeDeleted as ISwComponentType_Port))
            {
                ((IAutosarObjectBase)Ports).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || PortGroups.Contains(objectToBeDeleted as IPortGroup))
            {
                ((IAutosarObjectBase)PortGroups).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || InternalBehaviors.Contains(objectToBeDeleted as ISwcInternalBehavior))
            {
                ((IAutosarObjectBase)InternalBehaviors).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SymbolProps == objectToBeDeleted)
            {
                SymbolProps = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || BulkNvDataDescriptors.Contains(objectToBeDeleted as IBulkNvDataDescriptor))
            {
                ((IAutosarObjectBase)BulkNvDataDescriptors).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SwcMappingConstraintRefs.Contains(objectToBeDeleted as ISwComponentMappingConstraintsObjectRef))
            {
                ((IAutosarObjectBase)SwcMappingConstraintRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || UnitGroupRefs.Contains(objectToBeDeleted as IUnitGroupObjectRef))
            {
                ((IAutosarObjectBase)UnitGroupRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // With a null argument this branch runs unconditionally and completes the clear-all
            // pass; ShortNamePattern has no branch and keeps its value through that pass.
            if (objectToBeDeleted == null || NvBlockDescriptors.Contains(objectToBeDeleted as INvBlockDescriptor))
            {
                ((IAutosarObjectBase)NvBlockDescriptors).DeleteChild(objectToBeDeleted);
            }
            else
            {
                // This is reached only for a non-null object that is not held in any member.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }


        /// <summary>
        /// Writes this element's child elements after the base class has written the inherited
        /// ones; no tag for the element itself is written here. Every tag is placed in the
        /// namespace from XmlFormatHelpers.ArNamespaceUrl. Null single members and empty
        /// collections produce no element at all, so an empty wrapper tag is never emitted.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Each single child writes its own content between wrapper tags named after its
            // property.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The BLUEPRINT-POLICYS wrapper is opened only when at least one policy exists, and
            // closed after the loop below.
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                // Items are written in stored order, each under a tag picked from its runtime
                // type; the outer loop repeats while an inner loop has just advanced to another
                // item. Example: for stored items Single then List, the first pass writes the
                // Single in the third inner loop, which advances to the List and sets the flag,
                // and the second pass writes the List in the first inner loop.
                System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> blueprintPolicyEnumerator = BlueprintPolicys.GetEnumerator();
                bool hasNextBlueprintPolicy = blueprintPolicyEnumerator.MoveNext();
                while (hasNextBlueprintPolicy)
                {
                    // Reset on each pass so that a pass in which no inner loop fires, such as one
                    // whose current item is none of the three kinds, ends the outer loop.
                    hasNextBlueprintPolicy = false;
                    while (blueprintPolicyEnumerator.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList element = (IBlueprintPolicyList) blueprintPolicyEnumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNextBlueprintPolicy = blueprintPolicyEnumerator.MoveNext();
                    }
                    while (blueprintPolicyEnumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable element = (IBlueprintPolicyNotModifiable) blueprintPolicyEnumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNextBlueprintPolicy = blueprintPolicyEnumerator.MoveNext();
                    }
                    while (blueprintPolicyEnumerator.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle element = (IBlueprintPolicySingle) blueprintPolicyEnumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNextBlueprintPolicy = blueprintPolicyEnumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the field and writes the property, which hold the same value; a null pattern
            // writes nothing.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            // Every item here gets the same SW-COMPONENT-DOCUMENTATION tag, unlike blueprint
            // policies and ports, whose tag depends on each item's kind.
            if (SwComponentDocumentations.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ISwComponentDocumentation> documentationEnumerator = SwComponentDocumentations.GetEnumerator();
                while (documentationEnumerator.MoveNext())
                {
                    // The direct cast to the concrete class requires every stored item to be a
                    // SwComponentDocumentation, or InvalidCastException ends the write; the same
                    // holds below for ConsistencyNeeds, PortGroup, SwcInternalBehavior,
                    // BulkNvDataDescriptor and NvBlockDescriptor items.
                    SwComponentDocumentation element = (SwComponentDocumentation) documentationEnumerator.Current;
                    xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (ConsistencyNeedss.Count > 0)
            {
                xmlWriter.WriteStartElement("CONSISTENCY-NEEDSS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IConsistencyNeeds> consistencyNeedsEnumerator = ConsistencyNeedss.GetEnumerator();
                while (consistencyNeedsEnumerator.MoveNext())
                {
                    ConsistencyNeeds element = (ConsistencyNeeds) consistencyNeedsEnumerator.Current;
                    xmlWriter.WriteStartElement("CONSISTENCY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (Ports.Count > 0)
            {
                xmlWriter.WriteStartElement("PORTS", XmlFormatHelpers.ArNamespaceUrl);
                // Uses the same run-by-kind walk as the blueprint policies: ports keep their
                // stored order, and each gets the tag of the first interface it matches.
                System.Collections.Generic.IEnumerator<ISwComponentType_Port> portEnumerator = Ports.GetEnumerator();
                bool hasNextPort = portEnumerator.MoveNext();
                while (hasNextPort)
                {
                    hasNextPort = false;
                    // Types are tested in the order P, PR, R, and the first loop whose test
                    // matches writes the item.
                    while (portEnumerator.Current is IPPortPrototype)
                    {
                        IPPortPrototype element = (IPPortPrototype) portEnumerator.Current;
                        xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNextPort = portEnumerator.MoveNext();
                    }
                    while (portEnumerator.Current is IPrPortPrototype)
                    {
                        IPrPortPrototype element = (IPrPortPrototype) portEnumerator.Current;
                        xmlWriter.WriteStartElement("PR-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNextPort = portEnumerator.MoveNext();
                    }
                    while (portEnumerator.Current is IRPortPrototype)
                    {
                        IRPortPrototype element = (IRPortPrototype) portEnumerator.Current;
                        xmlWriter.WriteStartElement("R-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNextPort = portEnumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (PortGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IPortGroup> portGroupEnumerator = PortGroups.GetEnumerator();
                while (portGroupEnumerator.MoveNext())
                {
                    PortGroup element = (PortGroup) portGroupEnumerator.Current;
                    xmlWriter.WriteStartElement("PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (SwcMappingConstraintRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ISwComponentMappingConstraintsObjectRef> mappingConstraintRefEnumerator = SwcMappingConstraintRefs.GetEnumerator();
                while (mappingConstraintRefEnumerator.MoveNext())
                {
                    // References are written through their IXmlFormat interface, so any
                    // implementation works, unlike the concrete casts used for documentations and
                    // the other element lists.
                    ISwComponentMappingConstraintsObjectRef element = mappingConstraintRefEnumerator.Current;
                    xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)element).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (UnitGroupRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("UNIT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IUnitGroupObjectRef> unitGroupRefEnumerator = UnitGroupRefs.GetEnumerator();
                while (unitGroupRefEnumerator.MoveNext())
                {
                    IUnitGroupObjectRef element = unitGroupRefEnumerator.Current;
                    xmlWriter.WriteStartElement("UNIT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)element).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (InternalBehaviors.Count > 0)
            {
                xmlWriter.WriteStartElement("INTERNAL-BEHAVIORS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ISwcInternalBehavior> internalBehaviorEnumerator = InternalBehaviors.GetEnumerator();
                while (internalBehaviorEnumerator.MoveNext())
                {
                    SwcInternalBehavior element = (SwcInternalBehavior) internalBehaviorEnumerator.Current;
                    xmlWriter.WriteStartElement("SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Written between INTERNAL-BEHAVIORS and BULK-NV-DATA-DESCRIPTORS; the reader tests
            // for SYMBOL-PROPS at the same point.
            if (SymbolProps != null)
            {
                xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)SymbolProps).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (BulkNvDataDescriptors.Count > 0)
            {
                xmlWriter.WriteStartElement("BULK-NV-DATA-DESCRIPTORS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IBulkNvDataDescriptor> bulkNvDataDescriptorEnumerator = BulkNvDataDescriptors.GetEnumerator();
                while (bulkNvDataDescriptorEnumerator.MoveNext())
                {
                    BulkNvDataDescriptor element = (BulkNvDataDescriptor) bulkNvDataDescriptorEnumerator.Current;
                    xmlWriter.WriteStartElement("BULK-NV-DATA-DESCRIPTOR", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (NvBlockDescriptors.Count > 0)
            {
                xmlWriter.WriteStartElement("NV-BLOCK-DESCRIPTORS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<INvBlockDescriptor> nvBlockDescriptorEnumerator = NvBlockDescriptors.GetEnumerator();
                while (nvBlockDescriptorEnumerator.MoveNext())
                {
                    NvBlockDescriptor element = (NvBlockDescriptor) nvBlockDescriptorEnumerator.Current;
                    xmlWriter.WriteStartElement("NV-BLOCK-DESCRIPTOR", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// Reads the child elements after the base class has consumed the inherited ones, starting
        /// on the first node the base did not take. Each member is optional: its tag is tested
        /// once, in the order the writer emits them, and skipped when absent, so a tag appearing
        /// out of turn is not taken up by this method.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new instance and replaces any earlier
                // one; the child then reads the element's content, and Read moves the reader on
                // before the next tag test.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // A self-closing <BLUEPRINT-POLICYS/> has no end tag, so the item loop is skipped
                // and the single Read after it steps past the element; for a non-empty element
                // that same Read steps past the end tag the loop stopped on.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each tag is mapped to the AddNew method for its kind, so the item type
                        // in memory matches the tag and items follow document order.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            ((IXmlFormat)(BlueprintPolicys.AddNewBlueprintPolicyList())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            ((IXmlFormat)(BlueprintPolicys.AddNewBlueprintPolicyNotModifiable())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            ((IXmlFormat)(BlueprintPolicys.AddNewBlueprintPolicySingle())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                        {
                            // Only the matching end tag leaves the loop.
                            break;
                        }
                        else
                        {
                            // This branch does not advance the reader itself, so the loop depends
                            // on the helper to move past or reject the node; without that it would
                            // test the same node again.
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                // An empty SHORT-NAME-PATTERN element leaves the current value unchanged instead
                // of setting an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString gathers the text and stops on the next non-content node,
                    // normally the end tag, which the following Read steps past.
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")
            {
                // Nothing in this method clears a collection before adding to it, so reading into
                // an element that already holds items keeps them.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION")
                        {
                            ((IXmlFormat)(SwComponentDocumentations.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")
                        {
                            break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-COMPONENT-DOCUMENTATIONS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSISTENCY-NEEDSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSISTENCY-NEEDS")
                        {
                            ((IXmlFormat)(ConsistencyNeedss.AddNew(null))).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONSISTENCY-NEEDSS")
                        {
                            break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSISTENCY-NEEDSS");
                        }
                    }
                }
                xmlReader.Read();
            }
            // Port tags may be interleaved freely; each is dispatched on its own name, so the
            // order in memory follows the document.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // The tag alone decides which port kind is created; the writer derives
                        // that same tag from the item's type, so a written port reads back as the
                        // same kind.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE")
                        {
                            ((IXmlFormat)(Ports.AddNewPPortPrototype(null))).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PR-PORT-PROTOTYPE")
                        {
                            ((IXmlFormat)(Ports.AddNewPrPortPrototype(null))).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE")
                        {
                            ((IXmlFormat)(Ports.AddNewRPortPrototype(null))).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PORTS")
                        {
                            break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORTS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUPS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUP")
                        {
                            ((IXmlFormat)(PortGroups.AddNew(null))).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PORT-GROUPS")
                        {
                            break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-GROUPS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REF")
                        {
                            ((IXmlFormat)(SwcMappingConstraintRefs.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS")
                        {
                            break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SWC-MAPPING-CONSTRAINT-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-GROUP-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-GROUP-REF")
                        {
                            ((IXmlFormat)(UnitGroupRefs.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "UNIT-GROUP-REFS")
                        {
                            break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "UNIT-GROUP-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERNAL-BEHAVIORS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-INTERNAL-BEHAVIOR")
                        {
                            ((IXmlFormat)(InternalBehaviors.AddNew(null))).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INTERNAL-BEHAVIORS")
                        {
                            break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INTERNAL-BEHAVIORS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
            {
                // Follows the VARIATION-POINT pattern: CreateSymbolProps installs a fresh,
                // parented instance, the child reads its content, and Read moves on.
                SymbolProps = CreateSymbolProps();
                ((IXmlFormat)SymbolProps).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BULK-NV-DATA-DESCRIPTORS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BULK-NV-DATA-DESCRIPTOR")
                        {
                            ((IXmlFormat)(BulkNvDataDescriptors.AddNew(null))).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BULK-NV-DATA-DESCRIPTORS")
                        {
                            break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BULK-NV-DATA-DESCRIPTORS");
                        }
                    }
                }
                xmlReader.Read();
            }
            // After this last block the reader is left on the first node that none of the checks
            // consumed, for the caller to handle.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-BLOCK-DESCRIPTORS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-BLOCK-DESCRIPTOR")
                        {
                            ((IXmlFormat)(NvBlockDescriptors.AddNew(null))).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NV-BLOCK-DESCRIPTORS")
                        {
                            break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NV-BLOCK-DESCRIPTORS");
                        }
                    }
                }
                xmlReader.Read();
            }
        }

    }
}
