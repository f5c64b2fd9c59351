using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// 	<para>AUTOSAR Meta-Model class 'EcucUriReferenceDef'.</para>
  /// 	<para>Definition of reference with a destination that is specified via a destinationUri. With such a reference it is possible to define a reference to a EcucContainerDef in a different module independent from the concrete definition of the target container.</para>
  /// 	<para>This class implements access to all attributes defined for this AUTOSAR class. It also implements access to the inherited attributes.</para>
  /// </summary>
  public class EcucUriReferenceDef : AutosarIdentifiableObject, 
                                     IEcucAbstractReferenceDef, IEcucUriReferenceDef, IEcucParamConfContainerDef_Reference, IEcucDestinationUriPolicy_Reference
  {
    #region Public constructors

    /// <summary>
    /// 	<para>Default constructor.</para>
    /// </summary>
    public EcucUriReferenceDef()
    {
    }

    /// <summary>
    /// 	<para>Creates a new object and sets its Parent property to the specified parent object.</para>
    /// </summary>
    /// <param name="parent">
    /// 	<para>The parent object.</para>
    /// </param>
    public EcucUriReferenceDef(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// 	<para>Creates a new object and sets its ShortName property.</para>
    /// </summary>
    /// <param name="shortName">
    /// 	<para>The short name of the new object.</para>
    /// </param>
    public EcucUriReferenceDef(string shortName) : base(shortName)
    {
    }

    #endregion

    #region Data element RelatedTraceItemRef

    private ITraceableObjectRef _relatedTraceItemRef;

    /// <summary>
    ///   <para>Gets the value of aggregation property 'RelatedTraceItemRef'.</para>
    /// </summary>
    /// <remarks>
    /// 	<para>This object has been implicitly created the first time you accessed the property.</para>
    /// </remarks>
    public ITraceableObjectRef RelatedTraceItemRef
    {
      get 
      { 
        // The reference is created on first access and never set back to null. Callers and the
        // writer must test its target path, not null, to tell whether it is in use.
        if (_relatedTraceItemRef == null)
        {
          _relatedTraceItemRef = new TraceableObjectRef(this);
        }

        return _relatedTraceItemRef; 
      }
    }

    #endregion

    #region Data element EcucValidationConds

    private IEcucValidationConditionCollection _ecucValidationConds;

    /// <summary>
    ///   <para>Gets the collection 'EcucValidationConds'.</para>
    /// </summary>
    public IEcucValidationConditionCollection EcucValidationConds
    {
      get 
      {
        // The collection is created on the first read. Count checks in the visitor, writer and
        // indexer therefore allocate it even when it stays empty.
        if (_ecucValidationConds == null)
        {
          _ecucValidationConds = new EcucValidationConditionCollection(this);
        }

        return _ecucValidationConds; 
      }
    }

    #endregion

    #region Data element EcucCond

    private IEcucConditionSpecification _ecucCond;

    /// <summary>
    ///   <para>Gets or sets the value of aggregation property 'EcucCond'.</para>
    /// </summary>
    public IEcucConditionSpecification EcucCond
    {
      get { return _ecucCond; }

      set
      {
        _ecucCond = value;
        // Null only detaches the field. The previous child keeps its ParentElement pointing here,
        // because nothing resets it.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    ///   <para>Creates an object of type 'EcucConditionSpecification' and sets the property 'EcucCond' ('aggr') to the new object.</para>
    /// </summary>
    /// <returns>
    ///   <para>The created object.</para>
    /// </returns>
    public IEcucConditionSpecification CreateEcucCond()
    {
      // This replaces any existing EcucCond. The old object is dropped without being marked as
      // deleted.
      EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
      return EcucCond;
    }

    #endregion

    #region Data element LowerMultiplicity

    private IPositiveIntegerValueVariationPoint _lowerMultiplicity;

    /// <summary>
    ///   <para>Gets or sets the value of aggregation property 'LowerMultiplicity'.</para>
    /// </summary>
    public IPositiveIntegerValueVariationPoint LowerMultiplicity
    {
      get { return _lowerMultiplicity; }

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
    ///   <para>Creates an object of type 'PositiveIntegerValueVariationPoint' and sets the property 'LowerMultiplicity' ('aggr') to the new object.</para>
    /// </summary>
    /// <returns>
    ///   <para>The created object.</para>
    /// </returns>
    public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
    {
      // This replaces any existing LowerMultiplicity. The setter reparents the new object to this
      // instance.
      LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
      return LowerMultiplicity;
    }

    #endregion

    #region Data element UpperMultiplicity

    private IPositiveIntegerValueVariationPoint _upperMultiplicity;

    /// <summary>
    ///   <para>Gets or sets the value of aggregation property 'UpperMultiplicity'.</para>
    /// </summary>
    public IPositiveIntegerValueVariationPoint UpperMultiplicity
    {
      get { return _upperMultiplicity; }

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
    ///   <para>Creates an object of type 'PositiveIntegerValueVariationPoint' and sets the property 'UpperMultiplicity' ('aggr') to the new object.</para>
    /// </summary>
    /// <returns>
    ///   <para>The created object.</para>
    /// </returns>
    public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
    {
      UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
      return UpperMultiplicity;
    }

    #endregion

    #region Data element UpperMultiplicityInfinite

    private IBooleanValueVariationPoint _upperMultiplicityInfinite;

    /// <summary>
    ///   <para>Gets or sets the value of aggregation property 'UpperMultiplicityInfinite'.</para>
    /// </summary>
    public IBooleanValueVariationPoint UpperMultiplicityInfinite
    {
      get { return _upperMultiplicityInfinite; }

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
    ///   <para>Creates an object of type 'BooleanValueVariationPoint' and sets the property 'UpperMultiplicityInfinite' ('aggr') to the new object.</para>
    /// </summary>
    /// <returns>
    ///   <para>The created object.</para>
    /// </returns>
    public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
    {
      UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return UpperMultiplicityInfinite;
    }

    #endregion

    #region Data element Scope

    private EcucScopeEnum _scope;
    private bool _hasScope;

    /// <summary>
    ///   <para>Gets or sets the value of attribute 'Scope'.</para>
    /// </summary>
    /// <exception cref="AutosarPropertyValueNotSetException">
    /// 	<para>In getter: Getter for optional property 'EcucUriReferenceDef.Scope' failed. A value must be assigned first.</para>
    /// </exception>
    public EcucScopeEnum Scope
    {
      get
      {
        // Reading an unassigned Scope throws, so generic code has to check HasScope first, as
        // GetPropertyValue and the writer do.
        if (!HasScope)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucUriReferenceDef.Scope' failed. A value must be assigned first.");
        }

        return _scope;
      }

      set
      {
        _scope = value;
        HasScope = true;
      }
    }

    /// <summary>
    ///   <para>Gets whether or not property 'Scope' has already been assigned.</para>
    /// </summary>
    /// <value>
    /// 	<see langword="true" />, if the property has already been assigned; otherwise, <see langword="false" />.
    /// </value>
    /// <remarks>
    /// 	<para>If you do not want to assign a value to the optional property, set
    /// 		<see cref="HasScope" /> to <see langword="false" />.</para>
    /// </remarks>
    public bool HasScope
    {
      get { return _hasScope; }
      // Setting this to false unassigns Scope without clearing the stored value. Setting it to
      // true without assigning Scope exposes the enum default.
      set { _hasScope = value; }
    }

    #endregion

    #region Data element ConfigurationClassAffection

    private IEcucConfigurationClassAffection _configurationClassAffection;

    /// <summary>
    ///   <para>Gets or sets the value of aggregation property 'ConfigurationClassAffection'.</para>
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
    ///   <para>Creates an object of type 'EcucConfigurationClassAffection' and sets the property 'ConfigurationClassAffection' ('aggr') to the new object.</para>
    /// </summary>
    /// <returns>
    ///   <para>The created object.</para>
    /// </returns>
    public IEcucConfigurationClassAffection CreateConfigurationClassAffection()
    {
      ConfigurationClassAffection = V4xxMain.Factory.CreateEcucConfigurationClassAffection();
      return ConfigurationClassAffection;
    }

    #endregion

    #region Data element ImplementationConfigClasses

    private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;

    /// <summary>
    ///   <para>Gets the collection 'ImplementationConfigClasses'.</para>
    /// </summary>
    public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
    {
      get 
      {
        if (_implementationConfigClasses == null)
        {
          _implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
        }

        return _implementationConfigClasses; 
      }
    }

    #endregion

    #region Data element MultiplicityConfigClasses

    private IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses;

    /// <summary>
    ///   <para>Gets the collection 'MultiplicityConfigClasses'.</para>
    /// </summary>
    public IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
    {
      get 
      {
        if (_multiplicityConfigClasses == null)
        {
          _multiplicityConfigClasses = new EcucMultiplicityConfigurationClassCollection(this);
        }

        return _multiplicityConfigClasses; 
      }
    }

    #endregion

    #region Data element Origin

    private string _origin;

    /// <summary>
    ///   <para>Gets or sets the value of attribute 'Origin'.</para>
    /// </summary>
    public string Origin
    {
      get { return _origin; }
      set { _origin = value; }
    }

    #endregion

    #region Data element PostBuildVariantMultiplicity

    private string _postBuildVariantMultiplicity;

    /// <summary>
    ///   <para>Gets or sets the value of attribute 'PostBuildVariantMultiplicity'.</para>
    /// </summary>
    public string PostBuildVariantMultiplicity
    {
      get { return _postBuildVariantMultiplicity; }

      set 
      {
        // The check only reports through the validator. The value below is stored whether or not
        // it passes, so invalid text can still reach the XML output.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, @"PostBuildVariantMultiplicity", value, null));
        }

        _postBuildVariantMultiplicity = value; 
      }
    }

    #endregion

    #region Data element PostBuildVariantValue

    private string _postBuildVariantValue;

    /// <summary>
    ///   <para>Gets or sets the value of attribute 'PostBuildVariantValue'.</para>
    /// </summary>
    public string PostBuildVariantValue
    {
      get { return _postBuildVariantValue; }

      set 
      {
        // This is reported rather than rejected, as for PostBuildVariantMultiplicity. The string
        // is kept as given.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, @"PostBuildVariantValue", value, null));
        }

        _postBuildVariantValue = value; 
      }
    }

    #endregion

    #region Data element RequiresIndex

    private string _requiresIndex;

    /// <summary>
    ///   <para>Gets or sets the value of attribute 'RequiresIndex'.</para>
    /// </summary>
    public string RequiresIndex
    {
      get { return _requiresIndex; }

      set 
      {
        // This is reported rather than rejected. The raw string is stored and written back
        // unchanged.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, @"RequiresIndex", value, null));
        }

        _requiresIndex = value; 
      }
    }

    #endregion

    #region Data element ValueConfigClasses

    private IEcucValueConfigurationClassCollection _valueConfigClasses;

    /// <summary>
    ///   <para>Gets the collection 'ValueConfigClasses'.</para>
    /// </summary>
    public IEcucValueConfigurationClassCollection ValueConfigClasses
    {
      get 
      {
        if (_valueConfigClasses == null)
        {
          _valueConfigClasses = new EcucValueConfigurationClassCollection(this);
        }

        return _valueConfigClasses; 
      }
    }

    #endregion

    #region Data element WithAuto

    private string _withAuto;

    /// <summary>
    ///   <para>Gets or sets the value of attribute 'WithAuto'.</para>
    /// </summary>
    public string WithAuto
    {
      get { return _withAuto; }

      set 
      {
        // This is reported rather than rejected. The raw string is stored and written back
        // unchanged.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, @"WithAuto", value, null));
        }

        _withAuto = value; 
      }
    }

    #endregion

    #region Data element RequiresSymbolicNameValue

    private string _requiresSymbolicNameValue;

    /// <summary>
    ///   <para>Gets or sets the value of attribute 'RequiresSymbolicNameValue'.</para>
    /// </summary>
    public string RequiresSymbolicNameValue
    {
      get { return _requiresSymbolicNameValue; }

      set 
      {
        // This is reported rather than rejected. The raw string is stored and written back
        // unchanged.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, @"RequiresSymbolicNameValue", value, null));
        }

        _requiresSymbolicNameValue = value; 
      }
    }

    #endregion

    #region Data element DestinationUriRef

    private IEcucDestinationUriDefObjectRef _destinationUriRef;

    /// <summary>
    ///   <para>Gets the value of aggregation property 'DestinationUriRef'.</para>
    /// </summary>
    /// <remarks>
    /// 	<para>This object has been implicitly created the first time you accessed the property.</para>
    /// </remarks>
    public IEcucDestinationUriDefObjectRef DestinationUriRef
    {
      get 
      { 
        if (_destinationUriRef == null)
        {
          _destinationUriRef = new EcucDestinationUriDefObjectRef(this);
        }

        return _destinationUriRef; 
      }
    }

    #endregion

    #region Implementation of IAutosarObject

    /// <summary>
    ///   <para>Gets an AUTOSAR element (referrable object) that is child of this instance and has the specified short name.</para>
    /// </summary>
    /// <param name="shortName">
    ///   <para>The short name of the element to be returned.</para>
    /// </param>
    /// <returns>
    ///   <para>The element with the specified short name or <see langword="null" />, if an element with the specified short name does not exist.</para>
    /// </returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Sources are searched in a fixed order and the first match wins. A short name found in
      // EcucValidationConds hides one of the same name under Desc or later.
      get
      {
        IAutosarReferrableObject element;

        // Search in all sequences of element unions
        element = EcucValidationConds[shortName];
        if (element != null)
        {
          return element;
        }
        if (this.Desc != null)
        {
          element = ((IAutosarObject)this.Desc)[shortName];
          if (element != null)
          {
            return element;
          }
        }
        if (this.AdminData != null)
        {
          element = ((IAutosarObject)this.AdminData)[shortName];
          if (element != null)
          {
            return element;
          }
        }
        if (this.Introduction != null)
        {
          element = ((IAutosarObject)this.Introduction)[shortName];
          if (element != null)
          {
            return element;
          }
        }
        element = this.Annotations[shortName];
        if (element != null)
        {
          return element;
        }
        if (this.EcucCond != null)
        {
          element = ((IAutosarObject)this.EcucCond)[shortName];
          if (element != null)
          {
            return element;
          }
        }

        // Children in LowerMultiplicity, UpperMultiplicity, the configuration-class collections
        // and the references are not searched, so their names give null here.
        return null;
      }
    }

    /// <summary>
    ///   <para>Accepts a visitor.</para>
    /// </summary>
    /// <param name="visitor">
    /// 	<para>The visitor to be accepted.</para>
    /// </param>
    /// <param name="role">
    /// 	<para>The 'role' this element plays in its parent object. This argument is necessary to identify the element's child role if the element is a member of a collection.</para>
    /// </param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and their whole subtree are skipped, so visitors see the model as if the
      // deletion had already been applied.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);

      // The level goes up once for all children and comes down once at the end. An early return
      // between these two lines would leave the visitor one level too deep for every later
      // sibling.
      visitor.CurrentLevel++;
      // Every child is guarded by the same level check. With MaxLevel equal to the parent's level,
      // only this object itself is visited and no child is.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ShortNameFragments.Count > 0)
        {
          // Visit all child short name fragments
          ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.LongName != null)
        {
          // Visit child long name
          ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Desc != null)
        {
          // Visit child desc
          ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
        {
          // Visit child admin data
          ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Introduction != null)
        {
          // Visit child introduction
          ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Annotations.Count > 0)
        {
          // Visit all child annotations
          ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // This test is always true because the getter creates the reference on first access.
        // Visiting therefore materializes an empty RelatedTraceItemRef on every object it reaches.
        if (this.RelatedTraceItemRef != null)
        {
          // Visit child RelatedTraceItemRef
          ((IAutosarObjectBase)this.RelatedTraceItemRef).AcceptVisitor(visitor, "RelatedTraceItemRef");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.EcucValidationConds.Count > 0)
        {
          // Visit all child ecucValidationConds
          ((IAutosarObjectBase)this.EcucValidationConds).AcceptVisitor(visitor, "EcucValidationConds");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.EcucCond != null)
        {
          // Visit child EcucCond
          ((IAutosarObjectBase)this.EcucCond).AcceptVisitor(visitor, "EcucCond");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.LowerMultiplicity != null)
        {
          // Visit child LowerMultiplicity
          ((IAutosarObjectBase)this.LowerMultiplicity).AcceptVisitor(visitor, "LowerMultiplicity");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.UpperMultiplicity != null)
        {
          // Visit child UpperMultiplicity
          ((IAutosarObjectBase)this.UpperMultiplicity).AcceptVisitor(visitor, "UpperMultiplicity");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.UpperMultiplicityInfinite != null)
        {
          // Visit child UpperMultiplicityInfinite
          ((IAutosarObjectBase)this.UpperMultiplicityInfinite).AcceptVisitor(visitor, "UpperMultiplicityInfinite");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ConfigurationClassAffection != null)
        {
          // Visit child configurationClassAffection
          ((IAutosarObjectBase)this.ConfigurationClassAffection).AcceptVisitor(visitor, "ConfigurationClassAffection");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ImplementationConfigClasses.Count > 0)
        {
          // Visit all child implementationConfigClasses
          ((IAutosarObjectBase)this.ImplementationConfigClasses).AcceptVisitor(visitor, "ImplementationConfigClasses");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.MultiplicityConfigClasses.Count > 0)
        {
          // Visit all child multiplicityConfigClasses
          ((IAutosarObjectBase)this.MultiplicityConfigClasses).AcceptVisitor(visitor, "MultiplicityConfigClasses");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ValueConfigClasses.Count > 0)
        {
          // Visit all child valueConfigClasses
          ((IAutosarObjectBase)this.ValueConfigClasses).AcceptVisitor(visitor, "ValueConfigClasses");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // This test is always true because the getter creates the reference on demand, so
        // DestinationUriRef is always visited, even with an empty target path.
        if (this.DestinationUriRef != null)
        {
          // Visit child destinationUriRef
          ((IAutosarObjectBase)this.DestinationUriRef).AcceptVisitor(visitor, "DestinationUriRef");
        }
      }

      // This matches the increment above. The visitor's level is back at the caller's value when
      // this method returns.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Meta-model type information

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    ///   <para>Gets the 'type descriptor' for this class, bound to type 'EcucUriReferenceDef'.</para>
    /// </summary>
    /// <value>
    ///   <para>The type descriptor.</para>
    /// </value>
    /// <remarks>
    /// 	<para>The type descriptor contains type information about this AUTOSAR meta-model class.</para>
    /// </remarks>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // This is built once on first use and cached in a static field. Instances share it.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(EcucUriReferenceDef));

          _typeDescriptor.XsdName = @"ECUC-URI-REFERENCE-DEF";
          _typeDescriptor.QualifiedName = @"EcucUriReferenceDef";
          _typeDescriptor.Description = @"Definition of reference with a destination that is specified via a destinationUri. With such a reference it is possible to define a reference to a EcucContainerDef in a different module independent from the concrete definition of the target container.";
          // Linking to the base descriptor lets lookups go on to inherited properties and types.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucUriReferenceDefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractInternalReferenceDefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractReferenceDefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // The order of these entries matches the sequence used by WriteElementsAsXml and
          // ReadElementsFromXml.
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
          _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractReferenceDefHelper.TypeDescriptor.PropertyDescriptors["WithAuto"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractInternalReferenceDefHelper.TypeDescriptor.PropertyDescriptors["RequiresSymbolicNameValue"]);
          // A property name missing from a helper's descriptor makes the indexer fail here, during
          // first access, rather than at startup.
          _typeDescriptor.PropertyDescriptors.Add(IEcucUriReferenceDefHelper.TypeDescriptor.PropertyDescriptors["DestinationUriRef"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    ///   <para>Gets the type descriptor that describes this instance's type.</para>
    /// </summary>
    /// <returns>
    ///   <para>The type descriptor.</para>
    /// </returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Property access

    /// <summary>
    ///   <para>Gets the value for a property of this class.</para>
    /// </summary>
    /// <param name="propertyName">
    ///   <para>The property's name. Data element properties use UpperCamelCase. Reference properties use lowerCamelCase.</para>
    /// </param>
    /// <param name="found">
    ///   <para>Indicates whether a property with the specified name exists (<see langword="true" />) or not (<see langword="false" />).</para>
    /// </param>
    /// <returns>
    ///   <para>The property's value, or <see langword="null" />.</para>
    /// </returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Try the base class
      object value = base.GetPropertyValue(propertyName, ref found);
      // The base class is consulted first, so a property it already exposes shadows a case of the
      // same name below.
      if (found)
      {
        return value;
      }

      // Names are case-sensitive and must match the switch labels exactly, for example "Scope" and
      // not "scope".
      switch (propertyName)
      {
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
          // When no value is assigned this returns null instead of calling Scope, whose getter
          // would throw. SetPropertyValue treats null as unset, so the pair round-trips.
          return this.HasScope ? (object)this.Scope : null;
        case "ConfigurationClassAffection":
          found = true;
          return this.ConfigurationClassAffection;
        case "ImplementationConfigClasses":
          found = true;
          return this.ImplementationConfigClasses;
        case "MultiplicityConfigClasses":
          found = true;
          return this.MultiplicityConfigClasses;
        case "Origin":
          found = true;
          return this.Origin;
        case "PostBuildVariantMultiplicity":
          found = true;
          return this.PostBuildVariantMultiplicity;
        case "PostBuildVariantValue":
          found = true;
          return this.PostBuildVariantValue;
        case "RequiresIndex":
          found = true;
          return this.RequiresIndex;
        case "ValueConfigClasses":
          found = true;
          return this.ValueConfigClasses;
        case "WithAuto":
          found = true;
          return this.WithAuto;
        case "RequiresSymbolicNameValue":
          found = true;
          return this.RequiresSymbolicNameValue;
        case "DestinationUriRef":
          found = true;
          return this.DestinationUriRef;
      }

      // The flag is reset explicitly so callers can tell an unknown name apart from a known
      // property whose value is null.
      found = false;
      return null;
    }

    /// <summary>
    ///   <para>Sets the value of a property of this class.</para>
    /// </summary>
    /// <param name="propertyName">
    ///   <para>The name of the property to be set.</para>
    /// </param>
    /// <param name="value">
    ///   <para>The value of the property to be set.</para>
    /// </param>
    /// <returns>
    ///   <para>
    /// 		<see langword="true" />, if the property with the specified name exists; otherwise,
    /// 		<see langword="false" />.</para>
    /// </returns>
    /// <exception cref="AutosarArgumentOutOfRangeException">
    ///   <para>The property to be set is a readonly object reference property.</para>
    /// </exception>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Try the base class
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        // EcucDefinitionElement
        case "RelatedTraceItemRef":
          // References are reached through the auto-created getter and edited in place. Replacing
          // the object through this path is refused with an exception.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucUriReferenceDef.RelatedTraceItemRef' is readonly.");
        // EcucDefinitionElement
        case "EcucValidationConds":
          ((ICollection<IEcucValidationCondition>)this.EcucValidationConds).Clear();
          foreach (IEcucValidationCondition child in (value as IEnumerable<IEcucValidationCondition>))
          {
            // Each item is added one by one, so the collection's own Add rules, such as parent
            // assignment, apply to every child.
            this.EcucValidationConds.Add(child);
          }
          break;
        // EcucDefinitionElement
        case "EcucCond":
          this.EcucCond = value as IEcucConditionSpecification;
          break;
        // EcucDefinitionElement
        case "LowerMultiplicity":
          this.LowerMultiplicity = value as IPositiveIntegerValueVariationPoint;
          break;
        // EcucDefinitionElement
        case "UpperMultiplicity":
          this.UpperMultiplicity = value as IPositiveIntegerValueVariationPoint;
          break;
        // EcucDefinitionElement
        case "UpperMultiplicityInfinite":
          this.UpperMultiplicityInfinite = value as IBooleanValueVariationPoint;
          break;
        // EcucDefinitionElement
        case "Scope":
          // Null clears the flag but leaves the old enum value in the field. It stays hidden
          // because every read checks HasScope first.
          if (value == null)
          {
            this.HasScope = false;
          }
          else
          {
            // A non-null value must be an EcucScopeEnum, or a boxed value the cast accepts. A
            // string or another type throws InvalidCastException.
            this.Scope = (EcucScopeEnum)value;
          }
          break;
        // EcucCommonAttributes
        case "ConfigurationClassAffection":
          this.ConfigurationClassAffection = value as IEcucConfigurationClassAffection;
          break;
        // EcucCommonAttributes
        case "ImplementationConfigClasses":
          ((ICollection<IEcucImplementationConfigurationClass>)this.ImplementationConfigClasses).Clear();
          foreach (IEcucImplementationConfigurationClass child in (value as IEnumerable<IEcucImplementationConfigurationClass>))
          {
            this.ImplementationConfigClasses.Add(child);
          }
          break;
        // EcucCommonAttributes
        case "MultiplicityConfigClasses":
          ((ICollection<IEcucMultiplicityConfigurationClass>)this.MultiplicityConfigClasses).Clear();
          foreach (IEcucMultiplicityConfigurationClass child in (value as IEnumerable<IEcucMultiplicityConfigurationClass>))
          {
            this.MultiplicityConfigClasses.Add(child);
          }
          break;
        // EcucCommonAttributes
        case "Origin":
          this.Origin = value as string;
          break;
        // EcucCommonAttributes
        case "PostBuildVariantMultiplicity":
          this.PostBuildVariantMultiplicity = value as string;
          break;
        // EcucCommonAttributes
        case "PostBuildVariantValue":
          this.PostBuildVariantValue = value as string;
          break;
        // EcucCommonAttributes
        case "RequiresIndex":
          this.RequiresIndex = value as string;
          break;
        // EcucCommonAttributes
        case "ValueConfigClasses":
          ((ICollection<IEcucValueConfigurationClass>)this.ValueConfigClasses).Clear();
          foreach (IEcucValueConfigurationClass child in (value as IEnumerable<IEcucValueConfigurationClass>))
          {
            this.ValueConfigClasses.Add(child);
          }
          break;
        // EcucAbstractReferenceDef
        case "WithAuto":
          this.WithAuto = value as string;
          break;
        // EcucAbstractInternalReferenceDef
        case "RequiresSymbolicNameValue":
          this.RequiresSymbolicNameValue = value as string;
          break;
        // EcucUriReferenceDef
        case "DestinationUriRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucUriReferenceDef.DestinationUriRef' is readonly.");
        // Returning false lets derived classes or callers try the name elsewhere. Only a name
        // unknown to both the base class and this class reaches here.
        default:
          return false;
      }

      // Every handled name except the two readonly references returns true, even when the value
      // was of the wrong type and stored as null through "as".
      return true;
    }
    #endregion

    #region XML format


    /// <summary>
    ///   <para>Deletes the specified element from collection elements.</para>
    /// </summary>
    /// <param name="objectToBeDeleted">
    ///   <para>The object to be deleted from collection elements.</para>
    /// </param>
    /// <remarks>
    /// 	<para>This method can be used to revert the effect of "AddNew" methods (e.g. <see cref="AutosarReferenceCollection`1.AddNew()" />).</para>
    /// </remarks>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before the child is located, it first clears its own children (DeleteChild(null)) and is
      // flagged as deleted. This happens even if the search below later finds nothing and throws.
      if (objectToBeDeleted != null)
      {
        // Passing null asks the child to clear everything beneath it. Because every branch below
        // also matches null, this recursion empties the whole subtree of the child.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Child In ShortNameFragments
      if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
        // A null argument deletes every child: each branch below runs for it, and only the last one returns.
        if (objectToBeDeleted != null) return;
      }

      // Child LongName
      if ((objectToBeDeleted == null) || (ReferenceEquals(this.LongName, objectToBeDeleted)))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }

      // Child Desc
      if ((objectToBeDeleted == null) || (ReferenceEquals(this.Desc, objectToBeDeleted)))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }

      // Child AdminData
      if ((objectToBeDeleted == null) || (ReferenceEquals(this.AdminData, objectToBeDeleted)))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }

      // Child Introduction
      if ((objectToBeDeleted == null) || (ReferenceEquals(this.Introduction, objectToBeDeleted)))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }

      // Child In Annotations
      if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      // Child In EcucValidationConds
      if ((objectToBeDeleted == null) || (this.EcucValidationConds.Contains(objectToBeDeleted as IEcucValidationCondition)))
      {
        ((IAutosarObjectBase)this.EcucValidationConds).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      // Child EcucCond
      if ((objectToBeDeleted == null) || (ReferenceEquals(this.EcucCond, objectToBeDeleted)))
      {
        this.EcucCond = null;
        if (objectToBeDeleted != null) return;
      }

      // Child LowerMultiplicity
      if ((objectToBeDeleted == null) || (ReferenceEquals(this.LowerMultiplicity, objectToBeDeleted)))
      {
        this.LowerMultiplicity = null;
        if (objectToBeDeleted != null) return;
      }

      // Child UpperMultiplicity
      if ((objectToBeDeleted == null) || (ReferenceEquals(this.UpperMultiplicity, objectToBeDeleted)))
      {
        this.UpperMultiplicity = null;
        if (objectToBeDeleted != null) return;
      }

      // Child UpperMultiplicityInfinite
      if ((objectToBeDeleted == null) || (ReferenceEquals(this.UpperMultiplicityInfinite, objectToBeDeleted)))
      {
        this.UpperMultiplicityInfinite = null;
        if (objectToBeDeleted != null) return;
      }

      // Child ConfigurationClassAffection
      if ((objectToBeDeleted == null) || (ReferenceEquals(this.ConfigurationClassAffection, objectToBeDeleted)))
      {
        this.ConfigurationClassAffection = null;
        if (objectToBeDeleted != null) return;
      }

      // Child In ImplementationConfigClasses
      if ((objectToBeDeleted == null) || (this.ImplementationConfigClasses.Contains(objectToBeDeleted as IEcucImplementationConfigurationClass)))
      {
        ((IAutosarObjectBase)this.ImplementationConfigClasses).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      // Child In MultiplicityConfigClasses
      if ((objectToBeDeleted == null) || (this.MultiplicityConfigClasses.Contains(objectToBeDeleted as IEcucMultiplicityConfigurationClass)))
      {
        ((IAutosarObjectBase)this.MultiplicityConfigClasses).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      // Child In ValueConfigClasses
      if ((objectToBeDeleted == null) || (this.ValueConfigClasses.Contains(objectToBeDeleted as IEcucValueConfigurationClass)))
      {
        ((IAutosarObjectBase)this.ValueConfigClasses).DeleteChild(objectToBeDeleted);
        return;
      }
      // This is reached only for a non-null object that matches no single-valued child and no
      // collection. Deleting the same object twice lands here, because the first call already
      // removed it.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    ///   <para>Writes all child elements of this AUTOSAR element into the 'AUTOSAR XML schema' format.</para>
    /// </summary>
    /// <param name="xmlWriter">
    /// 	<para>The XML writer to be used for output.</para>
    /// </param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Write XML representation of the base classes
      base.WriteElementsAsXml(xmlWriter);

      // Write child element relatedTraceItemRef, if available
      if ((this.RelatedTraceItemRef != null) && (!string.IsNullOrEmpty(((IAutosarObjectRef)this.RelatedTraceItemRef).TargetPath)))
      {
        xmlWriter.WriteStartElement("RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.RelatedTraceItemRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Write child element ecucValidationConds, if available
      if (this.EcucValidationConds.Count > 0)
      {
        xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);
        // The loop casts each item to the concrete EcucValidationCondition class. An item of
        // another class that implements the interface throws InvalidCastException partway through
        // writing.
        foreach (EcucValidationCondition child in this.EcucValidationConds)
        {
          xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
          child.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      // Write child element ecucCond, if available
      if (this.EcucCond != null)
      {
        xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.EcucCond).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Write child element lowerMultiplicity, if available
      if (this.LowerMultiplicity != null)
      {
        xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.LowerMultiplicity).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Write child element upperMultiplicity, if available
      if (this.UpperMultiplicity != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.UpperMultiplicity).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Write child element upperMultiplicityInfinite, if available
      if (this.UpperMultiplicityInfinite != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.UpperMultiplicityInfinite).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Write XML attribute scope
      if (this.HasScope)
      {
        xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
        // This writes the enum member name, which TryParseEnum in ReadElementsFromXml must be able
        // to map back for a round trip.
        xmlWriter.WriteString(this.Scope.ToString());
        xmlWriter.WriteEndElement();
      }

      // Write child element configurationClassAffection, if available
      if (this.ConfigurationClassAffection != null)
      {
        xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.ConfigurationClassAffection).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Write child element implementationConfigClasses, if available
      if (this.ImplementationConfigClasses.Count > 0)
      {
        xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (EcucImplementationConfigurationClass child in this.ImplementationConfigClasses)
        {
          xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
          child.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      // Write child element multiplicityConfigClasses, if available
      if (this.MultiplicityConfigClasses.Count > 0)
      {
        xmlWriter.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (EcucMultiplicityConfigurationClass child in this.MultiplicityConfigClasses)
        {
          xmlWriter.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
          child.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      // Write child attribute origin, if available
      if (_origin != null)
      {
        xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Origin);
        xmlWriter.WriteEndElement();
      }

      // Write child attribute postBuildVariantMultiplicity, if available
      if (_postBuildVariantMultiplicity != null)
      {
        xmlWriter.WriteStartElement("POST-BUILD-VARIANT-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.PostBuildVariantMultiplicity);
        xmlWriter.WriteEndElement();
      }

      // Write child attribute postBuildVariantValue, if available
      if (_postBuildVariantValue != null)
      {
        xmlWriter.WriteStartElement("POST-BUILD-VARIANT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.PostBuildVariantValue);
        xmlWriter.WriteEndElement();
      }

      // Write child attribute requiresIndex, if available
      if (_requiresIndex != null)
      {
        xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.RequiresIndex);
        xmlWriter.WriteEndElement();
      }

      // Write child element valueConfigClasses, if available
      if (this.ValueConfigClasses.Count > 0)
      {
        xmlWriter.WriteStartElement("VALUE-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (EcucValueConfigurationClass child in this.ValueConfigClasses)
        {
          xmlWriter.WriteStartElement("ECUC-VALUE-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
          child.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      // Write child attribute withAuto, if available
      if (_withAuto != null)
      {
        xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.WithAuto);
        xmlWriter.WriteEndElement();
      }

      // Write child attribute requiresSymbolicNameValue, if available
      if (_requiresSymbolicNameValue != null)
      {
        xmlWriter.WriteStartElement("REQUIRES-SYMBOLIC-NAME-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.RequiresSymbolicNameValue);
        xmlWriter.WriteEndElement();
      }

      // Write child element destinationUriRef, if available
      if ((this.DestinationUriRef != null) && (!string.IsNullOrEmpty(((IAutosarObjectRef)this.DestinationUriRef).TargetPath)))
      {
        xmlWriter.WriteStartElement("DESTINATION-URI-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.DestinationUriRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

    }

    /// <summary>
    ///   <para>Reads all child elements of this AUTOSAR element from the 'AUTOSAR XML schema' format.</para>
    /// </summary>
    /// <param name="xmlReader">
    /// 	<para>The XML reader to be used for input.</para>
    /// </param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Read XML representation of the base classes
      base.ReadElementsFromXml(xmlReader);

      // Read child element relatedTraceItemRef
      if ((xmlReader.LocalName == "RELATED-TRACE-ITEM-REF") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        ((IXmlFormat)((IXmlFormat)this.RelatedTraceItemRef)).ReadFromXml(xmlReader);
        // The reference reader leaves the cursor on the element itself, and this Read steps past
        // it. Without it, the next block would see the same node again.
        xmlReader.Read(); // Move to next element, since source element is an empty element
      }

      // Read child element ecucValidationConds
      if ((xmlReader.LocalName == "ECUC-VALIDATION-CONDS") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        // For an empty element such as <ECUC-VALIDATION-CONDS/>, no child loop runs and the
        // collection keeps its prior content.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The loop ends only at the matching end tag. Any other node goes to
          // HandleUnexpectedXmlNode, which has to advance or throw to avoid spinning forever.
          while (true) // Sequence of child elements
          {
            if ((xmlReader.LocalName == "ECUC-VALIDATION-CONDITION") && (xmlReader.NodeType == XmlNodeType.Element))
            {
              ((IXmlFormat)this.EcucValidationConds.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.LocalName == "ECUC-VALIDATION-CONDS") && (xmlReader.NodeType == XmlNodeType.EndElement))
            {
              break; // End loop, if last child element has been read.
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
            }
          }
        }

        // This consumes either the empty element or the end tag where the loop stopped. Both cases
        // need exactly one Read.
        xmlReader.Read(); // Move to next element. This is outside the if block to support empty elements.
      }

      // Read child element ecucCond
      if ((xmlReader.LocalName == "ECUC-COND") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        // CreateEcucCond already assigns the property, so this assignment repeats it with the same
        // object. Any previous EcucCond is replaced.
        this.EcucCond = this.CreateEcucCond();
        ((IXmlFormat)((IXmlFormat)this.EcucCond)).ReadFromXml(xmlReader);
        xmlReader.Read(); // Move to next element, since source element is an empty element
      }

      // Read child element lowerMultiplicity
      if ((xmlReader.LocalName == "LOWER-MULTIPLICITY") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        this.LowerMultiplicity = this.CreateLowerMultiplicity();
        ((IXmlFormat)((IXmlFormat)this.LowerMultiplicity)).ReadFromXml(xmlReader);
        xmlReader.Read(); // Move to next element, since source element is an empty element
      }

      // Read child element upperMultiplicity
      if ((xmlReader.LocalName == "UPPER-MULTIPLICITY") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        this.UpperMultiplicity = this.CreateUpperMultiplicity();
        ((IXmlFormat)((IXmlFormat)this.UpperMultiplicity)).ReadFromXml(xmlReader);
        xmlReader.Read(); // Move to next element, since source element is an empty element
      }

      // Read child element upperMultiplicityInfinite
      if ((xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        this.UpperMultiplicityInfinite = this.CreateUpperMultiplicityInfinite();
        ((IXmlFormat)((IXmlFormat)this.UpperMultiplicityInfinite)).ReadFromXml(xmlReader);
        xmlReader.Read(); // Move to next element, since source element is an empty element
      }

      // Read XML attribute scope
      if ((xmlReader.LocalName == "SCOPE") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The content must be a text node. CheckTextNode reports anything else against "SCOPE"
          // before parsing.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
          EcucScopeEnum parsedValue;
          // If the name is not recognized, Scope is left as it was and HasScope is unchanged, so a
          // failed parse on a fresh object reads back as unset.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out parsedValue, this, "Scope"))
          {
            this.Scope = parsedValue;
          }
        }

        // This consumes the end tag after ReadContentAsString, or the element itself when it is
        // empty. In the empty case Scope is not assigned.
        xmlReader.Read(); // Move to next element. This is outside the if block to support empty elements.
      }

      // Read child element configurationClassAffection
      if ((xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        this.ConfigurationClassAffection = this.CreateConfigurationClassAffection();
        ((IXmlFormat)((IXmlFormat)this.ConfigurationClassAffection)).ReadFromXml(xmlReader);
        xmlReader.Read(); // Move to next element, since source element is an empty element
      }

      // Read child element implementationConfigClasses
      if ((xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true) // Sequence of child elements
          {
            if ((xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS") && (xmlReader.NodeType == XmlNodeType.Element))
            {
              ((IXmlFormat)this.ImplementationConfigClasses.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES") && (xmlReader.NodeType == XmlNodeType.EndElement))
            {
              break; // End loop, if last child element has been read.
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLEMENTATION-CONFIG-CLASSES");
            }
          }
        }

        xmlReader.Read(); // Move to next element. This is outside the if block to support empty elements.
      }

      // Read child element multiplicityConfigClasses
      if ((xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true) // Sequence of child elements
          {
            if ((xmlReader.LocalName == "ECUC-MULTIPLICITY-CONFIGURATION-CLASS") && (xmlReader.NodeType == XmlNodeType.Element))
            {
              ((IXmlFormat)this.MultiplicityConfigClasses.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES") && (xmlReader.NodeType == XmlNodeType.EndElement))
            {
              break; // End loop, if last child element has been read.
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MULTIPLICITY-CONFIG-CLASSES");
            }
          }
        }

        xmlReader.Read(); // Move to next element. This is outside the if block to support empty elements.
      }

      // Read child element origin
      if ((xmlReader.LocalName == "ORIGIN") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
          // An element with content assigns the string. An empty element leaves Origin as it was,
          // so it does not come back as "" after a round trip.
          this.Origin = xmlReader.ReadContentAsString();
        }

        xmlReader.Read(); // Move to next element. This is outside the if block to support empty elements.
      }

      // Read child element postBuildVariantMultiplicity
      if ((xmlReader.LocalName == "POST-BUILD-VARIANT-MULTIPLICITY") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-MULTIPLICITY");
          // This assigns through the property setter, so a value failing the boolean facet check
          // is reported to the validator while reading and still kept.
          this.PostBuildVariantMultiplicity = xmlReader.ReadContentAsString();
        }

        xmlReader.Read(); // Move to next element. This is outside the if block to support empty elements.
      }

      // Read child element postBuildVariantValue
      if ((xmlReader.LocalName == "POST-BUILD-VARIANT-VALUE") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-VALUE");
          this.PostBuildVariantValue = xmlReader.ReadContentAsString();
        }

        xmlReader.Read(); // Move to next element. This is outside the if block to support empty elements.
      }

      // Read child element requiresIndex
      if ((xmlReader.LocalName == "REQUIRES-INDEX") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
          this.RequiresIndex = xmlReader.ReadContentAsString();
        }

        xmlReader.Read(); // Move to next element. This is outside the if block to support empty elements.
      }

      // Read child element valueConfigClasses
      if ((xmlReader.LocalName == "VALUE-CONFIG-CLASSES") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true) // Sequence of child elements
          {
            if ((xmlReader.LocalName == "ECUC-VALUE-CONFIGURATION-CLASS") && (xmlReader.NodeType == XmlNodeType.Element))
            {
              ((IXmlFormat)this.ValueConfigClasses.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.LocalName == "VALUE-CONFIG-CLASSES") && (xmlReader.NodeType == XmlNodeType.EndElement))
            {
              break; // End loop, if last child element has been read.
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE-CONFIG-CLASSES");
            }
          }
        }

        xmlReader.Read(); // Move to next element. This is outside the if block to support empty elements.
      }

      // Read child element withAuto
      if ((xmlReader.LocalName == "WITH-AUTO") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "WITH-AUTO");
          this.WithAuto = xmlReader.ReadContentAsString();
        }

        xmlReader.Read(); // Move to next element. This is outside the if block to support empty elements.
      }

      // Read child element requiresSymbolicNameValue
      if ((xmlReader.LocalName == "REQUIRES-SYMBOLIC-NAME-VALUE") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-SYMBOLIC-NAME-VALUE");
          this.RequiresSymbolicNameValue = xmlReader.ReadContentAsString();
        }

        xmlReader.Read(); // Move to next element. This is outside the if block to support empty elements.
      }

      // Read child element destinationUriRef
      if ((xmlReader.LocalName == "DESTINATION-URI-REF") && (xmlReader.NodeType == XmlNodeType.Element))
      {
        ((IXmlFormat)((IXmlFormat)this.DestinationUriRef)).ReadFromXml(xmlReader);
        xmlReader.Read(); // Move to next element, since source element is an empty element
      }

    }
    #endregion
  }
}
