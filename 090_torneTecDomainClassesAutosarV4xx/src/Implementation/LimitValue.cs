using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.ComponentModel;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region class LimitValue

  /// <summary>
  ///   This class represents the ability to express a numerical limit. Note that this is in fact a NumericalVariationPoint but has the additional attribute intervalType.
  /// </summary>
  public class LimitValue : LimitValueSimpleObject, ILimitValue
  {
    #region Constructors/Initializer

    /// <summary>
    ///   Default constructor (for serialization purposes only).
    /// </summary>
    public LimitValue() {}

    /// <summary>
    ///   Constructor.
    /// </summary>
    /// <param name="parent">The parent of the object to be created.</param>
    public LimitValue(IAutosarObjectBase parent) : base(parent) {}

    #endregion

    #region Properties

    #region LimitValue.IntervalType

    private IntervalTypeEnum _intervalType;

    /// <summary>
    ///   Gets or sets the value of IntervalType. Tells which side of the interval the limits are added. 
    /// </summary>
    public IntervalTypeEnum IntervalType
    {
      get
      {
        if (!_hasIntervalType)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'LimitValue.IntervalType' failed. A value must be assigned first.");
        }
        return _intervalType;
      }
      set
      {
        _intervalType = value;
        // Assignment marks IntervalType as present; CompareTo treats an unset type as CLOSED.
        HasIntervalType = true;
      }
    }

    private bool _hasIntervalType;

    /// <summary>
    ///   Returns true if 'IntervalType' has already been set, otherwise false.
    /// </summary>
    public bool HasIntervalType
    {
      get { return _hasIntervalType; }
      set { _hasIntervalType = value; }
    }

    #endregion


    #endregion


    #region Methods

    /// <summary>
    ///   Accepts a visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role for this accept call.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
    }

    #endregion


    #region Type descriptor implementation

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>Gets a descriptor for this type.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(LimitValue));

          #region Basic attributes of this type

          _typeDescriptor.XsdName = "LIMIT-VALUE";
          _typeDescriptor.QualifiedName = "Limit";
          _typeDescriptor.Description = "This class represents the ability to express a numerical limit. Note that this is in fact a NumericalVariationPoint but has the additional attribute intervalType.";
          // Marked as primitive, so its content is the plain text in the base class's Value rather
          // than child elements.
          _typeDescriptor.IsPrimitive = true;
          _typeDescriptor.BaseTypeDescriptor = LimitValueSimpleObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          #endregion

          #region Interface implementations

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILimitValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILimitValueSimpleObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          #endregion

          #region Defined properties

          _typeDescriptor.PropertyDescriptors.Add(ILimitValueHelper.TypeDescriptor.PropertyDescriptors["IntervalType"]);

          #endregion
        }
        return _typeDescriptor;
      }
    }

    /// <summary>Gets a descriptor for this type.</summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion


    #region IObjectWithGenericProperties/IAutosarProxy implementation

    /// <summary>
    ///   Gets the value of the given property.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Determines whether the object has a property of the given name.</param>
    /// <returns>The property of the object.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Filter out the standard .NET Type and NULL values.
      object o = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return o;
      }

      #region Handling of property IntervalType

      if (propertyName == "IntervalType")
      {
        found = true;
        if (HasIntervalType)
        {
          return IntervalType;
        }
        return null;
      }

      #endregion


      #region Handling of unknown names

      found = false;
      return null;

      #endregion
    }

    /// <summary>
    ///   Sets the value of the given property.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new value of the property.</param>
    /// <returns>Indicates weather the given property has been found at all.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      #region Handling of property IntervalType

      if (propertyName == "IntervalType")
      {
        if (value == null)
        {
          HasIntervalType = false;
        }
        else
        {
          IntervalType = (IntervalTypeEnum)value;
        }
        return true;
      }

      #endregion


      return false;
    }

    #endregion


    #region XML serialization

    /// <summary>
    ///   Writes the attributes as XML for this object.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // Call the base method to serialize inherited attributes first.
      base.WriteAttributesAsXml(xmlWriter);

      // Serialize attribute 'IntervalType'
      if (HasIntervalType)
      {
        xmlWriter.WriteStartAttribute("INTERVAL-TYPE");
        xmlWriter.WriteString(IntervalType.ToString());
        xmlWriter.WriteEndAttribute();
      }
    }


    /// <summary>
    ///   Reads the attributes as XML for this object.
    /// </summary>
    /// <param name="xmlReader">The XmlReader.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);


      // Deserialize attribute "IntervalType"
      if (xmlReader.LocalName == "INTERVAL-TYPE")
      {
        IntervalTypeEnum tempEnum;
        if (XmlFormatUtilities.TryParseEnum<IntervalTypeEnum>(xmlReader.ReadContentAsString(), out tempEnum, this, "IntervalType"))
        {
          IntervalType = tempEnum;
        }
        return;
      }
    }

    #endregion


    /// <summary>
    ///   Gets or sets the value of the limit as a number.
    /// </summary>
    public double ValueAsDouble
    {
      get
      {
        if (HasIntervalType && IntervalType == IntervalTypeEnum.INFINITE)
        {
          // An INFINITE limit returns -Infinity when Value is negative, otherwise +Infinity.
          if (!string.IsNullOrEmpty(Value) && Value.TrimStart().StartsWith("-"))
          {
            return double.NegativeInfinity;
          }
          return double.PositiveInfinity;
        }

        double result;

        // A failed parse is ignored and yields 0.0, so a non-numeric or empty Value reads as zero.
        DomainClassHelpers.TryParseDouble(Value, out result);

        return result;
      }
      set
      {
        Value = DomainClassHelpers.Float64ToString(value);
      }
    }

    /// <summary>
    /// Compares this instance with a specified <see cref="T:System.Object"/> and indicates whether this instance precedes, 
    /// follows, or appears in the same position in the sort order as the specified <see cref="T:System.Object"/>.
    /// </summary>
    /// <param name="obj">The other instance..</param>
    /// <returns>
    ///
    /// A 32-bit signed integer value less than zero indicates that this instance precedes the specified reference value. 
    /// Zero indicates that this instance occurs in the same position in the sort order as the specified reference value.
    /// A 32-bit signed integer value greater than zero indicates that this instance follows the specified reference value.
    /// </returns>
    public override int CompareTo(object obj)
    {
      ILimitValue otherLimit = obj as ILimitValue;

      if (otherLimit == null)
      {
        if (obj == null)
        {
          return 1;
        }

        return base.CompareTo(obj);
      }

      IntervalTypeEnum type1 = IntervalTypeEnum.CLOSED;
      IntervalTypeEnum type2 = IntervalTypeEnum.CLOSED;

      if (HasIntervalType)
      {
        type1 = IntervalType;
      }

      if (otherLimit.HasIntervalType)
      {
        type2 = otherLimit.IntervalType;
      }

      // Infinite sorts after finite, whatever the side; two infinite limits go on to the value
      // checks below.
      if (type1 == IntervalTypeEnum.INFINITE &&
          type2 != IntervalTypeEnum.INFINITE)
      {
        return 1;
      }
      else if (type1 != IntervalTypeEnum.INFINITE &&
               type2 == IntervalTypeEnum.INFINITE)
      {
        return -1;
      }

      // Identical non-empty text with different types is settled here by the upper-bound rule:
      // open before closed, so 5) precedes 5].
      if (!string.IsNullOrEmpty(Value) &&
          !string.IsNullOrEmpty(((ILimitValueSimpleObject)otherLimit).Value) &&
          Value == ((ILimitValueSimpleObject)otherLimit).Value &&
          type1 != type2)
      {
        if (type1 == IntervalTypeEnum.OPEN)
        {
          return -1;
        }

        return 1;
      }

      double doubleValue1;
      double doubleValue2;

      bool is1Double = DomainClassHelpers.TryParseDouble(Value,
                                                         out doubleValue1);

      bool is2Double = DomainClassHelpers.TryParseDouble(((ILimitValueSimpleObject)otherLimit).Value,
                                                         out doubleValue2);
      if (is1Double && is2Double)
      {
        if (doubleValue1 == doubleValue2)
        {
          // Equal numbers with the same interval type fall through to the string comparison, so
          // "5" and "5.0" are still ordered by their text.
          if (type1 != type2)
          {
            if (type1 == IntervalTypeEnum.OPEN)
            {
              return -1;
            }

            return 1;
          }
        }
        else
        {
          return doubleValue1.CompareTo(doubleValue2);
        }

      }

      // Reached for non-numeric values and for numerically equal ones; the string order decides
      // before the base comparison is used as the last tie-break.
      int strComp = string.Compare(Value, ((ILimitValueSimpleObject)otherLimit).Value,
                                   FoundationMain.StringComparisonMode);

      if (strComp != 0)
        return strComp;

      return base.CompareTo(obj);
    }
  }

  #endregion
}
