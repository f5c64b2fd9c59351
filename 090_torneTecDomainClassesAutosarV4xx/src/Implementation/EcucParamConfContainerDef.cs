/*
 * Models one container definition as a node in an object tree. It holds scalar settings, single
 * composed children and lazily created child collections, and the setters link each composed child
 * back to this object as its parent. Lookup by short name, named-property access, deletion,
 * visitor traversal and XML read and write all work over the same set of members. Each of these
 * calls the base class first for inherited members, then handles the members declared here in a
 * fixed order. The XML writer and reader share one element order, so a written object reads back
 * in the same shape. A static type descriptor, built on first use, publishes the realized
 * interfaces and the property descriptors of the members declared here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>Used to define configuration containers that can hierarchically contain other containers and/or parameter definitions.</summary>
    [Serializable()]
    public class EcucParamConfContainerDef : AutosarIdentifiableObject, IEcucParamConfContainerDef
    {
#region Ecore implementation

        /// <summary>Default constructor.</summary>
        public EcucParamConfContainerDef() : base() { }

        /// <summary>Constructor for object creation with defined parent object.</summary>
        /// <param name="parent">The parent element object of type IAutosarObjectBase.</param>
        public EcucParamConfContainerDef(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>Constructor for object creation with predefined short name.</summary>
        /// <param name="shortName">The short name as initial value for this element.</param>
        public EcucParamConfContainerDef(string shortName) : base(shortName) { }

        /// <summary>
        /// Backing field for a reference that the getter below creates on first read, with this
        /// object as owner. No setter exists and SetPropertyValue rejects the name, so nothing in
        /// this class replaces the instance once it has been made.
        /// </summary>
        private ITraceableObjectRef _relatedTraceItemRef = null;
        /// <summary>Returns the object for reference property RelatedTraceItemRef. This reference defines the Trace Item this Design Element is derived from.</summary>
        public ITraceableObjectRef RelatedTraceItemRef
        {
            get 
            {
                // Because of lazy creation, every read returns an object and never null. The null
                // tests in AcceptVisitor and WriteElementsAsXml therefore always pass, and merely
                // reading the property allocates it.
                if (_relatedTraceItemRef == null)
                {
                     _relatedTraceItemRef = new TraceableObjectRef(this);
                }
                return _relatedTraceItemRef; 
            }
        }

        /// <summary>
        /// Lazily created child collection. The getter builds it on first access with this object
        /// as owner, so the property never yields null. The Count tests in AcceptVisitor,
        /// WriteElementsAsXml and DeleteChild, and the search in the indexer, all go through the
        /// getter and so create the collection as a side effect.
        /// </summary>
        private IEcucValidationConditionCollection _ecucValidationConds;
        /// <summary>Returns the collection for object reference property EcucValidationConds.</summary>
        public IEcucValidationConditionCollection EcucValidationConds
        {
            get { 
                if(_ecucValidationConds == null)
                {
                     _ecucValidationConds = new EcucValidationConditionCollection(this);
                }
                return _ecucValidationConds; 
            }
        }

        /// <summary>
        /// Single composed child. The setter hands ownership to this object by setting the child's
        /// ParentElement. Assigning null only clears the field and leaves the previous child's
        /// ParentElement unchanged.
        /// </summary>
        private IEcucConditionSpecification _ecucCond;
        /// <summary>Gets or sets the reference for the single composition or association EcucCond. Represents the condition that is necessary for this containers presence in an actual configuration.</summary>
        public IEcucConditionSpecification EcucCond
        {
            get { return _ecucCond; }
            set {
                _ecucCond = value;
                // The cast expects every non-null value to also implement IAutosarObjectBase. A
                // value that doesn't makes the cast throw InvalidCastException after the field has
                // already been overwritten on the line above.
                if (value != null) ((IAutosarObjectBase)(value)).ParentElement = this;
            }
        }

        /// <summary>
        /// Stored as a variation-point object rather than as a number, so the count itself lives
        /// inside that child and is written and read through it. The setter links the child to this
        /// object in the same way as EcucCond.
        /// </summary>
        private IPositiveIntegerValueVariationPoint _lowerMultiplicity;
        /// <summary>Gets or sets the reference for the single composition or association LowerMultiplicity. The lower multiplicity is a positive integer number that indicates how many instances (at least) have to exist in an actual configuration. This supports generators to check for completness of the configuration. Together with the LowerMultiplicity, this can express mandatory containers.</summary>
        public IPositiveIntegerValueVariationPoint LowerMultiplicity
        {
            get { return _lowerMultiplicity; }
            set {
                _lowerMultiplicity = value;
                if (value != null) ((IAutosarObjectBase)(value)).ParentElement = this;
            }
        }

        /// <summary>
        /// The unbounded case is carried by the separate UpperMultiplicityInfinite child. Nothing
        /// in this class checks the two against each other or against LowerMultiplicity.
        /// </summary>
        private IPositiveIntegerValueVariationPoint _upperMultiplicity;
        /// <summary>Gets or sets the reference for the single composition or association UpperMultiplicity. Upper multiplicity is a positive integer number that indicates how many instances (at most) may exist in an actual configuration. This supports generators to check for violation of configuration rules. The property UpperMultiplicity may be infinite (*), which is expressed by setting upperMultiplicy to “1” and upperMultiplicityInfinite to “true”. It is (intentionally) not possible to specify UpperMultiplicity as 0.</summary>
        public IPositiveIntegerValueVariationPoint UpperMultiplicity
        {
            get { return _upperMultiplicity; }
            set {
                _upperMultiplicity = value;
                if (value != null) ((IAutosarObjectBase)(value)).ParentElement = this;
            }
        }

        /// <summary>
        /// Also a composed variation-point child with parent linking on assignment. Here the flag
        /// value lives inside the child object, not in this class.
        /// </summary>
        private IBooleanValueVariationPoint _upperMultiplicityInfinite;
        /// <summary>Gets or sets the reference for the single composition or association UpperMultiplicityInfinite. Upper multiplicity infinite defines that the UpperMultiplicity is infinite (*). If upperMultiplicityInfinite is true, the upperMultiplicity must be considered as infinite</summary>
        public IBooleanValueVariationPoint UpperMultiplicityInfinite
        {
            get { return _upperMultiplicityInfinite; }
            set {
                _upperMultiplicityInfinite = value;
                if (value != null) ((IAutosarObjectBase)(value)).ParentElement = this;
            }
        }

        /// <summary>
        /// _scope alone can't tell an unset value from the enum's default value, so HasScope
        /// carries that information separately.
        /// </summary>
        private EcucScopeEnum _scope;
        /// <summary>Gets or sets property Scope. Specifies whether the used definition elements may be shared or not.</summary>
        /// <exception cref="AutosarPropertyValueNotSetException">If the property has not been assigned a value.</exception>
        public EcucScopeEnum Scope
        {
            get {
                // Callers that may meet an unset Scope have to test HasScope first, as
                // GetPropertyValue and WriteElementsAsXml do, or this getter throws.
                if (!HasScope)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucParamConfContainerDef.Scope' failed. A value must be assigned first.");
                return _scope; 
            }
            set {
                // Any assignment marks the property as present, including an assignment of the
                // enum's default value.
                _scope = value;
                HasScope = true;
            }
        }

        /// <summary>
        /// Setting HasScope to false hides the value without clearing _scope, so setting it true
        /// again brings back the last assigned value. Setting it true on a fresh object exposes the
        /// enum's default value as if it had been assigned.
        /// </summary>
        private bool _hasScope = false;
        /// <summary>Gets or sets whether the optional property Scope is available or not.</summary>
        public bool HasScope
        {
            get { return _hasScope; }
            set { _hasScope = value; }
        }

        /// <summary>
        /// Lazily created collection of reference objects. When writing, each item goes into its
        /// own DESTINATION-URI-REF element inside a DESTINATION-URI-REFS wrapper, and each is
        /// written through the IXmlFormat interface rather than a concrete class.
        /// </summary>
        private IEcucDestinationUriDefObjectRefCollection _destinationUriRefs;
        /// <summary>Returns the collection for object reference property DestinationUriRefs.</summary>
        public IEcucDestinationUriDefObjectRefCollection DestinationUriRefs
        {
            get { 
                if(_destinationUriRefs == null)
                {
                     _destinationUriRefs = new EcucDestinationUriDefObjectRefCollection(this);
                }
                return _destinationUriRefs; 
            }
        }

        /// <summary>
        /// Lazily created collection. WriteElementsAsXml casts each item to the concrete
        /// EcucMultiplicityConfigurationClass, so the collection must hold only that class's
        /// instances when it is written.
        /// </summary>
        private IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses;
        /// <summary>Returns the collection for object reference property MultiplicityConfigClasses.</summary>
        public IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
        {
            get { 
                if(_multiplicityConfigClasses == null)
                {
                     _multiplicityConfigClasses = new EcucMultiplicityConfigurationClassCollection(this);
                }
                return _multiplicityConfigClasses; 
            }
        }

        /// <summary>
        /// Plain text with no validation. A null value suppresses the ORIGIN element on write,
        /// while an empty string is still written as an element.
        /// </summary>
        private string _origin;
        /// <summary>Gets or sets property Origin. Describes the origin of the container definition. It may represent the AUTOSAR standard, the supplier of the ECU, or a consortium. If an origin is not specified, it is not necessarily an indicator for a proprietary AUTOSAR container definition; it more generically means that the origin of the object is unknown.</summary>
        public string Origin
        {
            get { return _origin; }
            set { _origin = value; }
        }

        /// <summary>
        /// Held as text rather than as bool, so whatever text the XML contains can be kept.
        /// </summary>
        private string _postBuildChangeable;
        /// <summary>Gets or sets property PostBuildChangeable. Defines whether the Container definition is post-build relevant.</summary>
        public string PostBuildChangeable
        {
            get { return _postBuildChangeable; }
            // A value that fails CheckBooleanFacets is reported to FoundationMain.Validator,
            // tagged with ElementPath and the property name, but it is still stored afterwards.
            // Invalid input is therefore recorded as a message, not rejected.
            set {
                // Facet: (Boolean - Union)
                if (!value.CheckBooleanFacets())
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PostBuildChangeable", value)
                        );

                _postBuildChangeable = value;
            }
        }

        /// <summary>
        /// Same check-then-store pattern as PostBuildChangeable. ReadElementsFromXml also assigns
        /// through this setter, so text read from a file is checked the same way as text set in
        /// code.
        /// </summary>
        private string _postBuildVariantMultiplicity;
        /// <summary>Gets or sets property PostBuildVariantMultiplicity. Determines if the parameterDef-Container may appear in only one variant or is allowed to contain different variants even if the multiplicity is just (1).</summary>
        public string PostBuildVariantMultiplicity
        {
            get { return _postBuildVariantMultiplicity; }
            set {
                // Facet: (Boolean - Union)
                if (!value.CheckBooleanFacets())
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PostBuildVariantMultiplicity", value)
                        );

                _postBuildVariantMultiplicity = value;
            }
        }

        /// <summary>
        /// Text-valued flag validated by the same boolean facet check. The validator message names
        /// "RequiresIndex", so a report can be traced to this member.
        /// </summary>
        private string _requiresIndex;
        /// <summary>Gets or sets property RequiresIndex. Determines that the container needs an index.</summary>
        public string RequiresIndex
        {
            get { return _requiresIndex; }
            set {
                // Facet: (Boolean - Union)
                if (!value.CheckBooleanFacets())
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "RequiresIndex", value)
                        );

                _requiresIndex = value;
            }
        }

        /// <summary>
        /// Another text-valued flag. A failing value raises a pattern-constraint message and is
        /// kept regardless, which WriteElementsAsXml later writes back out verbatim.
        /// </summary>
        private string _multipleConfigurationContainer;
        /// <summary>Gets or sets property MultipleConfigurationContainer. Determines that the Container highly likely appears multiple times (but it still can restricted to only once).</summary>
        public string MultipleConfigurationContainer
        {
            get { return _multipleConfigurationContainer; }
            set {
                // Facet: (Boolean - Union)
                if (!value.CheckBooleanFacets())
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MultipleConfigurationContainer", value)
                        );

                _multipleConfigurationContainer = value;
            }
        }

        /// <summary>
        /// Holds parameter definitions of several kinds in one list. During reading, the
        /// collection's typed AddNew methods create each kind. During writing, the XML tag is
        /// chosen from each item's runtime interface.
        /// </summary>
        private IEcucParamConfContainerDef_ParametersCollection _parameters;
        /// <summary>Returns the collection for composition or aggregation and association Parameters.</summary>
        public IEcucParamConfContainerDef_ParametersCollection Parameters
        {
            get { 
                if(_parameters == null)
                {
                     _parameters = new EcucParamConfContainerDef_ParametersCollection(this);
                }
                return _parameters; 
            }
        }

        /// <summary>
        /// Holds reference definitions of several kinds in one list. As with Parameters, the reader
        /// picks the typed AddNew method from the XML tag, and the writer picks the tag from the
        /// item's interface.
        /// </summary>
        private IEcucParamConfContainerDef_ReferencesCollection _references;
        /// <summary>Returns the collection for composition or aggregation and association References.</summary>
        public IEcucParamConfContainerDef_ReferencesCollection References
        {
            get { 
                if(_references == null)
                {
                     _references = new EcucParamConfContainerDef_ReferencesCollection(this);
                }
                return _references; 
            }
        }

        /// <summary>
        /// Nested containers, which may themselves be EcucParamConfContainerDef objects. The tree
        /// can therefore nest to any depth, and traversal, deletion and XML handling reach into it
        /// through each child's own methods.
        /// </summary>
        private IEcucParamConfContainerDef_SubContainersCollection _subContainers;
        /// <summary>Returns the collection for composition or aggregation and association SubContainers.</summary>
        public IEcucParamConfContainerDef_SubContainersCollection SubContainers
        {
            get { 
                if(_subContainers == null)
                {
                     _subContainers = new EcucParamConfContainerDef_SubContainersCollection(this);
                }
                return _subContainers; 
            }
        }

        /// <summary>Gets the child element IAutosarReferrableObject with the given short name (case-<b>insensitive</b>).</summary>
        /// <param name="shortName">The short name of the object.</param>
        /// <returns>The IAutosarReferrableObject object or null (if not found)</returns>
        public override IAutosarReferrableObject this [string shortName]
        {
            get { 
                // Searches a fixed list of children in order and returns the first hit. If two
                // children share a short name, the earlier one wins: a parameter and a
                // sub-container both named X resolve to the parameter. ShortNameFragments,
                // LongName, RelatedTraceItemRef, the three multiplicity children,
                // DestinationUriRefs and MultiplicityConfigClasses are not searched.
                IAutosarReferrableObject obj = null;
                 
                // Check EcucValidationConds child collection
                obj = (IAutosarReferrableObject)EcucValidationConds[shortName];
                if (obj != null) return obj;
                
                // Check Parameters child collection
                obj = (IAutosarReferrableObject)Parameters[shortName];
                if (obj != null) return obj;
                
                // Check References child collection
                obj = (IAutosarReferrableObject)References[shortName];
                if (obj != null) return obj;
                
                // Check SubContainers child collection
                obj = (IAutosarReferrableObject)SubContainers[shortName];
                if (obj != null) return obj;
                
                // Desc, AdminData, Introduction and EcucCond are single children that may be
                // absent, so each is tested for null before it is asked. The collections above
                // need no such test because their getters never return null.
                if (Desc != null)
                {
                    // The query is passed to that child's own indexer, which decides what to
                    // return for the name.
                    obj = ((IAutosarObject)Desc)[shortName];
                    if (obj != null) return obj;
                }
                
                if (AdminData != null)
                {
                    obj = ((IAutosarObject)AdminData)[shortName];
                    if (obj != null) return obj;
                }
                
                if (Introduction != null)
                {
                    obj = ((IAutosarObject)Introduction)[shortName];
                    if (obj != null) return obj;
                }
                
                // Check Annotations child collection
                obj = (IAutosarReferrableObject)Annotations[shortName];
                if (obj != null) return obj;
                
                if (EcucCond != null)
                {
                    obj = ((IAutosarObject)EcucCond)[shortName];
                    if (obj != null) return obj;
                }

                // An unknown name gives null; no exception is raised.
                return null;
            }
        }

        /// <summary>Creates a new IEcucConditionSpecification, assigns to the object's property EcucCond and returns the new object.</summary>
        public IEcucConditionSpecification CreateEcucCond()
        {
            // Assigns through the EcucCond setter, so the new object's ParentElement is set. Any
            // previous EcucCond is replaced, not deleted, and it is not marked IsDeleted.
            EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
            return EcucCond;
        }

        /// <summary>Creates a new IPositiveIntegerValueVariationPoint, assigns to the object's property LowerMultiplicity and returns the new object.</summary>
        public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
        {
            // Replaces any existing LowerMultiplicity with a fresh object from the factory.
            // ReadElementsFromXml calls this before parsing LOWER-MULTIPLICITY, so each read
            // starts from a new object instead of merging into an old one.
            LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return LowerMultiplicity;
        }

        /// <summary>Creates a new IPositiveIntegerValueVariationPoint, assigns to the object's property UpperMultiplicity and returns the new object.</summary>
        public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
        {
            // Same pattern as CreateLowerMultiplicity: a new factory-made object is linked to this
            // parent through the setter and returned, and the old one is simply dropped from the
            // field.
            UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return UpperMultiplicity;
        }

        /// <summary>Creates a new IBooleanValueVariationPoint, assigns to the object's property UpperMultiplicityInfinite and returns the new object.</summary>
        public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
        {
            // Creates and links a new boolean variation point. Like the other Create methods, it
            // discards whatever UpperMultiplicityInfinite held before.
            UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return UpperMultiplicityInfinite;
        }

        /// <summary>This function allows the externel class VisitorCollector to access certain properties of this class. Obsolete methods are NOT called. Applies the Visitor.Visit(this) to itself and passes the visitor to all its children.</summary>
        /// <param name="visitor">The referring visitor object.</param>
        /// <param name="role">The role of the object, e.g. a property name.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Get out here if the object has been deleted (relevant for events)
            if (IsDeleted) return;

            // Visit the current object...
            visitor.Visit(this, role);
            // Children are handled one level deeper than this object. With CurrentLevel 0 and
            // MaxLevel 0 on entry, this object is visited, the level becomes 1, and every child
            // test below fails, so only this node is seen. With MaxLevel 1, the children are
            // passed the visitor as well.
            visitor.CurrentLevel += 1;

            // The depth limit is re-tested for every child rather than checked once. Empty
            // collections and null children are skipped without a call, so the visitor only
            // receives roles that hold something, inherited roles first and then the roles
            // declared here.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                LongName.AcceptVisitor(visitor, "LongName");
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor, "AdminData");
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor, "Annotations");
        
            // Reading RelatedTraceItemRef creates it if needed, so this test always passes. The
            // reference is offered to the visitor even when it has no target path, unlike
            // WriteElementsAsXml, which skips it in that case.
            if (visitor.CurrentLevel <= visitor.MaxLevel && RelatedTraceItemRef != null)
                RelatedTraceItemRef.AcceptVisitor(visitor, "RelatedTraceItemRef");
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && EcucValidationConds.Count > 0)
                EcucValidationConds.AcceptVisitor(visitor, "EcucValidationConds");
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && EcucCond != null)
                EcucCond.AcceptVisitor(visitor, "EcucCond");
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && LowerMultiplicity != null)
                LowerMultiplicity.AcceptVisitor(visitor, "LowerMultiplicity");
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && UpperMultiplicity != null)
                UpperMultiplicity.AcceptVisitor(visitor, "UpperMultiplicity");
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && UpperMultiplicityInfinite != null)
                UpperMultiplicityInfinite.AcceptVisitor(visitor, "UpperMultiplicityInfinite");
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && DestinationUriRefs.Count > 0)
                DestinationUriRefs.AcceptVisitor(visitor, "DestinationUriRefs");
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && MultiplicityConfigClasses.Count > 0)
                MultiplicityConfigClasses.AcceptVisitor(visitor, "MultiplicityConfigClasses");
        
            // The order of these calls is the order in which the visitor receives roles.
            // Sub-containers come last, so the visitor sees all of a container's own parameters
            // and references before descending into nested containers.
            if (visitor.CurrentLevel <= visitor.MaxLevel && Parameters.Count > 0)
                Parameters.AcceptVisitor(visitor, "Parameters");
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && References.Count > 0)
                References.AcceptVisitor(visitor, "References");
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && SubContainers.Count > 0)
                SubContainers.AcceptVisitor(visitor, "SubContainers");
        
            // Restores the level, so that the next sibling visited by the caller starts from the
            // same depth this object had. An exception thrown by a child visit leaves this line
            // unexecuted.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Static, so one descriptor is shared by every instance. It is filled in by the
        /// TypeDescriptor getter and then reused.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Gets the type descriptor object for the element type.</summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached. The new modifier hides the base class's
                // static TypeDescriptor, so a lookup must go through this type, or through
                // GetTypeDescriptor on an instance, to get this descriptor instead of the base
                // one.
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucParamConfContainerDef));
                     _typeDescriptor.XsdName = "ECUC-PARAM-CONF-CONTAINER-DEF";
                     _typeDescriptor.QualifiedName = "EcucParamConfContainerDef";
                     _typeDescriptor.Description = "Used to define configuration containers that can hierarchically contain other containers and/or parameter definitions.";
                     // Records AutosarIdentifiableObject's descriptor as the base, matching the
                     // class's C# base type.
                     _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                     _typeDescriptor.LifeCycleStatus = "valid";
                     // The realized interfaces are listed by hand, from the most specific to the
                     // most general. They are not derived from the class declaration, so an
                     // interface added to the class needs a matching entry here.
                     _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParamConfContainerDefHelper.TypeDescriptor);
                     _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucContainerDefHelper.TypeDescriptor);
                     _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
                     _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
                     _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                     _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                     _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                     _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                     _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                     // Only properties declared in this class are added. Each descriptor is
                     // fetched by its exact name from the helper of the interface that declares
                     // it, so renaming a property means changing these strings as well as the
                     // names in GetPropertyValue and SetPropertyValue.
                     _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["RelatedTraceItemRef"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucValidationConds"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucCond"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["Scope"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucContainerDefHelper.TypeDescriptor.PropertyDescriptors["DestinationUriRefs"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucContainerDefHelper.TypeDescriptor.PropertyDescriptors["MultiplicityConfigClasses"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucContainerDefHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucContainerDefHelper.TypeDescriptor.PropertyDescriptors["PostBuildChangeable"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucContainerDefHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantMultiplicity"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucContainerDefHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucParamConfContainerDefHelper.TypeDescriptor.PropertyDescriptors["MultipleConfigurationContainer"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucParamConfContainerDefHelper.TypeDescriptor.PropertyDescriptors["Parameters"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucParamConfContainerDefHelper.TypeDescriptor.PropertyDescriptors["References"]);
                     _typeDescriptor.PropertyDescriptors.Add(IEcucParamConfContainerDefHelper.TypeDescriptor.PropertyDescriptors["SubContainers"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>Gets an interface to access the metadata of the element.</summary>
        /// <returns>An object of ITypeDescriptor implementation.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance route to the static descriptor. Code holding a base-typed reference gets
            // this class's descriptor through the override, which the hidden static property alone
            // would not give it.
            return TypeDescriptor;
        }

        /// <summary>Returns the object of a given property name, if the name was found (case-insensitive).</summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Used to inform caller if property exists.</param>
        /// <returns>The property value if found.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base handles inherited properties first, and the names declared here are tried
            // only if it reports the name as not found. The comparisons below use C# string ==,
            // which is ordinal and case-sensitive, so "scope" is not matched by this code.
            object theValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return theValue;

            // Collection and lazily created reference properties return the live object, so a
            // caller can change this container through the returned value. Reading them here also
            // creates them if they did not exist yet.
            if (propertyName == "RelatedTraceItemRef")
            {
                found = true;
                return this.RelatedTraceItemRef;
            }
            if (propertyName == "EcucValidationConds")
            {
                found = true;
                return this.EcucValidationConds;
            }
            if (propertyName == "EcucCond")
            {
                found = true;
                return this.EcucCond;
            }
            if (propertyName == "LowerMultiplicity")
            {
                found = true;
                return this.LowerMultiplicity;
            }
            if (propertyName == "UpperMultiplicity")
            {
                found = true;
                return this.UpperMultiplicity;
            }
            if (propertyName == "UpperMultiplicityInfinite")
            {
                found = true;
                return this.UpperMultiplicityInfinite;
            }
            if (propertyName == "Scope")
            {
                found = true;
                
                // An unset Scope is reported as found with the value null instead of letting the
                // getter throw. A set Scope comes back boxed as EcucScopeEnum.
                if (this.HasScope)
                    return this.Scope;

                return null;
            }
            if (propertyName == "DestinationUriRefs")
            {
                found = true;
                return this.DestinationUriRefs;
            }
            if (propertyName == "MultiplicityConfigClasses")
            {
                found = true;
                return this.MultiplicityConfigClasses;
            }
            if (propertyName == "Origin")
            {
                found = true;
                return this.Origin;
            }
            if (propertyName == "PostBuildChangeable")
            {
                found = true;
                return this.PostBuildChangeable;
            }
            if (propertyName == "PostBuildVariantMultiplicity")
            {
                found = true;
                return this.PostBuildVariantMultiplicity;
            }
            if (propertyName == "RequiresIndex")
            {
                found = true;
                return this.RequiresIndex;
            }
            if (propertyName == "MultipleConfigurationContainer")
            {
                found = true;
                return this.MultipleConfigurationContainer;
            }
            if (propertyName == "Parameters")
            {
                found = true;
                return this.Parameters;
            }
            if (propertyName == "References")
            {
                found = true;
                return this.References;
            }
            if (propertyName == "SubContainers")
            {
                found = true;
                return this.SubContainers;
            }

            // Unknown names end with found false and a null result. A known property whose value
            // is null also returns null, so found is the only way for a caller to tell the two
            // apart.
            found = false;
            return null;
        }

        /// <summary>Sets a value of a given Autosar object property (case-insensitive).</summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns>True, if property exists.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base gets the first try, and a true result means it owned the name, so nothing
            // below runs. Names below are matched with ordinal, case-sensitive ==.
            if (base.SetPropertyValue(propertyName, value))
			    return true;

            if (propertyName == "RelatedTraceItemRef") 
            {
                // RelatedTraceItemRef has no setter, so a named write to it is refused with an
                // exception. A false return is kept for names that neither this class nor its base
                // recognizes.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucParamConfContainerDef.RelatedTraceItemRef' is readonly.");
            }
		    if (propertyName == "EcucValidationConds")
            {
                // Collection properties are replaced wholesale: the collection is emptied, then
                // each item of value is added in enumeration order. If value does not implement
                // IEnumerable of the item type, the cast throws InvalidCastException after Clear
                // has already run. A null value passes the cast and then throws at GetEnumerator,
                // again with the collection already emptied.
                EcucValidationConds.Clear();
                IEnumerator<IEcucValidationCondition> enumerator = ((IEnumerable<IEcucValidationCondition>)value).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    this.EcucValidationConds.Add(enumerator.Current);
                }
                return true;
            }
            if (propertyName == "EcucCond") 
            {
                // Single-object properties use as, so a value of the wrong type is stored as null
                // without an exception. For example, passing a string for EcucCond clears it and
                // still returns true.
                this.EcucCond = value as IEcucConditionSpecification;
                return true;
            }
            if (propertyName == "LowerMultiplicity") 
            {
                this.LowerMultiplicity = value as IPositiveIntegerValueVariationPoint;
                return true;
            }
            if (propertyName == "UpperMultiplicity") 
            {
                this.UpperMultiplicity = value as IPositiveIntegerValueVariationPoint;
                return true;
            }
            if (propertyName == "UpperMultiplicityInfinite") 
            {
                this.UpperMultiplicityInfinite = value as IBooleanValueVariationPoint;
                return true;
            }
            if (propertyName == "Scope")
            {
                // null means "remove": HasScope goes false and the old _scope stays hidden in the
                // field, as described at HasScope.
                if (value == null)
                {
                    this.HasScope = false;
                    return true;
                }
                else
                {
                    // Any other value is unboxed to EcucScopeEnum. A value of an unrelated type,
                    // such as a string, throws InvalidCastException.
                    Scope = (EcucScopeEnum)value;
                    return true;
                }
            }
		    if (propertyName == "DestinationUriRefs")
            {
                DestinationUriRefs.Clear();
                IEnumerator<IEcucDestinationUriDefObjectRef> enumerator = ((IEnumerable<IEcucDestinationUriDefObjectRef>)value).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    this.DestinationUriRefs.Add(enumerator.Current);
                }
                return true;
            }
		    if (propertyName == "MultiplicityConfigClasses")
            {
                MultiplicityConfigClasses.Clear();
                IEnumerator<IEcucMultiplicityConfigurationClass> enumerator = ((IEnumerable<IEcucMultiplicityConfigurationClass>)value).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    this.MultiplicityConfigClasses.Add(enumerator.Current);
                }
                return true;
            }
            if (propertyName == "Origin") 
            {
                // Text properties also use as, so a non-string value becomes null. For Origin,
                // that removes the element from later XML output.
                this.Origin = value as string;
                return true;
            }
            if (propertyName == "PostBuildChangeable") 
            {
                // Routed through the property setter, so the boolean facet check and its validator
                // message apply to named writes too.
                this.PostBuildChangeable = value as string;
                return true;
            }
            if (propertyName == "PostBuildVariantMultiplicity") 
            {
                this.PostBuildVariantMultiplicity = value as string;
                return true;
            }
            if (propertyName == "RequiresIndex") 
            {
                this.RequiresIndex = value as string;
                return true;
            }
            if (propertyName == "MultipleConfigurationContainer") 
            {
                this.MultipleConfigurationContainer = value as string;
                return true;
            }
		    if (propertyName == "Parameters")
            {
                Parameters.Clear();
                IEnumerator<IEcucParamConfContainerDef_Parameter> enumerator = ((IEnumerable<IEcucParamConfContainerDef_Parameter>)value).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    this.Parameters.Add(enumerator.Current);
                }
                return true;
            }
		    if (propertyName == "References")
            {
                References.Clear();
                IEnumerator<IEcucParamConfContainerDef_Reference> enumerator = ((IEnumerable<IEcucParamConfContainerDef_Reference>)value).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    this.References.Add(enumerator.Current);
                }
                return true;
            }
		    if (propertyName == "SubContainers")
            {
                SubContainers.Clear();
                IEnumerator<IEcucParamConfContainerDef_SubContainer> enumerator = ((IEnumerable<IEcucParamConfContainerDef_SubContainer>)value).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    this.SubContainers.Add(enumerator.Current);
                }
                return true;
            }

            // false tells the caller that the name is not handled here, after the base has also
            // declined it.
            return false;
        }

        /// <summary>Deletes the child with the given ID.</summary>
        /// <param name="objectToBeDeleted">Pass null to delete local subtree, or pass the object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Works in two modes. Given an object, this deletes that object's own subtree with
            // DeleteChild(null) and marks it IsDeleted before searching for it, and that happens
            // even when the search below then fails and throws. Given null, every branch below
            // runs in turn and empties all local children.
            if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }

            // Each branch tests whether it owns the object, and in targeted mode the first owner
            // handles it and returns. The as cast yields null for an object of another type, and
            // that null is what Contains receives in that case.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Branches for members declared in this class follow the inherited ones.
            // RelatedTraceItemRef has no branch, so a full delete with null leaves it in place.
            if (objectToBeDeleted == null || EcucValidationConds.Contains(objectToBeDeleted as IEcucValidationCondition))
            {
                EcucValidationConds.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || EcucCond == objectToBeDeleted)
            {
                // Clearing goes through the EcucCond setter, which skips parent linking for null,
                // so the removed object keeps its ParentElement. It was already marked IsDeleted
                // at the top of the method.
                EcucCond = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LowerMultiplicity == objectToBeDeleted)
            {
                LowerMultiplicity = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || UpperMultiplicity == objectToBeDeleted)
            {
                UpperMultiplicity = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || UpperMultiplicityInfinite == objectToBeDeleted)
            {
                UpperMultiplicityInfinite = null;
                if (objectToBeDeleted != null) return;
            }

            // Collection branches hand the target to the collection's own DeleteChild. In null
            // mode, that call empties the whole collection rather than one item.
            if (objectToBeDeleted == null || MultiplicityConfigClasses.Contains(objectToBeDeleted as IEcucMultiplicityConfigurationClass))
            {
                MultiplicityConfigClasses.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Parameters.Contains(objectToBeDeleted as IEcucParamConfContainerDef_Parameter))
            {
                Parameters.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || References.Contains(objectToBeDeleted as IEcucParamConfContainerDef_Reference))
            {
                References.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || DestinationUriRefs.Contains(objectToBeDeleted as IEcucDestinationUriDefObjectRef))
            {
                DestinationUriRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The last branch returns unconditionally, so in null mode the method ends here after
            // every branch has run. The exception below is reached only when a target is owned by
            // none of the branches.
            if (objectToBeDeleted == null || SubContainers.Contains(objectToBeDeleted as IEcucParamConfContainerDef_SubContainer))
            {
                SubContainers.DeleteChild(objectToBeDeleted);
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>Writes all properties in the given xmlWriter as XML elements.</summary>
        /// <param name="xmlWriter">The xmlWriter to write additional nodes to the XML file.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, then the elements declared here in the fixed
            // order ReadElementsFromXml expects. If the order here changes without the same change
            // there, the reader leaves the moved elements unread.
            base.WriteElementsAsXml(xmlWriter);
            
            // The getter always supplies a reference object, so the element is written only when
            // TargetPath is non-empty. An unset reference therefore produces no
            // RELATED-TRACE-ITEM-REF element.
            if (this.RelatedTraceItemRef != null && !string.IsNullOrEmpty(this.RelatedTraceItemRef.TargetPath))
            {
                xmlWriter.WriteStartElement("RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.RelatedTraceItemRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // RELATED-TRACE-ITEM-REF
            }
            
            // Collections are written only when they are non-empty: a wrapper element, then one
            // element per item in enumeration order. The foreach casts each item to the concrete
            // EcucValidationCondition class, so an item of another class implementing the
            // interface would throw InvalidCastException here.
            if (this.EcucValidationConds.Count > 0)
            {
                xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (EcucValidationCondition obj in EcucValidationConds)
                {
                    xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // ECUC-VALIDATION-CONDITION
                }
                xmlWriter.WriteEndElement(); // ECUC-VALIDATION-CONDS
            }
            
            // Single children are written only when non-null. Each child writes its own content
            // inside the wrapper element opened here.
            if (this.EcucCond != null)
            {
               xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)this.EcucCond).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement(); // ECUC-COND
            }
            
            if (this.LowerMultiplicity != null)
            {
               xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)this.LowerMultiplicity).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement(); // LOWER-MULTIPLICITY
            }
            
            if (this.UpperMultiplicity != null)
            {
               xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)this.UpperMultiplicity).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement(); // UPPER-MULTIPLICITY
            }
            
            if (this.UpperMultiplicityInfinite != null)
            {
               xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)this.UpperMultiplicityInfinite).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement(); // UPPER-MULTIPLICITY-INFINITE
            }
            
            // Write optional element ...
            if (this.HasScope)
            {
                // The enum is written through ToString, which gives the member name as declared in
                // EcucScopeEnum. A value with no named member is written as digits.
                xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Scope.ToString());
                xmlWriter.WriteEndElement();
            }
            
            if (this.DestinationUriRefs.Count > 0) 
            {
                xmlWriter.WriteStartElement("DESTINATION-URI-REFS", XmlFormatHelpers.ArNamespaceUrl);        
                foreach (IEcucDestinationUriDefObjectRef item in this.DestinationUriRefs) 
                {
                    xmlWriter.WriteStartElement("DESTINATION-URI-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // DESTINATION-URI-REF
                }
                xmlWriter.WriteEndElement(); // DESTINATION-URI-REFS
            }
            
            if (this.MultiplicityConfigClasses.Count > 0) 
            {
                xmlWriter.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);        
                // As with ECUC-VALIDATION-CONDS, the loop variable is the concrete class, so every
                // item must be an EcucMultiplicityConfigurationClass when this runs.
                foreach (EcucMultiplicityConfigurationClass obj in this.MultiplicityConfigClasses) 
                {
                    xmlWriter.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // ECUC-MULTIPLICITY-CONFIGURATION-CLASS
                }
                xmlWriter.WriteEndElement(); // MULTIPLICITY-CONFIG-CLASSES
            }
            
            // Write optional element ...
            if (_origin != null) 
            {
                // The test reads the backing field, which holds the same value as the property. An
                // empty string passes the test and produces an ORIGIN element with no text.
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Origin);
                xmlWriter.WriteEndElement();
            }
            
            // Write optional element ...
            if (_postBuildChangeable != null) 
            {
                // Written verbatim, including text that failed the boolean check on assignment, so
                // the value goes back out exactly as it was stored.
                xmlWriter.WriteStartElement("POST-BUILD-CHANGEABLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.PostBuildChangeable);
                xmlWriter.WriteEndElement();
            }
            
            // Write optional element ...
            if (_postBuildVariantMultiplicity != null) 
            {
                xmlWriter.WriteStartElement("POST-BUILD-VARIANT-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.PostBuildVariantMultiplicity);
                xmlWriter.WriteEndElement();
            }
            
            // Write optional element ...
            if (_requiresIndex != null) 
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.RequiresIndex);
                xmlWriter.WriteEndElement();
            }
            
            // Write optional element ...
            if (_multipleConfigurationContainer != null) 
            {
                xmlWriter.WriteStartElement("MULTIPLE-CONFIGURATION-CONTAINER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MultipleConfigurationContainer);
                xmlWriter.WriteEndElement();
            }
            
            if (this.Parameters.Count > 0) 
            {
                xmlWriter.WriteStartElement("PARAMETERS", XmlFormatHelpers.ArNamespaceUrl);

                // The items are walked once in their stored order, and each one's XML tag is
                // picked from its runtime interface.
                IEnumerator<IEcucParamConfContainerDef_Parameter> enumer = this.Parameters.GetEnumerator();

                // Note: condition enumerator.MoveNext() calls moves pointer to the next element
                bool moveNextResult = enumer.MoveNext();
                while (moveNextResult)
                {
                    // Each pass resets the flag, and an inner loop sets it from MoveNext only when
                    // it has written something. Trace for [Boolean, Integer, Boolean]: pass one
                    // writes the first Boolean, falls through to the Integer loop and writes that
                    // item, and leaves the flag true. Pass two then writes the last Boolean, whose
                    // MoveNext returns false and ends the outer loop.
                    moveNextResult = false;
                    // Interface tests run in this order within a pass. An item that implements
                    // several of these interfaces gets the tag of the first matching loop it
                    // reaches.
                    while (enumer.Current is IEcucAddInfoParamDef)
                    {
                        IEcucAddInfoParamDef obj = (IEcucAddInfoParamDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-ADD-INFO-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-ADD-INFO-PARAM-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                    while (enumer.Current is IEcucBooleanParamDef)
                    {
                        IEcucBooleanParamDef obj = (IEcucBooleanParamDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-BOOLEAN-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-BOOLEAN-PARAM-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                    while (enumer.Current is IEcucEnumerationParamDef)
                    {
                        IEcucEnumerationParamDef obj = (IEcucEnumerationParamDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-ENUMERATION-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-ENUMERATION-PARAM-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                    while (enumer.Current is IEcucFloatParamDef)
                    {
                        IEcucFloatParamDef obj = (IEcucFloatParamDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-FLOAT-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-FLOAT-PARAM-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                    while (enumer.Current is IEcucFunctionNameDef)
                    {
                        IEcucFunctionNameDef obj = (IEcucFunctionNameDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-FUNCTION-NAME-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-FUNCTION-NAME-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                    while (enumer.Current is IEcucIntegerParamDef)
                    {
                        IEcucIntegerParamDef obj = (IEcucIntegerParamDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-INTEGER-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-INTEGER-PARAM-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                    while (enumer.Current is IEcucLinkerSymbolDef)
                    {
                        IEcucLinkerSymbolDef obj = (IEcucLinkerSymbolDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-LINKER-SYMBOL-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-LINKER-SYMBOL-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                    while (enumer.Current is IEcucMultilineStringParamDef)
                    {
                        IEcucMultilineStringParamDef obj = (IEcucMultilineStringParamDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-MULTILINE-STRING-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-MULTILINE-STRING-PARAM-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                    while (enumer.Current is IEcucStringParamDef)
                    {
                        IEcucStringParamDef obj = (IEcucStringParamDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-STRING-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-STRING-PARAM-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement(); // PARAMETERS
            }
            
            if (this.References.Count > 0) 
            {
                xmlWriter.WriteStartElement("REFERENCES", XmlFormatHelpers.ArNamespaceUrl);

                // Reference definitions use the same pass-based walk as PARAMETERS. The tag is
                // taken from the first listed reference interface the current item matches in the
                // pass.
                IEnumerator<IEcucParamConfContainerDef_Reference> enumer = this.References.GetEnumerator();

                // Note: condition enumerator.MoveNext() calls moves pointer to the next element
                bool moveNextResult = enumer.MoveNext();
                while (moveNextResult)
                {
                    moveNextResult = false;
                    while (enumer.Current is IEcucChoiceReferenceDef)
                    {
                        IEcucChoiceReferenceDef obj = (IEcucChoiceReferenceDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-CHOICE-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-CHOICE-REFERENCE-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                    while (enumer.Current is IEcucForeignReferenceDef)
                    {
                        IEcucForeignReferenceDef obj = (IEcucForeignReferenceDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-FOREIGN-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-FOREIGN-REFERENCE-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                    while (enumer.Current is IEcucInstanceReferenceDef)
                    {
                        IEcucInstanceReferenceDef obj = (IEcucInstanceReferenceDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-INSTANCE-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-INSTANCE-REFERENCE-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                    while (enumer.Current is IEcucReferenceDef)
                    {
                        IEcucReferenceDef obj = (IEcucReferenceDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-REFERENCE-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                    while (enumer.Current is IEcucSymbolicNameReferenceDef)
                    {
                        IEcucSymbolicNameReferenceDef obj = (IEcucSymbolicNameReferenceDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-SYMBOLIC-NAME-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-SYMBOLIC-NAME-REFERENCE-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                    while (enumer.Current is IEcucUriReferenceDef)
                    {
                        IEcucUriReferenceDef obj = (IEcucUriReferenceDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-URI-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-URI-REFERENCE-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement(); // REFERENCES
            }
            
            if (this.SubContainers.Count > 0) 
            {
                xmlWriter.WriteStartElement("SUB-CONTAINERS", XmlFormatHelpers.ArNamespaceUrl);

                // Sub-containers use the same walk over the two container kinds. Each child writes
                // its own subtree through its own WriteAsXml, so a deep tree is written by
                // descending through the children.
                IEnumerator<IEcucParamConfContainerDef_SubContainer> enumer = this.SubContainers.GetEnumerator();

                // Note: condition enumerator.MoveNext() calls moves pointer to the next element
                bool moveNextResult = enumer.MoveNext();
                while (moveNextResult)
                {
                    moveNextResult = false;
                    while (enumer.Current is IEcucChoiceContainerDef)
                    {
                        IEcucChoiceContainerDef obj = (IEcucChoiceContainerDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-CHOICE-CONTAINER-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-CHOICE-CONTAINER-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                    while (enumer.Current is IEcucParamConfContainerDef)
                    {
                        IEcucParamConfContainerDef obj = (IEcucParamConfContainerDef)enumer.Current;
                        {
                            xmlWriter.WriteStartElement("ECUC-PARAM-CONF-CONTAINER-DEF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement(); // ECUC-PARAM-CONF-CONTAINER-DEF
                        }
                        moveNextResult = enumer.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement(); // SUB-CONTAINERS
            }
        }

        /// <summary>Reads all AUTOSAR conform XML elements from the XmlReader.</summary>
        /// <param name="xmlReader">The xmlReader used to read XML encoded properties.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reads in the same fixed order as WriteElementsAsXml, starting where the base reader
            // stopped after the inherited elements. Each block below tests the current node once
            // and, on a match, consumes that element. A missing element just fails its test. An
            // element that comes after one which this order places later is not read here, and the
            // reader is left on it when the method returns.
            base.ReadElementsFromXml(xmlReader);
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELATED-TRACE-ITEM-REF") 
            {
                ((IXmlFormat)this.RelatedTraceItemRef).ReadFromXml(xmlReader);
                // Each child's ReadFromXml is followed by exactly one Read(), so the child reader
                // is expected to stop on its own closing node, which this Read() steps past.
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDS") 
            {
                // A self-closing ECUC-VALIDATION-CONDS element has no children and no end tag. The
                // loop is skipped, and the single Read() after the block moves past the empty
                // element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Position at first content child ...
                    // Loops until the matching end tag. Known child elements are appended and
                    // parsed, and anything else goes to HandleUnexpectedXmlNode, which has to move
                    // the reader on for this loop to make progress.
                    while(true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDITION") 
                        {
                            ((IXmlFormat)EcucValidationConds.AddNew(null)).ReadFromXml(xmlReader);
                            // Items are appended with no Clear beforehand, so reading into a
                            // collection that already has items adds to them rather than replacing
                            // them.
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECUC-VALIDATION-CONDS") break; // Current element end
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
                        }
                    }
                } 
                xmlReader.Read(); // Position after 'ECUC-VALIDATION-CONDS'
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND") 
            {
                // Each single child is replaced by a fresh object before parsing, so values from
                // an earlier object do not carry over. CreateEcucCond has already assigned the
                // property, and this assignment stores the same instance again.
                EcucCond = CreateEcucCond();
                ((IXmlFormat)this.EcucCond).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY") 
            {
                LowerMultiplicity = CreateLowerMultiplicity();
                ((IXmlFormat)this.LowerMultiplicity).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY") 
            {
                UpperMultiplicity = CreateUpperMultiplicity();
                ((IXmlFormat)this.UpperMultiplicity).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE") 
            {
                UpperMultiplicityInfinite = CreateUpperMultiplicityInfinite();
                ((IXmlFormat)this.UpperMultiplicityInfinite).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Read optional element ...
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE") 
            {
                // An empty SCOPE element leaves Scope as it was. Otherwise the text is parsed, and
                // if TryParseEnum reports failure Scope is not assigned, so HasScope can stay
                // false after a SCOPE element has been read.
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
                    EcucScopeEnum result;
                    // ReadContentAsString consumes the text and stops on the closing SCOPE tag,
                    // which the Read() at the end of the block steps past.
                    if (XmlFormatUtilities.TryParseEnum<EcucScopeEnum>(xmlReader.ReadContentAsString(), out result, this, "Scope"))
                    {
                        Scope = result;
                    }
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-URI-REFS") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Position at first content child ...
                    while(true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-URI-REF") 
                        {
                            ((IXmlFormat)DestinationUriRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DESTINATION-URI-REFS") break; // Current element end
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DESTINATION-URI-REFS");
                        }
                    }
                } 
                xmlReader.Read(); // Position after 'DESTINATION-URI-REFS'
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Position at first content child ...
                    while(true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-MULTIPLICITY-CONFIGURATION-CLASS") 
                        {
                            ((IXmlFormat)MultiplicityConfigClasses.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES") break; // Current element end
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MULTIPLICITY-CONFIG-CLASSES");
                        }
                    }
                } 
                xmlReader.Read(); // Position after 'MULTIPLICITY-CONFIG-CLASSES'
            }
            
            // Read optional element ...
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN") 
            {
                // An empty ORIGIN element leaves Origin at its prior value, which is null on a new
                // object. The text is otherwise stored without any check.
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
                    Origin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // Read optional element ...
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-CHANGEABLE") 
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-CHANGEABLE");
                    // Assigns through the setter, so text that fails the boolean check is reported
                    // to the validator during reading and is still stored.
                    PostBuildChangeable = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // Read optional element ...
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-MULTIPLICITY") 
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-MULTIPLICITY");
                    PostBuildVariantMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // Read optional element ...
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX") 
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
                    // Same pattern as the other text flags: the facet check runs inside the
                    // setter, and the final Read() steps past the closing tag that
                    // ReadContentAsString stopped on.
                    RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // Read optional element ...
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTIPLE-CONFIGURATION-CONTAINER") 
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MULTIPLE-CONFIGURATION-CONTAINER");
                    MultipleConfigurationContainer = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // The tag decides which typed AddNew method creates the item, which is the reverse of
            // the tag choice in WriteElementsAsXml. Items are appended in document order.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETERS") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Position at first content child ...
                    while(true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-ADD-INFO-PARAM-DEF") 
                        {
                            ((IXmlFormat)Parameters.AddNewEcucAddInfoParamDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-BOOLEAN-PARAM-DEF") 
                        {
                            ((IXmlFormat)Parameters.AddNewEcucBooleanParamDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-ENUMERATION-PARAM-DEF") 
                        {
                            ((IXmlFormat)Parameters.AddNewEcucEnumerationParamDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-FLOAT-PARAM-DEF") 
                        {
                            ((IXmlFormat)Parameters.AddNewEcucFloatParamDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-FUNCTION-NAME-DEF") 
                        {
                            ((IXmlFormat)Parameters.AddNewEcucFunctionNameDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-INTEGER-PARAM-DEF") 
                        {
                            ((IXmlFormat)Parameters.AddNewEcucIntegerParamDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-LINKER-SYMBOL-DEF") 
                        {
                            ((IXmlFormat)Parameters.AddNewEcucLinkerSymbolDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-MULTILINE-STRING-PARAM-DEF") 
                        {
                            ((IXmlFormat)Parameters.AddNewEcucMultilineStringParamDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-STRING-PARAM-DEF") 
                        {
                            ((IXmlFormat)Parameters.AddNewEcucStringParamDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // Only this container's own end tag leaves the loop. The break lands
                            // on it, and the Read() after the block moves past it.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PARAMETERS") break; // Current element end
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARAMETERS");
                        }
                    }
                } 
                xmlReader.Read(); // Position after 'PARAMETERS'
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCES") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Position at first content child ...
                    while(true)
                    {
                        // Reference kinds are created by tag, one typed AddNew per kind, mirroring
                        // the six interface loops used when writing REFERENCES.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-CHOICE-REFERENCE-DEF") 
                        {
                            ((IXmlFormat)References.AddNewEcucChoiceReferenceDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-FOREIGN-REFERENCE-DEF") 
                        {
                            ((IXmlFormat)References.AddNewEcucForeignReferenceDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-INSTANCE-REFERENCE-DEF") 
                        {
                            ((IXmlFormat)References.AddNewEcucInstanceReferenceDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-REFERENCE-DEF") 
                        {
                            ((IXmlFormat)References.AddNewEcucReferenceDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-SYMBOLIC-NAME-REFERENCE-DEF") 
                        {
                            ((IXmlFormat)References.AddNewEcucSymbolicNameReferenceDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-URI-REFERENCE-DEF") 
                        {
                            ((IXmlFormat)References.AddNewEcucUriReferenceDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REFERENCES") break; // Current element end
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REFERENCES");
                        }
                    }
                } 
                xmlReader.Read(); // Position after 'REFERENCES'
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-CONTAINERS") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Position at first content child ...
                    while(true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-CHOICE-CONTAINER-DEF") 
                        {
                            ((IXmlFormat)SubContainers.AddNewEcucChoiceContainerDef(null)).ReadFromXml(xmlReader);
                            // A nested container is created through the collection and parsed by
                            // its own ReadFromXml, so the sub-container tree is read by descending
                            // through each child.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-PARAM-CONF-CONTAINER-DEF") 
                        {
                            ((IXmlFormat)SubContainers.AddNewEcucParamConfContainerDef(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SUB-CONTAINERS") break; // Current element end
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUB-CONTAINERS");
                        }
                    }
                } 
                xmlReader.Read(); // Position after 'SUB-CONTAINERS'
            }
        }
#endregion
    }
}
