/*
 * Holds one module-level configuration definition as an object tree and moves it to and from XML.
 * Single-valued children live in fields whose setters make this object their ParentElement.
 * Collections and the two object references are created on first read, so their getters never
 * return null. The child-name lookup, the visitor, get and set by property name, child deletion,
 * the XML writer and the XML reader each walk the members in their own fixed sequence.
 * ReadElementsFromXml expects child elements in the order WriteElementsAsXml emits them. Both call
 * the base implementation first, so inherited elements come before these.
 */
#pragma warning disable 1591
using System;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Used as the top-level element for configuration definition for Software Modules, including BSW and RTE as well as ECU Infrastructure.
    /// </summary>
    public class EcucModuleDef : AutosarIdentifiableObject,  IEcucModuleDef
    {
        /// <summary>
        /// Optional single child; null means absent. Assign it through VariationPoint so the
        /// child's ParentElement points back here.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until BlueprintPolicys is first read. The indexer, AcceptVisitor and the XML
        /// writer all read that getter, so any of them brings the collection into being.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// Plain text with no validation. The writer emits it whenever the field is non-null, so an
        /// empty string still produces an empty element.
        /// </summary>
        private string _shortNamePattern;
        private ITraceableObjectRef _relatedTraceItemRef;
        private IEcucValidationConditionCollection _ecucValidationConds;
        private IEcucConditionSpecification _ecucCond;
        private IPositiveIntegerValueVariationPoint _lowerMultiplicity;
        private IPositiveIntegerValueVariationPoint _upperMultiplicity;
        private IBooleanValueVariationPoint _upperMultiplicityInfinite;
        /// <summary>
        /// Meaningful only while _hasScope is true. Clearing HasScope leaves the last value here
        /// untouched.
        /// </summary>
        private EcucScopeEnum _scope;
        private bool _hasScope;
        private ICIdentifier _apiServicePrefix;
        /// <summary>
        /// Stored even when the setter's check fails, so the field can hold text that raised a
        /// validator message.
        /// </summary>
        private string _postBuildVariantSupport;
        private IEcucModuleDefObjectRef _refinedModuleDefRef;
        /// <summary>
        /// Plain list of enum values with no owner; duplicates are kept. Created on first read of
        /// SupportedConfigVariants.
        /// </summary>
        private System.Collections.Generic.IList<EcucConfigurationVariantEnum> _supportedConfigVariants;
        private IEcucModuleDef_ContainersCollection _containers;
        /// <summary>
        /// Static, so one descriptor is shared by every instance. It is filled on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// None of the constructors set fields here. Every optional child starts null, and
        /// collections and references appear only when their getters are first called.
        /// </summary>
        public EcucModuleDef()
            : base()
        {
        }

        public EcucModuleDef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public EcucModuleDef(string shortName)
            : base(shortName)
        {
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Only a non-null value gets its ParentElement set. Assigning null just clears the
                // field and leaves the replaced object as it was.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// There is no setter, so the contents are replaced with Clear and Add, as SetPropertyValue
        /// does. The collection is constructed with this object as its owner.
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
        /// Unlike PostBuildVariantSupport, assignment here runs no facet check and submits no
        /// validator message.
        /// </summary>
        public string ShortNamePattern
        {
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
        /// Never returns null, because the reference object is built on first access. Whether it
        /// appears in XML therefore depends on its TargetPath, not on null.
        /// </summary>
        public ITraceableObjectRef RelatedTraceItemRef
        {
            get
            {
                if (_relatedTraceItemRef == null)
                {
                    _relatedTraceItemRef = new TraceableObjectRef(this);
                }
                return _relatedTraceItemRef;
            }
        }

        /// <summary>
        /// Created on first access with this object as owner. The indexer searches it before any
        /// other child.
        /// </summary>
        public IEcucValidationConditionCollection EcucValidationConds
        {
            get
            {
                if (_ecucValidationConds == null)
                {
                    _ecucValidationConds = new EcucValidationConditionCollection(this);
                }
                return _ecucValidationConds;
            }
        }

        public IEcucConditionSpecification EcucCond
        {
            get
            {
                return _ecucCond;
            }
            set
            {
                _ecucCond = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The lower bound, the upper bound and the infinite flag are independent fields. Nothing
        /// in this class compares them or keeps them consistent with each other.
        /// </summary>
        public IPositiveIntegerValueVariationPoint LowerMultiplicity
        {
            get
            {
                return _lowerMultiplicity;
            }
            set
            {
                _lowerMultiplicity = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IPositiveIntegerValueVariationPoint UpperMultiplicity
        {
            get
            {
                return _upperMultiplicity;
            }
            set
            {
                _upperMultiplicity = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IBooleanValueVariationPoint UpperMultiplicityInfinite
        {
            get
            {
                return _upperMultiplicityInfinite;
            }
            set
            {
                _upperMultiplicityInfinite = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Reading throws AutosarPropertyValueNotSetException while HasScope is false.
        /// GetPropertyValue and the writer test HasScope first for this reason, and other callers
        /// must do the same.
        /// </summary>
        public EcucScopeEnum Scope
        {
            get
            {
                if (!HasScope)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucModuleDef.Scope' failed. A value must be assigned first.");
                }
                return _scope;
            }
            set
            {
                _scope = value;
                // Any assignment marks the value present, so Scope = x then HasScope == true.
                HasScope = true;
            }
        }

        /// <summary>
        /// Public setter. Setting it false hides the value without resetting _scope. Setting it
        /// true on a fresh object makes Scope return the enum's default value without any
        /// assignment.
        /// </summary>
        public bool HasScope
        {
            get
            {
                return _hasScope;
            }
            set
            {
                _hasScope = value;
            }
        }

        public ICIdentifier ApiServicePrefix
        {
            get
            {
                return _apiServicePrefix;
            }
            set
            {
                _apiServicePrefix = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public string PostBuildVariantSupport
        {
            get
            {
                return _postBuildVariantSupport;
            }
            set
            {
                // The value is checked against boolean facets by the helper. On failure a
                // pattern-constraint message with this element's path is submitted to the
                // validator, and the value is then stored anyway.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PostBuildVariantSupport", value, null));
                }
                _postBuildVariantSupport = value;
            }
        }

        /// <summary>
        /// Built on first access, so it is never null. SetPropertyValue refuses to replace it, so
        /// callers change the target through the returned reference object.
        /// </summary>
        public IEcucModuleDefObjectRef RefinedModuleDefRef
        {
            get
            {
                if (_refinedModuleDefRef == null)
                {
                    _refinedModuleDefRef = new EcucModuleDefObjectRef(this);
                }
                return _refinedModuleDefRef;
            }
        }

        /// <summary>
        /// Holds bare enum values, so unlike the other children nothing here gets a ParentElement.
        /// </summary>
        public System.Collections.Generic.IList<EcucConfigurationVariantEnum> SupportedConfigVariants
        {
            get
            {
                if (_supportedConfigVariants == null)
                {
                    _supportedConfigVariants = new System.Collections.Generic.List<EcucConfigurationVariantEnum>();
                }
                return _supportedConfigVariants;
            }
        }

        /// <summary>
        /// Owner-bound collection created on first access. Its items are the two container kinds
        /// the writer and reader handle.
        /// </summary>
        public IEcucModuleDef_ContainersCollection Containers
        {
            get
            {
                if (_containers == null)
                {
                    _containers = new EcucModuleDef_ContainersCollection(this);
                }
                return _containers;
            }
        }

        /// <summary>
        /// Searches the children in a fixed order and returns the first match, or null when none
        /// matches. If a validation condition and a container share a short name, the condition
        /// wins. Multiplicities, ApiServicePrefix and the two references are not searched. Reading
        /// EcucValidationConds, Containers and BlueprintPolicys here creates them if they were
        /// still null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element;
                element = EcucValidationConds[shortName];
                if (element != null) return element;
                element = Containers[shortName];
                if (element != null) return element;
                // Desc, AdminData, Introduction, VariationPoint and EcucCond may be null, so each
                // is tested before it is searched.
                if (this.Desc != null)
                {
                    element = Desc[shortName];
                    if (element != null) return element;
                }
                if (this.AdminData != null)
                {
                    element = AdminData[shortName];
                    if (element != null) return element;
                }
                if (this.Introduction != null)
                {
                    element = Introduction[shortName];
                    if (element != null) return element;
                }
                // Annotations is searched without a null test, unlike the optional single children
                // around it.
                element = Annotations[shortName];
                if (element != null) return element;
                if (this.VariationPoint != null)
                {
                    element = VariationPoint[shortName];
                    if (element != null) return element;
                }
                element = BlueprintPolicys[shortName];
                if (element != null) return element;
                if (this.EcucCond != null)
                {
                    element = EcucCond[shortName];
                    if (element != null) return element;
                }
                return null;
            }
        }

        /// <summary>
        /// Each Create method replaces any current value with a fresh factory-made object and drops
        /// the old one. Assignment goes through the setter, so the new object's ParentElement is
        /// this. The object is returned through the getter.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        public IEcucConditionSpecification CreateEcucCond()
        {
            this.EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
            return this.EcucCond;
        }

        public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
        {
            this.LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return this.LowerMultiplicity;
        }

        public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
        {
            this.UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return this.UpperMultiplicity;
        }

        /// <summary>
        /// Same pattern for the boolean flag. Calling it again discards the previous flag object.
        /// </summary>
        public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
        {
            this.UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return this.UpperMultiplicityInfinite;
        }

        public ICIdentifier CreateApiServicePrefix()
        {
            this.ApiServicePrefix = V4xxMain.Factory.CreateCIdentifier();
            return this.ApiServicePrefix;
        }

        /// <summary>
        /// Deleted objects are skipped together with their whole subtree. Otherwise the visitor
        /// sees this object before any child, which is a pre-order walk.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted) return;
            visitor.Visit(this, role);
            // Example: with CurrentLevel 0 and MaxLevel 0, Visit sees this object, the level
            // becomes 1, 1 <= 0 fails and no child is visited, then the level returns to 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are skipped when empty and single children when null. Each child is
                // visited with a role string equal to its property name.
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
                if (this.BlueprintPolicys.Count > 0)
                {
                    this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
                }
                // The getter builds the reference on demand, so this test always passes and the
                // reference is always visited. RefinedModuleDefRef below behaves the same way.
                if (this.RelatedTraceItemRef != null)
                {
                    this.RelatedTraceItemRef.AcceptVisitor(visitor, "RelatedTraceItemRef");
                }
                if (this.EcucValidationConds.Count > 0)
                {
                    this.EcucValidationConds.AcceptVisitor(visitor, "EcucValidationConds");
                }
                if (this.EcucCond != null)
                {
                    this.EcucCond.AcceptVisitor(visitor, "EcucCond");
                }
                if (this.LowerMultiplicity != null)
                {
                    this.LowerMultiplicity.AcceptVisitor(visitor, "LowerMultiplicity");
                }
                if (this.UpperMultiplicity != null)
                {
                    this.UpperMultiplicity.AcceptVisitor(visitor, "UpperMultiplicity");
                }
                if (this.UpperMultiplicityInfinite != null)
                {
                    this.UpperMultiplicityInfinite.AcceptVisitor(visitor, "UpperMultiplicityInfinite");
                }
                if (this.ApiServicePrefix != null)
                {
                    this.ApiServicePrefix.AcceptVisitor(visitor, "ApiServicePrefix");
                }
                if (this.RefinedModuleDefRef != null)
                {
                    this.RefinedModuleDefRef.AcceptVisitor(visitor, "RefinedModuleDefRef");
                }
                if (this.Containers.Count > 0)
                {
                    this.Containers.AcceptVisitor(visitor, "Containers");
                }
            }
            // Restores the depth whether or not children were visited, so sibling objects are
            // visited at the same level.
            visitor.CurrentLevel--;
        }

		/// <summary>
		/// Hides the base class's static descriptor with new. It is built once on first read, and
		/// the cached object is returned afterwards.
		/// </summary>
		public new static  ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EcucModuleDef));
                    _typeDescriptor.XsdName = "ECUC-MODULE-DEF";
                    _typeDescriptor.QualifiedName = "EcucModuleDef";
                    _typeDescriptor.Description = "Used as the top-level element for configuration definition for Software Modules, including BSW and RTE as well as ECU Infrastructure.";
                    _typeDescriptor.RecommendedPackage = "EcucModuleDefs";
                    // Links to the base class descriptor, so inherited members are described there
                    // and not repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

    // Registers fourteen realized interface descriptors. The property descriptors that follow are
    // taken from some of these helpers by property name.
    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucModuleDefHelper.TypeDescriptor);
    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    // The fifteen names added here are the same names handled by GetPropertyValue and
    // SetPropertyValue below.
    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["RelatedTraceItemRef"]);
    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucValidationConds"]);
    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucCond"]);
    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["Scope"]);
    _typeDescriptor.PropertyDescriptors.Add(IEcucModuleDefHelper.TypeDescriptor.PropertyDescriptors["ApiServicePrefix"]);
    _typeDescriptor.PropertyDescriptors.Add(IEcucModuleDefHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantSupport"]);
    _typeDescriptor.PropertyDescriptors.Add(IEcucModuleDefHelper.TypeDescriptor.PropertyDescriptors["RefinedModuleDefRef"]);
    _typeDescriptor.PropertyDescriptors.Add(IEcucModuleDefHelper.TypeDescriptor.PropertyDescriptors["SupportedConfigVariants"]);
    _typeDescriptor.PropertyDescriptors.Add(IEcucModuleDefHelper.TypeDescriptor.PropertyDescriptors["Containers"]);

				}
				return _typeDescriptor;
			}
		}
		
        /// <summary>
        /// Returns the static descriptor, so every instance of this class reports the same object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first, and only names it does not know reach the switch. Unknown
        /// names set found to false and return null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return returnValue;
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                // Reading a lazily created member through this switch creates it if it did not
                // exist yet.
                case "BlueprintPolicys":
                    found = true;
                    return this.BlueprintPolicys;
                case "ShortNamePattern":
                    found = true;
                    return this.ShortNamePattern;
                case "RelatedTraceItemRef":
                    found = true;
                    return this.RelatedTraceItemRef;
                case "EcucValidationConds":
                    found = true;
                    return this.EcucValidationConds;
                case "EcucCond":
                    found = true;
                    return this.EcucCond;
                case "LowerMultiplicity":
                    found = true;
                    return this.LowerMultiplicity;
                case "UpperMultiplicity":
                    found = true;
                    return this.UpperMultiplicity;
                case "UpperMultiplicityInfinite":
                    found = true;
                    return this.UpperMultiplicityInfinite;
                case "Scope":
                    found = true;
                    // Returns the boxed enum only while a value is present, and null otherwise.
                    // This avoids the exception the Scope getter throws when no value is set.
                    return this.HasScope ? this.Scope : (object) null;
                case "ApiServicePrefix":
                    found = true;
                    return this.ApiServicePrefix;
                case "PostBuildVariantSupport":
                    found = true;
                    return this.PostBuildVariantSupport;
                case "RefinedModuleDefRef":
                    found = true;
                    return this.RefinedModuleDefRef;
                case "SupportedConfigVariants":
                    found = true;
                    return this.SupportedConfigVariants;
                case "Containers":
                    found = true;
                    return this.Containers;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Returns true once a name is handled, and false only when neither the base class nor this
        /// switch knows the name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            switch (propertyName)
            {
                case "VariationPoint":
                    // The as cast yields null for a value of the wrong type, which clears the
                    // property rather than failing.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "BlueprintPolicys":
                    // The collection is cleared before the value is enumerated. A null value, or
                    // one that is not a sequence of this item type, therefore makes the foreach
                    // throw after the old items are gone.
                    BlueprintPolicys.Clear();
                    foreach (IAtpBlueprint_BlueprintPolicy item in value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>)
                        this.BlueprintPolicys.Add(item);
                    return true;
                case "ShortNamePattern":
                    this.ShortNamePattern = value as string;
                    return true;
                case "RelatedTraceItemRef":
                    // Reference properties cannot be replaced. Callers must modify the object
                    // returned by the getter.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucModuleDef.RelatedTraceItemRef' is readonly.");
                case "EcucValidationConds":
                    EcucValidationConds.Clear();
                    foreach (IEcucValidationCondition item in value as System.Collections.Generic.IEnumerable<IEcucValidationCondition>)
                        this.EcucValidationConds.Add(item);
                    return true;
                case "EcucCond":
                    this.EcucCond = value as IEcucConditionSpecification;
                    return true;
                case "LowerMultiplicity":
                    this.LowerMultiplicity = value as IPositiveIntegerValueVariationPoint;
                    return true;
                case "UpperMultiplicity":
                    this.UpperMultiplicity = value as IPositiveIntegerValueVariationPoint;
                    return true;
                case "UpperMultiplicityInfinite":
                    this.UpperMultiplicityInfinite = value as IBooleanValueVariationPoint;
                    return true;
                case "Scope":
                    // Null removes the value by clearing HasScope. Any other value is unboxed as
                    // EcucScopeEnum, so a string such as a scope name is not parsed and makes the
                    // cast throw.
                    if (value == null)
                        this.HasScope = false;
                    else
                    {
                        this.Scope = (EcucScopeEnum) value;
                    }
                    return true;
                case "ApiServicePrefix":
                    this.ApiServicePrefix = value as ICIdentifier;
                    return true;
                case "PostBuildVariantSupport":
                    this.PostBuildVariantSupport = value as string;
                    return true;
                case "RefinedModuleDefRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucModuleDef.RefinedModuleDefRef' is readonly.");
                case "SupportedConfigVariants":
                    // Replaces the whole list, in the same clear-then-enumerate manner as the
                    // collections above.
                    this.SupportedConfigVariants.Clear();
                    foreach (EcucConfigurationVariantEnum item in value as System.Collections.Generic.IEnumerable<EcucConfigurationVariantEnum>)
                        this.SupportedConfigVariants.Add(item);
                    return true;
                case "Containers":
                    Containers.Clear();
                    foreach (IEcucModuleDef_Container item in value as System.Collections.Generic.IEnumerable<IEcucModuleDef_Container>)
                        this.Containers.Add(item);
                    return true;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own children are removed and it is marked deleted before the search.
            // This happens even when the search later finds no owner and throws.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With an argument, members are checked in a fixed order, and the first one holding
            // the object removes it and returns. With null, every branch runs and each member is
            // emptied in turn.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single children are matched by reference equality with the stored object.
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
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || EcucValidationConds.Contains(objectToBeDeleted as IEcucValidationCondition))
            {
                EcucValidationConds.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.EcucCond == objectToBeDeleted)
            {
                this.EcucCond = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LowerMultiplicity == objectToBeDeleted)
            {
                this.LowerMultiplicity = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.UpperMultiplicity == objectToBeDeleted)
            {
                this.UpperMultiplicity = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.UpperMultiplicityInfinite == objectToBeDeleted)
            {
                this.UpperMultiplicityInfinite = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ApiServicePrefix == objectToBeDeleted)
            {
                this.ApiServicePrefix = null;
                if (objectToBeDeleted != null) return;
            }
            // Containers is the last member checked. A null argument ends here after the
            // collection is cleared. A non-null object found nowhere reaches the throw. Scope,
            // ShortNamePattern, PostBuildVariantSupport, SupportedConfigVariants and the two
            // references are not touched even by a null argument.
            if (objectToBeDeleted == null || Containers.Contains(objectToBeDeleted as IEcucModuleDef_Container))
            {
                Containers.DeleteChild(objectToBeDeleted);
                return;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes this class's child elements after those of the base class, in the order
        /// ReadElementsFromXml expects. Every element goes into the namespace from
        /// XmlFormatHelpers.ArNamespaceUrl.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Each pass of the outer loop writes runs of list, not-modifiable and single policies
            // in turn, so mixed items keep their order. For example, list, single, list is written
            // in two passes. A pass that matches no kind leaves flag false and ends the loop.
            if (this.BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                var enumerator = this.BlueprintPolicys.GetEnumerator();
                for (bool flag = enumerator.MoveNext(); flag; )
                {
                    flag = false;
                    while (enumerator.Current is IBlueprintPolicyList)
                    {
                        var typedObject = (IBlueprintPolicyList) enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        (typedObject as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        flag = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        var typedObject = (IBlueprintPolicyNotModifiable) enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        (typedObject as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        flag = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicySingle)
                    {
                        var typedObject = (IBlueprintPolicySingle) enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        (typedObject as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        flag = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the field, so an empty string still writes an empty SHORT-NAME-PATTERN
            // element.
            if (this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when it has a non-empty target path. The never-null
            // reference object alone does not cause any output.
            if (this.RelatedTraceItemRef != null && !string.IsNullOrEmpty((RelatedTraceItemRef as IAutosarObjectRef).TargetPath))
            {
                xmlWriter.WriteStartElement("RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
                (this.RelatedTraceItemRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.EcucValidationConds.Count > 0)
            {
                xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete EcucValidationCondition class. Items
                // must be of that class, or the cast throws.
                foreach (EcucValidationCondition item in EcucValidationConds)
                {
                    xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.EcucCond != null)
            {
                xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.ArNamespaceUrl);
                (this.EcucCond as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.LowerMultiplicity != null)
            {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                (this.LowerMultiplicity as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.UpperMultiplicity != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                (this.UpperMultiplicity as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.UpperMultiplicityInfinite != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
                (this.UpperMultiplicityInfinite as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Written only when present, as the enum member's ToString name. The reader parses
            // this name back.
            if (this.HasScope)
            {
                xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Scope.ToString());
                xmlWriter.WriteEndElement();
            }
            if (this.ApiServicePrefix != null)
            {
                xmlWriter.WriteStartElement("API-SERVICE-PREFIX", XmlFormatHelpers.ArNamespaceUrl);
                (this.ApiServicePrefix as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Written exactly as stored, even when the setter's check submitted a validator
            // message.
            if (this._postBuildVariantSupport != null)
            {
                xmlWriter.WriteStartElement("POST-BUILD-VARIANT-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PostBuildVariantSupport);
                xmlWriter.WriteEndElement();
            }
            if (this.RefinedModuleDefRef != null && !string.IsNullOrEmpty((RefinedModuleDefRef as IAutosarObjectRef).TargetPath))
            {
                xmlWriter.WriteStartElement("REFINED-MODULE-DEF-REF", XmlFormatHelpers.ArNamespaceUrl);
                (this.RefinedModuleDefRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SupportedConfigVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("SUPPORTED-CONFIG-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (EcucConfigurationVariantEnum item in SupportedConfigVariants)
                {
                    xmlWriter.WriteStartElement("SUPPORTED-CONFIG-VARIANT", XmlFormatHelpers.ArNamespaceUrl);
                    // Underscores in the member name become hyphens, so a member named A_B is
                    // written as A-B. The reader reverses this before parsing.
                    xmlWriter.WriteString(item.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Same run-by-run loop as the blueprint policies, with two container kinds: choice
            // containers, then parameter containers within each pass.
            if (this.Containers.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTAINERS", XmlFormatHelpers.ArNamespaceUrl);
                var enumerator = this.Containers.GetEnumerator();
                for (bool flag = enumerator.MoveNext(); flag; )
                {
                    flag = false;
                    while (enumerator.Current is IEcucChoiceContainerDef)
                    {
                        var typedObject = (IEcucChoiceContainerDef) enumerator.Current;
                        xmlWriter.WriteStartElement("ECUC-CHOICE-CONTAINER-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        (typedObject as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        flag = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IEcucParamConfContainerDef)
                    {
                        var typedObject = (IEcucParamConfContainerDef) enumerator.Current;
                        xmlWriter.WriteStartElement("ECUC-PARAM-CONF-CONTAINER-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        (typedObject as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        flag = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Each optional element is checked once, in the writer's order, and each matched block
        /// leaves the reader on the next sibling. An element that appears earlier than its turn is
        /// not matched here, and the reader is left on it on return.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object, so this assignment stores
                // the same instance again. The following Read steps past the element's end.
                this.VariationPoint = this.CreateVariationPoint();
                (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // An empty collection element has no children, so only the final Read runs and the
                // collection gains no items.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag to the first child node so that the loop can
                    // dispatch on each element's name.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            (this.BlueprintPolicys.AddNewBlueprintPolicyList() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            (this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            (this.BlueprintPolicys.AddNewBlueprintPolicySingle() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The loop ends only at this collection's own end tag. Any other node
                            // is passed to the helper, and the loop checks again.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                                break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                // Steps past either the end tag or the empty element, leaving the reader on the
                // next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                // An empty element assigns nothing, so ShortNamePattern keeps its previous value.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELATED-TRACE-ITEM-REF")
            {
                (this.RelatedTraceItemRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDITION")
                        {
                            // The new condition is obtained from the collection's AddNew and then
                            // filled by ReadFromXml. Items are appended, and existing conditions
                            // are not cleared.
                            var newReferrableInstance = (this.EcucValidationConds.AddNew(null) as IXmlFormat); 
                            newReferrableInstance.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
                                break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
            {
                this.EcucCond = this.CreateEcucCond();
                (this.EcucCond as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
            {
                this.LowerMultiplicity = this.CreateLowerMultiplicity();
                (this.LowerMultiplicity as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
            {
                this.UpperMultiplicity = this.CreateUpperMultiplicity();
                (this.UpperMultiplicity as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
            {
                this.UpperMultiplicityInfinite = this.CreateUpperMultiplicityInfinite();
                (this.UpperMultiplicityInfinite as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
                    EcucScopeEnum scopeValue;
                    // When parsing fails, Scope and HasScope stay as they were. The helper
                    // receives this object and the property name, presumably for reporting.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out scopeValue, this, "Scope"))
                        this.Scope = scopeValue;
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "API-SERVICE-PREFIX")
            {
                this.ApiServicePrefix = this.CreateApiServicePrefix();
                (this.ApiServicePrefix as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-SUPPORT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-SUPPORT");
                    // Assigned through the setter, so text read from XML goes through the same
                    // facet check and validator message as assignment in code.
                    this.PostBuildVariantSupport = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFINED-MODULE-DEF-REF")
            {
                (this.RefinedModuleDefRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPPORTED-CONFIG-VARIANTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPPORTED-CONFIG-VARIANT")
                        {
                            // Read moves onto the text node, ReadContentAsString consumes it, and
                            // the Read that follows steps past the item's end tag.
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                EcucConfigurationVariantEnum itemValue;
                                // Hyphens turn back into underscores before parsing, so A-B
                                // matches A_B. Values are appended to any already in the list, and
                                // an unparsable value is skipped.
                                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out itemValue, this, "SupportedConfigVariants"))
                                    this.SupportedConfigVariants.Add(itemValue);
                            }
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SUPPORTED-CONFIG-VARIANTS")
                                break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUPPORTED-CONFIG-VARIANTS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINERS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each container kind is created through its own AddNew method before it
                        // reads its XML. Items are appended in document order.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-CHOICE-CONTAINER-DEF")
                        {
                            (this.Containers.AddNewEcucChoiceContainerDef(null) as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-PARAM-CONF-CONTAINER-DEF")
                        {
                            (this.Containers.AddNewEcucParamConfContainerDef(null) as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTAINERS")
                                break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTAINERS");
                        }
                    }
                }
                // Leaves the reader after CONTAINERS, the last element this class reads.
                xmlReader.Read();
            }
        }


    }

}
#pragma warning restore 1591
