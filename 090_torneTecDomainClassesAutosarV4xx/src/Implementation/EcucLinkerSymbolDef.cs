/*
 * Holds the attributes and child objects of one configuration definition element in an object tree
 * and converts them to and from XML. Assigning a non-null object to a property makes this node
 * that object's ParentElement. Collections are created on first read, with this node as their
 * owner. Scope has a separate presence flag because an enum field cannot be null. The XML writer,
 * the XML reader and the type descriptor list this class's members in one shared order, and the
 * visitor follows that order for its object-valued members. GetPropertyValue, SetPropertyValue,
 * the short-name indexer and DeleteChild let generic code reach the same fields, each after the
 * base class has handled the inherited members where it delegates.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class EcucLinkerSymbolDef : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.IEcucLinkerSymbolDef
    {
        #region Implementation of IIdentifiable

        // Element implements Interface IEcucLinkerSymbolDef

        #endregion Implementation of IIdentifiable

        #region Fields, Properties, and Methods of IIdentifiable

        // Conversion of production property xsd IEcucDefinitionElement.RelatedTraceItemRef

        private ITraceableObjectRef _relatedTraceItemRef;

        // Conversion of production property xsd IEcucDefinitionElement.EcucValidationConds

        private IEcucValidationConditionCollection _ecucValidationConds;

        // Conversion of production property xsd IEcucDefinitionElement.EcucCond

        private IEcucConditionSpecification _ecucCond;

        // Conversion of production property xsd IEcucDefinitionElement.LowerMultiplicity

        private IPositiveIntegerValueVariationPoint _lowerMultiplicity;

        // Conversion of production property xsd IEcucDefinitionElement.UpperMultiplicity

        private IPositiveIntegerValueVariationPoint _upperMultiplicity;

        // Conversion of production property xsd IEcucDefinitionElement.UpperMultiplicityInfinite

        private IBooleanValueVariationPoint _upperMultiplicityInfinite;

        // Conversion of production property xsd IEcucDefinitionElement.Scope

        private EcucScopeEnum _scope;

        /// <summary>
        /// Records whether Scope holds a value, which _scope alone cannot show because an enum
        /// field always holds some value. The Scope setter turns it on and SetPropertyValue with
        /// null turns it off. The Scope getter, GetPropertyValue and the XML writer all test it
        /// before reading _scope.
        /// </summary>
        private bool _hasScope;

        // Conversion of production property xsd IEcucCommonAttributes.ConfigurationClassAffection

        private IEcucConfigurationClassAffection _configurationClassAffection;

        // Conversion of production property xsd IEcucCommonAttributes.ImplementationConfigClasses

        private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;

        // Conversion of production property xsd IEcucCommonAttributes.MultiplicityConfigClasses

        private IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses;

        // Conversion of production property xsd IEcucCommonAttributes.Origin

        private string _origin;

        // Conversion of production property xsd IEcucCommonAttributes.PostBuildVariantMultiplicity

        private string _postBuildVariantMultiplicity;

        // Conversion of production property xsd IEcucCommonAttributes.PostBuildVariantValue

        private string _postBuildVariantValue;

        // Conversion of production property xsd IEcucCommonAttributes.RequiresIndex

        private string _requiresIndex;

        // Conversion of production property xsd IEcucCommonAttributes.ValueConfigClasses

        private IEcucValueConfigurationClassCollection _valueConfigClasses;

        // Conversion of production property xsd IEcucParameterDef.Derivation

        private IEcucDerivationSpecification _derivation;

        // Conversion of production property xsd IEcucParameterDef.SymbolicNameValue

        private string _symbolicNameValue;

        // Conversion of production property xsd IEcucParameterDef.WithAuto

        private string _withAuto;

        // Conversion of production property xsd IEcucLinkerSymbolDef.EcucLinkerSymbolDefVariants

        private IEcucLinkerSymbolDefConditionalCollection _ecucLinkerSymbolDefVariants;

        /// <summary>
        /// Static, so every instance shares it. It stays null until TypeDescriptor is first read,
        /// and that read fills it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion Fields, Properties, and Methods of IIdentifiable

        #region Constructors

        // Default constructor

        public EcucLinkerSymbolDef()
            :
                base()
        {
        }

        // Constructor with a given parent.

        public EcucLinkerSymbolDef(IAutosarObjectBase parent)
            :
                base(parent)
        {
        }

        // Constructor with a given short name. If the idfying property is not of string type
        // the constructor must be converted appropriately.

        public EcucLinkerSymbolDef(string shortName)
            :
                base(shortName)
        {
        }

        #endregion Constructors

        #region Properties

        // Property ITraceableObjectRef EcucDefinitionElementType.RelatedTraceItemRef

        public ITraceableObjectRef RelatedTraceItemRef
        {
            // Creates the reference on first read with this node as its owner, so this getter
            // never returns null. As a result, the null tests on it in AcceptVisitor and
            // WriteElementsAsXml always pass, and the XML writer decides by TargetPath alone
            // whether the element is written.
            get
            {
                // The following code is default code generator output and can be modified.
                if (_relatedTraceItemRef == null)
                {
                    _relatedTraceItemRef = new TraceableObjectRef(this);
                }
                return _relatedTraceItemRef;
            }
        }

        // Property IEcucValidationConditionCollection EcucDefinitionElementType.EcucValidationConds

        public IEcucValidationConditionCollection EcucValidationConds
        {
            // Uses the same on-demand creation as RelatedTraceItemRef, so any read of this
            // property allocates the collection, even a Count check in AcceptVisitor or a lookup
            // in the indexer. There is no setter; SetPropertyValue replaces the contents with
            // Clear and Add instead.
            get
            {
                // The following code is default code generator output and can be modified.
                if (_ecucValidationConds == null)
                {
                    _ecucValidationConds = new EcucValidationConditionCollection(this);
                }
                return _ecucValidationConds;
            }
        }

        /// <summary>
        /// Optional child object. Assigning a non-null value makes this node its ParentElement.
        /// Assigning null only drops the reference and leaves the previous child's ParentElement as
        /// it was. CreateEcucCond and ReadElementsFromXml both assign through this setter, so their
        /// objects are parented the same way.
        /// </summary>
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
        /// Holds the lower bound as a variation-point object rather than a number, so the bound
        /// itself lives inside that child. Null means no LOWER-MULTIPLICITY element is written. A
        /// non-null assignment re-parents the child to this node.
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

        /// <summary>
        /// Upper-bound counterpart of LowerMultiplicity, with the same parenting rule. It and
        /// UpperMultiplicityInfinite are stored, visited and written as separate members, with no
        /// comparison between them in this class.
        /// </summary>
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

        /// <summary>
        /// Boolean variation point kept apart from UpperMultiplicity. A non-null assignment sets
        /// its ParentElement to this node, and null removes the UPPER-MULTIPLICITY-INFINITE element
        /// from the XML output.
        /// </summary>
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

        public EcucScopeEnum Scope
        {
            get
            {
                // Reading before any assignment throws instead of returning the enum's default
                // value, and so does reading after SetPropertyValue("Scope", null) has cleared the
                // flag. Code that only wants to probe should test HasScope first, as
                // GetPropertyValue and WriteElementsAsXml do.
                if (!HasScope)
                {
                    throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'EcucLinkerSymbolDef.Scope' failed. A value must be assigned first.");
                }
                return _scope;
            }
            set
            {
                // Every assignment marks the property as present, including an assignment of the
                // enum's default value, so afterwards a SCOPE element is written.
                _scope = value;
                HasScope = true;
            }
        }

        /// <summary>
        /// Public so that SetPropertyValue can clear presence. Setting it to true directly exposes
        /// whatever _scope already holds: the enum default on a fresh object, or the last assigned
        /// value after a clear.
        /// </summary>
        public bool HasScope
        {
            get
            {
                return _hasScope;
            }
            set
            {
                // Should not be set explicitly. This is done automatically in the corresponding property setter method.
                _hasScope = value;
            }
        }

        /// <summary>
        /// Single optional child with the same parenting rule as EcucCond.
        /// CreateConfigurationClassAffection replaces any existing value through this setter.
        /// </summary>
        public IEcucConfigurationClassAffection ConfigurationClassAffection
        {
            get
            {
                return _configurationClassAffection;
            }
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
        /// Created on first read with this node as owner and never replaced afterwards. References
        /// handed out by this getter or by GetPropertyValue therefore stay tied to this node across
        /// SetPropertyValue, which only clears and refills the collection.
        /// </summary>
        public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
        {
            get
            {
                // The following code is default code generator output and can be modified.
                if (_implementationConfigClasses == null)
                {
                    _implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
                }
                return _implementationConfigClasses;
            }
        }

        /// <summary>
        /// Created on first read and owned by this node, like ImplementationConfigClasses. Its
        /// entries are written as ECUC-MULTIPLICITY-CONFIGURATION-CLASS elements, and only when the
        /// collection has at least one entry.
        /// </summary>
        public IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
        {
            get
            {
                // The following code is default code generator output and can be modified.
                if (_multiplicityConfigClasses == null)
                {
                    _multiplicityConfigClasses = new EcucMultiplicityConfigurationClassCollection(this);
                }
                return _multiplicityConfigClasses;
            }
        }

        /// <summary>
        /// Plain string with no check in the setter, unlike PostBuildVariantMultiplicity and the
        /// other string properties below. Null means the ORIGIN element is omitted, while an empty
        /// string still produces an empty element.
        /// </summary>
        public string Origin
        {
            get
            {
                return _origin;
            }
            set
            {
                _origin = value;
            }
        }

        /// <summary>
        /// The setter reports a value that fails DomainClassHelpers.CheckBooleanFacets to the
        /// validator but stores it anyway. The check therefore produces a diagnostic message and
        /// never rejects the assignment.
        /// </summary>
        public string PostBuildVariantMultiplicity
        {
            get
            {
                return _postBuildVariantMultiplicity;
            }
            set
            {
                // Runs on every assignment, including null values coming from SetPropertyValue and
                // text read from XML, so the helper decides how null is treated.
                if (false == DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The message carries this element's path, the property name and the offending
                    // value, so one validator can gather problems from many objects. The final
                    // argument is passed as null.
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PostBuildVariantMultiplicity", value, null));
                }
                _postBuildVariantMultiplicity = value;
            }
        }

        /// <summary>
        /// Follows the same report-then-store rule as PostBuildVariantMultiplicity, with this
        /// property's own name in the validator message.
        /// </summary>
        public string PostBuildVariantValue
        {
            get
            {
                return _postBuildVariantValue;
            }
            set
            {
                if (false == DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PostBuildVariantValue", value, null));
                }
                _postBuildVariantValue = value;
            }
        }

        /// <summary>
        /// Checked the same way. The value read from a REQUIRES-INDEX element also passes through
        /// this setter, so loading a file can raise the same validator messages as setting the
        /// property in code.
        /// </summary>
        public string RequiresIndex
        {
            get
            {
                return _requiresIndex;
            }
            set
            {
                if (false == DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value, null));
                }
                _requiresIndex = value;
            }
        }

        /// <summary>
        /// Created on first read, like the other configuration-class collections. An empty
        /// collection produces no VALUE-CONFIG-CLASSES wrapper in the XML.
        /// </summary>
        public IEcucValueConfigurationClassCollection ValueConfigClasses
        {
            get
            {
                // The following code is default code generator output and can be modified.
                if (_valueConfigClasses == null)
                {
                    _valueConfigClasses = new EcucValueConfigurationClassCollection(this);
                }
                return _valueConfigClasses;
            }
        }

        /// <summary>
        /// Optional derivation child, parented on non-null assignment. ReadElementsFromXml fills it
        /// from a DERIVATION element through CreateDerivation.
        /// </summary>
        public IEcucDerivationSpecification Derivation
        {
            get
            {
                return _derivation;
            }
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
        /// Also goes through CheckBooleanFacets with report-then-store behaviour, under the name
        /// SymbolicNameValue.
        /// </summary>
        public string SymbolicNameValue
        {
            get
            {
                return _symbolicNameValue;
            }
            set
            {
                if (false == DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SymbolicNameValue", value, null));
                }
                _symbolicNameValue = value;
            }
        }

        /// <summary>
        /// Last of the checked string properties. The assignment at the end runs whether or not a
        /// message was submitted.
        /// </summary>
        public string WithAuto
        {
            get
            {
                return _withAuto;
            }
            set
            {
                if (false == DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "WithAuto", value, null));
                }
                _withAuto = value;
            }
        }

        /// <summary>
        /// Holds the conditional variants. It is the last member in lookup, visiting, deletion,
        /// writing and reading, and a DeleteChild call with a null argument ends on it.
        /// </summary>
        public IEcucLinkerSymbolDefConditionalCollection EcucLinkerSymbolDefVariants
        {
            get
            {
                // The following code is default code generator output and can be modified.
                if (_ecucLinkerSymbolDefVariants == null)
                {
                    _ecucLinkerSymbolDefVariants = new EcucLinkerSymbolDefConditionalCollection(this);
                }
                return _ecucLinkerSymbolDefVariants;
            }
        }

        /// <summary>
        /// Gets the child element of class AutosarObject with the given short name.
        /// </summary>
        /// <param name="shortName">The desired short name of the child element.</param>
        /// <returns>The child with the desired short name or null if it doesn't exist.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches in a fixed order: validation conditions, description, admin data,
            // introduction, annotations, condition, derivation, then variants. It returns the
            // first non-null hit, and members such as the multiplicities and the
            // configuration-class collections are not searched. Example: if EcucValidationConds
            // and Annotations both hold an entry named "X", the validation condition is returned.
            get
            {
                // Access in an element-specific way. For classes derived from AutosarReferrable only ASR correct names.
                // Classes which represent a workspace (AutosarDocument, AutosarPackage) get objects with every shortname.
                object n;
                // The first hit ends the search even if it is not an IAutosarReferrableObject. In
                // that case the as-cast yields null, and that null is returned without trying the
                // later containers.
                n = EcucValidationConds[shortName];
                if (n != null)
                    return n as IAutosarReferrableObject;
                // Desc, AdminData, Introduction, EcucCond and Derivation may be absent, so each is
                // tested before its indexer is used. EcucValidationConds and
                // EcucLinkerSymbolDefVariants need no test because their getters create them on
                // demand.
                if (Desc != null)
                {
                    n = Desc[shortName];
                    if (n != null)
                        return n as IAutosarReferrableObject;
                }
                if (AdminData != null)
                {
                    n = AdminData[shortName];
                    if (n != null)
                        return n as IAutosarReferrableObject;
                }
                if (Introduction != null)
                {
                    n = Introduction[shortName];
                    if (n != null)
                        return n as IAutosarReferrableObject;
                }
                n = Annotations[shortName];
                if (n != null)
                    return n as IAutosarReferrableObject;
                if (EcucCond != null)
                {
                    n = EcucCond[shortName];
                    if (n != null)
                        return n as IAutosarReferrableObject;
                }
                if (Derivation != null)
                {
                    n = Derivation[shortName];
                    if (n != null)
                        return n as IAutosarReferrableObject;
                }
                n = EcucLinkerSymbolDefVariants[shortName];
                if (n != null)
                    return n as IAutosarReferrableObject;
                // Null means none of the searched containers knows the name.
                return null;
            }
        }

        #endregion Properties

        #region Methods

        // Method IEcucDefinitionElement CreateEcucCond()

        public IEcucConditionSpecification CreateEcucCond()
        {
            // Asks the factory for a fresh object and stores it through the EcucCond setter, so an
            // existing condition is replaced rather than merged and the new one is parented to
            // this node. The returned value is read back from the property.
            EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
            return EcucCond;
        }

        // Method IEcucDefinitionElement CreateLowerMultiplicity()

        public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
        {
            // Uses the same factory-then-setter pattern as CreateEcucCond. The lower and upper
            // multiplicity factories produce the same interface type, so only the property
            // assigned tells the two objects apart.
            LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return LowerMultiplicity;
        }

        // Method IEcucDefinitionElement CreateUpperMultiplicity()

        public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
        {
            UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return UpperMultiplicity;
        }

        // Method IEcucDefinitionElement CreateUpperMultiplicityInfinite()

        public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
        {
            // Replaces any existing UpperMultiplicityInfinite with a fresh boolean variation point
            // from the factory.
            UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return UpperMultiplicityInfinite;
        }

        // Method IEcucCommonAttributes CreateConfigurationClassAffection()

        public IEcucConfigurationClassAffection CreateConfigurationClassAffection()
        {
            ConfigurationClassAffection = V4xxMain.Factory.CreateEcucConfigurationClassAffection();
            return ConfigurationClassAffection;
        }

        // Method IEcucParameterDef CreateDerivation()

        public IEcucDerivationSpecification CreateDerivation()
        {
            // ReadElementsFromXml calls this when it meets a DERIVATION element. Calling it in
            // code discards the derivation already attached, and the setter does not touch that
            // old child's ParentElement.
            Derivation = V4xxMain.Factory.CreateEcucDerivationSpecification();
            return Derivation;
        }

        // Method IEcucLinkerSymbolDef void AcceptVisitor(IVisitor, string = null)

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is skipped entirely: the visitor sees neither it nor any of its
            // children, and the level counter is left unchanged.
            if (this.IsDeleted)
            {
                return;
            }
            // The node itself is visited before the depth test, so it is reported even when its
            // level already equals MaxLevel; only its children are limited.
            visitor.Visit(this, role);
            // Children are judged one level deeper. Example: entering with CurrentLevel 2 and
            // MaxLevel 2 visits this node, raises the level to 3, skips every child because 3 > 2,
            // and drops back to 2 at the end. With MaxLevel 3, the children are visited at level
            // 3.
            visitor.CurrentLevel++;
            // Each child has its own depth test and emptiness test. The role string names the
            // member, so a visitor can tell which property a child was reached through. Null
            // objects and empty collections are not visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, @"ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, @"LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, @"Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, @"AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, @"Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, @"Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.RelatedTraceItemRef != null)
                {
                    this.RelatedTraceItemRef.AcceptVisitor(visitor, @"RelatedTraceItemRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading Count through the getter creates the collection if it did not exist yet.
                // A visit therefore leaves every on-demand collection of this node allocated, here
                // and for the configuration-class and variant collections below.
                if (this.EcucValidationConds.Count > 0)
                {
                    this.EcucValidationConds.AcceptVisitor(visitor, @"EcucValidationConds");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.EcucCond != null)
                {
                    this.EcucCond.AcceptVisitor(visitor, @"EcucCond");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LowerMultiplicity != null)
                {
                    this.LowerMultiplicity.AcceptVisitor(visitor, @"LowerMultiplicity");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.UpperMultiplicity != null)
                {
                    this.UpperMultiplicity.AcceptVisitor(visitor, @"UpperMultiplicity");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.UpperMultiplicityInfinite != null)
                {
                    this.UpperMultiplicityInfinite.AcceptVisitor(visitor, @"UpperMultiplicityInfinite");
                }
            }
            // Only object-valued members and collections go to the visitor. Scope and the string
            // properties such as Origin, SymbolicNameValue and WithAuto are never passed on, so a
            // visitor sees them only through the node given to Visit.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ConfigurationClassAffection != null)
                {
                    this.ConfigurationClassAffection.AcceptVisitor(visitor, @"ConfigurationClassAffection");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ImplementationConfigClasses.Count > 0)
                {
                    this.ImplementationConfigClasses.AcceptVisitor(visitor, @"ImplementationConfigClasses");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.MultiplicityConfigClasses.Count > 0)
                {
                    this.MultiplicityConfigClasses.AcceptVisitor(visitor, @"MultiplicityConfigClasses");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ValueConfigClasses.Count > 0)
                {
                    this.ValueConfigClasses.AcceptVisitor(visitor, @"ValueConfigClasses");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Derivation != null)
                {
                    this.Derivation.AcceptVisitor(visitor, @"Derivation");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.EcucLinkerSymbolDefVariants.Count > 0)
                {
                    this.EcucLinkerSymbolDefVariants.AcceptVisitor(visitor, @"EcucLinkerSymbolDefVariants");
                }
            }
            // Restores the level the caller passed in, balancing the increment above, so siblings
            // that the parent visits later are judged at the same depth. This depends on each
            // child visit also leaving CurrentLevel as it found it, as this method does on both of
            // its paths.
            visitor.CurrentLevel--;
        }

        #endregion Methods

        #region Implementation of IAutosarObject

        /// <summary>
        /// Gets the type descriptor of this implementation of an Autosar-describing element.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and then shared by every instance; later reads return the cached
                // descriptor.
                if (_typeDescriptor == null)
                {
                    #region Creation of TypeDescriptor

                    // Records the XML element name, the qualified name, the description, two
                    // metadata strings and the base class's descriptor. The descriptor chain can
                    // therefore be followed upward to the inherited members.
                    _typeDescriptor = new TypeDescriptor(typeof (EcucLinkerSymbolDef))
                                          {
                                              XsdName = @"ECUC-LINKER-SYMBOL-DEF",
                                              QualifiedName = @"EcucLinkerSymbolDef",
                                              Description = @"Configuration parameter type for Linker Symbol Names like those used to specify memory locations of variables and constants.",
                                              LatestBindingTime = @"codeGenerationTime",
                                              BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                                              LifeCycleStatus = @"valid"
                                          };
                    // Lists the realized interfaces from the most specific down to the root object
                    // interface. Each interface descriptor comes from its helper class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucLinkerSymbolDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractStringParamDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Each property descriptor is reused from the interface that declares the
                    // property and is looked up there by name. They are added in the same order in
                    // which the XML elements are written and read below.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["RelatedTraceItemRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucValidationConds"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucCond"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["Scope"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ConfigurationClassAffection"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ImplementationConfigClasses"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["MultiplicityConfigClasses"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ValueConfigClasses"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucParameterDefHelper.TypeDescriptor.PropertyDescriptors["Derivation"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucParameterDefHelper.TypeDescriptor.PropertyDescriptors["SymbolicNameValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucParameterDefHelper.TypeDescriptor.PropertyDescriptors["WithAuto"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucLinkerSymbolDefHelper.TypeDescriptor.PropertyDescriptors["EcucLinkerSymbolDefVariants"]);

                    #endregion Creation of TypeDescriptor
                }
                // Every call after the first returns the same instance.
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Gives instance access to the static descriptor, so code holding only a base-typed
            // reference still gets this class's descriptor.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">The MemberPath of the property.
        /// It consists of names of multiple properties concatenated by '.'.
        /// Example: @"Desc.L2.Text"</param>
        /// <param name="found"><b>true</b> if the property is found, otherwise <b>false</b>.</param>
        /// <returns>The value of the property if found, otherwise <b>null</b>.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property name never reaches the
            // comparisons below. Only exact single names match this class's own members, so a
            // dotted path that the base does not resolve ends with found set to false.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            // The trace reference and the collections are returned as live objects. Reading them
            // allocates them if needed, and a caller that changes them changes this node.
            if (propertyName == "RelatedTraceItemRef")
            {
                found = true;
                return RelatedTraceItemRef;
            }
            if (propertyName == "EcucValidationConds")
            {
                found = true;
                return EcucValidationConds;
            }
            if (propertyName == "EcucCond")
            {
                found = true;
                return EcucCond;
            }
            if (propertyName == "LowerMultiplicity")
            {
                found = true;
                return LowerMultiplicity;
            }
            if (propertyName == "UpperMultiplicity")
            {
                found = true;
                return UpperMultiplicity;
            }
            if (propertyName == "UpperMultiplicityInfinite")
            {
                found = true;
                return UpperMultiplicityInfinite;
            }
            if (propertyName == "Scope")
            {
                found = true;
                // An unset Scope is reported as found with a null value, without calling the
                // throwing getter, while a set Scope is returned boxed. Example: on a fresh object
                // the result is null with found true; after Scope is assigned, the boxed enum
                // value comes back.
                return HasScope ? (object) Scope : null;
            }
            if (propertyName == "ConfigurationClassAffection")
            {
                found = true;
                return ConfigurationClassAffection;
            }
            if (propertyName == "ImplementationConfigClasses")
            {
                found = true;
                return ImplementationConfigClasses;
            }
            if (propertyName == "MultiplicityConfigClasses")
            {
                found = true;
                return MultiplicityConfigClasses;
            }
            if (propertyName == "Origin")
            {
                found = true;
                return Origin;
            }
            if (propertyName == "PostBuildVariantMultiplicity")
            {
                found = true;
                return PostBuildVariantMultiplicity;
            }
            if (propertyName == "PostBuildVariantValue")
            {
                found = true;
                return PostBuildVariantValue;
            }
            if (propertyName == "RequiresIndex")
            {
                found = true;
                return RequiresIndex;
            }
            if (propertyName == "ValueConfigClasses")
            {
                found = true;
                return ValueConfigClasses;
            }
            if (propertyName == "Derivation")
            {
                found = true;
                return Derivation;
            }
            if (propertyName == "SymbolicNameValue")
            {
                found = true;
                return SymbolicNameValue;
            }
            if (propertyName == "WithAuto")
            {
                found = true;
                return WithAuto;
            }
            if (propertyName == "EcucLinkerSymbolDefVariants")
            {
                found = true;
                return EcucLinkerSymbolDefVariants;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">The MemberPath of the property.
        /// It consists of names of multiple properties concatenated by '.'.
        /// Example: @"Desc.L2.Text"</param>
        /// <param name="value">The new value of the property to set.</param>
        /// <returns><b>true</b> if the property is set, otherwise <b>false</b>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base members take precedence, as in GetPropertyValue. The boolean result tells the
            // caller whether any class in the chain recognized the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "RelatedTraceItemRef")
            {
                // The trace reference has no setter, so setting it by name always throws here
                // instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucLinkerSymbolDef.RelatedTraceItemRef' is readonly.");
            }
            if (propertyName == "EcucValidationConds")
            {
                // The value must be a sequence of IEcucValidationCondition. The collection is
                // cleared before the value is enumerated. For a null or differently typed value
                // the as-cast yields null, and foreach then throws NullReferenceException after
                // the old contents are gone. If this same collection is passed back in, it is
                // enumerated only after Clear has run on it.
                EcucValidationConds.Clear();
                foreach (
                    IEcucValidationCondition element in (value as IEnumerable<IEcucValidationCondition>))
                {
                    EcucValidationConds.Add(element);
                }
                return true;
            }
            if (propertyName == "EcucCond")
            {
                // The as-cast turns a value of the wrong type into null, which simply clears the
                // condition. No type error is raised, and the method still reports success.
                EcucCond = (value as IEcucConditionSpecification);
                return true;
            }
            if (propertyName == "LowerMultiplicity")
            {
                LowerMultiplicity = (value as IPositiveIntegerValueVariationPoint);
                return true;
            }
            if (propertyName == "UpperMultiplicity")
            {
                UpperMultiplicity = (value as IPositiveIntegerValueVariationPoint);
                return true;
            }
            if (propertyName == "UpperMultiplicityInfinite")
            {
                UpperMultiplicityInfinite = (value as IBooleanValueVariationPoint);
                return true;
            }
            if (propertyName == "Scope")
            {
                // Null clears the presence flag but leaves the stored enum value in place. The
                // getter can no longer reach that value until a new one is assigned.
                if (value == null)
                {
                    HasScope = false;
                }
                else
                {
                    // Any other value is unboxed, which throws InvalidCastException unless it is a
                    // boxed value compatible with EcucScopeEnum; a string, for example, fails.
                    Scope = (EcucScopeEnum) value;
                }
                return true;
            }
            if (propertyName == "ConfigurationClassAffection")
            {
                ConfigurationClassAffection = (value as IEcucConfigurationClassAffection);
                return true;
            }
            if (propertyName == "ImplementationConfigClasses")
            {
                ImplementationConfigClasses.Clear();
                foreach (IEcucImplementationConfigurationClass element in
                    (value as IEnumerable<IEcucImplementationConfigurationClass>))
                {
                    ImplementationConfigClasses.Add(element);
                }
                return true;
            }
            if (propertyName == "MultiplicityConfigClasses")
            {
                MultiplicityConfigClasses.Clear();
                foreach (IEcucMultiplicityConfigurationClass element in
                    (value as IEnumerable<IEcucMultiplicityConfigurationClass>))
                {
                    MultiplicityConfigClasses.Add(element);
                }
                return true;
            }
            if (propertyName == "Origin")
            {
                // Non-string values become null through the as-cast. The checked string properties
                // below still send whatever they receive through the validation in their setters.
                Origin = (value as string);
                return true;
            }
            if (propertyName == "PostBuildVariantMultiplicity")
            {
                PostBuildVariantMultiplicity = (value as string);
                return true;
            }
            if (propertyName == "PostBuildVariantValue")
            {
                PostBuildVariantValue = (value as string);
                return true;
            }
            if (propertyName == "RequiresIndex")
            {
                RequiresIndex = (value as string);
                return true;
            }
            if (propertyName == "ValueConfigClasses")
            {
                ValueConfigClasses.Clear();
                foreach (IEcucValueConfigurationClass element in
                    (value as IEnumerable<IEcucValueConfigurationClass>))
                {
                    ValueConfigClasses.Add(element);
                }
                return true;
            }
            if (propertyName == "Derivation")
            {
                Derivation = (value as IEcucDerivationSpecification);
                return true;
            }
            if (propertyName == "SymbolicNameValue")
            {
                SymbolicNameValue = (value as string);
                return true;
            }
            if (propertyName == "WithAuto")
            {
                WithAuto = (value as string);
                return true;
            }
            if (propertyName == "EcucLinkerSymbolDefVariants")
            {
                EcucLinkerSymbolDefVariants.Clear();
                foreach (
                    IEcucLinkerSymbolDefConditional element in
                        (value as IEnumerable<IEcucLinkerSymbolDefConditional>))
                {
                    EcucLinkerSymbolDefVariants.Add(element);
                }
                return true;
            }
            // False tells the caller that neither the base class nor this class recognizes the
            // name.
            return false;
        }

        #endregion Implementation of IAutosarObject

        #region Implementation of IAutosarObjectBase

        /// <summary>
        /// Removes the child element. An exception is thrown if the child to be 
        /// removed is not a child of this element.
        /// </summary>
        /// <param name="objectToBeDeleted">The element to be removed.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before the child is detached, its own subtree is emptied by calling its DeleteChild
            // with null. Its IsDeleted flag is also set, which AcceptVisitor in this class checks
            // before visiting.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // For a non-null argument, the branches are tried in order, and the first container
            // that holds the object removes it and returns. Single-valued members are matched by
            // reference with ==; collections are matched through Contains after an as-cast to
            // their element type.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // A null argument deletes every child: each branch below runs for it, and only the last one returns.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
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
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.EcucValidationConds.Contains(objectToBeDeleted as IEcucValidationCondition))
            {
                this.EcucValidationConds.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.EcucCond == objectToBeDeleted)
            {
                // Only the reference held here is dropped; the setter leaves the removed child's
                // ParentElement unchanged.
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
            if (objectToBeDeleted == null || this.ConfigurationClassAffection == objectToBeDeleted)
            {
                this.ConfigurationClassAffection = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ImplementationConfigClasses.Contains(objectToBeDeleted as IEcucImplementationConfigurationClass))
            {
                this.ImplementationConfigClasses.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.MultiplicityConfigClasses.Contains(objectToBeDeleted as IEcucMultiplicityConfigurationClass))
            {
                this.MultiplicityConfigClasses.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ValueConfigClasses.Contains(objectToBeDeleted as IEcucValueConfigurationClass))
            {
                this.ValueConfigClasses.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Derivation == objectToBeDeleted)
            {
                this.Derivation = null;
                if (objectToBeDeleted != null) return;
            }
            // This branch returns for both a null argument and a matching one, so a null call
            // never reaches the exception below.
            if (objectToBeDeleted == null || this.EcucLinkerSymbolDefVariants.Contains(objectToBeDeleted as IEcucLinkerSymbolDefConditional))
            {
                this.EcucLinkerSymbolDefVariants.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that none of the containers holds. By this point
            // the steps at the top of the method have already deleted that object's children and
            // set its IsDeleted flag.
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
        }

        #endregion Implementation of IAutosarObjectBase

        #region Implementation of IXmlFormat

        /// <summary>
        /// Writes the XML form of the elements contained by this element.
        /// </summary>
        /// <param name="xmlWriter">Output XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first, so this node's elements follow them.
            // The order below must match ReadElementsFromXml, which accepts each element only at
            // its expected position.
            base.WriteElementsAsXml(xmlWriter);
            // xml writer writes "RELATED-TRACE-ITEM-REF" inside the element "EcucLinkerSymbolDef".
            if (RelatedTraceItemRef != null && !string.IsNullOrEmpty(RelatedTraceItemRef.TargetPath))
            {
                // The reference is written only when its target path is neither null nor empty.
                // Because the getter never returns null, TargetPath is what actually decides.
                xmlWriter.WriteStartElement(@"RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
                RelatedTraceItemRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // xml writer writes "ECUC-VALIDATION-CONDS" inside the element "EcucLinkerSymbolDef".
            if (EcucValidationConds.Count > 0)
            {
                // The wrapper is written only for a non-empty collection. Each entry gets its own
                // ECUC-VALIDATION-CONDITION element, and the entry writes that element's content
                // itself.
                xmlWriter.WriteStartElement(@"ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each entry to the concrete EcucValidationCondition class, so
                // every entry must be of that class or the loop throws InvalidCastException. The
                // other collection loops in this method follow the same rule with their own
                // classes.
                foreach (EcucValidationCondition var in EcucValidationConds)
                {
                    xmlWriter.WriteStartElement(@"ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    var.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // xml writer writes "ECUC-COND" inside the element "EcucDefinitionElement".
            if (EcucCond != null)
            {
                // This node writes the ECUC-COND start and end tags, and the child writes only
                // what goes between them. The other object-valued members below are split the same
                // way.
                xmlWriter.WriteStartElement(@"ECUC-COND", XmlFormatHelpers.ArNamespaceUrl);
                EcucCond.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // xml writer writes "LOWER-MULTIPLICITY" inside the element "EcucDefinitionElement".
            if (LowerMultiplicity != null)
            {
                xmlWriter.WriteStartElement(@"LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                LowerMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // xml writer writes "UPPER-MULTIPLICITY" inside the element "EcucDefinitionElement".
            if (UpperMultiplicity != null)
            {
                xmlWriter.WriteStartElement(@"UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                UpperMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // xml writer writes "UPPER-MULTIPLICITY-INFINITE" inside the element "EcucDefinitionElement".
            if (UpperMultiplicityInfinite != null)
            {
                xmlWriter.WriteStartElement(@"UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
                UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // xml writer writes the element "SCOPE" inside the element "EcucDefinitionElement".
            if (HasScope)
            {
                xmlWriter.WriteStartElement(@"SCOPE", XmlFormatHelpers.ArNamespaceUrl);
                // The enum is written as the text ToString produces, which is the member name for
                // a defined value. HasScope, not the throwing getter, decides whether this block
                // runs.
                xmlWriter.WriteString(Scope.ToString());
                xmlWriter.WriteEndElement();
            }
            // xml writer writes "CONFIGURATION-CLASS-AFFECTION" inside the element "EcucCommonAttributes".
            if (ConfigurationClassAffection != null)
            {
                xmlWriter.WriteStartElement(@"CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.ArNamespaceUrl);
                ConfigurationClassAffection.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // xml writer writes "IMPLEMENTATION-CONFIG-CLASSES" inside the element "EcucCommonAttributes".
            if (ImplementationConfigClasses.Count > 0)
            {
                xmlWriter.WriteStartElement(@"IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (EcucImplementationConfigurationClass var in ImplementationConfigClasses)
                {
                    xmlWriter.WriteStartElement(@"ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                    var.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // xml writer writes "MULTIPLICITY-CONFIG-CLASSES" inside the element "EcucCommonAttributes".
            if (MultiplicityConfigClasses.Count > 0)
            {
                xmlWriter.WriteStartElement(@"MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (EcucMultiplicityConfigurationClass var in MultiplicityConfigClasses)
                {
                    xmlWriter.WriteStartElement(@"ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                    var.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // xml writer writes the element "ORIGIN" inside the element "EcucCommonAttributes".
            if (_origin != null)
            {
                // Presence is tested on the field, so null omits the element while an empty string
                // writes an empty ORIGIN element. The other string elements below follow the same
                // rule.
                xmlWriter.WriteStartElement(@"ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Origin);
                xmlWriter.WriteEndElement();
            }
            // xml writer writes the element "POST-BUILD-VARIANT-MULTIPLICITY" inside the element "EcucCommonAttributes".
            if (_postBuildVariantMultiplicity != null)
            {
                // Written from the property, which returns the stored field unchanged, including a
                // value the setter reported as failing its check.
                xmlWriter.WriteStartElement(@"POST-BUILD-VARIANT-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PostBuildVariantMultiplicity);
                xmlWriter.WriteEndElement();
            }
            // xml writer writes the element "POST-BUILD-VARIANT-VALUE" inside the element "EcucCommonAttributes".
            if (_postBuildVariantValue != null)
            {
                xmlWriter.WriteStartElement(@"POST-BUILD-VARIANT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PostBuildVariantValue);
                xmlWriter.WriteEndElement();
            }
            // xml writer writes the element "REQUIRES-INDEX" inside the element "EcucCommonAttributes".
            if (_requiresIndex != null)
            {
                xmlWriter.WriteStartElement(@"REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RequiresIndex);
                xmlWriter.WriteEndElement();
            }
            // xml writer writes "VALUE-CONFIG-CLASSES" inside the element "EcucCommonAttributes".
            if (ValueConfigClasses.Count > 0)
            {
                xmlWriter.WriteStartElement(@"VALUE-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (EcucValueConfigurationClass var in ValueConfigClasses)
                {
                    xmlWriter.WriteStartElement(@"ECUC-VALUE-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                    var.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // xml writer writes "DERIVATION" inside the element "EcucParameterDef".
            if (Derivation != null)
            {
                xmlWriter.WriteStartElement(@"DERIVATION", XmlFormatHelpers.ArNamespaceUrl);
                Derivation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // xml writer writes the element "SYMBOLIC-NAME-VALUE" inside the element "EcucParameterDef".
            if (_symbolicNameValue != null)
            {
                xmlWriter.WriteStartElement(@"SYMBOLIC-NAME-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SymbolicNameValue);
                xmlWriter.WriteEndElement();
            }
            // xml writer writes the element "WITH-AUTO" inside the element "EcucParameterDef".
            if (_withAuto != null)
            {
                xmlWriter.WriteStartElement(@"WITH-AUTO", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(WithAuto);
                xmlWriter.WriteEndElement();
            }
            // xml writer writes "ECUC-LINKER-SYMBOL-DEF-VARIANTS" inside the element "EcucLinkerSymbolDef".
            if (EcucLinkerSymbolDefVariants.Count > 0)
            {
                // Written last, after WITH-AUTO, to match the final block of ReadElementsFromXml.
                xmlWriter.WriteStartElement(@"ECUC-LINKER-SYMBOL-DEF-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (EcucLinkerSymbolDefConditional var in EcucLinkerSymbolDefVariants)
                {
                    xmlWriter.WriteStartElement(@"ECUC-LINKER-SYMBOL-DEF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    var.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the XML form of the elements contained by this element.
        /// </summary>
        /// <param name="xmlReader">Input XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes its own elements first. Each block below consumes its element only
            // if the reader sits on a start tag with that local name, compared without regard to
            // namespace. Elements are therefore read only in the order written above. One that
            // comes after an element belonging later in the sequence is not read by this method.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RELATED-TRACE-ITEM-REF"))
            {
                // The existing reference object reads its content in place. Read then advances the
                // reader, so the next block tests the following node.
                RelatedTraceItemRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-VALIDATION-CONDS"))
            {
                // An empty element such as <ECUC-VALIDATION-CONDS/> has no content and no end tag,
                // so only the outer Read runs. Otherwise, Read moves the reader onto the first
                // child.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops over the children until the matching end tag. Each
                    // ECUC-VALIDATION-CONDITION child becomes a new entry, which then reads its
                    // own element.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-VALIDATION-CONDITION"))
                        {
                            IEcucValidationCondition tmp = EcucValidationConds.AddNew(null);
                            tmp.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ECUC-VALIDATION-CONDS"))
                        {
                            break;
                        }
                        else
                        {
                            // The loop exits only through the break above, so moving past any
                            // other node depends on this call.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
                        }
                    }
                }
                // Moves past the closing tag, or past the empty element, so the next block starts
                // on the following node.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-COND"))
            {
                // CreateEcucCond already stores the new object through the setter, so assigning
                // its result repeats that assignment with the same object. Any condition present
                // before the read is replaced.
                EcucCond = CreateEcucCond();
                EcucCond.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOWER-MULTIPLICITY"))
            {
                // LowerMultiplicity and UpperMultiplicity come from the same kind of factory
                // method, so only the element name decides which property receives the object.
                LowerMultiplicity = CreateLowerMultiplicity();
                LowerMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-MULTIPLICITY"))
            {
                UpperMultiplicity = CreateUpperMultiplicity();
                UpperMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE"))
            {
                UpperMultiplicityInfinite = CreateUpperMultiplicityInfinite();
                UpperMultiplicityInfinite.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SCOPE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Called with the reader on the node that follows the start tag, before the
                    // text is consumed.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
                    EcucScopeEnum enumScope;
                    // ReadContentAsString reads the text and stops on the end tag. If TryParseEnum
                    // rejects the text, Scope and HasScope keep their previous state, and the
                    // reader still advances below.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out enumScope, this, "Scope"))
                    {
                        Scope = enumScope;
                    }
                }
                // Skips the end tag, or the whole element if it was empty. An empty <SCOPE/>
                // therefore leaves Scope unset.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION"))
            {
                ConfigurationClassAffection = CreateConfigurationClassAffection();
                ConfigurationClassAffection.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Same child loop as for ECUC-VALIDATION-CONDS, accepting only
                    // ECUC-IMPLEMENTATION-CONFIGURATION-CLASS children. Each entry is obtained
                    // from the collection's parameterless AddNew and then reads its own element.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS"))
                        {
                            IEcucImplementationConfigurationClass tmp = ImplementationConfigClasses.AddNew();
                            tmp.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLEMENTATION-CONFIG-CLASSES");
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
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-MULTIPLICITY-CONFIGURATION-CLASS"))
                        {
                            IEcucMultiplicityConfigurationClass tmp = MultiplicityConfigClasses.AddNew();
                            tmp.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MULTIPLICITY-CONFIG-CLASSES");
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
                    // For a non-empty element, the text goes through the setter. An empty
                    // <ORIGIN/> skips this line and leaves Origin as it was, rather than setting
                    // it to an empty string.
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
                    // Text read here passes through CheckBooleanFacets in the setter, so a value
                    // that fails the check is both kept and reported to the validator during
                    // loading.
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
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-VALUE-CONFIGURATION-CLASS"))
                        {
                            IEcucValueConfigurationClass tmp = ValueConfigClasses.AddNew();
                            tmp.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "VALUE-CONFIG-CLASSES"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE-CONFIG-CLASSES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DERIVATION"))
            {
                // Replaces any derivation already present before the new one reads its content.
                Derivation = CreateDerivation();
                Derivation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOLIC-NAME-VALUE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYMBOLIC-NAME-VALUE");
                    // As with the other checked strings, loading a SYMBOLIC-NAME-VALUE that fails
                    // the setter's check submits a validator message but still stores the text.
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
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-LINKER-SYMBOL-DEF-VARIANTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-LINKER-SYMBOL-DEF-CONDITIONAL"))
                        {
                            IEcucLinkerSymbolDefConditional tmp = EcucLinkerSymbolDefVariants.AddNew();
                            tmp.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ECUC-LINKER-SYMBOL-DEF-VARIANTS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-LINKER-SYMBOL-DEF-VARIANTS");
                        }
                    }
                }
                // Once the closing ECUC-LINKER-SYMBOL-DEF-VARIANTS tag has been passed, the method
                // returns with the reader on the next node, which the caller handles.
                xmlReader.Read();
            }
        }

        #endregion Implementation of IXmlFormat
    }
}
