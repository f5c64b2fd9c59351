using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A ParameterDataPrototype represents a formalized generic piece of information that is typically immutable by the application software layer, but mutable by measurement and calibration tools. ParameterDataPrototype is used in various contexts and the specific context gives the otherwise generic ParameterDataPrototype a dedicated semantics.
  /// </summary>
  public class ParameterDataPrototype : AutosarIdentifiableObject, IParameterDataPrototype
  {
    #region Fields

    private ISwDataDefProps _swDataDefProps;
    private IAutosarDataTypeObjectRef _typeTref;
    private IParameterDataPrototype_InitValue _initValue;
    private IVariationPoint _variationPoint;

    #endregion

    #region Constructors and Destructor

    /// <summary>
    /// Initializes a new instance of the ParameterDataPrototype class.
    /// </summary>
    public ParameterDataPrototype()
    {
    }

    /// <summary>
    /// Initializes a new instance of the ParameterDataPrototype class.
    /// </summary>
    /// <param name="parent">Parent object of the ParameterDataPrototype instance.</param>
    public ParameterDataPrototype(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the ParameterDataPrototype class.
    /// </summary>
    /// <param name="shortName">Short name of the ParameterDataPrototype.</param>
    public ParameterDataPrototype(string shortName) : base(shortName)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the <see cref="ISwDataDefProps" /> instance assigned to the ParameterDataPrototype.
    /// </summary>
    public ISwDataDefProps SwDataDefProps
    {
      get
      {
        return _swDataDefProps;
      }

      set
      {
        _swDataDefProps = value;
        // A null value clears the property. Otherwise the child is adopted by setting its parent.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the referenced IAutosarDataType object within the ParameterDataPrototype.
    /// </summary>
    public IAutosarDataTypeObjectRef TypeTref
    {
      get
      {
        // The reference is created on first read, so this getter never returns null. It is owned
        // by this object as its parent.
        if (_typeTref == null)
        {
          _typeTref = new AutosarDataTypeObjectRef(this);
        }
        return _typeTref;
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="IParameterDataPrototype_InitValue" /> instance assigned to the ParameterDataPrototype.
    /// </summary>
    public IParameterDataPrototype_InitValue InitValue
    {
      get
      {
        return _initValue;
      }

      set
      {
        // There is a single slot for the initial value. Setting it through any of the typed
        // properties below replaces whatever kind was stored before.
        _initValue = value;
        if (value != null)
        {
          // Adopting the value makes this object its parent. The previous value is not detached.
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="IApplicationAssocMapValueSpecification" /> instance assigned to the ParameterDataPrototype.
    /// </summary>
    public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
    {
      get
      {
        // Returns null when the stored initial value is of a different kind, even though InitValue
        // itself is set.
        return InitValue as IApplicationAssocMapValueSpecification;
      }

      set
      {
        // Setting null through any typed property clears InitValue, whatever kind it held before.
        InitValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="IApplicationRuleBasedValueSpecification" /> instance assigned to the ParameterDataPrototype.
    /// </summary>
    public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
    {
      get
      {
        return InitValue as IApplicationRuleBasedValueSpecification;
      }

      set
      {
        InitValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="IApplicationValueSpecification" /> instance assigned to the ParameterDataPrototype.
    /// </summary>
    public IApplicationValueSpecification ApplicationValueSpecification
    {
      get
      {
        return InitValue as IApplicationValueSpecification;
      }

      set
      {
        InitValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="IArrayValueSpecification" /> instance assigned to the ParameterDataPrototype.
    /// </summary>
    public IArrayValueSpecification ArrayValueSpecification
    {
      get
      {
        return InitValue as IArrayValueSpecification;
      }

      set
      {
        InitValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="ICompositeRuleBasedValueSpecification" /> instance assigned to the ParameterDataPrototype.
    /// </summary>
    public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
    {
      get
      {
        return InitValue as ICompositeRuleBasedValueSpecification;
      }

      set
      {
        InitValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="IConstantReference" /> instance assigned to the ParameterDataPrototype.
    /// </summary>
    public IConstantReference ConstantReference
    {
      get
      {
        return InitValue as IConstantReference;
      }

      set
      {
        InitValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="INotAvailableValueSpecification" /> instance assigned to the ParameterDataPrototype.
    /// </summary>
    public INotAvailableValueSpecification NotAvailableValueSpecification
    {
      get
      {
        return InitValue as INotAvailableValueSpecification;
      }

      set
      {
        InitValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="INumericalRuleBasedValueSpecification" /> instance assigned to the ParameterDataPrototype.
    /// </summary>
    public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
    {
      get
      {
        return InitValue as INumericalRuleBasedValueSpecification;
      }

      set
      {
        InitValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="INumericalValueSpecification" /> instance assigned to the ParameterDataPrototype.
    /// </summary>
    public INumericalValueSpecification NumericalValueSpecification
    {
      get
      {
        return InitValue as INumericalValueSpecification;
      }

      set
      {
        InitValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="IRecordValueSpecification" /> instance assigned to the ParameterDataPrototype.
    /// </summary>
    public IRecordValueSpecification RecordValueSpecification
    {
      get
      {
        return InitValue as IRecordValueSpecification;
      }

      set
      {
        InitValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="IReferenceValueSpecification" /> instance assigned to the ParameterDataPrototype.
    /// </summary>
    public IReferenceValueSpecification ReferenceValueSpecification
    {
      get
      {
        return InitValue as IReferenceValueSpecification;
      }

      set
      {
        InitValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="ITextValueSpecification" /> instance assigned to the ParameterDataPrototype.
    /// </summary>
    public ITextValueSpecification TextValueSpecification
    {
      get
      {
        return InitValue as ITextValueSpecification;
      }

      set
      {
        InitValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="IVariationPoint" /> instance assigned to the ParameterDataPrototype.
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
    /// Gets the <see cref="AutosarReferrableObject" /> having the given short name from the plain C array properties of the object.
    /// </summary>
    /// <param name="shortName">Short name of object</param>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject returnValue;
        // Owned children are searched in a fixed order, and the first non-null match wins. If a
        // short name occurs under several children, the one found earlier in this order is
        // returned.
        if (Desc != null)
        {
          returnValue = Desc[shortName];
          if (returnValue != null)
          {
            return returnValue;
          }
        }

        if (AdminData != null)
        {
          returnValue = AdminData[shortName];
          if (returnValue != null)
          {
            return returnValue;
          }
        }

        if (Introduction != null)
        {
          returnValue = Introduction[shortName];
          if (returnValue != null)
          {
            return returnValue;
          }
        }

        // Annotations is used without a null test, unlike the other members, so it is expected to
        // always be present.
        returnValue = Annotations[shortName];
        if (returnValue != null)
        {
          return returnValue;
        }

        if (SwDataDefProps != null)
        {
          returnValue = SwDataDefProps[shortName];
          if (returnValue != null)
          {
            return returnValue;
          }
        }

        if (InitValue != null)
        {
          returnValue = InitValue[shortName];
          if (returnValue != null)
          {
            return returnValue;
          }
        }

        if (VariationPoint != null)
        {
          returnValue = VariationPoint[shortName];
          if (returnValue != null)
          {
            return returnValue;
          }
        }

        // Returns null when no child has the name. TypeTref is not searched because it is a
        // reference, not an owned child.
        return null;
      }
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Creates an <see cref="ISwDataDefProps" /> instance and assigns the created instance to the ParameterDataPrototype.
    /// </summary>
    /// <returns>Created <see cref="ISwDataDefProps" /> instance.</returns>
    public ISwDataDefProps CreateSwDataDefProps()
    {
      // Any existing SwDataDefProps is replaced. The setter assigns the parent before the new
      // instance is returned.
      SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
      return SwDataDefProps;
    }

    /// <summary>
    /// Creates a new <see cref="IApplicationAssocMapValueSpecification" /> instance that is then assigned
    /// as the ParameterDataPrototype's "Init.Value" property.
    /// </summary>
    /// <returns>Created <see cref="IApplicationAssocMapValueSpecification" /> instance.</returns>
    public IApplicationAssocMapValueSpecification CreateInitValueAsApplicationAssocMapValueSpecification()
    {
      // This replaces any existing initial value, whatever its kind.
      var returnValue = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
      InitValue = returnValue;
      return returnValue;
    }

    /// <summary>
    /// Creates a new <see cref="IApplicationRuleBasedValueSpecification" /> instance that is then assigned
    /// as the ParameterDataPrototype's "Init.Value" property.
    /// </summary>
    /// <returns>Created <see cref="IApplicationRuleBasedValueSpecification" /> instance.</returns>
    public IApplicationRuleBasedValueSpecification CreateInitValueAsApplicationRuleBasedValueSpecification()
    {
      var returnValue = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
      InitValue = returnValue;
      return returnValue;
    }

    /// <summary>
    /// Creates a new <see cref="IApplicationValueSpecification" /> instance that is then assigned
    /// as the ParameterDataPrototype's "Init.Value" property.
    /// </summary>
    /// <returns>Created <see cref="IApplicationValueSpecification" /> instance.</returns>
    public IApplicationValueSpecification CreateInitValueAsApplicationValueSpecification()
    {
      var returnValue = V4xxMain.Factory.CreateApplicationValueSpecification();
      InitValue = returnValue;
      return returnValue;
    }

    /// <summary>
    /// Creates a new <see cref="IArrayValueSpecification" /> instance that is then assigned
    /// as the ParameterDataPrototype's "Init.Value" property.
    /// </summary>
    /// <returns>Created <see cref="IArrayValueSpecification" /> instance.</returns>
    public IArrayValueSpecification CreateInitValueAsArrayValueSpecification()
    {
      var returnValue = V4xxMain.Factory.CreateArrayValueSpecification();
      InitValue = returnValue;
      return returnValue;
    }

    /// <summary>
    /// Creates a new <see cref="ICompositeRuleBasedValueSpecification" /> instance that is then assigned
    /// as the ParameterDataPrototype's "Init.Value" property.
    /// </summary>
    /// <returns>Created <see cref="ICompositeRuleBasedValueSpecification" /> instance.</returns>
    public ICompositeRuleBasedValueSpecification CreateInitValueAsCompositeRuleBasedValueSpecification()
    {
      var returnValue = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
      InitValue = returnValue;
      return returnValue;
    }

    /// <summary>
    /// Creates a new <see cref="IConstantReference" /> instance that is then assigned
    /// as the ParameterDataPrototype's "Init.Value" property.
    /// </summary>
    /// <returns>Created <see cref="IConstantReference" /> instance.</returns>
    public IConstantReference CreateInitValueAsConstantReference()
    {
      var returnValue = V4xxMain.Factory.CreateConstantReference();
      InitValue = returnValue;
      return returnValue;
    }

    /// <summary>
    /// Creates a new <see cref="INotAvailableValueSpecification" /> instance that is then assigned
    /// as the ParameterDataPrototype's "Init.Value" property.
    /// </summary>
    /// <returns>Created <see cref="INotAvailableValueSpecification" /> instance.</returns>
    public INotAvailableValueSpecification CreateInitValueAsNotAvailableValueSpecification()
    {
      var returnValue = V4xxMain.Factory.CreateNotAvailableValueSpecification();
      InitValue = returnValue;
      return returnValue;
    }

    /// <summary>
    /// Creates a new <see cref="INumericalRuleBasedValueSpecification" /> instance that is then assigned
    /// as the ParameterDataPrototype's "Init.Value" property.
    /// </summary>
    /// <returns>Created <see cref="INumericalRuleBasedValueSpecification" /> instance.</returns>
    public INumericalRuleBasedValueSpecification CreateInitValueAsNumericalRuleBasedValueSpecification()
    {
      var returnValue = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
      InitValue = returnValue;
      return returnValue;
    }

    /// <summary>
    /// Creates a new <see cref="INumericalValueSpecification" /> instance that is then assigned
    /// as the ParameterDataPrototype's "Init.Value" property.
    /// </summary>
    /// <returns>Created <see cref="INumericalValueSpecification" /> instance.</returns>
    public INumericalValueSpecification CreateInitValueAsNumericalValueSpecification()
    {
      var returnValue = V4xxMain.Factory.CreateNumericalValueSpecification();
      InitValue = returnValue;
      return returnValue;
    }

    /// <summary>
    /// Creates a new <see cref="IRecordValueSpecification" /> instance that is then assigned
    /// as the ParameterDataPrototype's "Init.Value" property.
    /// </summary>
    /// <returns>Created <see cref="IRecordValueSpecification" /> instance.</returns>
    public IRecordValueSpecification CreateInitValueAsRecordValueSpecification()
    {
      var returnValue = V4xxMain.Factory.CreateRecordValueSpecification();
      InitValue = returnValue;
      return returnValue;
    }

    /// <summary>
    /// Creates a new <see cref="IReferenceValueSpecification" /> instance that is then assigned
    /// as the ParameterDataPrototype's "Init.Value" property.
    /// </summary>
    /// <returns>Created <see cref="IReferenceValueSpecification" /> instance.</returns>
    public IReferenceValueSpecification CreateInitValueAsReferenceValueSpecification()
    {
      var returnValue = V4xxMain.Factory.CreateReferenceValueSpecification();
      InitValue = returnValue;
      return returnValue;
    }

    /// <summary>
    /// Creates a new <see cref="ITextValueSpecification" /> instance that is then assigned
    /// as the ParameterDataPrototype's "Init.Value" property.
    /// </summary>
    /// <returns>Created <see cref="ITextValueSpecification" /> instance.</returns>
    public ITextValueSpecification CreateInitValueAsTextValueSpecification()
    {
      var returnValue = V4xxMain.Factory.CreateTextValueSpecification();
      InitValue = returnValue;
      return returnValue;
    }

    /// <summary>
    /// Creates an <see cref="IVariationPoint" /> instance and assigns the created instance to the ParameterDataPrototype.
    /// </summary>
    /// <returns>Created <see cref="IVariationPoint" /> instance.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced by the newly created one.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Accepts visitor object by calling Visit method and process child objects within visitor object if MaximumLevel.
    /// </summary>
    /// <param name="visitor">Visitor object</param>
    /// <param name="role">Role of visited object</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and everything below it is skipped entirely, and the visitor is not told
      // about it.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // The level is raised once for all children and lowered at the end. Children are visited
      // only while CurrentLevel <= MaxLevel, so with MaxLevel equal to the starting level plus 0
      // only this object itself is visited.
      visitor.CurrentLevel++;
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
        if (SwDataDefProps != null)
        {
          SwDataDefProps.AcceptVisitor(visitor, "SwDataDefProps");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // The TypeTref getter creates the reference if it is missing, so this test always passes
        // and visiting always creates a TypeTref.
        if (TypeTref != null)
        {
          TypeTref.AcceptVisitor(visitor, "TypeTref");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (InitValue != null)
        {
          InitValue.AcceptVisitor(visitor, "InitValue");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }

      // This must balance the increment above, or later siblings would be visited at the wrong
      // depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Meta information

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Initializes and gets the structure with meta information about the type and its members.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access and then cached for every instance. The build is not
        // guarded against two threads arriving at once.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ParameterDataPrototype));
          _typeDescriptor.XsdName = "PARAMETER-DATA-PROTOTYPE";
          _typeDescriptor.QualifiedName = "ParameterDataPrototype";
          _typeDescriptor.Description = "A ParameterDataPrototype represents a formalized generic piece of information that is typically immutable by the application software layer, but mutable by measurement and calibration tools. ParameterDataPrototype is used in various contexts and the specific context gives the otherwise generic ParameterDataPrototype a dedicated semantics.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IParameterDataPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Only the four members this type adds are listed here. The inherited members come
          // through BaseTypeDescriptor.
          _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
          _typeDescriptor.PropertyDescriptors.Add(IAutosarDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["TypeTref"]);
          _typeDescriptor.PropertyDescriptors.Add(IParameterDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["InitValue"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the meta information about the type and its members.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Returns the value of the specified property of the object.
    /// </summary>
    /// <param name="propertyName">Name of the property as it appears in the AUTOSAR XML meta model.</param>
    /// <param name="found">True, if the property was found; False, if the property was not found.</param>
    /// <returns>Property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are resolved first, so a name that the base class also handles never
      // reaches the members below.
      var returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return returnValue;
      }

      if (propertyName == "SwDataDefProps")
      {
        found = true;
        return SwDataDefProps;
      }

      if (propertyName == "TypeTref")
      {
        found = true;
        return TypeTref;
      }

      if (propertyName == "InitValue")
      {
        found = true;
        return InitValue;
      }

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }

      // found is set to false on a miss so the caller can tell an unknown name apart from a known
      // property whose value is null.
      found = false;
      return null;
    }

    /// <summary>
    /// Assigns a new value to the specified property of the object.
    /// </summary>
    /// <param name="propertyName">Name of the property as it appears in the AUTOSAR XML meta model.</param>
    /// <param name="value">New property value.</param>
    /// <returns>True, if the property was found; False, if the property was not found.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "SwDataDefProps")
      {
        // A value of the wrong type becomes null through the as cast, which clears the property
        // while still reporting it as found.
        SwDataDefProps = value as ISwDataDefProps;
        return true;
      }

      // TypeTref has no setter. A caller changes its target through the reference object itself,
      // so assigning this property by name is rejected.
      if (propertyName == "TypeTref")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ParameterDataPrototype.TypeTref' is readonly.");
      }

      if (propertyName == "InitValue")
      {
        InitValue = value as IParameterDataPrototype_InitValue;
        return true;
      }

      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }

      return false;
    }

    /// <summary>
    /// Deletes the object pointed to by <c>objectToBeDeleted</c>.
    /// </summary>
    /// <param name="objectToBeDeleted">Object to be deleted.</param>
    /// <exception cref="System.ArgumentOutOfRangeException">The object to be deleted is not a child of the given parent.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before the match is searched, the target clears its own children with DeleteChild(null)
      // and is flagged IsDeleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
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

      if (objectToBeDeleted == null || SwDataDefProps == objectToBeDeleted)
      {
        SwDataDefProps = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || InitValue == objectToBeDeleted)
      {
        InitValue = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }

      // A non-null object that is none of the direct children ends here. By then it has already
      // been marked deleted and its own children cleared.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region XML read/write

    /// <summary>
    /// Writes the child elements as XML.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter to use for writing.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements go first, and the remaining children follow in the same order that
      // ReadElementsFromXml expects them.
      base.WriteElementsAsXml(xmlWriter);
      if (SwDataDefProps != null)
      {
        xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
        SwDataDefProps.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // SwDataDefProps
      }

      // TypeTref is always non-null because of its lazy getter. An empty TargetPath is what marks
      // an unset reference, so no empty TYPE-TREF element is written.
      if (TypeTref != null && !string.IsNullOrEmpty(TypeTref.TargetPath))
      {
        xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.ArNamespaceUrl);
        TypeTref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // TypeTref
      }

      // The typed element name inside INIT-VALUE is chosen from the concrete class of InitValue. A
      // value whose class is none of these concrete types yields an empty INIT-VALUE wrapper.
      if (InitValue != null)
      {
        xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        if (InitValue is ApplicationAssocMapValueSpecification)
        {
          {
            xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            InitValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // ApplicationAssocMapValueSpecification
          }
        }
        if (InitValue is ApplicationRuleBasedValueSpecification)
        {
          {
            xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            InitValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // ApplicationRuleBasedValueSpecification
          }
        }
        if (InitValue is ApplicationValueSpecification)
        {
          {
            xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            InitValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // ApplicationValueSpecification
          }
        }
        if (InitValue is ArrayValueSpecification)
        {
          {
            xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            InitValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // ArrayValueSpecification
          }
        }
        if (InitValue is CompositeRuleBasedValueSpecification)
        {
          {
            xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            InitValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // CompositeRuleBasedValueSpecification
          }
        }
        if (InitValue is ConstantReference)
        {
          {
            xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
            InitValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // ConstantReference
          }
        }
        if (InitValue is NotAvailableValueSpecification)
        {
          {
            xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            InitValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // NotAvailableValueSpecification
          }
        }
        if (InitValue is NumericalRuleBasedValueSpecification)
        {
          {
            xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            InitValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // NumericalRuleBasedValueSpecification
          }
        }
        if (InitValue is NumericalValueSpecification)
        {
          {
            xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            InitValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // NumericalValueSpecification
          }
        }
        if (InitValue is RecordValueSpecification)
        {
          {
            xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            InitValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // RecordValueSpecification
          }
        }
        if (InitValue is ReferenceValueSpecification)
        {
          {
            xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            InitValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // ReferenceValueSpecification
          }
        }
        if (InitValue is TextValueSpecification)
        {
          {
            xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            InitValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // TextValueSpecification
          }
        }
        xmlWriter.WriteEndElement(); // InitValue
      }

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // VariationPoint
      }
    }

    /// <summary>
    /// Reads the child elements from the XML, assuming the reader is positioned on the first child element.
    /// </summary>
    /// <param name="xmlReader">XmlReader to use for reading.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class reads the inherited children first, leaving the reader on the first element
      // that belongs to this type.
      base.ReadElementsFromXml(xmlReader);
      // Child elements are matched in the fixed order SW-DATA-DEF-PROPS, TYPE-TREF, INIT-VALUE,
      // VARIATION-POINT, and each is checked only once. An element that is out of this order is
      // not picked up by this method.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
      {
        SwDataDefProps = CreateSwDataDefProps();
        ((IXmlFormat)SwDataDefProps).ReadFromXml(xmlReader);
        // Reading advances past the end of the child element so that the next name check sees the
        // following sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF")
      {
        ((IXmlFormat)TypeTref).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // INIT-VALUE is a wrapper around exactly one typed value element. An empty <INIT-VALUE/> is
      // stepped over and leaves InitValue unchanged.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Each branch is a separate if, not an else-if, so after one typed element is consumed
          // the next check sees the following node. If two value elements appear in a row, the
          // later one replaces the earlier because they share the single InitValue slot.
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
          {
            // The CreateInitValueAs method already stores the new instance as InitValue and sets
            // its parent. Assigning it again here is harmless, but the value must exist before
            // ReadFromXml fills it.
            InitValue = CreateInitValueAsApplicationAssocMapValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsApplicationRuleBasedValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsApplicationValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsArrayValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsCompositeRuleBasedValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
          {
            InitValue = CreateInitValueAsConstantReference();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsNotAvailableValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsNumericalRuleBasedValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsNumericalValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsRecordValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsReferenceValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsTextValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // After the typed branches the reader must sit on the closing INIT-VALUE tag. Anything
          // else, such as an unknown value kind or a second value element, goes to
          // HandleUnexpectedXmlNode instead of being read.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INIT-VALUE")
          {
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INIT-VALUE");
          }
        }
        // This read moves past either the empty INIT-VALUE element or its end tag, so the next
        // sibling check starts on the following node.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
