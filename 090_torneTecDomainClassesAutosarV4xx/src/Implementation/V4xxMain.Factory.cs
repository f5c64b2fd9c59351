/*
 * Holds one SWC-INTERNAL-BEHAVIOR element of an AUTOSAR model in memory: twenty-one child
 * collections that are created on first access, one optional enum tracked by a presence flag, one
 * string checked against boolean facets, and one optional variation point. Several routines walk
 * the same set of members and must stay in step when a member is added or removed: the short-name
 * indexer, AcceptVisitor, GetPropertyValue and SetPropertyValue, DeleteChild, and the XML writer
 * and reader. Each override asks the base class first for inherited members and then handles the
 * members declared here. WriteElementsAsXml and ReadElementsFromXml use one fixed element order,
 * so the order the writer produces is the order the reader expects. The static TypeDescriptor is
 * built once and names the same properties for generic, name-based tooling.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Only the members declared below are stored here; ShortNameFragments, LongName, Desc,
    /// AdminData, Introduction and Annotations come from the base class chain and are touched here
    /// only where the indexer, the visitor walk and DeleteChild reach into them.
    /// </summary>
    public class SwcInternalBehavior : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IInternalBehavior, IAtpClassifier, IAtpFeature, IAtpStructureElement, ISwcInternalBehavior, IHasVariationPoint
    {
        /// <summary>
        /// Each collection field like this one stays null until its property getter first runs. The
        /// getter then creates the collection with this behavior as owner, so callers never get
        /// null back. Simply reading Count, as the writer, the visitor and DeleteChild do, is
        /// enough to allocate a collection that was never used.
        /// </summary>
        private IParameterDataPrototypeCollection _constantMemorys;
        /// <summary>
        /// Holds references rather than owned elements. The short-name indexer does not search it,
        /// and the XML writer emits its items through the interface without casting them to a
        /// concrete class.
        /// </summary>
        private IConstantSpecificationMappingSetObjectRefCollection _constantValueMappingRefs;
        /// <summary>
        /// A second reference collection, treated like the one above: skipped by the indexer,
        /// written without a cast, and checked near the very end of DeleteChild.
        /// </summary>
        private IDataTypeMappingSetObjectRefCollection _dataTypeMappingRefs;
        private IExclusiveAreaCollection _exclusiveAreas;
        private IExclusiveAreaNestingOrderCollection _exclusiveAreaNestingOrders;
        /// <summary>
        /// StaticMemorys, ArTypedPerInstanceMemorys and both inter-runnable variable lists all
        /// share this collection type, and all four write their items as VARIABLE-DATA-PROTOTYPE
        /// elements. In XML only the wrapper element tells them apart.
        /// </summary>
        private IVariableDataPrototypeCollection _staticMemorys;
        private IVariableDataPrototypeCollection _arTypedPerInstanceMemorys;
        /// <summary>
        /// A mixed collection of many event kinds. The writer and the reader pick the XML element
        /// name from the concrete event interface, not from a single item tag.
        /// </summary>
        private ISwcInternalBehavior_EventsCollection _events;
        private ISwcExclusiveAreaPolicyCollection _exclusiveAreaPolicys;
        private IVariableDataPrototypeCollection _explicitInterRunnableVariables;
        /// <summary>
        /// An enum cannot be null, so whether a value is present is tracked by the flag below. This
        /// field keeps its last value even after the flag is cleared.
        /// </summary>
        private HandleTerminationAndRestartEnum _handleTerminationAndRestart;
        private bool _hasHandleTerminationAndRestart;
        private IVariableDataPrototypeCollection _implicitInterRunnableVariables;
        private IIncludedDataTypeSetCollection _includedDataTypeSets;
        private IIncludedModeDeclarationGroupSetCollection _includedModeDeclarationGroupSets;
        private IInstantiationDataDefPropsCollection _instantiationDataDefPropss;
        private IPerInstanceMemoryCollection _perInstanceMemorys;
        private IParameterDataPrototypeCollection _perInstanceParameters;
        private IPortApiOptionCollection _portApiOptions;
        private IRunnableEntityCollection _runnables;
        private ISwcServiceDependencyCollection _serviceDependencys;
        private IParameterDataPrototypeCollection _sharedParameters;
        /// <summary>
        /// Kept as raw text rather than bool. Null means the element is absent, and the writer then
        /// emits nothing for it.
        /// </summary>
        private string _supportsMultipleInstantiation;
        private IVariationPointProxyCollection _variationPointProxys;
        /// <summary>
        /// A single optional child. Its setter links the assigned object back to this behavior as
        /// its parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        
        /// <summary>
        /// Shared by every instance. It is built lazily the first time TypeDescriptor is read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// No collection is created here; each one appears on the first access to its property.
        /// </summary>
        public SwcInternalBehavior() : 
                base()
        {
        }
        
        /// <summary>
        /// Only the parent is handed on to the base class. Collections created later still take
        /// this behavior, not the parent, as their owner.
        /// </summary>
        public SwcInternalBehavior(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Only the short name reaches the base constructor; no parent argument is passed in this
        /// overload.
        /// </summary>
        public SwcInternalBehavior(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>
        /// Items are written as PARAMETER-DATA-PROTOTYPE elements under CONSTANT-MEMORYS. This is
        /// the first collection the short-name indexer searches, so a matching name here is
        /// returned before any later collection is looked at.
        /// </summary>
        public IParameterDataPrototypeCollection ConstantMemorys
        {
            get
            {
                if ((_constantMemorys == null))
                {
                    _constantMemorys = new ParameterDataPrototypeCollection(this);
                }
                return _constantMemorys;
            }
        }
        
        /// <summary>
        /// Items are written as CONSTANT-VALUE-MAPPING-REF elements. The indexer never looks in
        /// here, and DeleteChild checks this collection only after every owned collection.
        /// </summary>
        public IConstantSpecificationMappingSetObjectRefCollection ConstantValueMappingRefs
        {
            get
            {
                if ((_constantValueMappingRefs == null))
                {
                    _constantValueMappingRefs = new ConstantSpecificationMappingSetObjectRefCollection(this);
                }
                return _constantValueMappingRefs;
            }
        }
        
        /// <summary>
        /// Written as DATA-TYPE-MAPPING-REF items right after the constant value mapping
        /// references. Like them, it is left out of the short-name search.
        /// </summary>
        public IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs
        {
            get
            {
                if ((_dataTypeMappingRefs == null))
                {
                    _dataTypeMappingRefs = new DataTypeMappingSetObjectRefCollection(this);
                }
                return _dataTypeMappingRefs;
            }
        }
        
        /// <summary>
        /// Second in the indexer's search order, after ConstantMemorys. Items are EXCLUSIVE-AREA
        /// elements under EXCLUSIVE-AREAS.
        /// </summary>
        public IExclusiveAreaCollection ExclusiveAreas
        {
            get
            {
                if ((_exclusiveAreas == null))
                {
                    _exclusiveAreas = new ExclusiveAreaCollection(this);
                }
                return _exclusiveAreas;
            }
        }
        
        /// <summary>
        /// Third in the indexer's search order. Items are EXCLUSIVE-AREA-NESTING-ORDER elements
        /// under EXCLUSIVE-AREA-NESTING-ORDERS.
        /// </summary>
        public IExclusiveAreaNestingOrderCollection ExclusiveAreaNestingOrders
        {
            get
            {
                if ((_exclusiveAreaNestingOrders == null))
                {
                    _exclusiveAreaNestingOrders = new ExclusiveAreaNestingOrderCollection(this);
                }
                return _exclusiveAreaNestingOrders;
            }
        }
        
        /// <summary>
        /// Fourth in the indexer's order. It shares its item type and item tag with the three other
        /// variable lists, so STATIC-MEMORYS is the only thing that routes XML items here.
        /// </summary>
        public IVariableDataPrototypeCollection StaticMemorys
        {
            get
            {
                if ((_staticMemorys == null))
                {
                    _staticMemorys = new VariableDataPrototypeCollection(this);
                }
                return _staticMemorys;
            }
        }
        
        /// <summary>
        /// Fifth in the indexer's order, under the AR-TYPED-PER-INSTANCE-MEMORYS wrapper. This is a
        /// separate list from PerInstanceMemorys, which has its own item type.
        /// </summary>
        public IVariableDataPrototypeCollection ArTypedPerInstanceMemorys
        {
            get
            {
                if ((_arTypedPerInstanceMemorys == null))
                {
                    _arTypedPerInstanceMemorys = new VariableDataPrototypeCollection(this);
                }
                return _arTypedPerInstanceMemorys;
            }
        }
        
        /// <summary>
        /// Sixth in the indexer's order. The collection type offers one AddNew method per event
        /// kind, and the reader uses those methods so that each stored event has the kind named by
        /// its XML tag.
        /// </summary>
        public ISwcInternalBehavior_EventsCollection Events
        {
            get
            {
                if ((_events == null))
                {
                    _events = new SwcInternalBehavior_EventsCollection(this);
                }
                return _events;
            }
        }
        
        /// <summary>
        /// Unlike most owned collections, it is searched by the indexer only after Desc, AdminData,
        /// Introduction and Annotations. Items are SWC-EXCLUSIVE-AREA-POLICY elements.
        /// </summary>
        public ISwcExclusiveAreaPolicyCollection ExclusiveAreaPolicys
        {
            get
            {
                if ((_exclusiveAreaPolicys == null))
                {
                    _exclusiveAreaPolicys = new SwcExclusiveAreaPolicyCollection(this);
                }
                return _exclusiveAreaPolicys;
            }
        }
        
        /// <summary>
        /// Seventh in the indexer's order, written under EXPLICIT-INTER-RUNNABLE-VARIABLES with
        /// VARIABLE-DATA-PROTOTYPE items.
        /// </summary>
        public IVariableDataPrototypeCollection ExplicitInterRunnableVariables
        {
            get
            {
                if ((_explicitInterRunnableVariables == null))
                {
                    _explicitInterRunnableVariables = new VariableDataPrototypeCollection(this);
                }
                return _explicitInterRunnableVariables;
            }
        }
        
        /// <summary>
        /// Optional value. Reading it while HasHandleTerminationAndRestart is false throws
        /// AutosarPropertyValueNotSetException, so callers should test the flag first, or use
        /// GetPropertyValue, which returns null instead. Assigning any value marks it as present.
        /// </summary>
        public HandleTerminationAndRestartEnum HandleTerminationAndRestart
        {
            get
            {
                if ((this.HasHandleTerminationAndRestart == false))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'SwcInternalBehavior.HandleTerminationAndRestart\' fa" +
                            "iled. A value must be assigned first.");
                }
                return _handleTerminationAndRestart;
            }
            set
            {
                // Both steps are needed. Without the flag the getter would still throw, and the
                // writer would leave the element out.
                _handleTerminationAndRestart = value;
                this.HasHandleTerminationAndRestart = true;
            }
        }
        
        /// <summary>
        /// Setting this to false unsets the value without touching the stored enum. Setting it to
        /// true directly makes the getter return whatever the field holds, which is the enum's
        /// default if nothing was ever assigned.
        /// </summary>
        public bool HasHandleTerminationAndRestart
        {
            get
            {
                return _hasHandleTerminationAndRestart;
            }
            set
            {
                _hasHandleTerminationAndRestart = value;
            }
        }
        
        /// <summary>
        /// Eighth in the indexer's order. It is read and written right after the optional
        /// HANDLE-TERMINATION-AND-RESTART element.
        /// </summary>
        public IVariableDataPrototypeCollection ImplicitInterRunnableVariables
        {
            get
            {
                if ((_implicitInterRunnableVariables == null))
                {
                    _implicitInterRunnableVariables = new VariableDataPrototypeCollection(this);
                }
                return _implicitInterRunnableVariables;
            }
        }
        
        /// <summary>
        /// Not searched by the indexer. Items are INCLUDED-DATA-TYPE-SET elements, placed between
        /// the implicit variables and the included mode declaration group sets.
        /// </summary>
        public IIncludedDataTypeSetCollection IncludedDataTypeSets
        {
            get
            {
                if ((_includedDataTypeSets == null))
                {
                    _includedDataTypeSets = new IncludedDataTypeSetCollection(this);
                }
                return _includedDataTypeSets;
            }
        }
        
        /// <summary>
        /// Also left out of the short-name search. Items are INCLUDED-MODE-DECLARATION-GROUP-SET
        /// elements.
        /// </summary>
        public IIncludedModeDeclarationGroupSetCollection IncludedModeDeclarationGroupSets
        {
            get
            {
                if ((_includedModeDeclarationGroupSets == null))
                {
                    _includedModeDeclarationGroupSets = new IncludedModeDeclarationGroupSetCollection(this);
                }
                return _includedModeDeclarationGroupSets;
            }
        }
        
        /// <summary>
        /// The doubled s matches the XML wrapper INSTANTIATION-DATA-DEF-PROPSS, whose items are
        /// INSTANTIATION-DATA-DEF-PROPS. The indexer searches it right after ExclusiveAreaPolicys.
        /// </summary>
        public IInstantiationDataDefPropsCollection InstantiationDataDefPropss
        {
            get
            {
                if ((_instantiationDataDefPropss == null))
                {
                    _instantiationDataDefPropss = new InstantiationDataDefPropsCollection(this);
                }
                return _instantiationDataDefPropss;
            }
        }
        
        /// <summary>
        /// Ninth in the indexer's order. It uses its own PER-INSTANCE-MEMORY item type, unlike the
        /// variable-typed ArTypedPerInstanceMemorys.
        /// </summary>
        public IPerInstanceMemoryCollection PerInstanceMemorys
        {
            get
            {
                if ((_perInstanceMemorys == null))
                {
                    _perInstanceMemorys = new PerInstanceMemoryCollection(this);
                }
                return _perInstanceMemorys;
            }
        }
        
        /// <summary>
        /// Tenth in the indexer's order. It shares the PARAMETER-DATA-PROTOTYPE item tag with
        /// ConstantMemorys and SharedParameters.
        /// </summary>
        public IParameterDataPrototypeCollection PerInstanceParameters
        {
            get
            {
                if ((_perInstanceParameters == null))
                {
                    _perInstanceParameters = new ParameterDataPrototypeCollection(this);
                }
                return _perInstanceParameters;
            }
        }
        
        /// <summary>
        /// Searched near the end of the indexer, after InstantiationDataDefPropss and just before
        /// the variation point. Items are PORT-API-OPTION elements.
        /// </summary>
        public IPortApiOptionCollection PortApiOptions
        {
            get
            {
                if ((_portApiOptions == null))
                {
                    _portApiOptions = new PortApiOptionCollection(this);
                }
                return _portApiOptions;
            }
        }
        
        /// <summary>
        /// Eleventh in the indexer's order. For example, a runnable wins over a shared parameter
        /// with the same short name because Runnables is searched earlier.
        /// </summary>
        public IRunnableEntityCollection Runnables
        {
            get
            {
                if ((_runnables == null))
                {
                    _runnables = new RunnableEntityCollection(this);
                }
                return _runnables;
            }
        }
        
        /// <summary>
        /// Twelfth in the indexer's order. Items are SWC-SERVICE-DEPENDENCY elements under
        /// SERVICE-DEPENDENCYS.
        /// </summary>
        public ISwcServiceDependencyCollection ServiceDependencys
        {
            get
            {
                if ((_serviceDependencys == null))
                {
                    _serviceDependencys = new SwcServiceDependencyCollection(this);
                }
                return _serviceDependencys;
            }
        }
        
        /// <summary>
        /// Thirteenth in the indexer's order. It is written as the last collection before the
        /// SUPPORTS-MULTIPLE-INSTANTIATION text element.
        /// </summary>
        public IParameterDataPrototypeCollection SharedParameters
        {
            get
            {
                if ((_sharedParameters == null))
                {
                    _sharedParameters = new ParameterDataPrototypeCollection(this);
                }
                return _sharedParameters;
            }
        }
        
        /// <summary>
        /// Any string is stored, even one that fails the boolean check. A failing value only
        /// produces a pattern-constraint message. The XML reader and SetPropertyValue both go
        /// through this setter, so the same check covers every route in.
        /// </summary>
        public string SupportsMultipleInstantiation
        {
            get
            {
                return _supportsMultipleInstantiation;
            }
            set
            {
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false))
                {
                    // The message goes to FoundationMain.Validator and carries this element's
                    // path, the property name and the rejected value, so a report can point at the
                    // exact element.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SupportsMultipleInstantiation", value, null));
                }
                _supportsMultipleInstantiation = value;
            }
        }
        
        /// <summary>
        /// Fourteenth and last of the owned collections in the indexer's first run. After it come
        /// the description children.
        /// </summary>
        public IVariationPointProxyCollection VariationPointProxys
        {
            get
            {
                if ((_variationPointProxys == null))
                {
                    _variationPointProxys = new VariationPointProxyCollection(this);
                }
                return _variationPointProxys;
            }
        }
        
        /// <summary>
        /// Assigning null only clears the field. A non-null value has its ParentElement set to this
        /// behavior, so the child knows its owner.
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
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Looks up a child by short name and returns the first hit, or null when nothing matches.
        /// The order is fixed: fourteen owned collections from ConstantMemorys to
        /// VariationPointProxys, then Desc, AdminData, Introduction and Annotations, then
        /// ExclusiveAreaPolicys, InstantiationDataDefPropss and PortApiOptions, and finally the
        /// variation point. When two children share a name, the one in the earlier member is
        /// returned.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject value = null;
                // Each lookup goes through a lazy getter. A lookup on a fresh object therefore
                // allocates every searched collection, even when all of them stay empty.
                value = ConstantMemorys[shortName];
                if ((value != null))
                {
                    return value;
                }
                value = ExclusiveAreas[shortName];
                if ((value != null))
                {
                    return value;
                }
                value = ExclusiveAreaNestingOrders[shortName];
                if ((value != null))
                {
                    return value;
                }
                value = StaticMemorys[shortName];
                if ((value != null))
                {
                    return value;
                }
                value = ArTypedPerInstanceMemorys[shortName];
                if ((value != null))
                {
                    return value;
                }
                value = Events[shortName];
                if ((value != null))
                {
                    return value;
                }
                value = ExplicitInterRunnableVariables[shortName];
                if ((value != null))
                {
                    return value;
                }
                value = ImplicitInterRunnableVariables[shortName];
                if ((value != null))
                {
                    return value;
                }
                value = PerInstanceMemorys[shortName];
                if ((value != null))
                {
                    return value;
                }
                value = PerInstanceParameters[shortName];
                if ((value != null))
                {
                    return value;
                }
                value = Runnables[shortName];
                if ((value != null))
                {
                    return value;
                }
                value = ServiceDependencys[shortName];
                if ((value != null))
                {
                    return value;
                }
                value = SharedParameters[shortName];
                if ((value != null))
                {
                    return value;
                }
                value = VariationPointProxys[shortName];
                if ((value != null))
                {
                    return value;
                }
                // Desc, AdminData and Introduction are optional single children and may be null,
                // so each is searched only when present. Annotations is indexed without a null
                // check.
                if ((this.Desc != null))
                {
                    value = this.Desc[shortName];
                    if ((value != null))
                    {
                        return value;
                    }
                }
                if ((this.AdminData != null))
                {
                    value = this.AdminData[shortName];
                    if ((value != null))
                    {
                        return value;
                    }
                }
                if ((this.Introduction != null))
                {
                    value = this.Introduction[shortName];
                    if ((value != null))
                    {
                        return value;
                    }
                }
                value = this.Annotations[shortName];
                if ((value != null))
                {
                    return value;
                }
                // These three collections come after the description and annotation children, so a
                // name shared with an annotation resolves to the annotation.
                value = ExclusiveAreaPolicys[shortName];
                if ((value != null))
                {
                    return value;
                }
                value = InstantiationDataDefPropss[shortName];
                if ((value != null))
                {
                    return value;
                }
                value = PortApiOptions[shortName];
                if ((value != null))
                {
                    return value;
                }
                // The variation point is searched last and only when one is set.
                if ((this.VariationPoint != null))
                {
                    value = this.VariationPoint[shortName];
                    if ((value != null))
                    {
                        return value;
                    }
                }
                // Reaching here means no searched member has the name. The reference collections
                // and the included-set collections were never consulted.
                return null;
            }
        }
        
        /// <summary>
        /// Replaces any existing variation point with a fresh one from the V4xx factory. Going
        /// through the property setter sets the new object's ParentElement. The returned object is
        /// the same instance that is now stored.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// A depth-first walk. It calls visitor.Visit on this node, raises visitor.CurrentLevel
        /// while the children are visited, and lowers it again before returning. Each child gets
        /// its property name as the role. Example: with CurrentLevel 0 on entry and MaxLevel 0,
        /// Visit sees this object, the level becomes 1, every guard below fails, and no child is
        /// visited; with MaxLevel 1, the non-empty children are reached at level 1.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Objects flagged by DeleteChild are skipped together with their whole subtree.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The increment comes after Visit, so this node is reported at the caller's level and
            // its children one level deeper.
            visitor.CurrentLevel++;
            // The level guard is repeated before each child. Empty collections and null single
            // children are skipped, so the visitor only sees members that hold data. Reading Count
            // here also creates any collection not yet allocated.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0)))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // Inherited members come first. The collections declared here follow in the same order
            // the XML writer uses, without the two scalar properties.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ConstantMemorys.Count > 0)))
            {
                this.ConstantMemorys.AcceptVisitor(visitor, "ConstantMemorys");
            }
            // The reference collections are visited too, although the short-name indexer skips
            // them.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ConstantValueMappingRefs.Count > 0)))
            {
                this.ConstantValueMappingRefs.AcceptVisitor(visitor, "ConstantValueMappingRefs");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.DataTypeMappingRefs.Count > 0)))
            {
                this.DataTypeMappingRefs.AcceptVisitor(visitor, "DataTypeMappingRefs");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ExclusiveAreas.Count > 0)))
            {
                this.ExclusiveAreas.AcceptVisitor(visitor, "ExclusiveAreas");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ExclusiveAreaNestingOrders.Count > 0)))
            {
                this.ExclusiveAreaNestingOrders.AcceptVisitor(visitor, "ExclusiveAreaNestingOrders");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.StaticMemorys.Count > 0)))
            {
                this.StaticMemorys.AcceptVisitor(visitor, "StaticMemorys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ArTypedPerInstanceMemorys.Count > 0)))
            {
                this.ArTypedPerInstanceMemorys.AcceptVisitor(visitor, "ArTypedPerInstanceMemorys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Events.Count > 0)))
            {
                this.Events.AcceptVisitor(visitor, "Events");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ExclusiveAreaPolicys.Count > 0)))
            {
                this.ExclusiveAreaPolicys.AcceptVisitor(visitor, "ExclusiveAreaPolicys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ExplicitInterRunnableVariables.Count > 0)))
            {
                this.ExplicitInterRunnableVariables.AcceptVisitor(visitor, "ExplicitInterRunnableVariables");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ImplicitInterRunnableVariables.Count > 0)))
            {
                this.ImplicitInterRunnableVariables.AcceptVisitor(visitor, "ImplicitInterRunnableVariables");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.IncludedDataTypeSets.Count > 0)))
            {
                this.IncludedDataTypeSets.AcceptVisitor(visitor, "IncludedDataTypeSets");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.IncludedModeDeclarationGroupSets.Count > 0)))
            {
                this.IncludedModeDeclarationGroupSets.AcceptVisitor(visitor, "IncludedModeDeclarationGroupSets");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.InstantiationDataDefPropss.Count > 0)))
            {
                this.InstantiationDataDefPropss.AcceptVisitor(visitor, "InstantiationDataDefPropss");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.PerInstanceMemorys.Count > 0)))
            {
                this.PerInstanceMemorys.AcceptVisitor(visitor, "PerInstanceMemorys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.PerInstanceParameters.Count > 0)))
            {
                this.PerInstanceParameters.AcceptVisitor(visitor, "PerInstanceParameters");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.PortApiOptions.Count > 0)))
            {
                this.PortApiOptions.AcceptVisitor(visitor, "PortApiOptions");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Runnables.Count > 0)))
            {
                this.Runnables.AcceptVisitor(visitor, "Runnables");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ServiceDependencys.Count > 0)))
            {
                this.ServiceDependencys.AcceptVisitor(visitor, "ServiceDependencys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.SharedParameters.Count > 0)))
            {
                this.SharedParameters.AcceptVisitor(visitor, "SharedParameters");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPointProxys.Count > 0)))
            {
                this.VariationPointProxys.AcceptVisitor(visitor, "VariationPointProxys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                // The variation point is visited last, which matches its place as the final
                // element in XML.
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the level raised above, so siblings visited after this node see the
            // caller's depth.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Builds the reflective metadata on first access and caches it in the static field for
        /// every instance. It records the XSD element name, the base descriptor and the realized
        /// interfaces. Property descriptors are not created here: they are borrowed by name from
        /// the interface helpers' descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SwcInternalBehavior));
                    _typeDescriptor.XsdName = "SWC-INTERNAL-BEHAVIOR";
                    _typeDescriptor.QualifiedName = "SwcInternalBehavior";
                    _typeDescriptor.Description = "The SwcInternalBehavior of an AtomicSwComponentType describes the relevant aspects" +
                        " of the software-component with respect to the RTE, i.e. the RunnableEntities a" +
                        "nd the RTEEvents they respond to.";
                    // Links to the base descriptor so tooling can reach inherited properties
                    // through the chain. Only the members declared in this class are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Each realized interface's descriptor is registered so the type can be
                    // matched against that interface by generic code.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The first six property descriptors come from IInternalBehaviorHelper. Each
                    // string key must match a descriptor that helper registered. The add order
                    // follows the XML element order.
                    _typeDescriptor.PropertyDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ConstantMemorys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ConstantValueMappingRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["DataTypeMappingRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreas"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreaNestingOrders"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["StaticMemorys"]);
                    // The remaining descriptors come from the software-component helper, except
                    // the final VariationPoint entry, which is taken from
                    // IHasVariationPointHelper.
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ArTypedPerInstanceMemorys"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["Events"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreaPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ExplicitInterRunnableVariables"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["HandleTerminationAndRestart"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ImplicitInterRunnableVariables"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["IncludedDataTypeSets"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["IncludedModeDeclarationGroupSets"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["InstantiationDataDefPropss"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["PerInstanceMemorys"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["PerInstanceParameters"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["PortApiOptions"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["Runnables"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ServiceDependencys"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["SharedParameters"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["SupportsMultipleInstantiation"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["VariationPointProxys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance route to the shared static descriptor, so code holding a base-typed
            // reference still gets this class's metadata.
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Reads a property by name. The base class is asked first, and only when it reports found
        /// as false are the names declared here matched. Collection properties return the live
        /// collection, created if needed, so changes made through it affect this element. An
        /// unknown name sets found to false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if ((propertyName == "ConstantMemorys"))
            {
                found = true;
                return ConstantMemorys;
            }
            if ((propertyName == "ConstantValueMappingRefs"))
            {
                found = true;
                return ConstantValueMappingRefs;
            }
            if ((propertyName == "DataTypeMappingRefs"))
            {
                found = true;
                return DataTypeMappingRefs;
            }
            if ((propertyName == "ExclusiveAreas"))
            {
                found = true;
                return ExclusiveAreas;
            }
            if ((propertyName == "ExclusiveAreaNestingOrders"))
            {
                found = true;
                return ExclusiveAreaNestingOrders;
            }
            if ((propertyName == "StaticMemorys"))
            {
                found = true;
                return StaticMemorys;
            }
            if ((propertyName == "ArTypedPerInstanceMemorys"))
            {
                found = true;
                return ArTypedPerInstanceMemorys;
            }
            if ((propertyName == "Events"))
            {
                found = true;
                return Events;
            }
            if ((propertyName == "ExclusiveAreaPolicys"))
            {
                found = true;
                return ExclusiveAreaPolicys;
            }
            if ((propertyName == "ExplicitInterRunnableVariables"))
            {
                found = true;
                return ExplicitInterRunnableVariables;
            }
            // The typed getter throws when no value is set, so the flag is checked first and null
            // is returned for absence. A set value comes back boxed as the enum.
            if ((propertyName == "HandleTerminationAndRestart"))
            {
                found = true;
                if ((this.HasHandleTerminationAndRestart == true))
                {
                    return HandleTerminationAndRestart;
                }
                return null;
            }
            if ((propertyName == "ImplicitInterRunnableVariables"))
            {
                found = true;
                return ImplicitInterRunnableVariables;
            }
            if ((propertyName == "IncludedDataTypeSets"))
            {
                found = true;
                return IncludedDataTypeSets;
            }
            if ((propertyName == "IncludedModeDeclarationGroupSets"))
            {
                found = true;
                return IncludedModeDeclarationGroupSets;
            }
            if ((propertyName == "InstantiationDataDefPropss"))
            {
                found = true;
                return InstantiationDataDefPropss;
            }
            if ((propertyName == "PerInstanceMemorys"))
            {
                found = true;
                return PerInstanceMemorys;
            }
            if ((propertyName == "PerInstanceParameters"))
            {
                found = true;
                return PerInstanceParameters;
            }
            if ((propertyName == "PortApiOptions"))
            {
                found = true;
                return PortApiOptions;
            }
            if ((propertyName == "Runnables"))
            {
                found = true;
                return Runnables;
            }
            if ((propertyName == "ServiceDependencys"))
            {
                found = true;
                return ServiceDependencys;
            }
            if ((propertyName == "SharedParameters"))
            {
                found = true;
                return SharedParameters;
            }
            if ((propertyName == "SupportsMultipleInstantiation"))
            {
                found = true;
                // Returns the raw string, which is null when nothing was read or assigned.
                return SupportsMultipleInstantiation;
            }
            if ((propertyName == "VariationPointProxys"))
            {
                found = true;
                return VariationPointProxys;
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            // Lets the caller tell an unknown name apart from a known property whose value is
            // null.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Writes a property by name. It returns true when the base class or this class handled the
        /// name, and false otherwise. Collection properties are replaced wholesale: the collection
        /// is cleared, then every item of value is added in enumeration order. For example, passing
        /// a two-item list for Runnables leaves exactly those two runnables, whatever was there
        /// before.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "ConstantMemorys"))
            {
                // Clear runs before value is looked at. value must implement IEnumerable of the
                // item type; otherwise the as-cast yields null, GetEnumerator throws a
                // NullReferenceException, and the collection has already been emptied.
                this.ConstantMemorys.Clear();
                IEnumerator<IParameterDataPrototype> ConstantMemorysEnumerator = (value as IEnumerable<IParameterDataPrototype>).GetEnumerator();
                while (ConstantMemorysEnumerator.MoveNext())
                {
                    IParameterDataPrototype ConstantMemorysItem = ConstantMemorysEnumerator.Current;
                    this.ConstantMemorys.Add(ConstantMemorysItem);
                }
                return true;
            }
            if ((propertyName == "ConstantValueMappingRefs"))
            {
                this.ConstantValueMappingRefs.Clear();
                IEnumerator<IConstantSpecificationMappingSetObjectRef> ConstantValueMappingRefsEnumerator = (value as IEnumerable<IConstantSpecificationMappingSetObjectRef>).GetEnumerator();
                while (ConstantValueMappingRefsEnumerator.MoveNext())
                {
                    IConstantSpecificationMappingSetObjectRef ConstantValueMappingRefsItem = ConstantValueMappingRefsEnumerator.Current;
                    this.ConstantValueMappingRefs.Add(ConstantValueMappingRefsItem);
                }
                return true;
            }
            if ((propertyName == "DataTypeMappingRefs"))
            {
                this.DataTypeMappingRefs.Clear();
                IEnumerator<IDataTypeMappingSetObjectRef> DataTypeMappingRefsEnumerator = (value as IEnumerable<IDataTypeMappingSetObjectRef>).GetEnumerator();
                while (DataTypeMappingRefsEnumerator.MoveNext())
                {
                    IDataTypeMappingSetObjectRef DataTypeMappingRefsItem = DataTypeMappingRefsEnumerator.Current;
                    this.DataTypeMappingRefs.Add(DataTypeMappingRefsItem);
                }
                return true;
            }
            if ((propertyName == "ExclusiveAreas"))
            {
                this.ExclusiveAreas.Clear();
                IEnumerator<IExclusiveArea> ExclusiveAreasEnumerator = (value as IEnumerable<IExclusiveArea>).GetEnumerator();
                while (ExclusiveAreasEnumerator.MoveNext())
                {
                    IExclusiveArea ExclusiveAreasItem = ExclusiveAreasEnumerator.Current;
                    this.ExclusiveAreas.Add(ExclusiveAreasItem);
                }
                return true;
            }
            if ((propertyName == "ExclusiveAreaNestingOrders"))
            {
                this.ExclusiveAreaNestingOrders.Clear();
                IEnumerator<IExclusiveAreaNestingOrder> ExclusiveAreaNestingOrdersEnumerator = (value as IEnumerable<IExclusiveAreaNestingOrder>).GetEnumerator();
                while (ExclusiveAreaNestingOrdersEnumerator.MoveNext())
                {
                    IExclusiveAreaNestingOrder ExclusiveAreaNestingOrdersItem = ExclusiveAreaNestingOrdersEnumerator.Current;
                    this.ExclusiveAreaNestingOrders.Add(ExclusiveAreaNestingOrdersItem);
                }
                return true;
            }
            if ((propertyName == "StaticMemorys"))
            {
                this.StaticMemorys.Clear();
                IEnumerator<IVariableDataPrototype> StaticMemorysEnumerator = (value as IEnumerable<IVariableDataPrototype>).GetEnumerator();
                while (StaticMemorysEnumerator.MoveNext())
                {
                    IVariableDataPrototype StaticMemorysItem = StaticMemorysEnumerator.Current;
                    this.StaticMemorys.Add(StaticMemorysItem);
                }
                return true;
            }
            if ((propertyName == "ArTypedPerInstanceMemorys"))
            {
                this.ArTypedPerInstanceMemorys.Clear();
                IEnumerator<IVariableDataPrototype> ArTypedPerInstanceMemorysEnumerator = (value as IEnumerable<IVariableDataPrototype>).GetEnumerator();
                while (ArTypedPerInstanceMemorysEnumerator.MoveNext())
                {
                    IVariableDataPrototype ArTypedPerInstanceMemorysItem = ArTypedPerInstanceMemorysEnumerator.Current;
                    this.ArTypedPerInstanceMemorys.Add(ArTypedPerInstanceMemorysItem);
                }
                return true;
            }
            if ((propertyName == "Events"))
            {
                this.Events.Clear();
                // Events accepts any ISwcInternalBehavior_Event, so one call can set events of
                // mixed kinds. The writer later sorts them out by type test.
                IEnumerator<ISwcInternalBehavior_Event> EventsEnumerator = (value as IEnumerable<ISwcInternalBehavior_Event>).GetEnumerator();
                while (EventsEnumerator.MoveNext())
                {
                    ISwcInternalBehavior_Event EventsItem = EventsEnumerator.Current;
                    this.Events.Add(EventsItem);
                }
                return true;
            }
            if ((propertyName == "ExclusiveAreaPolicys"))
            {
                this.ExclusiveAreaPolicys.Clear();
                IEnumerator<ISwcExclusiveAreaPolicy> ExclusiveAreaPolicysEnumerator = (value as IEnumerable<ISwcExclusiveAreaPolicy>).GetEnumerator();
                while (ExclusiveAreaPolicysEnumerator.MoveNext())
                {
                    ISwcExclusiveAreaPolicy ExclusiveAreaPolicysItem = ExclusiveAreaPolicysEnumerator.Current;
                    this.ExclusiveAreaPolicys.Add(ExclusiveAreaPolicysItem);
                }
                return true;
            }
            if ((propertyName == "ExplicitInterRunnableVariables"))
            {
                this.ExplicitInterRunnableVariables.Clear();
                IEnumerator<IVariableDataPrototype> ExplicitInterRunnableVariablesEnumerator = (value as IEnumerable<IVariableDataPrototype>).GetEnumerator();
                while (ExplicitInterRunnableVariablesEnumerator.MoveNext())
                {
                    IVariableDataPrototype ExplicitInterRunnableVariablesItem = ExplicitInterRunnableVariablesEnumerator.Current;
                    this.ExplicitInterRunnableVariables.Add(ExplicitInterRunnableVariablesItem);
                }
                return true;
            }
            if ((propertyName == "HandleTerminationAndRestart"))
            {
                // Null unsets the optional enum by clearing the flag and leaves the stored value
                // alone. Any other value is unboxed, so it must be a
                // HandleTerminationAndRestartEnum or an InvalidCastException follows.
                if ((value == null))
                {
                    this.HasHandleTerminationAndRestart = false;
                    return true;
                }
                this.HandleTerminationAndRestart = ((HandleTerminationAndRestartEnum)(value));
                return true;
            }
            if ((propertyName == "ImplicitInterRunnableVariables"))
            {
                this.ImplicitInterRunnableVariables.Clear();
                IEnumerator<IVariableDataPrototype> ImplicitInterRunnableVariablesEnumerator = (value as IEnumerable<IVariableDataPrototype>).GetEnumerator();
                while (ImplicitInterRunnableVariablesEnumerator.MoveNext())
                {
                    IVariableDataPrototype ImplicitInterRunnableVariablesItem = ImplicitInterRunnableVariablesEnumerator.Current;
                    this.ImplicitInterRunnableVariables.Add(ImplicitInterRunnableVariablesItem);
                }
                return true;
            }
            if ((propertyName == "IncludedDataTypeSets"))
            {
                this.IncludedDataTypeSets.Clear();
                IEnumerator<IIncludedDataTypeSet> IncludedDataTypeSetsEnumerator = (value as IEnumerable<IIncludedDataTypeSet>).GetEnumerator();
                while (IncludedDataTypeSetsEnumerator.MoveNext())
                {
                    IIncludedDataTypeSet IncludedDataTypeSetsItem = IncludedDataTypeSetsEnumerator.Current;
                    this.IncludedDataTypeSets.Add(IncludedDataTypeSetsItem);
                }
                return true;
            }
            if ((propertyName == "IncludedModeDeclarationGroupSets"))
            {
                this.IncludedModeDeclarationGroupSets.Clear();
                IEnumerator<IIncludedModeDeclarationGroupSet> IncludedModeDeclarationGroupSetsEnumerator = (value as IEnumerable<IIncludedModeDeclarationGroupSet>).GetEnumerator();
                while (IncludedModeDeclarationGroupSetsEnumerator.MoveNext())
                {
                    IIncludedModeDeclarationGroupSet IncludedModeDeclarationGroupSetsItem = IncludedModeDeclarationGroupSetsEnumerator.Current;
                    this.IncludedModeDeclarationGroupSets.Add(IncludedModeDeclarationGroupSetsItem);
                }
                return true;
            }
            if ((propertyName == "InstantiationDataDefPropss"))
            {
                this.InstantiationDataDefPropss.Clear();
                IEnumerator<IInstantiationDataDefProps> InstantiationDataDefPropssEnumerator = (value as IEnumerable<IInstantiationDataDefProps>).GetEnumerator();
                while (InstantiationDataDefPropssEnumerator.MoveNext())
                {
                    IInstantiationDataDefProps InstantiationDataDefPropssItem = InstantiationDataDefPropssEnumerator.Current;
                    this.InstantiationDataDefPropss.Add(InstantiationDataDefPropssItem);
                }
                return true;
            }
            if ((propertyName == "PerInstanceMemorys"))
            {
                this.PerInstanceMemorys.Clear();
                IEnumerator<IPerInstanceMemory> PerInstanceMemorysEnumerator = (value as IEnumerable<IPerInstanceMemory>).GetEnumerator();
                while (PerInstanceMemorysEnumerator.MoveNext())
                {
                    IPerInstanceMemory PerInstanceMemorysItem = PerInstanceMemorysEnumerator.Current;
                    this.PerInstanceMemorys.Add(PerInstanceMemorysItem);
                }
                return true;
            }
            if ((propertyName == "PerInstanceParameters"))
            {
                this.PerInstanceParameters.Clear();
                IEnumerator<IParameterDataPrototype> PerInstanceParametersEnumerator = (value as IEnumerable<IParameterDataPrototype>).GetEnumerator();
                while (PerInstanceParametersEnumerator.MoveNext())
                {
                    IParameterDataPrototype PerInstanceParametersItem = PerInstanceParametersEnumerator.Current;
                    this.PerInstanceParameters.Add(PerInstanceParametersItem);
                }
                return true;
            }
            if ((propertyName == "PortApiOptions"))
            {
                this.PortApiOptions.Clear();
                IEnumerator<IPortApiOption> PortApiOptionsEnumerator = (value as IEnumerable<IPortApiOption>).GetEnumerator();
                while (PortApiOptionsEnumerator.MoveNext())
                {
                    IPortApiOption PortApiOptionsItem = PortApiOptionsEnumerator.Current;
                    this.PortApiOptions.Add(PortApiOptionsItem);
                }
                return true;
            }
            if ((propertyName == "Runnables"))
            {
                this.Runnables.Clear();
                IEnumerator<IRunnableEntity> RunnablesEnumerator = (value as IEnumerable<IRunnableEntity>).GetEnumerator();
                while (RunnablesEnumerator.MoveNext())
                {
                    IRunnableEntity RunnablesItem = RunnablesEnumerator.Current;
                    this.Runnables.Add(RunnablesItem);
                }
                return true;
            }
            if ((propertyName == "ServiceDependencys"))
            {
                this.ServiceDependencys.Clear();
                IEnumerator<ISwcServiceDependency> ServiceDependencysEnumerator = (value as IEnumerable<ISwcServiceDependency>).GetEnumerator();
                while (ServiceDependencysEnumerator.MoveNext())
                {
                    ISwcServiceDependency ServiceDependencysItem = ServiceDependencysEnumerator.Current;
                    this.ServiceDependencys.Add(ServiceDependencysItem);
                }
                return true;
            }
            if ((propertyName == "SharedParameters"))
            {
                this.SharedParameters.Clear();
                IEnumerator<IParameterDataPrototype> SharedParametersEnumerator = (value as IEnumerable<IParameterDataPrototype>).GetEnumerator();
                while (SharedParametersEnumerator.MoveNext())
                {
                    IParameterDataPrototype SharedParametersItem = SharedParametersEnumerator.Current;
                    this.SharedParameters.Add(SharedParametersItem);
                }
                return true;
            }
            if ((propertyName == "SupportsMultipleInstantiation"))
            {
                // A value that is not a string becomes null through the as-cast. The assignment
                // still runs the setter's boolean check.
                this.SupportsMultipleInstantiation = value as string;
                return true;
            }
            if ((propertyName == "VariationPointProxys"))
            {
                this.VariationPointProxys.Clear();
                IEnumerator<IVariationPointProxy> VariationPointProxysEnumerator = (value as IEnumerable<IVariationPointProxy>).GetEnumerator();
                while (VariationPointProxysEnumerator.MoveNext())
                {
                    IVariationPointProxy VariationPointProxysItem = VariationPointProxysEnumerator.Current;
                    this.VariationPointProxys.Add(VariationPointProxysItem);
                }
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                // Any value that is not an IVariationPoint, including null, clears the variation
                // point.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            // False means neither this class nor its base knows the name.
            return false;
        }
        
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before it is detached, the target's own subtree is emptied by calling its
            // DeleteChild with null. It is then flagged IsDeleted, so AcceptVisitor skips it even
            // if a reference to it is still held somewhere.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
            {
                // For a specific object, the Contains test with an as-cast finds the first member
                // that holds it. That member's DeleteChild removes it and the method returns at
                // once, so the object is taken out of one member only.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.LongName == objectToBeDeleted)))
            {
                // Single-valued children are matched by reference and set to null. In the mode
                // that deletes everything, LongName is cleared unconditionally.
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Desc == objectToBeDeleted)))
            {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted)))
            {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Introduction == objectToBeDeleted)))
            {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Annotations.Contains((objectToBeDeleted as IAnnotation))))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            // The owned collections are checked in declaration order, then the two reference
            // collections, then the variation point. This order differs from the indexer's.
            if (((objectToBeDeleted == null) 
                        || this.ConstantMemorys.Contains((objectToBeDeleted as IParameterDataPrototype))))
            {
                this.ConstantMemorys.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.ExclusiveAreas.Contains((objectToBeDeleted as IExclusiveArea))))
            {
                this.ExclusiveAreas.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.ExclusiveAreaNestingOrders.Contains((objectToBeDeleted as IExclusiveAreaNestingOrder))))
            {
                this.ExclusiveAreaNestingOrders.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.StaticMemorys.Contains((objectToBeDeleted as IVariableDataPrototype))))
            {
                // StaticMemorys, ArTypedPerInstanceMemorys and both inter-runnable lists share the
                // item type. Only the collection that actually holds the object passes Contains,
                // so a variable in ArTypedPerInstanceMemorys falls through this branch to its own.
                this.StaticMemorys.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.ArTypedPerInstanceMemorys.Contains((objectToBeDeleted as IVariableDataPrototype))))
            {
                this.ArTypedPerInstanceMemorys.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Events.Contains((objectToBeDeleted as ISwcInternalBehavior_Event))))
            {
                // Events of every kind are matched through the common event interface. A single
                // branch covers all of them.
                this.Events.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.ExclusiveAreaPolicys.Contains((objectToBeDeleted as ISwcExclusiveAreaPolicy))))
            {
                this.ExclusiveAreaPolicys.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.ExplicitInterRunnableVariables.Contains((objectToBeDeleted as IVariableDataPrototype))))
            {
                this.ExplicitInterRunnableVariables.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.ImplicitInterRunnableVariables.Contains((objectToBeDeleted as IVariableDataPrototype))))
            {
                this.ImplicitInterRunnableVariables.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.IncludedDataTypeSets.Contains((objectToBeDeleted as IIncludedDataTypeSet))))
            {
                this.IncludedDataTypeSets.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.IncludedModeDeclarationGroupSets.Contains((objectToBeDeleted as IIncludedModeDeclarationGroupSet))))
            {
                this.IncludedModeDeclarationGroupSets.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.InstantiationDataDefPropss.Contains((objectToBeDeleted as IInstantiationDataDefProps))))
            {
                this.InstantiationDataDefPropss.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.PerInstanceMemorys.Contains((objectToBeDeleted as IPerInstanceMemory))))
            {
                this.PerInstanceMemorys.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.PerInstanceParameters.Contains((objectToBeDeleted as IParameterDataPrototype))))
            {
                this.PerInstanceParameters.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.PortApiOptions.Contains((objectToBeDeleted as IPortApiOption))))
            {
                this.PortApiOptions.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Runnables.Contains((objectToBeDeleted as IRunnableEntity))))
            {
                this.Runnables.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.ServiceDependencys.Contains((objectToBeDeleted as ISwcServiceDependency))))
            {
                this.ServiceDependencys.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.SharedParameters.Contains((objectToBeDeleted as IParameterDataPrototype))))
            {
                this.SharedParameters.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.VariationPointProxys.Contains((objectToBeDeleted as IVariationPointProxy))))
            {
                this.VariationPointProxys.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.ConstantValueMappingRefs.Contains((objectToBeDeleted as IConstantSpecificationMappingSetObjectRef))))
            {
                // The reference collections come after all owned collections. In the
                // delete-everything mode, their DeleteChild calls run just like the others.
                this.ConstantValueMappingRefs.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.DataTypeMappingRefs.Contains((objectToBeDeleted as IDataTypeMappingSetObjectRef))))
            {
                this.DataTypeMappingRefs.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted)))
            {
                // This branch returns unconditionally. It is also where the delete-everything mode
                // ends, after the variation point is cleared.
                this.VariationPoint = null;
                return;
            }
            // Reached only with a non-null object that no member holds. By then DeleteChild(null)
            // has been applied to it and IsDeleted is set.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Writes only child elements; no start or end tag for the behavior itself appears
            // here. Base-class elements come first, then each member in the order the reader
            // expects. Empty collections and unset optional values produce no element at all, so
            // empty and absent look the same in the output. Every element uses
            // XmlFormatHelpers.ArNamespaceUrl.
            base.WriteElementsAsXml(xmlWriter);
            if ((this.ConstantMemorys.Count > 0))
            {
                // Each collection becomes a wrapper element with one item element per entry. For
                // example, two constant memories give CONSTANT-MEMORYS containing two
                // PARAMETER-DATA-PROTOTYPE elements.
                xmlWriter.WriteStartElement("CONSTANT-MEMORYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IParameterDataPrototype> enumerator = this.ConstantMemorys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The item is cast to the concrete ParameterDataPrototype class, so every
                    // entry must be that class. The item's WriteAsXml writes its content inside
                    // the tag opened just before.
                    ParameterDataPrototype item = ((ParameterDataPrototype)(enumerator.Current));
                    xmlWriter.WriteStartElement("PARAMETER-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.ConstantValueMappingRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IConstantSpecificationMappingSetObjectRef> enumerator = this.ConstantValueMappingRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Reference items are written through the interface without a cast, so any
                    // implementation of the reference interface is accepted.
                    IConstantSpecificationMappingSetObjectRef item = enumerator.Current;
                    xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.DataTypeMappingRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IDataTypeMappingSetObjectRef> enumerator = this.DataTypeMappingRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IDataTypeMappingSetObjectRef item = enumerator.Current;
                    xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.ExclusiveAreas.Count > 0))
            {
                xmlWriter.WriteStartElement("EXCLUSIVE-AREAS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IExclusiveArea> enumerator = this.ExclusiveAreas.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Owned items are cast to their concrete class before writing, the same rule
                    // as for the constant memories.
                    ExclusiveArea item = ((ExclusiveArea)(enumerator.Current));
                    xmlWriter.WriteStartElement("EXCLUSIVE-AREA", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.ExclusiveAreaNestingOrders.Count > 0))
            {
                xmlWriter.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDERS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IExclusiveAreaNestingOrder> enumerator = this.ExclusiveAreaNestingOrders.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ExclusiveAreaNestingOrder item = ((ExclusiveAreaNestingOrder)(enumerator.Current));
                    xmlWriter.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDER", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.StaticMemorys.Count > 0))
            {
                xmlWriter.WriteStartElement("STATIC-MEMORYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IVariableDataPrototype> enumerator = this.StaticMemorys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    VariableDataPrototype item = ((VariableDataPrototype)(enumerator.Current));
                    // Uses the same item tag as the other three variable lists. Only the wrapper
                    // tells the reader which collection to fill.
                    xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.ArTypedPerInstanceMemorys.Count > 0))
            {
                xmlWriter.WriteStartElement("AR-TYPED-PER-INSTANCE-MEMORYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IVariableDataPrototype> enumerator = this.ArTypedPerInstanceMemorys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    VariableDataPrototype item = ((VariableDataPrototype)(enumerator.Current));
                    xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.Events.Count > 0))
            {
                // Events have no common item tag. Each entry is written under the element name for
                // its kind, chosen by type tests against the event interfaces. Count above zero
                // guarantees that the first MoveNext succeeds.
                xmlWriter.WriteStartElement("EVENTS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISwcInternalBehavior_Event> enumerator = this.Events.GetEnumerator();
                bool enumeratorMoveNextCalled = enumerator.MoveNext();
                // Each pass runs the per-kind loops once, in a fixed order. A loop writes
                // consecutive entries of its kind and sets the flag from MoveNext. Passes repeat,
                // so entries keep their stored order even when kinds alternate. Trace for [Timing,
                // Init, Timing]: pass one writes the first Timing in the TIMING-EVENT loop; pass
                // two writes the Init and then the second Timing, whose MoveNext returns false and
                // ends the outer loop.
                while (enumeratorMoveNextCalled)
                {
                    // The flag is reset each pass, so only a successful MoveNext in this pass
                    // keeps the loop going. A pass in which no kind loop writes anything leaves it
                    // false and stops the loop.
                    enumeratorMoveNextCalled = false;
                    // An entry matching several of the tested interfaces is written under the
                    // element name of the first matching loop in this order.
                    while ((enumerator.Current is IAsynchronousServerCallReturnsEvent))
                    {
                        IAsynchronousServerCallReturnsEvent eventLocal = ((IAsynchronousServerCallReturnsEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IBackgroundEvent))
                    {
                        IBackgroundEvent eventLocal = ((IBackgroundEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("BACKGROUND-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IDataReceiveErrorEvent))
                    {
                        IDataReceiveErrorEvent eventLocal = ((IDataReceiveErrorEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("DATA-RECEIVE-ERROR-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IDataReceivedEvent))
                    {
                        IDataReceivedEvent eventLocal = ((IDataReceivedEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("DATA-RECEIVED-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IDataSendCompletedEvent))
                    {
                        IDataSendCompletedEvent eventLocal = ((IDataSendCompletedEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("DATA-SEND-COMPLETED-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IDataWriteCompletedEvent))
                    {
                        IDataWriteCompletedEvent eventLocal = ((IDataWriteCompletedEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("DATA-WRITE-COMPLETED-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IExternalTriggerOccurredEvent))
                    {
                        IExternalTriggerOccurredEvent eventLocal = ((IExternalTriggerOccurredEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("EXTERNAL-TRIGGER-OCCURRED-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IInitEvent))
                    {
                        IInitEvent eventLocal = ((IInitEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("INIT-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IInternalTriggerOccurredEvent))
                    {
                        IInternalTriggerOccurredEvent eventLocal = ((IInternalTriggerOccurredEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("INTERNAL-TRIGGER-OCCURRED-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IModeSwitchedAckEvent))
                    {
                        IModeSwitchedAckEvent eventLocal = ((IModeSwitchedAckEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("MODE-SWITCHED-ACK-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IOperationInvokedEvent))
                    {
                        IOperationInvokedEvent eventLocal = ((IOperationInvokedEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("OPERATION-INVOKED-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IOsTaskExecutionEvent))
                    {
                        IOsTaskExecutionEvent eventLocal = ((IOsTaskExecutionEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("OS-TASK-EXECUTION-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is ISwcModeManagerErrorEvent))
                    {
                        ISwcModeManagerErrorEvent eventLocal = ((ISwcModeManagerErrorEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("SWC-MODE-MANAGER-ERROR-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is ISwcModeSwitchEvent))
                    {
                        ISwcModeSwitchEvent eventLocal = ((ISwcModeSwitchEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("SWC-MODE-SWITCH-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is ITimingEvent))
                    {
                        ITimingEvent eventLocal = ((ITimingEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("TIMING-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is ITransformerHardErrorEvent))
                    {
                        ITransformerHardErrorEvent eventLocal = ((ITransformerHardErrorEvent)(enumerator.Current));
                        xmlWriter.WriteStartElement("TRANSFORMER-HARD-ERROR-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        eventLocal.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorMoveNextCalled = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.ExclusiveAreaPolicys.Count > 0))
            {
                xmlWriter.WriteStartElement("EXCLUSIVE-AREA-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISwcExclusiveAreaPolicy> enumerator = this.ExclusiveAreaPolicys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    SwcExclusiveAreaPolicy item = ((SwcExclusiveAreaPolicy)(enumerator.Current));
                    xmlWriter.WriteStartElement("SWC-EXCLUSIVE-AREA-POLICY", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.ExplicitInterRunnableVariables.Count > 0))
            {
                xmlWriter.WriteStartElement("EXPLICIT-INTER-RUNNABLE-VARIABLES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IVariableDataPrototype> enumerator = this.ExplicitInterRunnableVariables.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    VariableDataPrototype item = ((VariableDataPrototype)(enumerator.Current));
                    xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Written only when the flag is set, which also keeps the throwing getter from running
            // for an unset value.
            if (this.HasHandleTerminationAndRestart)
            {
                xmlWriter.WriteStartElement("HANDLE-TERMINATION-AND-RESTART", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens, so
                // underscores become hyphens on output; the reader reverses this. For example, a
                // member named A_B is written as A-B.
                xmlWriter.WriteString(this.HandleTerminationAndRestart.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if ((this.ImplicitInterRunnableVariables.Count > 0))
            {
                xmlWriter.WriteStartElement("IMPLICIT-INTER-RUNNABLE-VARIABLES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IVariableDataPrototype> enumerator = this.ImplicitInterRunnableVariables.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    VariableDataPrototype item = ((VariableDataPrototype)(enumerator.Current));
                    xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.IncludedDataTypeSets.Count > 0))
            {
                xmlWriter.WriteStartElement("INCLUDED-DATA-TYPE-SETS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IIncludedDataTypeSet> enumerator = this.IncludedDataTypeSets.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IncludedDataTypeSet item = ((IncludedDataTypeSet)(enumerator.Current));
                    xmlWriter.WriteStartElement("INCLUDED-DATA-TYPE-SET", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.IncludedModeDeclarationGroupSets.Count > 0))
            {
                xmlWriter.WriteStartElement("INCLUDED-MODE-DECLARATION-GROUP-SETS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IIncludedModeDeclarationGroupSet> enumerator = this.IncludedModeDeclarationGroupSets.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IncludedModeDeclarationGroupSet item = ((IncludedModeDeclarationGroupSet)(enumerator.Current));
                    xmlWriter.WriteStartElement("INCLUDED-MODE-DECLARATION-GROUP-SET", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.InstantiationDataDefPropss.Count > 0))
            {
                // The wrapper INSTANTIATION-DATA-DEF-PROPSS holds one INSTANTIATION-DATA-DEF-PROPS
                // element per entry.
                xmlWriter.WriteStartElement("INSTANTIATION-DATA-DEF-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IInstantiationDataDefProps> enumerator = this.InstantiationDataDefPropss.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    InstantiationDataDefProps item = ((InstantiationDataDefProps)(enumerator.Current));
                    xmlWriter.WriteStartElement("INSTANTIATION-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.PerInstanceMemorys.Count > 0))
            {
                xmlWriter.WriteStartElement("PER-INSTANCE-MEMORYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IPerInstanceMemory> enumerator = this.PerInstanceMemorys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    PerInstanceMemory item = ((PerInstanceMemory)(enumerator.Current));
                    xmlWriter.WriteStartElement("PER-INSTANCE-MEMORY", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.PerInstanceParameters.Count > 0))
            {
                xmlWriter.WriteStartElement("PER-INSTANCE-PARAMETERS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IParameterDataPrototype> enumerator = this.PerInstanceParameters.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ParameterDataPrototype item = ((ParameterDataPrototype)(enumerator.Current));
                    xmlWriter.WriteStartElement("PARAMETER-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.PortApiOptions.Count > 0))
            {
                xmlWriter.WriteStartElement("PORT-API-OPTIONS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IPortApiOption> enumerator = this.PortApiOptions.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    PortApiOption item = ((PortApiOption)(enumerator.Current));
                    xmlWriter.WriteStartElement("PORT-API-OPTION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.Runnables.Count > 0))
            {
                xmlWriter.WriteStartElement("RUNNABLES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IRunnableEntity> enumerator = this.Runnables.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    RunnableEntity item = ((RunnableEntity)(enumerator.Current));
                    // Each runnable is written as a RUNNABLE-ENTITY element inside RUNNABLES,
                    // after the port API options and before the service dependencies.
                    xmlWriter.WriteStartElement("RUNNABLE-ENTITY", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.ServiceDependencys.Count > 0))
            {
                xmlWriter.WriteStartElement("SERVICE-DEPENDENCYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISwcServiceDependency> enumerator = this.ServiceDependencys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    SwcServiceDependency item = ((SwcServiceDependency)(enumerator.Current));
                    xmlWriter.WriteStartElement("SWC-SERVICE-DEPENDENCY", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.SharedParameters.Count > 0))
            {
                xmlWriter.WriteStartElement("SHARED-PARAMETERS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IParameterDataPrototype> enumerator = this.SharedParameters.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ParameterDataPrototype item = ((ParameterDataPrototype)(enumerator.Current));
                    xmlWriter.WriteStartElement("PARAMETER-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the backing field directly. A null value writes nothing.
            if ((_supportsMultipleInstantiation != null))
            {
                xmlWriter.WriteStartElement("SUPPORTS-MULTIPLE-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                // The text is written exactly as stored, including any value the setter reported
                // as failing the boolean check.
                xmlWriter.WriteString(this.SupportsMultipleInstantiation);
                xmlWriter.WriteEndElement();
            }
            if ((this.VariationPointProxys.Count > 0))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT-PROXYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IVariationPointProxy> enumerator = this.VariationPointProxys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    VariationPointProxy item = ((VariationPointProxy)(enumerator.Current));
                    xmlWriter.WriteStartElement("VARIATION-POINT-PROXY", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The variation point is written last, as a single VARIATION-POINT element, and only
            // when one is set.
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reads the children in one forward pass, mirroring WriteElementsAsXml. After the base
            // class consumes its elements, each block tests whether the reader sits on one
            // particular start element. If so, the block consumes that element and leaves the
            // reader on the next node; if not, the block is skipped. Each block is tested once, in
            // sequence, so an element out of this order is not handled by its block. Items are
            // appended to the existing collections, which are not cleared first.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CONSTANT-MEMORYS")))
            {
                // A self-closing wrapper such as <CONSTANT-MEMORYS/> has no end tag. The inner
                // loop is skipped, and the single Read below moves past it.
                if ((xmlReader.IsEmptyElement == false))
                {
                    // Steps from the wrapper's start tag to its first child node.
                    xmlReader.Read();
                    // Loops until the reader reaches this wrapper's own end tag. The name check
                    // keeps an end tag of another name from stopping the loop early.
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "CONSTANT-MEMORYS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "PARAMETER-DATA-PROTOTYPE")))
                        {
                            // AddNew puts the new item into the collection before its content is
                            // read. The item is therefore already stored while ReadFromXml fills
                            // it.
                            IParameterDataPrototype arElement = this.ConstantMemorys.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            // Advances past the position where ReadFromXml left the reader, before
                            // the loop tests the next node.
                            xmlReader.Read();
                            continue;
                        }
                        // Any node that is not an expected item goes to HandleUnexpectedXmlNode
                        // with the wrapper name. The loop advances only through the reads here or
                        // inside that helper.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSTANT-MEMORYS");
                    }
                }
                // Moves past the wrapper's end tag, or past the self-closing wrapper, so the next
                // block sees the following sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REFS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "CONSTANT-VALUE-MAPPING-REFS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REF")))
                        {
                            // Reference entries are created through AddNew the same way as owned
                            // items, and the new reference fills itself from the
                            // CONSTANT-VALUE-MAPPING-REF element.
                            IConstantSpecificationMappingSetObjectRef arElement = this.ConstantValueMappingRefs.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSTANT-VALUE-MAPPING-REFS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DATA-TYPE-MAPPING-REFS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "DATA-TYPE-MAPPING-REFS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "DATA-TYPE-MAPPING-REF")))
                        {
                            IDataTypeMappingSetObjectRef arElement = this.DataTypeMappingRefs.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-TYPE-MAPPING-REFS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "EXCLUSIVE-AREAS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "EXCLUSIVE-AREAS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "EXCLUSIVE-AREA")))
                        {
                            IExclusiveArea arElement = this.ExclusiveAreas.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXCLUSIVE-AREAS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDERS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "EXCLUSIVE-AREA-NESTING-ORDERS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDER")))
                        {
                            IExclusiveAreaNestingOrder arElement = this.ExclusiveAreaNestingOrders.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXCLUSIVE-AREA-NESTING-ORDERS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "STATIC-MEMORYS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "STATIC-MEMORYS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")))
                        {
                            // Under STATIC-MEMORYS, a VARIABLE-DATA-PROTOTYPE goes into
                            // StaticMemorys. The same tag under another wrapper goes into a
                            // different list.
                            IVariableDataPrototype arElement = this.StaticMemorys.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STATIC-MEMORYS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "AR-TYPED-PER-INSTANCE-MEMORYS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "AR-TYPED-PER-INSTANCE-MEMORYS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")))
                        {
                            // Same item tag as under STATIC-MEMORYS. The enclosing wrapper decides
                            // which collection receives the new item.
                            IVariableDataPrototype arElement = this.ArTypedPerInstanceMemorys.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AR-TYPED-PER-INSTANCE-MEMORYS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "EVENTS")))
            {
                // Each child element name selects a kind-specific AddNew method on Events, so the
                // stored kind is fixed by the tag. Only the last branch uses continue; every other
                // branch falls through to the end of the loop body, which has the same effect.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "EVENTS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT")))
                        {
                            // An ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT child creates an
                            // IAsynchronousServerCallReturnsEvent. The writer later emits it under
                            // the same tag, because that type test comes first.
                            IAsynchronousServerCallReturnsEvent arElement = this.Events.AddNewAsynchronousServerCallReturnsEvent();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.Element) 
                                        && (xmlReader.LocalName == "BACKGROUND-EVENT")))
                            {
                                IBackgroundEvent arElement = this.Events.AddNewBackgroundEvent();
                                arElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else
                            {
                                if (((xmlReader.NodeType == XmlNodeType.Element) 
                                            && (xmlReader.LocalName == "DATA-RECEIVE-ERROR-EVENT")))
                                {
                                    IDataReceiveErrorEvent arElement = this.Events.AddNewDataReceiveErrorEvent();
                                    arElement.ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                }
                                else
                                {
                                    if (((xmlReader.NodeType == XmlNodeType.Element) 
                                                && (xmlReader.LocalName == "DATA-RECEIVED-EVENT")))
                                    {
                                        IDataReceivedEvent arElement = this.Events.AddNewDataReceivedEvent();
                                        arElement.ReadFromXml(xmlReader);
                                        xmlReader.Read();
                                    }
                                    else
                                    {
                                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                                    && (xmlReader.LocalName == "DATA-SEND-COMPLETED-EVENT")))
                                        {
                                            IDataSendCompletedEvent arElement = this.Events.AddNewDataSendCompletedEvent();
                                            arElement.ReadFromXml(xmlReader);
                                            xmlReader.Read();
                                        }
                                        else
                                        {
                                            if (((xmlReader.NodeType == XmlNodeType.Element) 
                                                        && (xmlReader.LocalName == "DATA-WRITE-COMPLETED-EVENT")))
                                            {
                                                IDataWriteCompletedEvent arElement = this.Events.AddNewDataWriteCompletedEvent();
                                                arElement.ReadFromXml(xmlReader);
                                                xmlReader.Read();
                                            }
                                            else
                                            {
                                                if (((xmlReader.NodeType == XmlNodeType.Element) 
                                                            && (xmlReader.LocalName == "EXTERNAL-TRIGGER-OCCURRED-EVENT")))
                                                {
                                                    IExternalTriggerOccurredEvent arElement = this.Events.AddNewExternalTriggerOccurredEvent();
                                                    arElement.ReadFromXml(xmlReader);
                                                    xmlReader.Read();
                                                }
                                                else
                                                {
                                                    if (((xmlReader.NodeType == XmlNodeType.Element) 
                                                                && (xmlReader.LocalName == "INIT-EVENT")))
                                                    {
                                                        IInitEvent arElement = this.Events.AddNewInitEvent();
                                                        arElement.ReadFromXml(xmlReader);
                                                        xmlReader.Read();
                                                    }
                                                    else
                                                    {
                                                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                                                    && (xmlReader.LocalName == "INTERNAL-TRIGGER-OCCURRED-EVENT")))
                                                        {
                                                            IInternalTriggerOccurredEvent arElement = this.Events.AddNewInternalTriggerOccurredEvent();
                                                            arElement.ReadFromXml(xmlReader);
                                                            xmlReader.Read();
                                                        }
                                                        else
                                                        {
                                                            if (((xmlReader.NodeType == XmlNodeType.Element) 
                                                                        && (xmlReader.LocalName == "MODE-SWITCHED-ACK-EVENT")))
                                                            {
                                                                IModeSwitchedAckEvent arElement = this.Events.AddNewModeSwitchedAckEvent();
                                                                arElement.ReadFromXml(xmlReader);
                                                                xmlReader.Read();
                                                            }
                                                            else
                                                            {
                                                                if (((xmlReader.NodeType == XmlNodeType.Element) 
                                                                            && (xmlReader.LocalName == "OPERATION-INVOKED-EVENT")))
                                                                {
                                                                    IOperationInvokedEvent arElement = this.Events.AddNewOperationInvokedEvent();
                                                                    arElement.ReadFromXml(xmlReader);
                                                                    xmlReader.Read();
                                                                }
                                                                else
                                                                {
                                                                    if (((xmlReader.NodeType == XmlNodeType.Element) 
                                                                                && (xmlReader.LocalName == "OS-TASK-EXECUTION-EVENT")))
                                                                    {
                                                                        IOsTaskExecutionEvent arElement = this.Events.AddNewOsTaskExecutionEvent();
                                                                        arElement.ReadFromXml(xmlReader);
                                                                        xmlReader.Read();
                                                                    }
                                                                    else
                                                                    {
                                                                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                                                                    && (xmlReader.LocalName == "SWC-MODE-MANAGER-ERROR-EVENT")))
                                                                        {
                                                                            ISwcModeManagerErrorEvent arElement = this.Events.AddNewSwcModeManagerErrorEvent();
                                                                            arElement.ReadFromXml(xmlReader);
                                                                            xmlReader.Read();
                                                                        }
                                                                        else
                                                                        {
                                                                            if (((xmlReader.NodeType == XmlNodeType.Element) 
                                                                                        && (xmlReader.LocalName == "SWC-MODE-SWITCH-EVENT")))
                                                                            {
                                                                                ISwcModeSwitchEvent arElement = this.Events.AddNewSwcModeSwitchEvent();
                                                                                arElement.ReadFromXml(xmlReader);
                                                                                xmlReader.Read();
                                                                            }
                                                                            else
                                                                            {
                                                                                if (((xmlReader.NodeType == XmlNodeType.Element) 
                                                                                            && (xmlReader.LocalName == "TIMING-EVENT")))
                                                                                {
                                                                                    // A TIMING-EVENT creates a timing event. Mixed kinds
                                                                                    // are stored in document order, which the writer's
                                                                                    // repeated passes preserve.
                                                                                    ITimingEvent arElement = this.Events.AddNewTimingEvent();
                                                                                    arElement.ReadFromXml(xmlReader);
                                                                                    xmlReader.Read();
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (((xmlReader.NodeType == XmlNodeType.Element) 
                                                                                                && (xmlReader.LocalName == "TRANSFORMER-HARD-ERROR-EVENT")))
                                                                                    {
                                                                                        ITransformerHardErrorEvent arElement = this.Events.AddNewTransformerHardErrorEvent();
                                                                                        arElement.ReadFromXml(xmlReader);
                                                                                        xmlReader.Read();
                                                                                        continue;
                                                                                    }
                                                                                    // Reached only when the node matched none of the
                                                                                    // event tags.
                                                                                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENTS");
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Leaves EVENTS by stepping past its end tag, or past the self-closing element.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "EXCLUSIVE-AREA-POLICYS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "EXCLUSIVE-AREA-POLICYS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SWC-EXCLUSIVE-AREA-POLICY")))
                        {
                            ISwcExclusiveAreaPolicy arElement = this.ExclusiveAreaPolicys.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXCLUSIVE-AREA-POLICYS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "EXPLICIT-INTER-RUNNABLE-VARIABLES")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "EXPLICIT-INTER-RUNNABLE-VARIABLES")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")))
                        {
                            IVariableDataPrototype arElement = this.ExplicitInterRunnableVariables.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXPLICIT-INTER-RUNNABLE-VARIABLES");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "HANDLE-TERMINATION-AND-RESTART")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Called with the reader on the node after the start tag, before the text is
                    // consumed.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "HANDLE-TERMINATION-AND-RESTART");
                    HandleTerminationAndRestartEnum parsedEnumValue;
                    // Hyphens become underscores to match the enum member names. Only a successful
                    // TryParseEnum assigns the property, so unparsable text leaves the value and
                    // its flag as they were.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedEnumValue, this, "HandleTerminationAndRestart"))
                    {
                        this.HandleTerminationAndRestart = parsedEnumValue;
                    }
                }
                // ReadContentAsString stops at the end tag, and this Read moves past it. For a
                // self-closing element, it moves past the element itself.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IMPLICIT-INTER-RUNNABLE-VARIABLES")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "IMPLICIT-INTER-RUNNABLE-VARIABLES")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")))
                        {
                            IVariableDataPrototype arElement = this.ImplicitInterRunnableVariables.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLICIT-INTER-RUNNABLE-VARIABLES");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INCLUDED-DATA-TYPE-SETS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "INCLUDED-DATA-TYPE-SETS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "INCLUDED-DATA-TYPE-SET")))
                        {
                            IIncludedDataTypeSet arElement = this.IncludedDataTypeSets.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INCLUDED-DATA-TYPE-SETS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INCLUDED-MODE-DECLARATION-GROUP-SETS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "INCLUDED-MODE-DECLARATION-GROUP-SETS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "INCLUDED-MODE-DECLARATION-GROUP-SET")))
                        {
                            IIncludedModeDeclarationGroupSet arElement = this.IncludedModeDeclarationGroupSets.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INCLUDED-MODE-DECLARATION-GROUP-SETS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INSTANTIATION-DATA-DEF-PROPSS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "INSTANTIATION-DATA-DEF-PROPSS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "INSTANTIATION-DATA-DEF-PROPS")))
                        {
                            // Each INSTANTIATION-DATA-DEF-PROPS child adds one entry to the
                            // collection with the doubled-s name.
                            IInstantiationDataDefProps arElement = this.InstantiationDataDefPropss.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INSTANTIATION-DATA-DEF-PROPSS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PER-INSTANCE-MEMORYS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "PER-INSTANCE-MEMORYS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "PER-INSTANCE-MEMORY")))
                        {
                            IPerInstanceMemory arElement = this.PerInstanceMemorys.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PER-INSTANCE-MEMORYS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PER-INSTANCE-PARAMETERS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "PER-INSTANCE-PARAMETERS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "PARAMETER-DATA-PROTOTYPE")))
                        {
                            IParameterDataPrototype arElement = this.PerInstanceParameters.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PER-INSTANCE-PARAMETERS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PORT-API-OPTIONS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "PORT-API-OPTIONS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "PORT-API-OPTION")))
                        {
                            IPortApiOption arElement = this.PortApiOptions.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-API-OPTIONS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RUNNABLES")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "RUNNABLES")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "RUNNABLE-ENTITY")))
                        {
                            // Each RUNNABLE-ENTITY adds one runnable. A name clash with a later
                            // collection resolves to this runnable in the indexer.
                            IRunnableEntity arElement = this.Runnables.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RUNNABLES");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SERVICE-DEPENDENCYS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "SERVICE-DEPENDENCYS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SWC-SERVICE-DEPENDENCY")))
                        {
                            ISwcServiceDependency arElement = this.ServiceDependencys.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-DEPENDENCYS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHARED-PARAMETERS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "SHARED-PARAMETERS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "PARAMETER-DATA-PROTOTYPE")))
                        {
                            IParameterDataPrototype arElement = this.SharedParameters.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SHARED-PARAMETERS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SUPPORTS-MULTIPLE-INSTANTIATION")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUPPORTS-MULTIPLE-INSTANTIATION");
                    // Goes through the property setter, so the boolean check and any validator
                    // message also apply to values read from XML.
                    this.SupportsMultipleInstantiation = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT-PROXYS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (; ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "VARIATION-POINT-PROXYS")); )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "VARIATION-POINT-PROXY")))
                        {
                            IVariationPointProxy arElement = this.VariationPointProxys.AddNew();
                            arElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VARIATION-POINT-PROXYS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint already stores the new object, so the assignment stores the
                // same instance again. ReadFromXml then fills it from the VARIATION-POINT element.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // No wrapper loop here, because the variation point is a single element. This Read
                // advances beyond where ReadFromXml left the reader.
                xmlReader.Read();
            }
        }
    }
}
