/*
 * Holds the definition of a floating-point configuration parameter as a model node, and moves it
 * between that model and XML. Child objects assigned through the property setters get this
 * instance as their ParentElement. The list-valued properties and the trace reference are created
 * on first access, so callers never see them null. Generic tools reach the same state by name
 * through GetPropertyValue and SetPropertyValue, walk it with AcceptVisitor, unlink children with
 * DeleteChild and find named descendants through the indexer. WriteElementsAsXml and
 * ReadElementsFromXml handle the same elements in the same fixed order, each after the base class,
 * and the reader depends on that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Configuration parameter type for Float.
  /// </summary>
  public class EcucFloatParamDef : AutosarIdentifiableObject, IEcucFloatParamDef, IEcucParamConfContainerDef_Parameter, IEcucDestinationUriPolicy_Parameter
  {
    /// <summary>
    /// Created on the first read of RelatedTraceItemRef and never replaced afterwards, because the
    /// property has no setter and SetPropertyValue rejects its name.
    /// </summary>
    ITraceableObjectRef _relatedTraceItemRef;
    /// <summary>
    /// Like the other collection fields, this stays null until its property getter runs. Code in
    /// this class reaches the collection only through that getter, so it never sees the field as
    /// null.
    /// </summary>
    IEcucValidationConditionCollection _ecucValidationConds;
    /// <summary>
    /// Single child objects such as this one are attached through their setters, which re-parent
    /// them, and are unlinked again by DeleteChild setting the property back to null.
    /// </summary>
    IEcucConditionSpecification _ecucCond;
    IPositiveIntegerValueVariationPoint _lowerMultiplicity;
    IPositiveIntegerValueVariationPoint _upperMultiplicity;
    IBooleanValueVariationPoint _upperMultiplicityInfinite;
    /// <summary>
    /// Holds a meaningful value only while _hasScope is true. An enum field always holds some
    /// value, so the flag is what separates an assigned Scope from the type's default.
    /// </summary>
    EcucScopeEnum _scope;
    bool _hasScope = false;
    IEcucConfigurationClassAffection _configurationClassAffection;
    IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
    IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses;
    /// <summary>
    /// The string attributes stay null until assigned. The XML writer tests these fields directly
    /// and writes an element for any non-null value, an empty string included.
    /// </summary>
    string _origin;
    string _postBuildVariantMultiplicity;
    string _postBuildVariantValue;
    string _requiresIndex;
    IEcucValueConfigurationClassCollection _valueConfigClasses;
    IEcucDerivationSpecification _derivation;
    string _symbolicNameValue;
    string _withAuto;
    IFloatValueVariationPoint _defaultValue;
    ILimit _max;
    ILimit _min;
    /// <summary>
    /// Shared by every instance and built lazily by the TypeDescriptor getter the first time it is
    /// read.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Creates a new EcucFloatParamDef instance.
    /// </summary>
    public EcucFloatParamDef()
      : base()
    {
    }

    /// <summary>
    /// Creates a new EcucFloatParamDef instance.
    /// </summary>
    /// <param name="parent">The parent of the created object instance.</param>
    public EcucFloatParamDef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates a new EcucFloatParamDef instance.
    /// </summary>
    /// <param name="shortName">The shortName to be used for the created object instance.</param>
    public EcucFloatParamDef(string shortName)
      : base(shortName)
    {
    }

    #region IEcucDefinitionElement Member

    /// <summary>
    /// The TraceableObjectRef that is related to this instance.
    /// </summary>
    public ITraceableObjectRef RelatedTraceItemRef
    {
      // Creates an empty reference on the first read, so this getter never returns null. The
      // visitor's null check on it therefore always passes, and the writer decides by TargetPath
      // instead.
      get
      {
        if (this._relatedTraceItemRef == null)
          this._relatedTraceItemRef = new TraceableObjectRef(this);
        return this._relatedTraceItemRef;
      }
    }

    /// <summary>
    /// Read-only: callers change the contents of the collection rather than replacing it, and
    /// SetPropertyValue does the same by clearing it and adding items.
    /// </summary>
    public IEcucValidationConditionCollection EcucValidationConds
    {
      get
      {
        if (_ecucValidationConds == null)
          _ecucValidationConds = new EcucValidationConditionCollection(this);
        return _ecucValidationConds;
      }
    }

    public IEcucConditionSpecification EcucCond
    {
      get { return _ecucCond; }
      // Stores the new value first, then points its ParentElement back at this instance. Assigning
      // null only clears the field and leaves the previous child's ParentElement as it was.
      set
      {
        _ecucCond = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    #endregion

    #region IEcucDefinitionElement Member

    /// <summary>
    /// A variation-point object rather than a plain number. CreateLowerMultiplicity and the XML
    /// reader both assign it through this setter, so the object is re-parented in every path.
    /// </summary>
    public IPositiveIntegerValueVariationPoint LowerMultiplicity
    {
      get { return _lowerMultiplicity; }
      set
      {
        _lowerMultiplicity = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    public IPositiveIntegerValueVariationPoint UpperMultiplicity
    {
      get { return _upperMultiplicity; }
      set
      {
        _upperMultiplicity = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    /// <summary>
    /// Kept separate from UpperMultiplicity. Nothing in this class checks the two against each
    /// other, and each is written and read as its own element.
    /// </summary>
    public IBooleanValueVariationPoint UpperMultiplicityInfinite
    {
      get { return _upperMultiplicityInfinite; }
      set
      {
        _upperMultiplicityInfinite = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    /// <summary>
    /// An optional value property: the getter throws AutosarPropertyValueNotSetException until a
    /// value is assigned. Callers that may meet an unset Scope should test HasScope first, as
    /// GetPropertyValue and WriteElementsAsXml do.
    /// </summary>
    public EcucScopeEnum Scope
    {
      get
      {
        if (!this.HasScope)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucFloatParamDef.Scope' failed. A value must be assigned first.");
        return _scope;
      }
      set
      {
        // Assigning any value, the enum's default included, marks the property as set.
        _scope = value;
        this.HasScope = true;
      }
    }

    /// <summary>
    /// Returns true if a value for the property 'Scope' has been assigned.
    /// </summary>
    public bool HasScope
    {
      get { return this._hasScope; }
      // Setting false makes Scope read as unset again without touching _scope. Setting true on a
      // never-assigned instance makes Scope return the enum's default value.
      set { this._hasScope = value; }
    }

    #endregion

    #region IEcucCommonAttributes Member

    /// <summary>
    /// Attached and re-parented like the other single children. Its Create method and the XML
    /// reader both go through this setter.
    /// </summary>
    public IEcucConfigurationClassAffection ConfigurationClassAffection
    {
      get { return _configurationClassAffection; }
      set
      {
        _configurationClassAffection = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    /// <summary>
    /// Created on first access, with this instance passed to the collection's constructor. Merely
    /// reading Count, as the visitor and writer do, is enough to allocate it.
    /// </summary>
    public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
    {
      get
      {
        if (_implementationConfigClasses == null)
          _implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
        return _implementationConfigClasses;
      }
    }

    public IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
    {
      get
      {
        if (_multiplicityConfigClasses == null)
          _multiplicityConfigClasses = new EcucMultiplicityConfigurationClassCollection(this);
        return _multiplicityConfigClasses;
      }
    }

    /// <summary>
    /// Unlike the other string attributes in this class, this setter stores the value with no facet
    /// check.
    /// </summary>
    public string Origin
    {
      get { return _origin; }
      set
      {
        _origin = value;
      }
    }

    public string PostBuildVariantMultiplicity
    {
      get { return _postBuildVariantMultiplicity; }
      set
      {
        // The boolean facet check only reports. A failing value is sent to the validator as a
        // pattern-constraint message carrying this element's path and the property name, and is
        // then stored anyway, so the setter never rejects input.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PostBuildVariantMultiplicity", value));
        _postBuildVariantMultiplicity = value;
      }
    }

    public string PostBuildVariantValue
    {
      get { return _postBuildVariantValue; }
      set
      {
        // Same report-then-store rule as PostBuildVariantMultiplicity, with
        // 'PostBuildVariantValue' named in the message.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PostBuildVariantValue", value));
        _postBuildVariantValue = value;
      }
    }

    public string RequiresIndex
    {
      get { return _requiresIndex; }
      set
      {
        // Same report-then-store rule; a failing RequiresIndex value is still kept after the
        // message is submitted.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "RequiresIndex", value));
        _requiresIndex = value;
      }
    }

    /// <summary>
    /// Allocated lazily like the other configuration-class lists. The writer emits its wrapper
    /// element only when the list holds at least one entry.
    /// </summary>
    public IEcucValueConfigurationClassCollection ValueConfigClasses
    {
      get
      {
        if (_valueConfigClasses == null)
          _valueConfigClasses = new EcucValueConfigurationClassCollection(this);
        return _valueConfigClasses;
      }
    }

    #endregion

    #region IEcucParameterDef Member

    /// <summary>
    /// Also searched by the indexer, so named objects held by the derivation can be found through
    /// this instance.
    /// </summary>
    public IEcucDerivationSpecification Derivation
    {
      get { return _derivation; }
      set
      {
        _derivation = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    public string SymbolicNameValue
    {
      get { return _symbolicNameValue; }
      set
      {
        // SymbolicNameValue is checked against the same boolean facets as the other string flags;
        // a failure is reported and the value is still stored.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SymbolicNameValue", value));
        _symbolicNameValue = value;
      }
    }

    public string WithAuto
    {
      get { return _withAuto; }
      set
      {
        // Same report-then-store rule, with 'WithAuto' named in the validator message.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "WithAuto", value));
        _withAuto = value;
      }
    }

    #endregion

    #region IEcucFloatParamDef Member

    /// <summary>
    /// A float variation-point object rather than a raw double. CreateDefaultValue and the XML
    /// reader assign it through this setter.
    /// </summary>
    public IFloatValueVariationPoint DefaultValue
    {
      get { return _defaultValue; }
      set
      {
        _defaultValue = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    /// <summary>
    /// Max and Min are independent ILimit objects, and nothing in this class compares them, so a
    /// Min above Max is accepted here.
    /// </summary>
    public ILimit Max
    {
      get { return _max; }
      set
      {
        _max = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    public ILimit Min
    {
      get { return _min; }
      set
      {
        _min = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    #endregion

    /// <summary>
    /// Gets a direct child of this element that has a specific name.
    /// </summary>
    /// <param name="shortName">The name of the object to be returned.</param>
    /// <returns>An IAutosarReferrableObject.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches in a fixed order and returns the first hit: validation conditions, Desc,
        // AdminData, Introduction, Annotations, EcucCond, Derivation. For example, if a validation
        // condition and an object inside Desc both carry the requested short name, the validation
        // condition is returned.
        IAutosarReferrableObject obj = EcucValidationConds[shortName];
        if (obj != null)
          return obj as IAutosarReferrableObject;
        // Single children are searched only when present. Each is queried through its own
        // IAutosarObject indexer, so a match may be an object held by that child rather than the
        // child itself.
        if (Desc != null)
        {
          obj = ((IAutosarObject)Desc)[shortName];
          if (obj != null)
            return obj as IAutosarReferrableObject;
        }
        if (AdminData != null)
        {
          obj = ((IAutosarObject)AdminData)[shortName];
          if (obj != null)
            return obj as IAutosarReferrableObject;
        }
        if (Introduction != null)
        {
          obj = ((IAutosarObject)Introduction)[shortName];
          if (obj != null)
            return obj as IAutosarReferrableObject;
        }
        // Annotations is indexed directly like the validation conditions, with no null check
        // before the lookup.
        obj = Annotations[shortName];
        if (obj != null)
          return obj as IAutosarReferrableObject;
        if (EcucCond != null)
        {
          obj = ((IAutosarObject)EcucCond)[shortName];
          if (obj != null)
            return obj as IAutosarReferrableObject;
        }
        if (Derivation != null)
        {
          obj = ((IAutosarObject)Derivation)[shortName];
          if (obj != null)
            return obj as IAutosarReferrableObject;
        }
        // Null means no searched child holds that name. DefaultValue, Max, Min, the multiplicity
        // objects and ConfigurationClassAffection are not part of this search.
        return null;
      }
    }

    #region Create methods

    /// <summary>
    /// Creates a new instance of type IEcucConditionSpecification.
    /// </summary>
    public IEcucConditionSpecification CreateEcucCond()
    {
      // Each Create method gets a fresh object from the V4xx factory, assigns it through the
      // property setter so that it is re-parented, and returns what the property now holds. Any
      // previous value is replaced, not merged.
      EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
      return EcucCond;
    }
    /// <summary>
    /// Creates a new instance of type IPositiveIntegerValueVariationPoint.
    /// </summary>
    public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
    {
      // The lower and upper multiplicities come from the same factory method; only the property
      // they are assigned to tells them apart.
      LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
      return LowerMultiplicity;
    }
    /// <summary>
    /// Creates a new instance of type IPositiveIntegerValueVariationPoint.
    /// </summary>
    public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
    {
      UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
      return UpperMultiplicity;
    }
    /// <summary>
    /// Creates a new instance of type IBooleanValueVariationPoint.
    /// </summary>
    public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
    {
      // Gives UpperMultiplicityInfinite a new boolean variation point, replacing any previous one.
      UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return UpperMultiplicityInfinite;
    }
    /// <summary>
    /// Creates a new instance of type IEcucConfigurationClassAffection.
    /// </summary>
    public IEcucConfigurationClassAffection CreateConfigurationClassAffection()
    {
      ConfigurationClassAffection = V4xxMain.Factory.CreateEcucConfigurationClassAffection();
      return ConfigurationClassAffection;
    }
    /// <summary>
    /// Creates a new instance of type IEcucDerivationSpecification.
    /// </summary>
    public IEcucDerivationSpecification CreateDerivation()
    {
      Derivation = V4xxMain.Factory.CreateEcucDerivationSpecification();
      return Derivation;
    }
    /// <summary>
    /// Creates a new instance of type IFloatValueVariationPoint.
    /// </summary>
    public IFloatValueVariationPoint CreateDefaultValue()
    {
      DefaultValue = V4xxMain.Factory.CreateFloatValueVariationPoint();
      return DefaultValue;
    }
    /// <summary>
    /// Creates a new instance of type ILimit.
    /// </summary>
    public ILimit CreateMax()
    {
      // Max and Min get separate ILimit objects from the same factory call; the property receiving
      // each one is what makes it an upper or a lower limit.
      Max = V4xxMain.Factory.CreateLimit();
      return Max;
    }
    /// <summary>
    /// Creates a new instance of type ILimit.
    /// </summary>
    public ILimit CreateMin()
    {
      Min = V4xxMain.Factory.CreateLimit();
      return Min;
    }
    #endregion

    #region IVisitable Member

    /// <summary>
    /// Performs double dispatch for generic visitor mechanism.
    /// </summary>
    /// <param name="visitor">The visitor that visits this instance.</param>
    /// <param name="role">The role name to be passed to the visitor.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted node is skipped entirely: the visitor is not called and CurrentLevel is left
      // unchanged.
      if (this.IsDeleted) return;
      // This node is reported before any of its children, so a walk visits parents first.
      visitor.Visit(this, role);
      // Children sit one level deeper, and every child check compares the raised level with
      // MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 on entry, the level becomes 1
      // and no child is visited, though this node itself was.
      visitor.CurrentLevel++;
      // Collections are visited only when non-empty, and each child receives its property name as
      // the role string.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      // RelatedTraceItemRef is never null at this point because its getter creates it, so this
      // branch depends only on the depth limit.
      if (visitor.CurrentLevel <= visitor.MaxLevel && RelatedTraceItemRef != null)
        ((IAutosarObjectBase)RelatedTraceItemRef).AcceptVisitor(visitor, "RelatedTraceItemRef");
      // Reading these collection properties allocates them if needed, so a walk leaves every list
      // property of a visited node allocated.
      if (visitor.CurrentLevel <= visitor.MaxLevel && EcucValidationConds.Count > 0)
        ((IAutosarObjectBase)EcucValidationConds).AcceptVisitor(visitor, "EcucValidationConds");
      if (visitor.CurrentLevel <= visitor.MaxLevel && EcucCond != null)
        ((IAutosarObjectBase)EcucCond).AcceptVisitor(visitor, "EcucCond");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LowerMultiplicity != null)
        ((IAutosarObjectBase)LowerMultiplicity).AcceptVisitor(visitor, "LowerMultiplicity");
      if (visitor.CurrentLevel <= visitor.MaxLevel && UpperMultiplicity != null)
        ((IAutosarObjectBase)UpperMultiplicity).AcceptVisitor(visitor, "UpperMultiplicity");
      if (visitor.CurrentLevel <= visitor.MaxLevel && UpperMultiplicityInfinite != null)
        ((IAutosarObjectBase)UpperMultiplicityInfinite).AcceptVisitor(visitor, "UpperMultiplicityInfinite");
      if (visitor.CurrentLevel <= visitor.MaxLevel && ConfigurationClassAffection != null)
        ((IAutosarObjectBase)ConfigurationClassAffection).AcceptVisitor(visitor, "ConfigurationClassAffection");
      if (visitor.CurrentLevel <= visitor.MaxLevel && ImplementationConfigClasses.Count > 0)
        ((IAutosarObjectBase)ImplementationConfigClasses).AcceptVisitor(visitor, "ImplementationConfigClasses");
      if (visitor.CurrentLevel <= visitor.MaxLevel && MultiplicityConfigClasses.Count > 0)
        ((IAutosarObjectBase)MultiplicityConfigClasses).AcceptVisitor(visitor, "MultiplicityConfigClasses");
      if (visitor.CurrentLevel <= visitor.MaxLevel && ValueConfigClasses.Count > 0)
        ((IAutosarObjectBase)ValueConfigClasses).AcceptVisitor(visitor, "ValueConfigClasses");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Derivation != null)
        ((IAutosarObjectBase)Derivation).AcceptVisitor(visitor, "Derivation");
      if (visitor.CurrentLevel <= visitor.MaxLevel && DefaultValue != null)
        ((IAutosarObjectBase)DefaultValue).AcceptVisitor(visitor, "DefaultValue");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Max != null)
        ((IAutosarObjectBase)Max).AcceptVisitor(visitor, "Max");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Min != null)
        ((IAutosarObjectBase)Min).AcceptVisitor(visitor, "Min");
      // Restoring the level after the children keeps sibling nodes at the same depth. The single
      // increment above is matched by this single decrement on every path that got past the
      // IsDeleted check.
      visitor.CurrentLevel--;
    }
    #endregion

    /// <summary>
    /// Gets the ITypeDescriptor that contains meta information about this class.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once and cached in the static field; later reads return that same instance.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(EcucFloatParamDef));
          _typeDescriptor.XsdName = "ECUC-FLOAT-PARAM-DEF";
          _typeDescriptor.QualifiedName = "EcucFloatParamDef";
          _typeDescriptor.Description = "Configuration parameter type for Float.";
          // Links to the base class descriptor, so metadata for inherited properties is reached
          // through BaseTypeDescriptor rather than being copied here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Lists the interfaces this class realizes, from the most specific one outward.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucFloatParamDefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken by name from the interface helpers that declare them,
          // not built here. They are grouped per interface in the same order in which
          // GetPropertyValue and SetPropertyValue test the names.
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
          _typeDescriptor.PropertyDescriptors.Add(IEcucFloatParamDefHelper.TypeDescriptor.PropertyDescriptors["DefaultValue"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcucFloatParamDefHelper.TypeDescriptor.PropertyDescriptors["Max"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcucFloatParamDefHelper.TypeDescriptor.PropertyDescriptors["Min"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the descriptor for this object's type.
    /// </summary>
    /// <returns>An instance of ITypeDescriptor that describes an AUTOSAR meta class.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Gives instance access to the shared static descriptor, so code holding only a base
      // reference still gets this class's metadata.
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets a property value. This method should be called only by reflection-like mechanisms because it's slower than getting the property
    /// via its object-specific property accessor.
    /// </summary>
    /// <param name="propertyName">The name of the property for which the value is to be retrieved.</param>
    /// <param name="found">Indicates whether a property could be found that has the specified name.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are resolved first, so a name the base class handles never reaches the
      // checks below.
      object ret = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return ret;
      // Names are compared with exact, case-sensitive string equality; for example, "min" falls
      // through every check and ends with found set to false.
      if (propertyName == "RelatedTraceItemRef")
      {
        found = true;
        return this.RelatedTraceItemRef;
      }
      // Collection properties return the live collection, created on demand, so callers can modify
      // it in place.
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
        // An unset Scope is returned as null instead of throwing as the Scope getter does; a set
        // value comes back boxed.
        if (this.HasScope)
          return this.Scope;
        return null;
      }
      if (propertyName == "ConfigurationClassAffection")
      {
        found = true;
        return this.ConfigurationClassAffection;
      }
      if (propertyName == "ImplementationConfigClasses")
      {
        found = true;
        return this.ImplementationConfigClasses;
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
      if (propertyName == "PostBuildVariantMultiplicity")
      {
        found = true;
        return this.PostBuildVariantMultiplicity;
      }
      if (propertyName == "PostBuildVariantValue")
      {
        found = true;
        return this.PostBuildVariantValue;
      }
      if (propertyName == "RequiresIndex")
      {
        found = true;
        return this.RequiresIndex;
      }
      if (propertyName == "ValueConfigClasses")
      {
        found = true;
        return this.ValueConfigClasses;
      }
      if (propertyName == "Derivation")
      {
        found = true;
        return this.Derivation;
      }
      if (propertyName == "SymbolicNameValue")
      {
        found = true;
        return this.SymbolicNameValue;
      }
      if (propertyName == "WithAuto")
      {
        found = true;
        return this.WithAuto;
      }
      if (propertyName == "DefaultValue")
      {
        found = true;
        return this.DefaultValue;
      }
      if (propertyName == "Max")
      {
        found = true;
        return this.Max;
      }
      if (propertyName == "Min")
      {
        found = true;
        return this.Min;
      }
      // Reaching this point means neither the base class nor this class knows the name, and found
      // is reset to false for the caller.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets a property value. This method should be called only by reflection-like mechanisms because it's slower than setting the property
    /// via its object-specific property accessor.
    /// </summary>
    /// <param name="propertyName">The name of the property for which the value is to be set.</param>
    /// <param name="value">The new value of the property.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance; true from it means the name was handled there, and
      // nothing below runs.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      // The trace reference cannot be replaced. Its contents have to be changed on the object the
      // getter returns.
      if (propertyName == "RelatedTraceItemRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucFloatParamDef.RelatedTraceItemRef' is readonly.");
      if (propertyName == "EcucValidationConds")
      {
        // Replaces the contents rather than the collection object: existing items are cleared,
        // then each item of the given sequence is added in order.
        this.EcucValidationConds.Clear();
        foreach(IEcucValidationCondition item in (value as System.Collections.Generic.IEnumerable<IEcucValidationCondition>))
          this.EcucValidationConds.Add(item);
        return true;
      }
      if (propertyName == "EcucCond")
      {
        // The 'as' cast turns a value of another type into null, and that null clears EcucCond
        // through the setter rather than raising an error.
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
        // A null value clears only the flag. A non-null value is unboxed as EcucScopeEnum, which
        // throws InvalidCastException for any other type, and marks Scope as set.
        if (value == null)
        {
          this.HasScope = false;
          return true;
        }
        this.Scope = (EcucScopeEnum) value;
        return true;
      }
      if (propertyName == "ConfigurationClassAffection")
      {
        this.ConfigurationClassAffection = value as IEcucConfigurationClassAffection;
        return true;
      }
      if (propertyName == "ImplementationConfigClasses")
      {
        // Same clear-then-add replacement as for the validation conditions; the new items end up
        // in the order the sequence yields them.
        this.ImplementationConfigClasses.Clear();
        foreach(IEcucImplementationConfigurationClass item in (value as System.Collections.Generic.IEnumerable<IEcucImplementationConfigurationClass>))
          this.ImplementationConfigClasses.Add(item);
        return true;
      }
      if (propertyName == "MultiplicityConfigClasses")
      {
        this.MultiplicityConfigClasses.Clear();
        foreach(IEcucMultiplicityConfigurationClass item in (value as System.Collections.Generic.IEnumerable<IEcucMultiplicityConfigurationClass>))
          this.MultiplicityConfigClasses.Add(item);
        return true;
      }
      if (propertyName == "Origin")
      {
        this.Origin = value as string;
        return true;
      }
      if (propertyName == "PostBuildVariantMultiplicity")
      {
        // Strings go through the property setters, so the facet checks in
        // PostBuildVariantMultiplicity and the other flag properties still report failing values
        // set by name.
        this.PostBuildVariantMultiplicity = value as string;
        return true;
      }
      if (propertyName == "PostBuildVariantValue")
      {
        this.PostBuildVariantValue = value as string;
        return true;
      }
      if (propertyName == "RequiresIndex")
      {
        this.RequiresIndex = value as string;
        return true;
      }
      if (propertyName == "ValueConfigClasses")
      {
        this.ValueConfigClasses.Clear();
        foreach(IEcucValueConfigurationClass item in (value as System.Collections.Generic.IEnumerable<IEcucValueConfigurationClass>))
          this.ValueConfigClasses.Add(item);
        return true;
      }
      if (propertyName == "Derivation")
      {
        this.Derivation = value as IEcucDerivationSpecification;
        return true;
      }
      if (propertyName == "SymbolicNameValue")
      {
        this.SymbolicNameValue = value as string;
        return true;
      }
      if (propertyName == "WithAuto")
      {
        this.WithAuto = value as string;
        return true;
      }
      if (propertyName == "DefaultValue")
      {
        this.DefaultValue = value as IFloatValueVariationPoint;
        return true;
      }
      if (propertyName == "Max")
      {
        this.Max = value as ILimit;
        return true;
      }
      if (propertyName == "Min")
      {
        this.Min = value as ILimit;
        return true;
      }
      // False tells the caller the name matched no property at any level.
      return false;
    }

    /// <summary>
    /// Removes a child from this instance and all its descendants.
    /// </summary>
    /// <param name="objectToBeDeleted">The child to be removed. Specify null to remove all children.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A specific child is first emptied by asking it to delete all of its own children, and is
      // then marked deleted before this instance finds and unlinks it.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        // For a specific child, the first slot that holds it unlinks it and ends the search. The
        // slots are checked in a fixed order, from the inherited members through to Min.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        // Single-valued slots are matched by reference and unlinked by assigning null through the
        // property.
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
      if (objectToBeDeleted == null || EcucValidationConds.Contains(objectToBeDeleted as IEcucValidationCondition))
      {
        ((IAutosarObjectBase)EcucValidationConds).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || EcucCond == objectToBeDeleted)
      {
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
        ((IAutosarObjectBase)ImplementationConfigClasses).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || MultiplicityConfigClasses.Contains(objectToBeDeleted as IEcucMultiplicityConfigurationClass))
      {
        ((IAutosarObjectBase)MultiplicityConfigClasses).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ValueConfigClasses.Contains(objectToBeDeleted as IEcucValueConfigurationClass))
      {
        ((IAutosarObjectBase)ValueConfigClasses).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Derivation == objectToBeDeleted)
      {
        Derivation = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || DefaultValue == objectToBeDeleted)
      {
        DefaultValue = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Max == objectToBeDeleted)
      {
        Max = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Min == objectToBeDeleted)
      {
        Min = null;
        // Min is the last slot, so both the null case and a match here leave the method at this
        // point.
        return;
      }

      // A non-null object found in none of the slots raises ArgumentOutOfRangeException.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Serializes this object as XML.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter to which you want to write.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes its elements first. The elements below follow in a fixed order that
      // ReadElementsFromXml expects, so reordering one side requires reordering the other.
      base.WriteElementsAsXml(xmlWriter);
      // Because the getter always creates the reference, the test that matters is TargetPath: a
      // reference whose target path is null or empty produces no element.
      if (this.RelatedTraceItemRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)this.RelatedTraceItemRef).TargetPath))
      {
        xmlWriter.WriteStartElement("RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.RelatedTraceItemRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no wrapper element at all. A non-empty one writes a wrapper
      // holding one item element per entry, in collection order.
      if (this.EcucValidationConds.Count > 0)
      {
        xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);
        // The foreach casts each entry to the concrete EcucValidationCondition class to call
        // WriteAsXml, so every entry must be of that class.
        foreach (EcucValidationCondition item in this.EcucValidationConds)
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
        ((IXmlFormat)this.EcucCond).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.LowerMultiplicity != null)
      {
        xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.LowerMultiplicity).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.UpperMultiplicity != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.UpperMultiplicity).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.UpperMultiplicityInfinite != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.UpperMultiplicityInfinite).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Written only when HasScope is true, as the text that ToString gives for the enum value.
      if (this.HasScope)
      {
        xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Scope.ToString());
        xmlWriter.WriteEndElement();
      }
      if (this.ConfigurationClassAffection != null)
      {
        xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.ConfigurationClassAffection).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.ImplementationConfigClasses.Count > 0)
      {
        xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (EcucImplementationConfigurationClass item in this.ImplementationConfigClasses)
        {
          xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.MultiplicityConfigClasses.Count > 0)
      {
        xmlWriter.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (EcucMultiplicityConfigurationClass item in this.MultiplicityConfigClasses)
        {
          xmlWriter.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // String attributes are tested on the field, so an empty string still produces an element
      // while null produces none.
      if (this._origin != null)
      {
        xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Origin);
        xmlWriter.WriteEndElement();
      }
      if (this._postBuildVariantMultiplicity != null)
      {
        xmlWriter.WriteStartElement("POST-BUILD-VARIANT-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.PostBuildVariantMultiplicity);
        xmlWriter.WriteEndElement();
      }
      if (this._postBuildVariantValue != null)
      {
        xmlWriter.WriteStartElement("POST-BUILD-VARIANT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.PostBuildVariantValue);
        xmlWriter.WriteEndElement();
      }
      if (this._requiresIndex != null)
      {
        xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.RequiresIndex);
        xmlWriter.WriteEndElement();
      }
      if (this.ValueConfigClasses.Count > 0)
      {
        xmlWriter.WriteStartElement("VALUE-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (EcucValueConfigurationClass item in this.ValueConfigClasses)
        {
          xmlWriter.WriteStartElement("ECUC-VALUE-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.Derivation != null)
      {
        xmlWriter.WriteStartElement("DERIVATION", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.Derivation).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this._symbolicNameValue != null)
      {
        xmlWriter.WriteStartElement("SYMBOLIC-NAME-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.SymbolicNameValue);
        xmlWriter.WriteEndElement();
      }
      if (this._withAuto != null)
      {
        xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.WithAuto);
        xmlWriter.WriteEndElement();
      }
      // Each complex child writes its own content inside the wrapper element opened here.
      if (this.DefaultValue != null)
      {
        xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.DefaultValue).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.Max != null)
      {
        xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.Max).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.Min != null)
      {
        xmlWriter.WriteStartElement("MIN", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.Min).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Sets or overrides the attributes, child elements, and their values for this instance.
    /// The method reads the entire XML fragment for an AUTOSAR element.
    /// </summary>
    /// <param name="xmlReader">The XmlReader that reads the XML fragment from which to copy.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Expects the reader to sit on the first element after what the base class consumed. Each
      // block below checks whether the current element is its own, and if not leaves the reader
      // where it is for the next block.
      base.ReadElementsFromXml(xmlReader);
      // Each block is tested once, in the writer's order. An element that appears before its
      // block's turn in the input, or a second time, is not picked up by this method.
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "RELATED-TRACE-ITEM-REF"))
      {
        ((IXmlFormat)this.RelatedTraceItemRef).ReadFromXml(xmlReader);
        // Steps past the current node so the next block sees the following sibling.
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "ECUC-VALIDATION-CONDS"))
      {
        // A self-closing wrapper has no children to loop over; the Read after this if moves past
        // it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops until the wrapper's end tag. Each item element becomes a new collection entry
          // that reads itself, and any other node goes to HandleUnexpectedXmlNode, which has to
          // move the reader forward because the loop has no other exit.
          for (; ; )
          {
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "ECUC-VALIDATION-CONDITION"))
            {
              ((IXmlFormat)this.EcucValidationConds.AddNew(null)).ReadFromXml(xmlReader);
              // Moves past the item just read, to the next child or to the wrapper's end tag.
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
              break;
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
            }
          }
        }
        // Moves past either the wrapper's end tag or the self-closing wrapper.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "ECUC-COND"))
      {
        // Creates the child through the factory and attaches it, then lets it read its own content
        // from the reader.
        this.EcucCond = this.CreateEcucCond();
        ((IXmlFormat)this.EcucCond).ReadFromXml(xmlReader);
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "LOWER-MULTIPLICITY"))
      {
        this.LowerMultiplicity = this.CreateLowerMultiplicity();
        ((IXmlFormat)this.LowerMultiplicity).ReadFromXml(xmlReader);
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "UPPER-MULTIPLICITY"))
      {
        this.UpperMultiplicity = this.CreateUpperMultiplicity();
        ((IXmlFormat)this.UpperMultiplicity).ReadFromXml(xmlReader);
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE"))
      {
        this.UpperMultiplicityInfinite = this.CreateUpperMultiplicityInfinite();
        ((IXmlFormat)this.UpperMultiplicityInfinite).ReadFromXml(xmlReader);
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "SCOPE"))
      {
        // An empty SCOPE element leaves Scope as it was.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
          EcucScopeEnum enumValue;
          // When the text does not parse as an EcucScopeEnum, TryParseEnum returns false and Scope
          // is not assigned; the reader is still advanced past the element.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out enumValue, this, "Scope"))
            this.Scope = enumValue;
        }
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION"))
      {
        this.ConfigurationClassAffection = this.CreateConfigurationClassAffection();
        ((IXmlFormat)this.ConfigurationClassAffection).ReadFromXml(xmlReader);
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Same loop shape as for the validation conditions, with
          // ECUC-IMPLEMENTATION-CONFIGURATION-CLASS items and this wrapper's end tag as the exit.
          for (; ; )
          {
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS"))
            {
              ((IXmlFormat)this.ImplementationConfigClasses.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
              break;
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLEMENTATION-CONFIG-CLASSES");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Same loop shape again, collecting ECUC-MULTIPLICITY-CONFIGURATION-CLASS items until
          // MULTIPLICITY-CONFIG-CLASSES closes.
          for (; ; )
          {
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "ECUC-MULTIPLICITY-CONFIGURATION-CLASS"))
            {
              ((IXmlFormat)this.MultiplicityConfigClasses.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES")
              break;
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MULTIPLICITY-CONFIG-CLASSES");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "ORIGIN"))
      {
        // For text elements, Read moves onto the content and CheckTextNode is given the reader at
        // that node. ReadContentAsString then consumes the text and stops at the end tag, which
        // the following Read passes.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
          // Origin is assigned without a facet check, while the text properties below go through
          // setters that report values failing the boolean facet check.
          this.Origin = xmlReader.ReadContentAsString();
        }
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "POST-BUILD-VARIANT-MULTIPLICITY"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-MULTIPLICITY");
          // A value that fails the boolean facet check is reported by the setter but still kept,
          // so reading never drops it.
          this.PostBuildVariantMultiplicity = xmlReader.ReadContentAsString();
        }
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "POST-BUILD-VARIANT-VALUE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-VALUE");
          this.PostBuildVariantValue = xmlReader.ReadContentAsString();
        }
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "REQUIRES-INDEX"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
          this.RequiresIndex = xmlReader.ReadContentAsString();
        }
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "VALUE-CONFIG-CLASSES"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Same loop shape, collecting ECUC-VALUE-CONFIGURATION-CLASS items until
          // VALUE-CONFIG-CLASSES closes.
          for (; ; )
          {
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "ECUC-VALUE-CONFIGURATION-CLASS"))
            {
              ((IXmlFormat)this.ValueConfigClasses.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VALUE-CONFIG-CLASSES")
              break;
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE-CONFIG-CLASSES");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "DERIVATION"))
      {
        // A DERIVATION element replaces any derivation already present with a fresh one before it
        // is read.
        this.Derivation = this.CreateDerivation();
        ((IXmlFormat)this.Derivation).ReadFromXml(xmlReader);
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "SYMBOLIC-NAME-VALUE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYMBOLIC-NAME-VALUE");
          this.SymbolicNameValue = xmlReader.ReadContentAsString();
        }
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "WITH-AUTO"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "WITH-AUTO");
          this.WithAuto = xmlReader.ReadContentAsString();
        }
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "DEFAULT-VALUE"))
      {
        // DEFAULT-VALUE, MAX and MIN each get a fresh object from their Create method, replacing
        // any existing one, before the content is read into it.
        this.DefaultValue = this.CreateDefaultValue();
        ((IXmlFormat)this.DefaultValue).ReadFromXml(xmlReader);
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "MAX"))
      {
        this.Max = this.CreateMax();
        ((IXmlFormat)this.Max).ReadFromXml(xmlReader);
        xmlReader.Read(); // read to next element
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        (xmlReader.LocalName == "MIN"))
      {
        this.Min = this.CreateMin();
        ((IXmlFormat)this.Min).ReadFromXml(xmlReader);
        // After the last optional element, the reader is left on whatever node follows, for the
        // caller to handle.
        xmlReader.Read(); // read to next element
      }
    }
  }
}
