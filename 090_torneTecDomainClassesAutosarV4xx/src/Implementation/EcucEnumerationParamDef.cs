/*
 * Holds one enumeration parameter definition of an AUTOSAR ECUC model in memory and moves it to
 * and from XML, and gives tools generic access to its members by name. Child objects assigned
 * through setters or the Create methods get this object as their parent. Collection properties and
 * the trace reference are created empty on first read, so their getters never return null. The
 * name indexer, the visitor walk, DeleteChild, the property get and set by name, and the XML
 * writer and reader all go over the same children, each in its own fixed order. The reader expects
 * elements in the order the writer emits them, after the base class's own elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Configuration parameter type for Enumeration.
    /// </summary>
    public class EcucEnumerationParamDef : AutosarIdentifiableObject, IEcucEnumerationParamDef, IEcucParamConfContainerDef_Parameter, IEcucDestinationUriPolicy_Parameter
    {
        /// <summary>
        /// Assigned only inside the RelatedTraceItemRef getter and never reset to null by this
        /// class. Once that getter has run, the field always holds the same owned reference object.
        /// </summary>
        private ITraceableObjectRef _relatedTraceItemRef;
        /// <summary>
        /// This collection, the three configuration-class collections and the literals stay null
        /// until their property is first read. The class reaches them through those properties,
        /// which create them with this object as owner.
        /// </summary>
        private IEcucValidationConditionCollection _ecucValidationConds;
        /// <summary>
        /// Single-valued children like this one stay null until assigned. Their setters make this
        /// object the ParentElement of any non-null value, and the Create methods fill them through
        /// those setters.
        /// </summary>
        private IEcucConditionSpecification _ecucCond;
        private IPositiveIntegerValueVariationPoint _lowerMultiplicity;
        private IPositiveIntegerValueVariationPoint _upperMultiplicity;
        private IBooleanValueVariationPoint _upperMultiplicityInfinite;
        /// <summary>
        /// Meaningful only while _hasScope is true. The Scope getter throws otherwise, so the
        /// enum's default value is never reported as if it had been assigned.
        /// </summary>
        private EcucScopeEnum _scope;
        /// <summary>
        /// Starts false, so a new object reads as having no scope until Scope is assigned or
        /// HasScope is set directly.
        /// </summary>
        private bool _hasScope = false;
        private IEcucConfigurationClassAffection _configurationClassAffection;
        private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
        private IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses;
        /// <summary>
        /// This and the other string attributes below are written to XML only when the field is
        /// non-null. Null means the element is absent.
        /// </summary>
        private string _origin;
        private string _postBuildVariantMultiplicity;
        private string _postBuildVariantValue;
        private string _requiresIndex;
        private IEcucValueConfigurationClassCollection _valueConfigClasses;
        private IEcucDerivationSpecification _derivation;
        private string _symbolicNameValue;
        private string _withAuto;
        /// <summary>
        /// The default value is an identifier child object, not a plain string. The XML reader
        /// creates it through the factory and then fills it.
        /// </summary>
        private IIdentifier _defaultValue;
        private IEcucEnumerationLiteralDefCollection _literals;

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public EcucEnumerationParamDef()
        {
        }

        /// <summary>
        /// Constructor with parent parameter.
        /// </summary>
        /// <param name="parent">Pointer to parent object.</param>
        public EcucEnumerationParamDef(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        /// <summary>
        /// Constructor with shortName parameter.
        /// </summary>
        /// <param name="shortName">ShortName.</param>
        public EcucEnumerationParamDef(string shortName) :
            base(shortName)
        {
        }

        /// <summary>
        /// Provides the specified RelatedTraceItemRef property.
        /// </summary>
        public ITraceableObjectRef RelatedTraceItemRef
        {
            // Creates the reference on first read with this object as its owner, and returns that
            // same instance afterwards. There is no setter, so the property can't be replaced or
            // cleared from outside.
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
        /// Provides the specified EcucValidationConds property.
        /// </summary>
        public IEcucValidationConditionCollection EcucValidationConds
        {
            // Same lazy pattern as RelatedTraceItemRef. The collection is created empty and owned
            // by this object, so callers can add to it without a null check.
            get
            {
                if (_ecucValidationConds == null)
                {
                    _ecucValidationConds = new EcucValidationConditionCollection(this);
                }
                return _ecucValidationConds;
            }
        }

        /// <summary>
        /// Provides the specified EcucCond property.
        /// </summary>
        public IEcucConditionSpecification EcucCond
        {
            get { return _ecucCond; }
            // Stores the value first, then points its ParentElement at this object. A null value
            // just empties the slot and leaves the ParentElement of the previous child as it was.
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
        /// Provides the specified LowerMultiplicity property.
        /// </summary>
        public IPositiveIntegerValueVariationPoint LowerMultiplicity
        {
            get { return _lowerMultiplicity; }
            // Same parent-linking setter as EcucCond, for the lower bound variation point.
            set
            {
                _lowerMultiplicity = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Provides the specified UpperMultiplicity property.
        /// </summary>
        public IPositiveIntegerValueVariationPoint UpperMultiplicity
        {
            get { return _upperMultiplicity; }
            // Same parent-linking setter, for the upper bound variation point.
            set
            {
                _upperMultiplicity = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Provides the specified UpperMultiplicityInfinite property.
        /// </summary>
        public IBooleanValueVariationPoint UpperMultiplicityInfinite
        {
            get { return _upperMultiplicityInfinite; }
            // Same parent-linking setter, for the boolean variation point read and written as
            // UPPER-MULTIPLICITY-INFINITE.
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
        /// Provides the specified Scope property.
        /// </summary>
        public EcucScopeEnum Scope
        {
            get
            {
                // Reading before any assignment throws AutosarPropertyValueNotSetException.
                // GetPropertyValue and the XML writer test HasScope first for this reason, and
                // other callers must do the same.
                if (!HasScope)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'EcucEnumerationParamDef.Scope' failed. A value must be assigned first.");
                }
                return _scope;
            }
            // Any assignment, including the enum's default member, marks the property as set.
            // There is no way to store a scope through this setter without raising the flag.
            set
            {
                _scope = value;
                HasScope = true;
            }
        }

        /// <summary>
        /// Indicates whether the Scope property has been set.
        /// </summary>
        public bool HasScope
        {
            get { return _hasScope; }
            // Setting false makes Scope read as unset again but leaves _scope untouched. Setting
            // true directly makes the getter return whatever _scope holds, which is the enum's
            // default member if Scope was never assigned.
            set
            {
                _hasScope = value;
            }
        }

        /// <summary>
        /// Provides the specified ConfigurationClassAffection property.
        /// </summary>
        public IEcucConfigurationClassAffection ConfigurationClassAffection
        {
            get { return _configurationClassAffection; }
            set
            {
                _configurationClassAffection = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Provides the specified ImplementationConfigClasses property.
        /// </summary>
        public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
        {
            // Created empty and owned by this object on first read, like the other lazy
            // collections.
            get
            {
                if (_implementationConfigClasses == null)
                {
                    _implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
                }
                return _implementationConfigClasses;
            }
        }

        /// <summary>
        /// Provides the specified MultiplicityConfigClasses property.
        /// </summary>
        public IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
        {
            // Created empty and owned by this object on first read, like the other lazy
            // collections.
            get
            {
                if (_multiplicityConfigClasses == null)
                {
                    _multiplicityConfigClasses = new EcucMultiplicityConfigurationClassCollection(this);
                }
                return _multiplicityConfigClasses;
            }
        }

        /// <summary>
        /// Provides the specified Origin property.
        /// </summary>
        public string Origin
        {
            get { return _origin; }
            // Origin is stored without any facet check, unlike the other string attributes of this
            // class.
            set
            {
                _origin = value;
            }
        }

        /// <summary>
        /// Provides the specified PostBuildVariantMultiplicity property.
        /// </summary>
        public string PostBuildVariantMultiplicity
        {
            get { return _postBuildVariantMultiplicity; }
            // The value is tested with DomainClassHelpers.CheckBooleanFacets. A failure submits a
            // pattern-constraint message to the shared validator, naming this object's ElementPath
            // and the property, but does not reject the value. The string is stored anyway and is
            // later written to XML as is.
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "PostBuildVariantMultiplicity", value, null));
                }
                _postBuildVariantMultiplicity = value;
            }
        }

        /// <summary>
        /// Provides the specified PostBuildVariantValue property.
        /// </summary>
        public string PostBuildVariantValue
        {
            get { return _postBuildVariantValue; }
            // Same report-then-store behaviour as PostBuildVariantMultiplicity. A failing value is
            // logged with the validator and kept.
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "PostBuildVariantValue", value, null));
                }
                _postBuildVariantValue = value;
            }
        }

        /// <summary>
        /// Provides the specified RequiresIndex property.
        /// </summary>
        public string RequiresIndex
        {
            get { return _requiresIndex; }
            // Same report-then-store behaviour as PostBuildVariantMultiplicity, under the property
            // name RequiresIndex.
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "RequiresIndex", value, null));
                }
                _requiresIndex = value;
            }
        }

        /// <summary>
        /// Provides the specified ValueConfigClasses property.
        /// </summary>
        public IEcucValueConfigurationClassCollection ValueConfigClasses
        {
            // Created empty and owned by this object on first read, like the other lazy
            // collections.
            get
            {
                if (_valueConfigClasses == null)
                {
                    _valueConfigClasses = new EcucValueConfigurationClassCollection(this);
                }
                return _valueConfigClasses;
            }
        }

        /// <summary>
        /// Provides the specified Derivation property.
        /// </summary>
        public IEcucDerivationSpecification Derivation
        {
            get { return _derivation; }
            // Same parent-linking setter as EcucCond. The derivation child is also searched by the
            // name indexer and removed by DeleteChild.
            set
            {
                _derivation = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Provides the specified SymbolicNameValue property.
        /// </summary>
        public string SymbolicNameValue
        {
            get { return _symbolicNameValue; }
            // Same report-then-store facet check as the other boolean-faceted strings. The message
            // carries the property name SymbolicNameValue.
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "SymbolicNameValue", value, null));
                }
                _symbolicNameValue = value;
            }
        }

        /// <summary>
        /// Provides the specified WithAuto property.
        /// </summary>
        public string WithAuto
        {
            get { return _withAuto; }
            // Same report-then-store facet check, under the property name WithAuto.
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "WithAuto", value, null));
                }
                _withAuto = value;
            }
        }

        /// <summary>
        /// Provides the specified DefaultValue property.
        /// </summary>
        public IIdentifier DefaultValue
        {
            get { return _defaultValue; }
            // Same parent-linking setter as EcucCond. A null value clears the default without
            // touching the old identifier's parent.
            set
            {
                _defaultValue = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Provides the specified Literals property.
        /// </summary>
        public IEcucEnumerationLiteralDefCollection Literals
        {
            // Created empty and owned by this object on first read. The literals of the
            // enumeration live only in this collection.
            get
            {
                if (_literals == null)
                {
                    _literals = new EcucEnumerationLiteralDefCollection(this);
                }
                return _literals;
            }
        }

        /// <summary>
        /// Provides the specified nested object. The nested object is resolved via its name.
        /// </summary>
        /// <param name="shortName">Nested object.</param>
        /// <returns>The specified AUTOSAR referrable object.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order and returns the first hit. If two
                // children share a short name, the earlier source wins: validation conditions,
                // then literals, then Desc, AdminData, Introduction, annotations, EcucCond and
                // Derivation.
                IAutosarReferrableObject autosarObject;

                // Reading EcucValidationConds and Literals here creates them if they did not exist
                // yet, so a lookup never meets a null collection.
                autosarObject = EcucValidationConds[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }

                autosarObject = Literals[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }

                // Desc, AdminData, Introduction, EcucCond and Derivation may be null and are
                // skipped then. Annotations is read without a null check.
                if (Desc != null)
                {
                    autosarObject = Desc[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                if (AdminData != null)
                {
                    autosarObject = AdminData[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                if (Introduction != null)
                {
                    autosarObject = Introduction[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                autosarObject = Annotations[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }

                if (EcucCond != null)
                {
                    autosarObject = EcucCond[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                if (Derivation != null)
                {
                    autosarObject = Derivation[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                // No child matched, so the caller gets null rather than an exception.
                return null;
            }
        }

        /// <summary>
        /// Creates a new instance of EcucCond.
        /// </summary>
        /// <returns>A new instance.</returns>
        public IEcucConditionSpecification CreateEcucCond()
        {
            // Assigning through the property makes the new object a child of this one. Any
            // existing EcucCond is replaced, not merged, and the new instance is returned for
            // filling.
            EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
            return EcucCond;
        }

        /// <summary>
        /// Creates a new instance of LowerMultiplicity.
        /// </summary>
        /// <returns>A new instance.</returns>
        public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
        {
            // Replaces any existing lower multiplicity with a fresh factory object, parent-linked
            // by the setter.
            LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return LowerMultiplicity;
        }

        /// <summary>
        /// Creates a new instance of UpperMultiplicity.
        /// </summary>
        /// <returns>A new instance.</returns>
        public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
        {
            // Replaces any existing upper multiplicity with a fresh factory object, parent-linked
            // by the setter.
            UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return UpperMultiplicity;
        }

        /// <summary>
        /// Creates a new instance of UpperMultiplicityInfinite.
        /// </summary>
        /// <returns>A new instance.</returns>
        public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
        {
            // Replaces any existing infinite-upper flag with a fresh factory object, parent-linked
            // by the setter.
            UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return UpperMultiplicityInfinite;
        }

        /// <summary>
        /// Creates a new instance of ConfigurationClassAffection.
        /// </summary>
        /// <returns>A new instance.</returns>
        public IEcucConfigurationClassAffection CreateConfigurationClassAffection()
        {
            // Replaces any existing configuration-class affection with a fresh factory object,
            // parent-linked by the setter.
            ConfigurationClassAffection = V4xxMain.Factory.CreateEcucConfigurationClassAffection();
            return ConfigurationClassAffection;
        }

        /// <summary>
        /// Creates a new instance of Derivation.
        /// </summary>
        /// <returns>A new instance.</returns>
        public IEcucDerivationSpecification CreateDerivation()
        {
            // Replaces any existing derivation with a fresh factory object, parent-linked by the
            // setter.
            Derivation = V4xxMain.Factory.CreateEcucDerivationSpecification();
            return Derivation;
        }

        /// <summary>
        /// Creates a new instance of DefaultValue.
        /// </summary>
        /// <returns>A new instance.</returns>
        public IIdentifier CreateDefaultValue()
        {
            // Replaces any existing default value with a fresh identifier from the factory,
            // parent-linked by the setter.
            DefaultValue = V4xxMain.Factory.CreateIdentifier();
            return DefaultValue;
        }

        /// @cond doNotPublish

        /// <summary>
        /// Visitor pattern.
        /// </summary>
        /// <param name="visitor">Visitor.</param>
        /// <param name="role">Name of the reference property or collection this element is located in.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree. DeleteChild sets
            // IsDeleted on each child it removes.
            if (IsDeleted) { return; }
            // The visitor sees this object before any of its children, so the walk is pre-order.
            // The role tells it which property or collection of the parent holds this object.
            visitor.Visit(this, role);
            // Each child is visited only while the raised level is within MaxLevel. For example,
            // with MaxLevel 1 and this object at level 0, the level becomes 1 and the children are
            // visited. A child that raises it to 2 visits none of its own children.
            visitor.CurrentLevel++;

            // Collections are visited only when non-empty, and single children only when non-null.
            // Reading the collection properties here creates them if they did not exist.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // The getter creates the reference if needed, so this branch visits it whenever the
            // level allows, even when no target has been set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && RelatedTraceItemRef != null)
            {
                this.RelatedTraceItemRef.AcceptVisitor(visitor, "RelatedTraceItemRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && EcucValidationConds.Count > 0)
            {
                this.EcucValidationConds.AcceptVisitor(visitor, "EcucValidationConds");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && EcucCond != null)
            {
                this.EcucCond.AcceptVisitor(visitor, "EcucCond");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LowerMultiplicity != null)
            {
                this.LowerMultiplicity.AcceptVisitor(visitor, "LowerMultiplicity");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && UpperMultiplicity != null)
            {
                this.UpperMultiplicity.AcceptVisitor(visitor, "UpperMultiplicity");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && UpperMultiplicityInfinite != null)
            {
                this.UpperMultiplicityInfinite.AcceptVisitor(visitor, "UpperMultiplicityInfinite");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ConfigurationClassAffection != null)
            {
                this.ConfigurationClassAffection.AcceptVisitor(visitor, "ConfigurationClassAffection");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ImplementationConfigClasses.Count > 0)
            {
                this.ImplementationConfigClasses.AcceptVisitor(visitor, "ImplementationConfigClasses");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && MultiplicityConfigClasses.Count > 0)
            {
                this.MultiplicityConfigClasses.AcceptVisitor(visitor, "MultiplicityConfigClasses");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ValueConfigClasses.Count > 0)
            {
                this.ValueConfigClasses.AcceptVisitor(visitor, "ValueConfigClasses");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Derivation != null)
            {
                this.Derivation.AcceptVisitor(visitor, "Derivation");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && DefaultValue != null)
            {
                this.DefaultValue.AcceptVisitor(visitor, "DefaultValue");
            }
            // Children are visited in the same order as the XML writer emits them, after the base
            // class's members.
            if (visitor.CurrentLevel <= visitor.MaxLevel && Literals.Count > 0)
            {
                this.Literals.AcceptVisitor(visitor, "Literals");
            }
            // Restores the level so that objects visited after this one start from the same depth
            // as this one did.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Static, so a single descriptor is shared by all instances. It is filled on first access
        /// of TypeDescriptor and reused after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built only on the first access. Every later call returns the cached descriptor
                // with its interface and property lists as filled here.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(EcucEnumerationParamDef));
                    // XsdName is the XML element name of this type, and QualifiedName is the class
                    // name. BaseTypeDescriptor links to the metadata of AutosarIdentifiableObject.
                    _typeDescriptor.XsdName = "ECUC-ENUMERATION-PARAM-DEF";
                    _typeDescriptor.QualifiedName = "EcucEnumerationParamDef";
                    _typeDescriptor.Description = "Configuration parameter type for Enumeration.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucEnumerationParamDefHelper.TypeDescriptor);
                    // The ten realized interface descriptors are added in the order listed,
                    // starting with the enumeration parameter definition interface and ending with
                    // the common object helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // All property descriptors including those of the base types (transient helper property descriptors are not included).
                    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["RelatedTraceItemRef"]);
                    // Each property descriptor is looked up by name in the helper of the interface
                    // that declares it. The twenty are added in the same order in which the
                    // properties are written to XML.
                    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucValidationConds"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucCond"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["Scope"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ConfigurationClassAffection"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ImplementationConfigClasses"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["MultiplicityConfigClasses"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ValueConfigClasses"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor.PropertyDescriptors["Derivation"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor.PropertyDescriptors["SymbolicNameValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor.PropertyDescriptors["WithAuto"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucEnumerationParamDefHelper.TypeDescriptor.PropertyDescriptors["DefaultValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucEnumerationParamDefHelper.TypeDescriptor.PropertyDescriptors["Literals"]);
                }
                // Returns the cached descriptor, whether it was just built or already existed.
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the instance type descriptor.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so every instance reports the same metadata object.
            return TypeDescriptor;
        }

        /// <summary>
        /// Provides the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">True if the specified property exists.</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class answers first. Only names it does not know reach the switch below, so
            // a base property can't be shadowed here.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }

            switch (propertyName)
            {
                // Names are matched case-sensitively. Each known case sets found to true, even
                // when the value returned is null.
                case "RelatedTraceItemRef":
                    found = true;
                    // Collections and RelatedTraceItemRef are read through their getters, which
                    // create them, so these cases never return null.
                    return RelatedTraceItemRef;

                case "EcucValidationConds":
                    found = true;
                    return EcucValidationConds;

                case "EcucCond":
                    found = true;
                    return EcucCond;

                case "LowerMultiplicity":
                    found = true;
                    return LowerMultiplicity;

                case "UpperMultiplicity":
                    found = true;
                    return UpperMultiplicity;

                case "UpperMultiplicityInfinite":
                    found = true;
                    return UpperMultiplicityInfinite;

                case "Scope":
                    found = true;
                    // Returns null when Scope is unset, so the getter's exception is never
                    // triggered here. Otherwise the enum value is returned boxed.
                    if (HasScope)
                    {
                        return Scope;
                    }
                    return null;

                case "ConfigurationClassAffection":
                    found = true;
                    return ConfigurationClassAffection;

                case "ImplementationConfigClasses":
                    found = true;
                    return ImplementationConfigClasses;

                case "MultiplicityConfigClasses":
                    found = true;
                    return MultiplicityConfigClasses;

                case "Origin":
                    found = true;
                    return Origin;

                case "PostBuildVariantMultiplicity":
                    found = true;
                    return PostBuildVariantMultiplicity;

                case "PostBuildVariantValue":
                    found = true;
                    return PostBuildVariantValue;

                case "RequiresIndex":
                    found = true;
                    return RequiresIndex;

                case "ValueConfigClasses":
                    found = true;
                    return ValueConfigClasses;

                case "Derivation":
                    found = true;
                    return Derivation;

                case "SymbolicNameValue":
                    found = true;
                    return SymbolicNameValue;

                case "WithAuto":
                    found = true;
                    return WithAuto;

                case "DefaultValue":
                    found = true;
                    return DefaultValue;

                case "Literals":
                    found = true;
                    return Literals;

                default:
                    // Unknown names report found as false with a null result. This tells a missing
                    // property apart from one that holds null.
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">New property value.</param>
        /// <returns>True if a single-valued property is found and set, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Handle properties from BaseType
            bool found = base.SetPropertyValue(propertyName, value);
            // Base-class properties are handled first, and a true result there ends the call.
            if (found)
            {
                return found;
            }

            switch (propertyName)
            {
                case "RelatedTraceItemRef":
                    // RelatedTraceItemRef has no setter, so assigning it by name throws
                    // AutosarArgumentOutOfRangeException instead of returning false.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucEnumerationParamDef.RelatedTraceItemRef' is readonly.");

                case "EcucValidationConds":
                    // A collection property is replaced, not extended: it is cleared first, then
                    // every item of the passed sequence is added in order. For example, passing
                    // two conditions to a collection holding three leaves exactly those two.
                    EcucValidationConds.Clear();
                    var ecucValidationConds = value as IEnumerable<IEcucValidationCondition>;
                    foreach (var ecucValidationCondsItem in ecucValidationConds)
                    {
                        EcucValidationConds.Add(ecucValidationCondsItem);
                    }
                    return true;

                case "EcucCond":
                    // The as-cast turns a value of the wrong type into null. A mismatched value
                    // therefore clears the child instead of throwing.
                    EcucCond = value as IEcucConditionSpecification;
                    return true;

                case "LowerMultiplicity":
                    LowerMultiplicity = value as IPositiveIntegerValueVariationPoint;
                    return true;

                case "UpperMultiplicity":
                    UpperMultiplicity = value as IPositiveIntegerValueVariationPoint;
                    return true;

                case "UpperMultiplicityInfinite":
                    UpperMultiplicityInfinite = value as IBooleanValueVariationPoint;
                    return true;

                case "Scope":
                    // A null value clears HasScope without touching the stored enum. Any other
                    // value is unboxed as EcucScopeEnum and marks the property set; a value of an
                    // incompatible type makes the cast throw InvalidCastException.
                    if (value == null)
                    {
                        HasScope = false;
                    }
                    else 
                    {
                        Scope = (EcucScopeEnum) value;
                    }
                    return true;

                case "ConfigurationClassAffection":
                    ConfigurationClassAffection = value as IEcucConfigurationClassAffection;
                    return true;

                case "ImplementationConfigClasses":
                    // Same clear-then-add replacement as EcucValidationConds, for implementation
                    // configuration classes.
                    ImplementationConfigClasses.Clear();
                    var implementationConfigClasses = value as IEnumerable<IEcucImplementationConfigurationClass>;
                    foreach (var implementationConfigClassesItem in implementationConfigClasses)
                    {
                        ImplementationConfigClasses.Add(implementationConfigClassesItem);
                    }
                    return true;

                case "MultiplicityConfigClasses":
                    // Same clear-then-add replacement as EcucValidationConds, for multiplicity
                    // configuration classes.
                    MultiplicityConfigClasses.Clear();
                    var multiplicityConfigClasses = value as IEnumerable<IEcucMultiplicityConfigurationClass>;
                    foreach (var multiplicityConfigClassesItem in multiplicityConfigClasses)
                    {
                        MultiplicityConfigClasses.Add(multiplicityConfigClassesItem);
                    }
                    return true;

                case "Origin":
                    // String properties also use as-casts, so a non-string value stores null. For
                    // the facet-checked strings, the setter's check still runs on that null.
                    Origin = value as string;
                    return true;

                case "PostBuildVariantMultiplicity":
                    PostBuildVariantMultiplicity = value as string;
                    return true;

                case "PostBuildVariantValue":
                    PostBuildVariantValue = value as string;
                    return true;

                case "RequiresIndex":
                    RequiresIndex = value as string;
                    return true;

                case "ValueConfigClasses":
                    // Same clear-then-add replacement as EcucValidationConds, for value
                    // configuration classes.
                    ValueConfigClasses.Clear();
                    var valueConfigClasses = value as IEnumerable<IEcucValueConfigurationClass>;
                    foreach (var valueConfigClassesItem in valueConfigClasses)
                    {
                        ValueConfigClasses.Add(valueConfigClassesItem);
                    }
                    return true;

                case "Derivation":
                    Derivation = value as IEcucDerivationSpecification;
                    return true;

                case "SymbolicNameValue":
                    SymbolicNameValue = value as string;
                    return true;

                case "WithAuto":
                    WithAuto = value as string;
                    return true;

                case "DefaultValue":
                    DefaultValue = value as IIdentifier;
                    return true;

                case "Literals":
                    // Same clear-then-add replacement, for the enumeration literals.
                    Literals.Clear();
                    var literals = value as IEnumerable<IEcucEnumerationLiteralDef>;
                    foreach (var literalsItem in literals)
                    {
                        Literals.Add(literalsItem);
                    }
                    return true;

                default:
                    // Unknown names return false, so the caller can tell that nothing was set.
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Removes the specified child. This method removes the following types of children: Annotation, EcucCond, EcucEnumerationLiteralDef, EcucImplementationConfigurationClass, EcucMultiplicityConfigurationClass, EcucValidationCondition and EcucValueConfigurationClass.
        /// </summary>
        /// <param name="objectToBeDeleted">Child to be removed.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child is first emptied by calling its own DeleteChild with null, then
            // flagged IsDeleted so visitors skip it. Only after that is its slot here searched.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // For a specific child, the method stops at the first slot that holds it.
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                // Single-valued children are cleared through their setters. Assigning null does
                // not change the removed object's ParentElement.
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

            // Collection children are removed by the collection's own DeleteChild, which is also
            // called with null when every child is being deleted.
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (EcucValidationConds.Contains(objectToBeDeleted as IEcucValidationCondition)))
            {
                this.EcucValidationConds.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (EcucCond == objectToBeDeleted))
            {
                EcucCond = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (LowerMultiplicity == objectToBeDeleted))
            {
                LowerMultiplicity = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (UpperMultiplicity == objectToBeDeleted))
            {
                UpperMultiplicity = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (UpperMultiplicityInfinite == objectToBeDeleted))
            {
                UpperMultiplicityInfinite = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (ConfigurationClassAffection == objectToBeDeleted))
            {
                ConfigurationClassAffection = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (ImplementationConfigClasses.Contains(objectToBeDeleted as IEcucImplementationConfigurationClass)))
            {
                this.ImplementationConfigClasses.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (MultiplicityConfigClasses.Contains(objectToBeDeleted as IEcucMultiplicityConfigurationClass)))
            {
                this.MultiplicityConfigClasses.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (ValueConfigClasses.Contains(objectToBeDeleted as IEcucValueConfigurationClass)))
            {
                this.ValueConfigClasses.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Scope and the string attributes are plain values, not children. They keep their
            // values even when every child is deleted.
            if ((objectToBeDeleted == null) || (Derivation == objectToBeDeleted))
            {
                Derivation = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (DefaultValue == objectToBeDeleted))
            {
                DefaultValue = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Literals.Contains(objectToBeDeleted as IEcucEnumerationLiteralDef)))
            {
                this.Literals.DeleteChild(objectToBeDeleted);
                // A literal match and the null case both end here, so a null argument never
                // reaches the throw below.
                return;
            }
            // Reached only for a non-null object that none of the slots holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// @endcond

        /// @cond doNotPublish

        /// <summary>
        /// Write element of this object as xml.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its elements first. The order below matches the sequence that
            // ReadElementsFromXml checks for.
            base.WriteElementsAsXml(xmlWriter);
            // Written only when the reference has a non-empty target path. The getter always
            // creates the reference, so a null check alone would never leave it out.
            if (RelatedTraceItemRef != null && !String.IsNullOrEmpty(RelatedTraceItemRef.TargetPath))
            {
                xmlWriter.WriteStartElement("RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.RelatedTraceItemRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Empty collections are left out entirely rather than written as an empty wrapper.
            // Reading such output leaves the collection empty, so the round trip holds.
            if (EcucValidationConds.Count > 0)
            {
                xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var ecucValidationCondsItem in EcucValidationConds)
                {
                    // Each item is cast to the concrete class to call WriteAsXml. Every item must
                    // be an EcucValidationCondition instance, or the cast throws
                    // InvalidCastException.
                    var item = (EcucValidationCondition) ecucValidationCondsItem;
                    xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (EcucCond != null)
            {
                xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.ArNamespaceUrl);
                this.EcucCond.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (LowerMultiplicity != null)
            {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                this.LowerMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (UpperMultiplicity != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                this.UpperMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (UpperMultiplicityInfinite != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
                this.UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Written only when set. Scope goes out as the enum member's name from ToString, which
            // the reader parses back through TryParseEnum.
            if (HasScope)
            {
                xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Scope.ToString());
                xmlWriter.WriteEndElement();
            }
            if (ConfigurationClassAffection != null)
            {
                xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.ArNamespaceUrl);
                this.ConfigurationClassAffection.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ImplementationConfigClasses.Count > 0)
            {
                xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var implementationConfigClassesItem in ImplementationConfigClasses)
                {
                    // Items must be EcucImplementationConfigurationClass instances, since the cast
                    // throws for any other implementation of the interface.
                    var item = (EcucImplementationConfigurationClass) implementationConfigClassesItem;
                    xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (MultiplicityConfigClasses.Count > 0)
            {
                xmlWriter.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var multiplicityConfigClassesItem in MultiplicityConfigClasses)
                {
                    // Items must be EcucMultiplicityConfigurationClass instances for the same
                    // reason.
                    var item = (EcucMultiplicityConfigurationClass) multiplicityConfigClassesItem;
                    xmlWriter.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Presence is tested on the backing field, with null meaning absent. The value goes
            // out through the property getter, which returns the same string.
            if (_origin != null)
            {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Origin);
                xmlWriter.WriteEndElement();
            }
            if (_postBuildVariantMultiplicity != null)
            {
                xmlWriter.WriteStartElement("POST-BUILD-VARIANT-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PostBuildVariantMultiplicity);
                xmlWriter.WriteEndElement();
            }
            if (_postBuildVariantValue != null)
            {
                xmlWriter.WriteStartElement("POST-BUILD-VARIANT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PostBuildVariantValue);
                xmlWriter.WriteEndElement();
            }
            if (_requiresIndex != null)
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RequiresIndex);
                xmlWriter.WriteEndElement();
            }
            if (ValueConfigClasses.Count > 0)
            {
                xmlWriter.WriteStartElement("VALUE-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var valueConfigClassesItem in ValueConfigClasses)
                {
                    // Items must be EcucValueConfigurationClass instances for the same reason.
                    var item = (EcucValueConfigurationClass) valueConfigClassesItem;
                    xmlWriter.WriteStartElement("ECUC-VALUE-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (Derivation != null)
            {
                xmlWriter.WriteStartElement("DERIVATION", XmlFormatHelpers.ArNamespaceUrl);
                this.Derivation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_symbolicNameValue != null)
            {
                xmlWriter.WriteStartElement("SYMBOLIC-NAME-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SymbolicNameValue);
                xmlWriter.WriteEndElement();
            }
            if (_withAuto != null)
            {
                xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(WithAuto);
                xmlWriter.WriteEndElement();
            }
            if (DefaultValue != null)
            {
                xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                this.DefaultValue.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Literals.Count > 0)
            {
                xmlWriter.WriteStartElement("LITERALS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var literalsItem in Literals)
                {
                    // Items must be EcucEnumerationLiteralDef instances for the same reason. Each
                    // literal is wrapped in its own element inside LITERALS.
                    var item = (EcucEnumerationLiteralDef) literalsItem;
                    xmlWriter.WriteStartElement("ECUC-ENUMERATION-LITERAL-DEF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        /// @endcond

        /// @cond doNotPublish

        /// <summary>
        /// Read element of this object from xml.
        /// </summary>
        /// <param name="xmlReader">XmlReader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional element is checked exactly once, in the writer's order. An element
            // that comes after one placed later in that order is therefore not read by this
            // method. After each step the reader must stand on the next sibling node.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RELATED-TRACE-ITEM-REF"))
            {
                // The getter supplies the existing reference object, which is filled in place. The
                // following Read advances the reader one node for the next check.
                this.RelatedTraceItemRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-VALIDATION-CONDS"))
            {
                // A self-closing wrapper has no content, so only the final Read below runs and
                // moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps into the wrapper's content. The loop then runs until the reader stands
                    // on the wrapper's own end tag.
                    xmlReader.Read();
                    bool finish = false;
                    while (!finish)
                    {
                        switch (xmlReader.NodeType)
                        {
                            case XmlNodeType.Element:
                                if (xmlReader.LocalName == "ECUC-VALIDATION-CONDITION")
                                {
                                    // Each item element adds a new entry to the existing
                                    // collection. Reading appends to whatever the collection
                                    // already holds.
                                    var item = EcucValidationConds.AddNew(null);
                                    item.ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                    break;
                                }
                                // Any other element inside the wrapper is handed to the shared
                                // handler, together with this object and the wrapper's name.
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
                                break;
                            case XmlNodeType.EndElement:
                                // Only the wrapper's own end tag stops the loop. Any other end tag
                                // goes to the handler.
                                if (xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
                                {
                                    finish = true;
                                }
                                else
                                {
                                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
                                }
                                break;
                            default:
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
                                break;
                        }
                    }
                }
                // Moves past the wrapper's end tag, or past the self-closing wrapper.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-COND"))
            {
                // Replaces any existing condition with a fresh parent-linked object before filling
                // it from the XML.
                EcucCond = CreateEcucCond();
                this.EcucCond.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOWER-MULTIPLICITY"))
            {
                LowerMultiplicity = CreateLowerMultiplicity();
                this.LowerMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-MULTIPLICITY"))
            {
                UpperMultiplicity = CreateUpperMultiplicity();
                this.UpperMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE"))
            {
                UpperMultiplicityInfinite = CreateUpperMultiplicityInfinite();
                this.UpperMultiplicityInfinite.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SCOPE"))
            {
                // An empty SCOPE element leaves Scope as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
                    EcucScopeEnum tmpScope;
                    // The text is parsed into the enum. If TryParseEnum fails, Scope is not
                    // assigned and HasScope keeps its previous value. The parser receives this
                    // object and the property name.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out tmpScope, this, "Scope"))
                    {
                        Scope = tmpScope;
                    }
                }
                // ReadContentAsString leaves the reader on the end tag, so this Read moves past
                // it. For an empty element it moves past the self-closing tag.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION"))
            {
                ConfigurationClassAffection = CreateConfigurationClassAffection();
                this.ConfigurationClassAffection.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    bool finish = false;
                    while (!finish)
                    {
                        switch (xmlReader.NodeType)
                        {
                            case XmlNodeType.Element:
                                if (xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
                                {
                                    // Appends a new implementation configuration class and fills
                                    // it from the current element.
                                    var item = ImplementationConfigClasses.AddNew();
                                    item.ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                    break;
                                }
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLEMENTATION-CONFIG-CLASSES");
                                break;
                            case XmlNodeType.EndElement:
                                if (xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
                                {
                                    finish = true;
                                }
                                else
                                {
                                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLEMENTATION-CONFIG-CLASSES");
                                }
                                break;
                            default:
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLEMENTATION-CONFIG-CLASSES");
                                break;
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    bool finish = false;
                    while (!finish)
                    {
                        switch (xmlReader.NodeType)
                        {
                            case XmlNodeType.Element:
                                if (xmlReader.LocalName == "ECUC-MULTIPLICITY-CONFIGURATION-CLASS")
                                {
                                    var item = MultiplicityConfigClasses.AddNew();
                                    item.ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                    break;
                                }
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MULTIPLICITY-CONFIG-CLASSES");
                                break;
                            case XmlNodeType.EndElement:
                                if (xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES")
                                {
                                    finish = true;
                                }
                                else
                                {
                                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MULTIPLICITY-CONFIG-CLASSES");
                                }
                                break;
                            default:
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MULTIPLICITY-CONFIG-CLASSES");
                                break;
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ORIGIN"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
                    // The text is stored through the setter as is, since Origin has no facet
                    // check.
                    Origin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POST-BUILD-VARIANT-MULTIPLICITY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-MULTIPLICITY");
                    // Goes through the setter, so a value that fails the facet check is reported
                    // to the validator during reading and still kept.
                    PostBuildVariantMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POST-BUILD-VARIANT-VALUE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-VALUE");
                    PostBuildVariantValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUIRES-INDEX"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
                    RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VALUE-CONFIG-CLASSES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    bool finish = false;
                    while (!finish)
                    {
                        switch (xmlReader.NodeType)
                        {
                            case XmlNodeType.Element:
                                if (xmlReader.LocalName == "ECUC-VALUE-CONFIGURATION-CLASS")
                                {
                                    // Appends a new value configuration class and fills it from
                                    // the current element.
                                    var item = ValueConfigClasses.AddNew();
                                    item.ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                    break;
                                }
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE-CONFIG-CLASSES");
                                break;
                            case XmlNodeType.EndElement:
                                if (xmlReader.LocalName == "VALUE-CONFIG-CLASSES")
                                {
                                    finish = true;
                                }
                                else
                                {
                                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE-CONFIG-CLASSES");
                                }
                                break;
                            default:
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE-CONFIG-CLASSES");
                                break;
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DERIVATION"))
            {
                // Replaces any existing derivation with a fresh parent-linked object before
                // filling it.
                Derivation = CreateDerivation();
                this.Derivation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOLIC-NAME-VALUE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYMBOLIC-NAME-VALUE");
                    SymbolicNameValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "WITH-AUTO"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "WITH-AUTO");
                    WithAuto = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEFAULT-VALUE"))
            {
                // Replaces any existing default value with a fresh parent-linked identifier before
                // filling it.
                DefaultValue = CreateDefaultValue();
                this.DefaultValue.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LITERALS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    bool finish = false;
                    while (!finish)
                    {
                        switch (xmlReader.NodeType)
                        {
                            case XmlNodeType.Element:
                                if (xmlReader.LocalName == "ECUC-ENUMERATION-LITERAL-DEF")
                                {
                                    // Literals are appended in document order to the collection's
                                    // current contents.
                                    var item = Literals.AddNew(null);
                                    item.ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                    break;
                                }
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LITERALS");
                                break;
                            case XmlNodeType.EndElement:
                                if (xmlReader.LocalName == "LITERALS")
                                {
                                    finish = true;
                                }
                                else
                                {
                                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LITERALS");
                                }
                                break;
                            default:
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LITERALS");
                                break;
                        }
                    }
                }
                // Moves past the LITERALS end tag or the self-closing element, leaving the reader
                // on whatever follows this object's last element.
                xmlReader.Read();
            }
        }
        /// @endcond

    }
}
