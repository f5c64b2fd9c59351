/*
 * Holds one ECUC-FUNCTION-NAME-DEF model element (the XsdName its TypeDescriptor records) as a
 * mutable object tree: single child objects, lazily created child collections, an optional Scope
 * enum and several string attributes. Setters make assigned children point back to this object
 * through ParentElement, and every collection is created with this object as its owner. Generic
 * tooling reaches the same members four ways: the short-name indexer, AcceptVisitor traversal,
 * string-keyed Get/SetPropertyValue, and DeleteChild. WriteElementsAsXml and ReadElementsFromXml
 * handle the elements in one fixed order, and the reader checks each element only once in that
 * order. Any new member must be added consistently to all of these.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Class for the FunctionName Parameter Definition.
  /// </summary>
  public class EcucFunctionNameDef : AutosarIdentifiableObject, IEcucFunctionNameDef, IEcucParamConfContainerDef_Parameter, IEcucDestinationUriPolicy_Parameter
  {
    #region Members

    /// <summary>
    /// Backing field for a reference whose getter creates it on first access, so the public
    /// property never returns null.
    /// </summary>
    private ITraceableObjectRef _relatedTraceItemRef;
    /// <summary>
    /// Stays null until the EcucValidationConds getter first runs; any read of the property,
    /// including the Count checks in AcceptVisitor and WriteElementsAsXml, allocates the
    /// collection.
    /// </summary>
    private IEcucValidationConditionCollection _ecucValidationConds;
    /// <summary>
    /// Single optional children such as this one stay null until assigned or created through a
    /// Create... method; null means absent, so the element is neither visited nor written.
    /// </summary>
    private IEcucConditionSpecification _ecucCond;
    private IPositiveIntegerValueVariationPoint _lowerMultiplicity;
    private IPositiveIntegerValueVariationPoint _upperMultiplicity;
    private IBooleanValueVariationPoint _upperMultiplicityInfinite;
    /// <summary>
    /// Holds a meaningful value only while _hasScope is true; otherwise it keeps whatever was last
    /// stored, initially the enum's default.
    /// </summary>
    private EcucScopeEnum _scope;
    /// <summary>
    /// Presence flag for the optional Scope value, because a non-nullable enum field cannot by
    /// itself show that no value was assigned.
    /// </summary>
    private bool _hasScope;
    private IEcucConfigurationClassAffection _configurationClassAffection;
    private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
    private IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses;
    /// <summary>
    /// Null means the attribute is absent, and WriteElementsAsXml then omits it. Origin is the only
    /// string attribute stored without a facet check.
    /// </summary>
    private string _origin;
    /// <summary>
    /// This field and the other string attributes below it are stored even when their setter's
    /// CheckBooleanFacets test fails; the failure is only reported to the validator.
    /// </summary>
    private string _postBuildVariantMultiplicity;
    private string _postBuildVariantValue;
    private string _requiresIndex;
    private IEcucValueConfigurationClassCollection _valueConfigClasses;
    private IEcucDerivationSpecification _derivation;
    private string _symbolicNameValue;
    private string _withAuto;

    /// <summary>
    /// Conditional variants of this definition, created on first access and written as
    /// ECUC-FUNCTION-NAME-DEF-VARIANTS.
    /// </summary>
    private IEcucFunctionNameDefConditionalCollection _ecucFunctionNameDefVariants;

    /// <summary>
    /// One descriptor shared by every instance of the class, built the first time the static
    /// TypeDescriptor property is read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion Members

    #region Constructors and Init()

    /// <summary>
    /// Default constructor.
    /// </summary>
    public EcucFunctionNameDef()
    {
    }

    /// <summary>
    /// A constructor that takes a parent object.
    /// </summary>
    public EcucFunctionNameDef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// A constructor that takes the short name of the object.
    /// </summary>
    public EcucFunctionNameDef(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region IEcucFunctionNameDef Members

    /// <inheritdoc />
    public ITraceableObjectRef RelatedTraceItemRef
    {
      // Because the reference object is created here, AcceptVisitor's null test always passes, and
      // WriteElementsAsXml checks TargetPath rather than null to decide whether anything is
      // written.
      get
      {
        // lazy instantiation
        if (_relatedTraceItemRef == null)
          _relatedTraceItemRef = new TraceableObjectRef(this);
        return _relatedTraceItemRef;
      }
    }
    /// <inheritdoc />
    public IEcucValidationConditionCollection EcucValidationConds
    {
      // The collection receives this object as its owner when it is created; the indexer, the
      // visitor and DeleteChild all read this property, so any of them can trigger the allocation.
      get
      {
        // lazy instantiation
        if (_ecucValidationConds == null)
          _ecucValidationConds = new EcucValidationConditionCollection(this);
        return _ecucValidationConds;
      }
    }
    /// <inheritdoc />
    public IEcucConditionSpecification EcucCond
    {
      get { return _ecucCond; }
      // Stores the value and, when it is not null, sets its ParentElement to this object, making
      // it a child. Assigning null clears the property.
      set
      {
        _ecucCond = value;
        if (value != null)
          value.ParentElement = this;
      }
    }
    /// <inheritdoc />
    public IPositiveIntegerValueVariationPoint LowerMultiplicity
    {
      get { return _lowerMultiplicity; }
      // Same parenting rule as EcucCond: a non-null value gets this object as ParentElement, and
      // null removes the lower bound.
      set
      {
        _lowerMultiplicity = value;
        if (value != null)
          value.ParentElement = this;
      }
    }
    /// <inheritdoc />
    public IPositiveIntegerValueVariationPoint UpperMultiplicity
    {
      get { return _upperMultiplicity; }
      // A non-null value becomes a child of this object; CreateUpperMultiplicity goes through this
      // setter as well.
      set
      {
        _upperMultiplicity = value;
        if (value != null)
          value.ParentElement = this;
      }
    }
    /// <inheritdoc />
    public IBooleanValueVariationPoint UpperMultiplicityInfinite
    {
      get { return _upperMultiplicityInfinite; }
      // A non-null value becomes a child of this object through ParentElement, and null clears it.
      set
      {
        _upperMultiplicityInfinite = value;
        if (value != null)
          value.ParentElement = this;
      }
    }
    /// <inheritdoc />
    public EcucScopeEnum Scope
    {
      // Throws AutosarPropertyValueNotSetException while HasScope is false, so callers must test
      // HasScope before reading; GetPropertyValue does this and returns null instead.
      get
      {
        if (!HasScope)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucFunctionNameDef.Scope' failed. A value must be assigned first.");
        return _scope;
      }
      // Any assignment counts as set, including the enum's default value, because HasScope is
      // raised here on every call.
      set
      {
        _scope = value;
        HasScope = true;
      }
    }
    /// <inheritdoc />
    public bool HasScope
    {
      get { return _hasScope; }
      // Setting this to false clears Scope without resetting _scope. Setting it to true without
      // ever assigning Scope makes the getter return the enum's default value.
      set
      {
        _hasScope = value; // allows to clear the property value
      }
    }
    /// <inheritdoc />
    public IEcucConfigurationClassAffection ConfigurationClassAffection
    {
      get { return _configurationClassAffection; }
      // Parenting rule as for the other single children; CreateConfigurationClassAffection and
      // SetPropertyValue both route through this setter.
      set
      {
        _configurationClassAffection = value;
        if (value != null)
          value.ParentElement = this;
      }
    }
    /// <inheritdoc />
    public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
    {
      // Created on first access with this object as owner, so the property can be filled with Add
      // or AddNew without a null check.
      get
      {
        // lazy instantiation
        if (_implementationConfigClasses == null)
          _implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
        return _implementationConfigClasses;
      }
    }
    /// <inheritdoc />
    public IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
    {
      // Lazily created like the other collections; SetPropertyValue replaces its whole content by
      // clearing it and adding each item.
      get
      {
        // lazy instantiation
        if (_multiplicityConfigClasses == null)
          _multiplicityConfigClasses = new EcucMultiplicityConfigurationClassCollection(this);
        return _multiplicityConfigClasses;
      }
    }
    /// <inheritdoc />
    public string Origin
    {
      get { return _origin; }
      // Stores the value unchecked, unlike the neighbouring string attributes, which run
      // CheckBooleanFacets before storing.
      set
      {
        _origin = value;
      }
    }
    /// <inheritdoc />
    public string PostBuildVariantMultiplicity
    {
      get { return _postBuildVariantMultiplicity; }
      set
      {
        // When CheckBooleanFacets rejects the value, a pattern-constraint message carrying
        // ElementPath and the property name goes to FoundationMain.Validator, and the value is
        // still stored on the next line. Validation reports and does not block.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath,
            "PostBuildVariantMultiplicity", value, null));
        _postBuildVariantMultiplicity = value;
      }
    }
    /// <inheritdoc />
    public string PostBuildVariantValue
    {
      get { return _postBuildVariantValue; }
      set
      {
        // Same report-then-store rule: a value failing CheckBooleanFacets produces a validator
        // message, but the field is updated anyway.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath,
            "PostBuildVariantValue", value, null));
        _postBuildVariantValue = value;
      }
    }
    /// <inheritdoc />
    public string RequiresIndex
    {
      get { return _requiresIndex; }
      set
      {
        // Checked with the same boolean-facet helper; an invalid value is reported through the
        // validator and then kept.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath,
            "RequiresIndex", value, null));
        _requiresIndex = value;
      }
    }
    /// <inheritdoc />
    public IEcucValueConfigurationClassCollection ValueConfigClasses
    {
      // Created on first access; WriteElementsAsXml omits its wrapper element while the collection
      // is empty.
      get
      {
        // lazy instantiation
        if (_valueConfigClasses == null)
          _valueConfigClasses = new EcucValueConfigurationClassCollection(this);
        return _valueConfigClasses;
      }
    }

    /// <inheritdoc />
    public IEcucDerivationSpecification Derivation
    {
      get { return _derivation; }
      // A non-null value becomes a child of this object through ParentElement; DeleteChild clears
      // the property by assigning null here.
      set
      {
        _derivation = value;
        if (value != null)
          value.ParentElement = this;
      }
    }
    /// <inheritdoc />
    public string SymbolicNameValue
    {
      get { return _symbolicNameValue; }
      set
      {
        // The boolean-facet check runs both when code assigns the value and when
        // ReadElementsFromXml loads it, so loaded files are reported the same way; the value is
        // stored either way.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath,
            "SymbolicNameValue", value, null));
        _symbolicNameValue = value;
      }
    }
    /// <inheritdoc />
    public string WithAuto
    {
      get { return _withAuto; }
      set
      {
        // Same check-report-store sequence as SymbolicNameValue; the XML reader also assigns
        // through this setter.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath,
            "WithAuto", value, null));
        _withAuto = value;
      }
    }

    /// <inheritdoc />
    public IEcucFunctionNameDefConditionalCollection EcucFunctionNameDefVariants
    {
      // Created on first access; the indexer, visitor, deletion and XML code all go through this
      // getter, so any of them may allocate it.
      get
      {
        // lazy instantiation
        if (_ecucFunctionNameDefVariants == null)
          _ecucFunctionNameDefVariants = new EcucFunctionNameDefConditionalCollection(this);
        return _ecucFunctionNameDefVariants;
      }
    }

    #endregion

    #region IAutosarObject Members

    /// <inheritdoc />
    public override IAutosarReferrableObject this[string shortName]
    {
      // Looks up a descendant by short name in a fixed order and returns the first hit, so a name
      // found in EcucValidationConds shadows the same name in Desc or later holders. Collections
      // are always queried, single children only when present, and only the holders listed here
      // are searched. Returns null when nothing matches.
      get
      {
        IAutosarReferrableObject result = EcucValidationConds[shortName];
        if (result != null)
          return result;
        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null)
            return result;
        }
        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
            return result;
        }
        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
            return result;
        }
        // Annotations is queried without a null check, unlike Desc, AdminData and Introduction
        // above.
        result = Annotations[shortName];
        if (result != null)
          return result;
        if (EcucCond != null)
        {
          result = EcucCond[shortName];
          if (result != null)
            return result;
        }
        if (Derivation != null)
        {
          result = Derivation[shortName];
          if (result != null)
            return result;
        }
        // The variants collection is the last place searched; reaching the final return means none
        // of the holders knew the name.
        result = EcucFunctionNameDefVariants[shortName];
        if (result != null)
          return result;
        return null;
      }
    }

    #region Create...-Methods

    /// <summary>
    /// Creates an instance of the <see cref="EcucConditionSpecification"/> class and makes the new associate
    /// element to the EcucCond property.
    /// </summary>
    public IEcucConditionSpecification CreateEcucCond()
    {
      // The factory's object goes through the EcucCond setter, so it becomes a child of this
      // object and replaces any existing condition. The method then returns it through the getter.
      EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
      return EcucCond;
    }

    /// <summary>
    /// Creates an instance of the <see cref="PositiveIntegerValueVariationPoint"/> class and makes the new associate
    /// element to the LowerMultiplicity property.
    /// </summary>
    public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
    {
      // Replaces any existing lower bound with a fresh factory object parented to this element.
      LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
      return LowerMultiplicity;
    }

    /// <summary>
    /// Creates an instance of the <see cref="PositiveIntegerValueVariationPoint"/> class and makes the new associate
    /// element to the UpperMultiplicity property.
    /// </summary>
    public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
    {
      // Replaces any existing upper bound with a fresh factory object parented to this element.
      UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
      return UpperMultiplicity;
    }

    /// <summary>
    /// Creates an instance of the <see cref="BooleanValueVariationPoint"/> class and makes the new associate
    /// element to the UpperMultiplicityInfinite property.
    /// </summary>
    public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
    {
      // Replaces any existing infinite-upper-bound flag with a fresh factory object parented to
      // this element.
      UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return UpperMultiplicityInfinite;
    }

    /// <summary>
    /// Creates an instance of the <see cref="EcucConfigurationClassAffection"/> class and makes the new associate
    /// element to the ConfigurationClassAffection property.
    /// </summary>
    public IEcucConfigurationClassAffection CreateConfigurationClassAffection()
    {
      // Replaces any existing affection object with a fresh one parented through the setter.
      ConfigurationClassAffection = V4xxMain.Factory.CreateEcucConfigurationClassAffection();
      return ConfigurationClassAffection;
    }

    /// <summary>
    /// Creates an instance of the <see cref="EcucDerivationSpecification"/> class and makes the new associate
    /// element to the Derivation property.
    /// </summary>
    public IEcucDerivationSpecification CreateDerivation()
    {
      // Replaces any existing derivation with a fresh factory object parented through the setter.
      Derivation = V4xxMain.Factory.CreateEcucDerivationSpecification();
      return Derivation;
    }
    #endregion

    /// <inheritdoc />
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped entirely, so neither it nor any of its descendants reaches the
      // visitor.
      if (IsDeleted)
        return;

      // The object is visited at the caller's level, and the level is then raised so its children
      // count one level deeper. For example, if CurrentLevel is 2 on entry and MaxLevel is 2, the
      // level becomes 3 and no child passes the checks below.
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // Children are offered in a fixed order, each tagged with its property name as role;
      // collections only when non-empty, single children only when not null.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      // The getter creates the reference, so this branch always runs while the depth limit allows
      // it.
      if (visitor.CurrentLevel <= visitor.MaxLevel && RelatedTraceItemRef != null)
      {
        RelatedTraceItemRef.AcceptVisitor(visitor, "RelatedTraceItemRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && EcucValidationConds.Count > 0)
      {
        EcucValidationConds.AcceptVisitor(visitor, "EcucValidationConds");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && EcucCond != null)
      {
        EcucCond.AcceptVisitor(visitor, "EcucCond");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LowerMultiplicity != null)
      {
        LowerMultiplicity.AcceptVisitor(visitor, "LowerMultiplicity");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && UpperMultiplicity != null)
      {
        UpperMultiplicity.AcceptVisitor(visitor, "UpperMultiplicity");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && UpperMultiplicityInfinite != null)
      {
        UpperMultiplicityInfinite.AcceptVisitor(visitor, "UpperMultiplicityInfinite");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ConfigurationClassAffection != null)
      {
        ConfigurationClassAffection.AcceptVisitor(visitor, "ConfigurationClassAffection");
      }
      // Reading Count goes through the lazy getter, so traversal allocates each collection that
      // has not been touched before.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ImplementationConfigClasses.Count > 0)
      {
        ImplementationConfigClasses.AcceptVisitor(visitor, "ImplementationConfigClasses");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && MultiplicityConfigClasses.Count > 0)
      {
        MultiplicityConfigClasses.AcceptVisitor(visitor, "MultiplicityConfigClasses");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ValueConfigClasses.Count > 0)
      {
        ValueConfigClasses.AcceptVisitor(visitor, "ValueConfigClasses");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Derivation != null)
      {
        Derivation.AcceptVisitor(visitor, "Derivation");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && EcucFunctionNameDefVariants.Count > 0)
      {
        EcucFunctionNameDefVariants.AcceptVisitor(visitor, "EcucFunctionNameDefVariants");
      }
      // Restores the level on the way out, so sibling objects visited after this one see the same
      // level this call received; the increment and the decrement must stay paired.
      visitor.CurrentLevel--;
    }

    #endregion

    #region IAutosarObjectBase Members

    /// <summary>Defines the meta-data of the class.</summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      // Built once and cached in the static field, hiding the base class's static descriptor. It
      // records the XML element name, the base type's descriptor, the realized interface
      // descriptors, and property descriptors taken from interface helpers by name. Those names
      // must match the cases in GetPropertyValue and SetPropertyValue.
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(EcucFunctionNameDef));
          _typeDescriptor.XsdName = "ECUC-FUNCTION-NAME-DEF";
          _typeDescriptor.QualifiedName = "EcucFunctionNameDef";
          _typeDescriptor.Description = "Configuration parameter type for Function Names like those used to specify callback functions.";
          _typeDescriptor.LatestBindingTime = "codeGenerationTime";
          // Links to the base class's descriptor so metadata lookups can follow the inheritance
          // chain up from this type.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucFunctionNameDefHelper.TypeDescriptor);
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
          // Each property descriptor is taken from the helper of the interface that declares the
          // property, by key; a key missing from that helper fails this lookup the first time the
          // descriptor is built.
          _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["RelatedTraceItemRef"]);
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
          _typeDescriptor.PropertyDescriptors.Add(IEcucFunctionNameDefHelper.TypeDescriptor.PropertyDescriptors["EcucFunctionNameDefVariants"]);
        }
        return _typeDescriptor;
      }
    }
    /// <inheritdoc />
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the static descriptor, so code that holds this object through a base type still
      // gets this class's metadata.
      return TypeDescriptor;
    }
    /// <inheritdoc />
    public override Object GetPropertyValue(String propertyName, ref bool found)
    {
      // The base class gets the first chance at the name, so inherited properties never reach the
      // switch. The found flag tells a recognised name whose value is null apart from an unknown
      // name.
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found) return obj;
      switch (propertyName)
      {
        case "RelatedTraceItemRef":
          found = true;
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
          // optional property. Return null if property value has not been set; compare with property HasScope
          return HasScope ? Scope : (EcucScopeEnum?)null;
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
        case "EcucFunctionNameDefVariants":
          found = true;
          return EcucFunctionNameDefVariants;
        default:
          found = false;
          return null;
      }
    }
    /// <inheritdoc />
    public override bool SetPropertyValue(String propertyName, Object value)
    {
      // Base properties are handled first. The return value reports whether the name was
      // recognised: true when handled here or in the base, false for unknown names.
      if (base.SetPropertyValue(propertyName, value)) return true;
      switch (propertyName)
      {
        case "RelatedTraceItemRef":
          // The trace reference only has a getter, so writing it by name is rejected with an
          // exception.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucFunctionNameDef.RelatedTraceItemRef' is readonly.");
        case "EcucValidationConds":
          // Collection properties are replaced, not merged: the collection is cleared and then
          // each item is added. The value must be an IEnumerable of the item type; otherwise the
          // as-cast gives null and GetEnumerator throws after the clear has already run.
          EcucValidationConds.Clear();
          using (IEnumerator<IEcucValidationCondition> e = (value as IEnumerable<IEcucValidationCondition>).GetEnumerator())
          {
            while (e.MoveNext())
            {
              IEcucValidationCondition item = e.Current;
              EcucValidationConds.Add(item);
            }
          }
          return true;
        case "EcucCond":
          // The as-cast turns a value of the wrong type into null, so such a value clears the
          // property instead of throwing.
          EcucCond = (value as IEcucConditionSpecification);
          return true;
        case "LowerMultiplicity":
          LowerMultiplicity = (value as IPositiveIntegerValueVariationPoint);
          return true;
        case "UpperMultiplicity":
          UpperMultiplicity = (value as IPositiveIntegerValueVariationPoint);
          return true;
        case "UpperMultiplicityInfinite":
          UpperMultiplicityInfinite = (value as IBooleanValueVariationPoint);
          return true;
        case "Scope":
          // Null clears Scope by lowering HasScope; any other value is unboxed to EcucScopeEnum,
          // which throws InvalidCastException for a different type.
          if (value == null)
          {
            HasScope = false;
            return true;
          }
          else
          {
            Scope = (EcucScopeEnum)value;
            return true;
          }
        case "ConfigurationClassAffection":
          ConfigurationClassAffection = (value as IEcucConfigurationClassAffection);
          return true;
        case "ImplementationConfigClasses":
          // Same clear-then-add replacement as EcucValidationConds, with the same need for a
          // correctly typed enumerable.
          ImplementationConfigClasses.Clear();
          using (IEnumerator<IEcucImplementationConfigurationClass> e = (value as IEnumerable<IEcucImplementationConfigurationClass>).GetEnumerator())
          {
            while (e.MoveNext())
            {
              IEcucImplementationConfigurationClass item = e.Current;
              ImplementationConfigClasses.Add(item);
            }
          }
          return true;
        case "MultiplicityConfigClasses":
          MultiplicityConfigClasses.Clear();
          using (IEnumerator<IEcucMultiplicityConfigurationClass> e = (value as IEnumerable<IEcucMultiplicityConfigurationClass>).GetEnumerator())
          {
            while (e.MoveNext())
            {
              IEcucMultiplicityConfigurationClass item = e.Current;
              MultiplicityConfigClasses.Add(item);
            }
          }
          return true;
        case "Origin":
          // Strings are assigned through their setters, so the facet checks on the other string
          // attributes also run for values set by name; a non-string value becomes null.
          Origin = (value as string);
          return true;
        case "PostBuildVariantMultiplicity":
          PostBuildVariantMultiplicity = (value as string);
          return true;
        case "PostBuildVariantValue":
          PostBuildVariantValue = (value as string);
          return true;
        case "RequiresIndex":
          RequiresIndex = (value as string);
          return true;
        case "ValueConfigClasses":
          ValueConfigClasses.Clear();
          using (IEnumerator<IEcucValueConfigurationClass> e = (value as IEnumerable<IEcucValueConfigurationClass>).GetEnumerator())
          {
            while (e.MoveNext())
            {
              IEcucValueConfigurationClass item = e.Current;
              ValueConfigClasses.Add(item);
            }
          }
          return true;
        case "Derivation":
          Derivation = (value as IEcucDerivationSpecification);
          return true;
        case "SymbolicNameValue":
          SymbolicNameValue = (value as string);
          return true;
        case "WithAuto":
          WithAuto = (value as string);
          return true;
        case "EcucFunctionNameDefVariants":
          // Replaces all variants with the supplied sequence; a value that is not an IEnumerable
          // of IEcucFunctionNameDefConditional fails at GetEnumerator after the clear.
          EcucFunctionNameDefVariants.Clear();
          using (IEnumerator<IEcucFunctionNameDefConditional> e = (value as IEnumerable<IEcucFunctionNameDefConditional>).GetEnumerator())
          {
            while (e.MoveNext())
            {
              IEcucFunctionNameDefConditional item = e.Current;
              EcucFunctionNameDefVariants.Add(item);
            }
          }
          return true;
        default:
          break;
      }
      // Reached only for names neither the base nor this switch knows.
      return false;
    }
    /// <inheritdoc />
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // For a specific object, its own children are removed first through DeleteChild(null), then
      // it is flagged IsDeleted, and only after that is the slot holding it located.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        // The collection's own DeleteChild removes the entry; with a null argument the whole
        // collection is passed null.
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        // Single children are detached by assigning null through the property setter.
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
      if (objectToBeDeleted == null || EcucValidationConds.Contains(objectToBeDeleted as IEcucValidationCondition))
      {
        EcucValidationConds.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || EcucCond == objectToBeDeleted)
      {
        // Clears the condition through the setter; a null value is not parented, so nothing else
        // changes on this object.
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
      if (objectToBeDeleted == null || ConfigurationClassAffection == objectToBeDeleted)
      {
        ConfigurationClassAffection = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ImplementationConfigClasses.Contains(objectToBeDeleted as IEcucImplementationConfigurationClass))
      {
        ImplementationConfigClasses.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || MultiplicityConfigClasses.Contains(objectToBeDeleted as IEcucMultiplicityConfigurationClass))
      {
        MultiplicityConfigClasses.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ValueConfigClasses.Contains(objectToBeDeleted as IEcucValueConfigurationClass))
      {
        ValueConfigClasses.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Derivation == objectToBeDeleted)
      {
        Derivation = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || EcucFunctionNameDefVariants.Contains(objectToBeDeleted as IEcucFunctionNameDefConditional))
      {
        // The last branch returns unconditionally, which ends the null case after every slot has
        // been cleared.
        EcucFunctionNameDefVariants.DeleteChild(objectToBeDeleted);
        return;
      }

      // Reached only for a non-null object found in no slot; by then that object has already had
      // its children removed and been flagged IsDeleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region IXmlFormat Impl

    /// <inheritdoc />
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements are written first, then this type's elements in the same order
      // ReadElementsFromXml expects them. Single children and strings are skipped when null, and
      // collections when empty.
      base.WriteElementsAsXml(xmlWriter);
      // The getter always returns an object, so the reference is written only when it actually
      // points somewhere, that is, when TargetPath is not empty.
      if (RelatedTraceItemRef != null && !string.IsNullOrEmpty(RelatedTraceItemRef.TargetPath))
      {
        xmlWriter.WriteStartElement("RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
        RelatedTraceItemRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Each collection becomes a wrapper element holding one item element per entry; an empty
      // collection writes nothing, not even the wrapper.
      if (EcucValidationConds.Count > 0)
      {
        xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IEcucValidationCondition obj in EcucValidationConds)
        {
          // Each item is cast to the concrete class, so an entry that implements the interface
          // through another class throws InvalidCastException here.
          EcucValidationCondition item = (EcucValidationCondition)obj;
          xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (EcucCond != null)
      {
        xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.ArNamespaceUrl);
        EcucCond.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (LowerMultiplicity != null)
      {
        xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        LowerMultiplicity.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (UpperMultiplicity != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        UpperMultiplicity.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (UpperMultiplicityInfinite != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
        UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Written only when set. The text is the enum member name from ToString, which the reader
      // parses back through TryParseEnum.
      if (HasScope)
      {
        xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Scope.ToString());
        xmlWriter.WriteEndElement();
      }
      if (ConfigurationClassAffection != null)
      {
        xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.ArNamespaceUrl);
        ConfigurationClassAffection.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (ImplementationConfigClasses.Count > 0)
      {
        xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IEcucImplementationConfigurationClass obj in ImplementationConfigClasses)
        {
          EcucImplementationConfigurationClass item = (EcucImplementationConfigurationClass)obj;
          xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (MultiplicityConfigClasses.Count > 0)
      {
        xmlWriter.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IEcucMultiplicityConfigurationClass obj in MultiplicityConfigClasses)
        {
          EcucMultiplicityConfigurationClass item = (EcucMultiplicityConfigurationClass)obj;
          xmlWriter.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // The backing field is tested instead of the property, and null is omitted, so only
      // attributes that were assigned appear in the output.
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
        foreach (IEcucValueConfigurationClass obj in ValueConfigClasses)
        {
          EcucValueConfigurationClass item = (EcucValueConfigurationClass)obj;
          xmlWriter.WriteStartElement("ECUC-VALUE-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (Derivation != null)
      {
        xmlWriter.WriteStartElement("DERIVATION", XmlFormatHelpers.ArNamespaceUrl);
        Derivation.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Same null-means-absent rule as the other string attributes; the text is written without
      // any facet check on output.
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
      if (EcucFunctionNameDefVariants.Count > 0)
      {
        xmlWriter.WriteStartElement("ECUC-FUNCTION-NAME-DEF-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IEcucFunctionNameDefConditional obj in EcucFunctionNameDefVariants)
        {
          EcucFunctionNameDefConditional item = (EcucFunctionNameDefConditional)obj;
          xmlWriter.WriteStartElement("ECUC-FUNCTION-NAME-DEF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }
    /// <inheritdoc />
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Inherited elements are consumed first, leaving the reader on the first node this type may
      // own. Each block below is tried once, in write order, so an element out of that order is
      // not picked up here. Every handled element ends with a Read that moves past it.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELATED-TRACE-ITEM-REF")
      {
        // Content is read into the existing lazily created reference rather than into a new
        // object.
        RelatedTraceItemRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
      {
        // A self-closing wrapper has no children and no separate end tag, so the loop is skipped;
        // the Read after the block advances past it in both cases.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDITION")
            {
              // AddNew appends an entry and its content is read into it. Nothing is cleared
              // beforehand, so reading into an object that already has conditions adds to them.
              EcucValidationConds.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              // The loop ends at the end tag of its own wrapper; any other node, such as an
              // unexpected element, is passed to HandleUnexpectedXmlNode along with the wrapper
              // name.
              if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "ECUC-VALIDATION-CONDS"))
                break;
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
      {
        // A fresh condition, created by the factory and parented to this object, replaces any
        // existing one before its content is read.
        EcucCond = CreateEcucCond();
        EcucCond.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
      {
        LowerMultiplicity = CreateLowerMultiplicity();
        LowerMultiplicity.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
      {
        UpperMultiplicity = CreateUpperMultiplicity();
        UpperMultiplicity.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
      {
        UpperMultiplicityInfinite = CreateUpperMultiplicityInfinite();
        UpperMultiplicityInfinite.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE")
      {
        // An empty SCOPE element leaves the presence flag as it was. After the text node is
        // checked, a value TryParseEnum rejects also leaves Scope untouched.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
          EcucScopeEnum enumVal;
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out enumVal, this, "Scope"))
            Scope = enumVal;
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION")
      {
        ConfigurationClassAffection = CreateConfigurationClassAffection();
        ConfigurationClassAffection.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
            {
              // Each configuration-class entry is appended and filled in place, using the same
              // loop shape as the validation conditions.
              ImplementationConfigClasses.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "IMPLEMENTATION-CONFIG-CLASSES"))
                break;
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLEMENTATION-CONFIG-CLASSES");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-MULTIPLICITY-CONFIGURATION-CLASS")
            {
              MultiplicityConfigClasses.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "MULTIPLICITY-CONFIG-CLASSES"))
                break;
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MULTIPLICITY-CONFIG-CLASSES");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
          // The text is assigned through the property; for the facet-checked attributes that
          // follow, this means loaded values are reported to the validator just like values set in
          // code.
          Origin = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-MULTIPLICITY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-MULTIPLICITY");
          // A value failing CheckBooleanFacets is reported through the validator but still loaded.
          PostBuildVariantMultiplicity = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-VALUE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-VALUE");
          PostBuildVariantValue = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
          RequiresIndex = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-CONFIG-CLASSES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALUE-CONFIGURATION-CLASS")
            {
              ValueConfigClasses.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "VALUE-CONFIG-CLASSES"))
                break;
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE-CONFIG-CLASSES");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DERIVATION")
      {
        // A new derivation replaces any existing one and becomes a child of this object before its
        // content is read.
        Derivation = CreateDerivation();
        Derivation.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOLIC-NAME-VALUE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYMBOLIC-NAME-VALUE");
          // Loaded through the setter, so the boolean-facet check and any validator report happen
          // during reading.
          SymbolicNameValue = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WITH-AUTO")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "WITH-AUTO");
          WithAuto = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-FUNCTION-NAME-DEF-VARIANTS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-FUNCTION-NAME-DEF-CONDITIONAL")
            {
              // Variants are appended in document order, each read into a new entry created by
              // AddNew.
              EcucFunctionNameDefVariants.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "ECUC-FUNCTION-NAME-DEF-VARIANTS"))
                break;
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-FUNCTION-NAME-DEF-VARIANTS");
            }
          }
        }
        // Moves past the variants wrapper, or past its self-closing form, leaving the reader on
        // whatever follows this type's last element.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
