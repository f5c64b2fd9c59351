/*
 * Models one measurement-and-calibration data instance as a node in an object tree that can be
 * searched, edited, visited and written to or read from the AUTOSAR XML element MC-DATA-INSTANCE.
 * Two string attributes are checked when assigned. Single children sit in fields whose setters
 * link them back to this node as parent. The two collections and the flat-map reference are
 * created the first time they are read. The indexer, the visitor, the reflective property
 * accessors, DeleteChild and the XML writer and reader all walk the same set of children, each
 * after the members handled by AutosarIdentifiableObject. The writer emits elements in a fixed
 * order, and the reader only recognizes them in that order because it tests each element name
 * once, in sequence.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Describes the specific properties of one data instance in order to support measurement and/or calibration of this data instance. 
    /// The most important attributes are:
    /// * Its shortName is copied from the ECU Flat map (if applicable) and will be used as identifier and for display by the MC system.  
    /// * The category is copied from the corresponding data type (ApplicationDataType if defined, otherwise ImplementationDataType) as far as applicable. 
    /// * The symbol is the one used in the programming language. It will be used to find out the actual memory address by the final generation tool with the help of linker generated information. 
    /// It is assumed that in the M1 model this part and all the aggregated and referred elements (with the exception of the Flat Map and the references from ImplementationElementInParameterInstanceRef and McAccessDetails) are completely generated from "upstream" information. 
    /// This means, that even if an element like e.g. a CompuMethod is only used via reference here, it will be copied into the M1 artifact which holds the complete McSupportData for a given Implementation.
    /// </summary>
    public class McDataInstance : AutosarIdentifiableObject, IMcDataInstance
    {
        /// <summary>
        /// Kept as text rather than a number; the setter stores it even when the positive-integer
        /// check fails, so it may hold a value that only raised a validation message.
        /// </summary>
        private string _arraySize;
        /// <summary>
        /// Follows the same store-anyway rule as _arraySize, but is checked against the MCD
        /// identifier facets instead.
        /// </summary>
        private string _displayIdentifier;
        /// <summary>
        /// Created on the first read of FlatMapEntryRef and then kept for the life of this node,
        /// since SetPropertyValue refuses to write it and DeleteChild has no branch that clears it.
        /// </summary>
        private IFlatInstanceDescriptorObjectRef _flatMapEntryRef;
        private IImplementationElementInParameterInstanceRef _instanceInMemory;
        private IMcDataAccessDetails _mcDataAccessDetails;
        /// <summary>
        /// Stays null until McDataAssignments is first read; from then on the same collection
        /// object is kept and only its contents change, including through SetPropertyValue.
        /// </summary>
        private IRoleBasedMcDataAssignmentCollection _mcDataAssignments;
        private ISwDataDefProps _resultingProperties;
        private IRptSwPrototypingAccess _resultingRptSwPrototypingAccess;
        private IIdentifier _role;
        private IRptImplPolicy _rptImplPolicy;
        /// <summary>
        /// Created lazily like _mcDataAssignments. It holds nested McDataInstance nodes, each of
        /// which is handled by its own calls in the visitor, the writer and the reader.
        /// </summary>
        private IMcDataInstanceCollection _subElements;
        private ISymbolString _symbol;
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Initializes a new instance of the McDataInstance class.
        /// </summary>
        public McDataInstance()
        {
        }

        /// <summary>
        /// Initializes a new instance of the McDataInstance class.
        /// </summary>
        /// <param name="parent">The parent element of the McDataInstance. If no parent is specified, the McDataInstance is orphan.</param>
        public McDataInstance(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the McDataInstance class with the specified name.
        /// </summary>
        /// <param name="shortName">Identifier for the McDataInstance.</param>
        public McDataInstance(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// getter / setter for the 'ArraySize' attribute. 
        /// </summary>
        public string ArraySize
        {
            get
            {
                return _arraySize;
            }
            set
            {
                // When the check fails, a pattern-constraint message carrying this element's path,
                // the attribute name and the offending value is submitted to the shared validator.
                // Execution then continues and the value is stored anyway, so the check reports
                // problems but never blocks an assignment.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ArraySize", value, null));
                }
                _arraySize = value;
            }
        }

        /// <summary>
        /// getter / setter for the 'DisplayIdentifier' attribute. 
        /// </summary>
        public string DisplayIdentifier
        {
            get
            {
                return _displayIdentifier;
            }
            set
            {
                // Uses the same report-then-store pattern as ArraySize, only with the MCD
                // identifier check, so this property never refuses a value either.
                if (!DomainClassHelpers.CheckMcdIdentifierFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DisplayIdentifier", value, null));
                }
                _displayIdentifier = value;
            }
        }

        /// <summary>
        /// getter for the 'FlatMapEntryRef:FlatInstanceDescriptor' aggregation. 
        /// </summary>
        public IFlatInstanceDescriptorObjectRef FlatMapEntryRef
        {
            get
            {
                // Because of this lazy creation the getter never returns null, and reading it has
                // a side effect: the first read, even one made by the visitor or the XML writer,
                // allocates an empty reference owned by this node.
                if (_flatMapEntryRef == null)
                {
                    _flatMapEntryRef = new FlatInstanceDescriptorObjectRef(this);
                }
                return _flatMapEntryRef;
            }
        }

        /// <summary>
        /// getter / setter for the 'InstanceInMemory:ImplementationElementInParameterInstance' aggregation. 
        /// </summary>
        public IImplementationElementInParameterInstanceRef InstanceInMemory
        {
            get
            {
                return _instanceInMemory;
            }
            set
            {
                // The field is assigned first and the parent link is set second. A null value
                // simply empties the slot, because there is nothing to link.
                _instanceInMemory = value;
                if (value != null)
                {
                    // Setting ParentElement makes this node the owner of the object passed in.
                    // Every single-child setter below repeats this set-then-link step.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// getter / setter for the 'McDataAccessDetails:McDataAccessDetails' aggregation. 
        /// </summary>
        public IMcDataAccessDetails McDataAccessDetails
        {
            get
            {
                return _mcDataAccessDetails;
            }
            set
            {
                _mcDataAccessDetails = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// getter / collection for the 'McDataAssignments:RoleBasedMcDataAssignment' aggregation. 
        /// </summary>
        public IRoleBasedMcDataAssignmentCollection McDataAssignments
        {
            get
            {
                // Created with this node as owner, so the property never returns null once read.
                // Callers add to the returned collection directly; there is no setter.
                if (_mcDataAssignments == null)
                {
                    _mcDataAssignments = new RoleBasedMcDataAssignmentCollection(this);
                }
                return _mcDataAssignments;
            }
        }

        /// <summary>
        /// getter / setter for the 'ResultingProperties:SwDataDefProps' aggregation. 
        /// </summary>
        public ISwDataDefProps ResultingProperties
        {
            get
            {
                return _resultingProperties;
            }
            set
            {
                _resultingProperties = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// getter / setter for the 'ResultingRptSwPrototypingAccess:RptSwPrototypingAccess' aggregation. 
        /// </summary>
        public IRptSwPrototypingAccess ResultingRptSwPrototypingAccess
        {
            get
            {
                return _resultingRptSwPrototypingAccess;
            }
            set
            {
                _resultingRptSwPrototypingAccess = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// getter / setter for the 'Role:Identifier' aggregation. 
        /// </summary>
        public IIdentifier Role
        {
            get
            {
                return _role;
            }
            set
            {
                _role = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// getter / setter for the 'RptImplPolicy:RptImplPolicy' aggregation. 
        /// </summary>
        public IRptImplPolicy RptImplPolicy
        {
            get
            {
                return _rptImplPolicy;
            }
            set
            {
                _rptImplPolicy = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// getter / collection for the 'SubElements:McDataInstance' aggregation. 
        /// </summary>
        public IMcDataInstanceCollection SubElements
        {
            get
            {
                if (_subElements == null)
                {
                    // Same lazy, owned creation as McDataAssignments; any read, including a lookup
                    // by name or a Count check, allocates the empty collection.
                    _subElements = new McDataInstanceCollection(this);
                }
                return _subElements;
            }
        }

        /// <summary>
        /// getter / setter for the 'Symbol:SymbolString' aggregation. 
        /// </summary>
        public ISymbolString Symbol
        {
            get
            {
                return _symbol;
            }
            set
            {
                _symbol = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// getter / setter for the 'VariationPoint:VariationPoint' aggregation. 
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets an element with the specified shortName from the aggregated child elements of the McDataInstance.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order, and the first non-null hit wins. For
                // example, if a nested instance and an annotation share a short name, the nested
                // instance is returned. A lookup that misses SubElements, Desc, AdminData and
                // Introduction but matches in Annotations stops there without reaching
                // McDataAssignments.
                IAutosarReferrableObject result = SubElements[shortName];
                if (result != null)
                {
                    return result;
                }
                // Desc, AdminData and Introduction are optional single children, so each is
                // skipped when it is unset rather than searched.
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                // Reading McDataAssignments here creates the empty collection on the first lookup,
                // so even a plain search can allocate it.
                result = McDataAssignments[shortName];
                if (result != null)
                {
                    return result;
                }
                if (ResultingProperties != null)
                {
                    result = ResultingProperties[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Null means no searched child carries the name. FlatMapEntryRef,
                // InstanceInMemory, McDataAccessDetails, ResultingRptSwPrototypingAccess, Role,
                // RptImplPolicy and Symbol are never searched by this indexer.
                return null;
            }
        }

        /// <summary>
        /// Creates a new InstanceInMemory object.
        /// </summary>
        public IImplementationElementInParameterInstanceRef CreateInstanceInMemory()
        {
            // Going through the setter means the new object is linked to this node as parent and
            // replaces any earlier InstanceInMemory; the object returned is the one just stored.
            // Each Create method below follows the same pattern with its own factory call.
            InstanceInMemory = V4xxMain.Factory.CreateImplementationElementInParameterInstanceRef();
            return InstanceInMemory;
        }

        /// <summary>
        /// Creates a new McDataAccessDetails object.
        /// </summary>
        public IMcDataAccessDetails CreateMcDataAccessDetails()
        {
            McDataAccessDetails = V4xxMain.Factory.CreateMcDataAccessDetails();
            return McDataAccessDetails;
        }

        /// <summary>
        /// Creates a new ResultingProperties object.
        /// </summary>
        public ISwDataDefProps CreateResultingProperties()
        {
            ResultingProperties = V4xxMain.Factory.CreateSwDataDefProps();
            return ResultingProperties;
        }

        /// <summary>
        /// Creates a new ResultingRptSwPrototypingAccess object.
        /// </summary>
        public IRptSwPrototypingAccess CreateResultingRptSwPrototypingAccess()
        {
            ResultingRptSwPrototypingAccess = V4xxMain.Factory.CreateRptSwPrototypingAccess();
            return ResultingRptSwPrototypingAccess;
        }

        /// <summary>
        /// Creates a new Role object.
        /// </summary>
        public IIdentifier CreateRole()
        {
            Role = V4xxMain.Factory.CreateIdentifier();
            return Role;
        }

        /// <summary>
        /// Creates a new RptImplPolicy object.
        /// </summary>
        public IRptImplPolicy CreateRptImplPolicy()
        {
            RptImplPolicy = V4xxMain.Factory.CreateRptImplPolicy();
            return RptImplPolicy;
        }

        /// <summary>
        /// Creates a new Symbol object.
        /// </summary>
        public ISymbolString CreateSymbol()
        {
            Symbol = V4xxMain.Factory.CreateSymbolString();
            return Symbol;
        }

        /// <summary>
        /// Creates a new VariationPoint object.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Accepts a visitor by visiting the McDataInstance and all its aggregated child elements.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A node flagged as deleted is neither visited nor descended into, so the IsDeleted
            // flag set by DeleteChild removes that whole subtree from traversal.
            if (IsDeleted)
            {
                return;
            }
            // The node is visited before the depth is raised, so it counts at the caller's level
            // and its children count at one level deeper.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child is handed to the visitor only while CurrentLevel is within MaxLevel.
            // Example: entering with CurrentLevel 0 and MaxLevel 0 visits this node, raises the
            // level to 1 and skips every child. With MaxLevel 1, every present child receives the
            // visitor at level 1.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The FlatMapEntryRef getter creates the reference on demand, so this check always
                // passes and the reference is visited even when it has no target.
                if (FlatMapEntryRef != null)
                {
                    FlatMapEntryRef.AcceptVisitor(visitor, "FlatMapEntryRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (InstanceInMemory != null)
                {
                    InstanceInMemory.AcceptVisitor(visitor, "InstanceInMemory");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (McDataAccessDetails != null)
                {
                    McDataAccessDetails.AcceptVisitor(visitor, "McDataAccessDetails");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited as a whole under their role name, and only when
                // non-empty. Reading Count also creates the collection if it did not yet exist.
                if (McDataAssignments.Count > 0)
                {
                    McDataAssignments.AcceptVisitor(visitor, "McDataAssignments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ResultingProperties != null)
                {
                    ResultingProperties.AcceptVisitor(visitor, "ResultingProperties");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ResultingRptSwPrototypingAccess != null)
                {
                    ResultingRptSwPrototypingAccess.AcceptVisitor(visitor, "ResultingRptSwPrototypingAccess");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Role != null)
                {
                    Role.AcceptVisitor(visitor, "Role");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RptImplPolicy != null)
                {
                    RptImplPolicy.AcceptVisitor(visitor, "RptImplPolicy");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SubElements.Count > 0)
                {
                    SubElements.AcceptVisitor(visitor, "SubElements");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Symbol != null)
                {
                    Symbol.AcceptVisitor(visitor, "Symbol");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            // Lowering the level again returns the visitor to the depth the caller had, so sibling
            // nodes are compared against MaxLevel at that same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// A single static descriptor shared by all McDataInstance objects, filled in on the first
        /// read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns a TypeDescriptor which describes the element type at runtime.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached; every later read returns the same object without
                // rebuilding it.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(McDataInstance));
                    _typeDescriptor.XsdName = "MC-DATA-INSTANCE";
                    _typeDescriptor.QualifiedName = "McDataInstance";
                    _typeDescriptor.Description = "Describes the specific properties of one data instance in order to support measurement and/or calibration of this data instance. The most important attributes are: * Its shortName is copied from the ECU Flat map (if applicable) and will be used as identifier and for display by the MC system. * The category is copied from the corresponding data type (ApplicationDataType if defined, otherwise ImplementationDataType) as far as applicable. * The symbol is the one used in the programming language. It will be used to find out the actual memory address by the final generation tool with the help of linker generated information. It is assumed that in the M1 model this part and all the aggregated and referred elements (with the exception of the Flat Map and the references from ImplementationElementInParameterInstanceRef and McAccessDetails) are completely generated from \"upstream\" information. This means, that even if an element like e.g. a CompuMethod is only used via reference here, it will be copied into the M1 artifact which holds the complete McSupportData for a given Implementation.";
                    // Points to the base descriptor, so inherited properties are described there
                    // and are not repeated in this list.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Records every interface this type realizes, including the inherited ones, so
                    // a runtime query can match the type against any of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcDataInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helper descriptors
                    // rather than built here. They are added in the same order in which the XML
                    // writer emits the elements, and VariationPoint's descriptor comes from
                    // IHasVariationPointHelper.
                    _typeDescriptor.PropertyDescriptors.Add(IMcDataInstanceHelper.TypeDescriptor.PropertyDescriptors["ArraySize"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcDataInstanceHelper.TypeDescriptor.PropertyDescriptors["DisplayIdentifier"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcDataInstanceHelper.TypeDescriptor.PropertyDescriptors["FlatMapEntryRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcDataInstanceHelper.TypeDescriptor.PropertyDescriptors["InstanceInMemory"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcDataInstanceHelper.TypeDescriptor.PropertyDescriptors["McDataAccessDetails"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcDataInstanceHelper.TypeDescriptor.PropertyDescriptors["McDataAssignments"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcDataInstanceHelper.TypeDescriptor.PropertyDescriptors["ResultingProperties"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcDataInstanceHelper.TypeDescriptor.PropertyDescriptors["ResultingRptSwPrototypingAccess"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcDataInstanceHelper.TypeDescriptor.PropertyDescriptors["Role"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcDataInstanceHelper.TypeDescriptor.PropertyDescriptors["RptImplPolicy"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcDataInstanceHelper.TypeDescriptor.PropertyDescriptors["SubElements"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcDataInstanceHelper.TypeDescriptor.PropertyDescriptors["Symbol"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor that describes the dynamic type of the current element.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the static descriptor, so all McDataInstance objects report
            // the same type information.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets a property by its name.
        /// </summary>
        /// <param name="propertyName">Name of the property to get.</param>
        /// <param name="found">true, if property could be found, false otherwise.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so any name it knows is answered there and never
            // reaches the exact, case-sensitive string comparisons below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "ArraySize")
            {
                found = true;
                return ArraySize;
            }
            if (propertyName == "DisplayIdentifier")
            {
                found = true;
                return DisplayIdentifier;
            }
            if (propertyName == "FlatMapEntryRef")
            {
                found = true;
                // Returning FlatMapEntryRef through its getter creates the reference if it does
                // not exist yet.
                return FlatMapEntryRef;
            }
            if (propertyName == "InstanceInMemory")
            {
                found = true;
                return InstanceInMemory;
            }
            if (propertyName == "McDataAccessDetails")
            {
                found = true;
                return McDataAccessDetails;
            }
            if (propertyName == "McDataAssignments")
            {
                found = true;
                return McDataAssignments;
            }
            if (propertyName == "ResultingProperties")
            {
                found = true;
                return ResultingProperties;
            }
            if (propertyName == "ResultingRptSwPrototypingAccess")
            {
                found = true;
                return ResultingRptSwPrototypingAccess;
            }
            if (propertyName == "Role")
            {
                found = true;
                return Role;
            }
            if (propertyName == "RptImplPolicy")
            {
                found = true;
                return RptImplPolicy;
            }
            if (propertyName == "SubElements")
            {
                found = true;
                return SubElements;
            }
            if (propertyName == "Symbol")
            {
                found = true;
                return Symbol;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            // found is reset explicitly because the base call may have written it. An unknown name
            // yields null, so callers must use found to tell that case apart from a known property
            // whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property value by its name.
        /// </summary>
        /// <param name="propertyName">Name of the property to set.</param>
        /// <param name="value">Value of the property to set.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As in the getter, the base class gets the first chance; true means the name was
            // handled there and nothing below runs.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "ArraySize")
            {
                // The as-cast turns a non-string value into null, so passing the wrong type clears
                // the attribute. The setter's check then runs on the converted value.
                ArraySize = value as string;
                return true;
            }
            if (propertyName == "DisplayIdentifier")
            {
                DisplayIdentifier = value as string;
                return true;
            }
            if (propertyName == "FlatMapEntryRef")
            {
                // FlatMapEntryRef can only be changed through the object its getter returns, so
                // writing it by name raises an exception rather than returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'McDataInstance.FlatMapEntryRef' is readonly.");
            }
            if (propertyName == "InstanceInMemory")
            {
                // A value of another type becomes null through the as-cast, which clears
                // InstanceInMemory and still reports success. The same holds for every
                // single-child branch below.
                InstanceInMemory = value as IImplementationElementInParameterInstanceRef;
                return true;
            }
            if (propertyName == "McDataAccessDetails")
            {
                McDataAccessDetails = value as IMcDataAccessDetails;
                return true;
            }
            if (propertyName == "McDataAssignments")
            {
                // The collection is cleared before the loop, so this replaces its contents rather
                // than merging into them. The value is expected to enumerate
                // IRoleBasedMcDataAssignment items.
                McDataAssignments.Clear();
                foreach (IRoleBasedMcDataAssignment currElem in value as IEnumerable<IRoleBasedMcDataAssignment>)
                {
                    McDataAssignments.Add(currElem);
                }
                return true;
            }
            if (propertyName == "ResultingProperties")
            {
                ResultingProperties = value as ISwDataDefProps;
                return true;
            }
            if (propertyName == "ResultingRptSwPrototypingAccess")
            {
                ResultingRptSwPrototypingAccess = value as IRptSwPrototypingAccess;
                return true;
            }
            if (propertyName == "Role")
            {
                Role = value as IIdentifier;
                return true;
            }
            if (propertyName == "RptImplPolicy")
            {
                RptImplPolicy = value as IRptImplPolicy;
                return true;
            }
            if (propertyName == "SubElements")
            {
                // Same replace-not-merge rule as McDataAssignments, with the value expected to
                // enumerate IMcDataInstance items.
                SubElements.Clear();
                foreach (IMcDataInstance currElem in value as IEnumerable<IMcDataInstance>)
                {
                    SubElements.Add(currElem);
                }
                return true;
            }
            if (propertyName == "Symbol")
            {
                Symbol = value as ISymbolString;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            // False tells the caller that neither the base class nor this class knows the name;
            // unlike FlatMapEntryRef, an unknown name does not throw.
            return false;
        }

        /// <summary>
        /// Deletes the given child element from the parenting collection. The object to be deleted is passed as parameter. When the object is deleted, the child may not be traversed any more.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null argument first has its own children deleted, by passing null down to it,
            // and is then flagged deleted. Both steps happen before the search below, so they
            // apply even when the object then turns out not to be a child of this node.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (InstanceInMemory == objectToBeDeleted))
            {
                // Single children are cleared through their setters; assigning null does no parent
                // linking and only empties the slot.
                InstanceInMemory = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (McDataAccessDetails == objectToBeDeleted))
            {
                McDataAccessDetails = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (McDataAssignments.Contains(objectToBeDeleted as IRoleBasedMcDataAssignment)))
            {
                // Collection members are removed by the collection's own DeleteChild rather than
                // by clearing a field, so the other items stay in place.
                McDataAssignments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (ResultingProperties == objectToBeDeleted))
            {
                ResultingProperties = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (ResultingRptSwPrototypingAccess == objectToBeDeleted))
            {
                ResultingRptSwPrototypingAccess = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Role == objectToBeDeleted))
            {
                Role = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (RptImplPolicy == objectToBeDeleted))
            {
                RptImplPolicy = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (SubElements.Contains(objectToBeDeleted as IMcDataInstance)))
            {
                SubElements.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Symbol == objectToBeDeleted))
            {
                Symbol = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                // This is the last slot, so the method returns here both for the delete-everything
                // case and for a match.
                VariationPoint = null;
                return;
            }
            // Reached only for a non-null object that sits in none of the slots. FlatMapEntryRef
            // has no branch, so passing it ends here as well.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the internal state of the current object as XML elements.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first, then this class's elements in the fixed order
            // that ReadElementsFromXml expects, all in the AUTOSAR namespace.
            base.WriteElementsAsXml(xmlWriter);
            // Unset attributes are left out entirely rather than written as empty elements; the
            // same rule applies to each single child below.
            if (ArraySize != null)
            {
                xmlWriter.WriteStartElement("ARRAY-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ArraySize);
                xmlWriter.WriteEndElement();
            }
            if (DisplayIdentifier != null)
            {
                xmlWriter.WriteStartElement("DISPLAY-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DisplayIdentifier);
                xmlWriter.WriteEndElement();
            }
            // The reference always exists once the getter has run, so a missing or empty
            // TargetPath is what decides whether FLAT-MAP-ENTRY-REF is written.
            if ((FlatMapEntryRef != null) && (!String.IsNullOrEmpty(FlatMapEntryRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("FLAT-MAP-ENTRY-REF", XmlFormatHelpers.ArNamespaceUrl);
                FlatMapEntryRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (InstanceInMemory != null)
            {
                xmlWriter.WriteStartElement("INSTANCE-IN-MEMORY", XmlFormatHelpers.ArNamespaceUrl);
                InstanceInMemory.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (McDataAccessDetails != null)
            {
                xmlWriter.WriteStartElement("MC-DATA-ACCESS-DETAILS", XmlFormatHelpers.ArNamespaceUrl);
                McDataAccessDetails.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection produces no wrapper element at all; otherwise each item is
            // wrapped in its own ROLE-BASED-MC-DATA-ASSIGNMENT element inside MC-DATA-ASSIGNMENTS.
            if (McDataAssignments.Count > 0)
            {
                xmlWriter.WriteStartElement("MC-DATA-ASSIGNMENTS", XmlFormatHelpers.ArNamespaceUrl);
                // The loop variable has the concrete class type, so every item in the collection
                // has to be a RoleBasedMcDataAssignment for the cast to succeed.
                foreach (RoleBasedMcDataAssignment currElem in McDataAssignments)
                {
                    xmlWriter.WriteStartElement("ROLE-BASED-MC-DATA-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
                    currElem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (ResultingProperties != null)
            {
                xmlWriter.WriteStartElement("RESULTING-PROPERTIES", XmlFormatHelpers.ArNamespaceUrl);
                ResultingProperties.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ResultingRptSwPrototypingAccess != null)
            {
                xmlWriter.WriteStartElement("RESULTING-RPT-SW-PROTOTYPING-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
                ResultingRptSwPrototypingAccess.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Role != null)
            {
                xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.ArNamespaceUrl);
                Role.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RptImplPolicy != null)
            {
                xmlWriter.WriteStartElement("RPT-IMPL-POLICY", XmlFormatHelpers.ArNamespaceUrl);
                RptImplPolicy.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SubElements.Count > 0)
            {
                xmlWriter.WriteStartElement("SUB-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                // The same concrete-class requirement applies here. Each nested instance writes
                // its own content inside an MC-DATA-INSTANCE element, which sits inside
                // SUB-ELEMENTS.
                foreach (McDataInstance currElem in SubElements)
                {
                    xmlWriter.WriteStartElement("MC-DATA-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
                    currElem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (Symbol != null)
            {
                xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.ArNamespaceUrl);
                Symbol.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the internal state of the current object from XML elements.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is strictly sequential. Each block tests only the reader's current node,
            // consumes the element if its name matches, and leaves the reader on the next node. An
            // element that appears out of the written order is therefore not recognized by any
            // later block and stays unread here.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARRAY-SIZE"))
            {
                // For an empty element such as <ARRAY-SIZE/>, the attribute stays unset. Otherwise
                // the reader steps onto the text, CheckTextNode receives the element name, and
                // ReadContentAsString collects the text and stops on the end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ARRAY-SIZE");
                    ArraySize = xmlReader.ReadContentAsString();
                }
                // This Read moves past the end tag, or past the empty element, so the next block
                // sees the following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DISPLAY-IDENTIFIER"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DISPLAY-IDENTIFIER");
                    DisplayIdentifier = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLAT-MAP-ENTRY-REF"))
            {
                // No Create call is needed because the getter already supplies the reference
                // object that reads itself from the element.
                FlatMapEntryRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INSTANCE-IN-MEMORY"))
            {
                // A fresh child is created and linked to this node before its content is read,
                // replacing any earlier InstanceInMemory; the other single children below are read
                // the same way.
                InstanceInMemory = CreateInstanceInMemory();
                InstanceInMemory.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MC-DATA-ACCESS-DETAILS"))
            {
                McDataAccessDetails = CreateMcDataAccessDetails();
                McDataAccessDetails.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MC-DATA-ASSIGNMENTS"))
            {
                // An empty MC-DATA-ASSIGNMENTS element adds nothing. Otherwise the items are
                // appended in document order after any entries the collection already holds, since
                // nothing clears it first.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROLE-BASED-MC-DATA-ASSIGNMENT"))
                        {
                            // AddNew creates the item inside the collection before the item reads
                            // itself, and the following Read steps past the item's end tag.
                            McDataAssignments.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MC-DATA-ASSIGNMENTS"))
                        {
                            break;
                        }
                        // Any node that is neither an item nor the closing tag is passed to
                        // HandleUnexpectedXmlNode with the container name, and the loop then tests
                        // the reader's new position.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MC-DATA-ASSIGNMENTS");
                    }
                }
                // Moves past the container's end tag, or past the empty element, so the next block
                // starts on the following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RESULTING-PROPERTIES"))
            {
                ResultingProperties = CreateResultingProperties();
                ResultingProperties.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RESULTING-RPT-SW-PROTOTYPING-ACCESS"))
            {
                ResultingRptSwPrototypingAccess = CreateResultingRptSwPrototypingAccess();
                ResultingRptSwPrototypingAccess.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROLE"))
            {
                Role = CreateRole();
                Role.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RPT-IMPL-POLICY"))
            {
                RptImplPolicy = CreateRptImplPolicy();
                RptImplPolicy.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUB-ELEMENTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MC-DATA-INSTANCE"))
                        {
                            // Each nested MC-DATA-INSTANCE becomes a new McDataInstance in
                            // SubElements and reads its own content, so nesting of any depth goes
                            // through this same code.
                            SubElements.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SUB-ELEMENTS"))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUB-ELEMENTS");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL"))
            {
                Symbol = CreateSymbol();
                Symbol.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // VARIATION-POINT is the last element this class reads; anything after it is left
                // for the caller to handle.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
