/*
 * Holds the SOME/IP serialization settings of one AUTOSAR model element and moves them between the
 * object model, a generic name-based property interface and AUTOSAR XML. Most settings are kept as
 * raw strings: their setters run a facet check and report a failure to the shared validator, but
 * store the value either way. The two enum settings pair a value field with a Has flag, and their
 * getters throw until a value is assigned. GetPropertyValue and SetPropertyValue let the base
 * class answer first and then map each name onto these properties. WriteElementsAsXml and
 * ReadElementsFromXml handle the elements in one fixed order after the base class's elements, so
 * reading expects that same order.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IElementList = System.Collections.Generic.IList<object>;
using IStringList = System.Collections.Generic.IList<string>;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///  SOME/IP serialization properties.
  /// </summary>
  public class ApSomeipTransformationProps : AutosarIdentifiableObject, IApSomeipTransformationProps
  {
    #region protected members

    /// <summary>
    /// The numeric and boolean settings are held as the exact text given, not as parsed numbers.
    /// Null means "not set", and the XML writer omits that element.
    /// </summary>
    string _alignment;
    /// <summary>
    /// An enum field cannot be null, so _hasByteOrder records whether _byteOrder holds a real
    /// value; the two fields are kept in step through the ByteOrder setter.
    /// </summary>
    ByteOrderEnum _byteOrder;
    bool _hasByteOrder;
    string _implementsLegacyStringSerialization;
    string _isDynamicLengthFieldSize;
    SomeipTransformerSessionHandlingEnum _sessionHandling;
    bool _hasSessionHandling;
    string _sizeOfArrayLengthField;
    string _sizeOfStringLengthField;
    string _sizeOfStructLengthField;
    string _sizeOfUnionLengthField;
    string _sizeOfUnionTypeSelectorField;
    string _stringEncoding;
    /// <summary>
    /// Shared by all instances and built lazily on first access of TypeDescriptor; it stays null
    /// until then.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;

    #endregion protected members

    #region Constructors and Destructor

    /// <summary>
    /// Constructor for the class ApSomeipTransformationProps.
    /// </summary>
    public ApSomeipTransformationProps()
      : base()
    { }

    /// <summary>
    /// Constructor for the class ApSomeipTransformationProps.
    /// An object is created in the scope of a parent object.
    /// </summary>
    public ApSomeipTransformationProps(IAutosarObjectBase parent)
      : base(parent)
    { }

    /// <summary>
    /// Constructor for the class ApSomeipTransformationProps.
    /// An object with the specified name is created within a global scope.
    /// </summary>
    public ApSomeipTransformationProps(string shortName)
      : base(shortName)
    { }

    #endregion Constructors and Destructor

    #region Public Properties

    /// <summary>
    ///  optional alignment for primitive data elements used for padding inside structs
    ///  the unit is octets, possible values are 1,2,4,8 
    /// </summary>
    public string Alignment
    {
      get
      {
        return _alignment;
      }
      set
      {
        // A failed check only submits a pattern-constraint message tagged with this element's
        // path. The assignment below still runs, so a rejected string is kept and later written to
        // XML unchanged.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Alignment", value, null));
        }

        _alignment = value;
      }
    }
    /// <summary>
    ///   defines how to normalize and with which byte order integers shall be serialized
    /// </summary>
    public ByteOrderEnum ByteOrder
    {
      get
      {
        // Reading an unset optional enum throws instead of returning the default enum value.
        // Callers that must not throw test HasByteOrder first, as GetPropertyValue and
        // WriteElementsAsXml do.
        if (!HasByteOrder)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ApSomeipTransformationProps.ByteOrder' failed. A value must be assigned first.");
        }
        return _byteOrder;
      }
      set
      {
        _byteOrder = value;
        // Assigning any value, including the enum's default, marks the property as set. It is then
        // written to XML.
        HasByteOrder = true;
      }
    }
    /// <summary>
    /// Get/set status of optional property 'ByteOrder'.
    /// </summary>
    public bool HasByteOrder
    {
      get
      {
        return _hasByteOrder;
      }
      set
      {
        // Setting this to false only hides the stored value. _byteOrder is not reset, so setting
        // the flag back to true exposes the old value again.
        _hasByteOrder = value;
      }
    }

    /// <summary>
    ///  defines whether the serialization shall emulate the legacy behavior of the
    ///  string serialization where the length of strings after encodings is included
    ///  in the length field for strings.
    /// </summary>
    public string ImplementsLegacyStringSerialization
    {
      get
      {
        return _implementsLegacyStringSerialization;
      }
      set
      {
        // Boolean-valued settings are checked with the boolean facet check instead of the
        // positive-integer one. As with the other string settings, the text is stored even when
        // the check fails.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ImplementsLegacyStringSerialization", value, null));
        }

        _implementsLegacyStringSerialization = value;
      }
    }

    /// <summary>
    ///   Defines the handling of a dynamic length field, i.e. the field needed to reserve space for later update of the length.
    /// </summary>
    public string IsDynamicLengthFieldSize
    {
      get
      {
        return _isDynamicLengthFieldSize;
      }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "IsDynamicLengthFieldSize", value, null));
        }

        _isDynamicLengthFieldSize = value;
      }
    }
    /// <summary>
    ///  Selects the session handling to be used by the SOME/IP serializer/deserializer.
    /// </summary>
    public SomeipTransformerSessionHandlingEnum SessionHandling
    {
      get
      {
        // Same rule as ByteOrder: the getter throws AutosarPropertyValueNotSetException while
        // HasSessionHandling is false.
        if (!HasSessionHandling)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ApSomeipTransformationProps.SessionHandling' failed. A value must be assigned first.");
        }
        return _sessionHandling;
      }
      set
      {
        _sessionHandling = value;
        // The flag is raised through the property, so any assignment, whatever its enum value,
        // counts as set.
        HasSessionHandling = true;
      }
    }
    /// <summary>
    /// Get/set status of optional property 'SessionHandling'.
    /// </summary>
    public bool HasSessionHandling
    {
      get
      {
        return _hasSessionHandling;
      }
      set
      {
        _hasSessionHandling = value;
      }
    }

    /// <summary>
    ///  defines the size of a serialized array length field in bits (according to
    ///  PRS_SOMEIP_00207 - PRS_SOMEIP_00119)
    /// </summary>
    public string SizeOfArrayLengthField
    {
      get
      {
        return _sizeOfArrayLengthField;
      }
      set
      {
        // All five size settings use the same pattern: a positive-integer facet check, a validator
        // message on failure, then an unconditional store. A null value is passed to the check too
        // and then clears the setting.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SizeOfArrayLengthField", value, null));
        }

        _sizeOfArrayLengthField = value;
      }
    }

    /// <summary>
    ///  defines the size of a serialized string length field in bits (according to
    ///  PRS_SOMEIP_00207 - PRS_SOMEIP_00119)
    /// </summary>
    public string SizeOfStringLengthField
    {
      get
      {
        return _sizeOfStringLengthField;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SizeOfStringLengthField", value, null));
        }

        _sizeOfStringLengthField = value;
      }
    }

    /// <summary>
    ///  defines the size of a serialized struct/container length field in bits (according to
    ///  PRS_SOMEIP_00207 - PRS_SOMEIP_00119)
    /// </summary>
    public string SizeOfStructLengthField
    {
      get
      {
        return _sizeOfStructLengthField;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SizeOfStructLengthField", value, null));
        }

        _sizeOfStructLengthField = value;
      }
    }

    /// <summary>
    ///  defines the size of a serialized union length field in bits (according to
    ///  PRS_SOMEIP_00207 - PRS_SOMEIP_00119)
    /// </summary>
    public string SizeOfUnionLengthField
    {
      get
      {
        return _sizeOfUnionLengthField;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SizeOfUnionLengthField", value, null));
        }

        _sizeOfUnionLengthField = value;
      }
    }

    /// <summary>
    ///  defines the size of a serialized union type selector field in bits (according to
    ///  PRS_SOMEIP_00207 - PRS_SOMEIP_00119)
    /// </summary>
    public string SizeOfUnionTypeSelectorField
    {
      get
      {
        return _sizeOfUnionTypeSelectorField;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SizeOfUnionTypeSelectorField", value, null));
        }

        _sizeOfUnionTypeSelectorField = value;
      }
    }
    /// <summary>
    ///  defines the encoding for strings.
    /// </summary>
    public string StringEncoding
    {
      get
      {
        return _stringEncoding;
      }
      set
      {
        // StringEncoding is the only string setting without a facet check; any text, including
        // null, is stored as is.
        _stringEncoding = value;
      }
    }
    /// <summary>
    /// Element indexer using the short name as index. 
    /// Returns only direct child elements (no groups or sub packages).
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject element;
        // Children are searched in a fixed order: Desc, AdminData, Introduction, then Annotations.
        // The first non-null match is returned, so if two children share a short name, the earlier
        // one in this order wins. Null children are skipped.
        if (null != Desc)
        {
          element = Desc[shortName];
          if (null != element)
          {
            return element;
          }
        }
        if (null != AdminData)
        {
          element = AdminData[shortName];
          if (null != element)
          {
            return element;
          }
        }
        if (null != Introduction)
        {
          element = Introduction[shortName];
          if (null != element)
          {
            return element;
          }
        }
        // Annotations is consulted last and without a null test. If no child matches, the indexer
        // returns null rather than throwing.
        element = Annotations[shortName];
        if (null != element)
        {
          return element;
        }
        return null;
      }
    }

    #endregion Public Properties

    #region Public Methods

    /// <summary>
    /// Accepts a visitor of type <see cref="IVisitor"/> for traversing the object graph.
    /// </summary>
    /// <param name="visitor">
    /// A visitor of type <see cref="IVisitor"/>
    /// </param>
    /// <param name="role">
    /// The role this instance is referred from the parent object.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped entirely: the visitor is not called for it or for any of its
      // children.
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised after visiting this object, so children are compared against MaxLevel
      // at one level deeper. For example, with CurrentLevel 0 and MaxLevel 0, the level becomes 1
      // here and no child is visited.
      visitor.CurrentLevel++;
      // Each child is visited only when present (non-empty collection or non-null object). The
      // role string passed along names the slot the child occupies in this object.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && null != LongName)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && null != Desc)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && null != AdminData)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && null != Introduction)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      // Restores the level on the way out, so sibling objects visited next by the caller start
      // from the same depth.
      visitor.CurrentLevel--;
    }
    /// <summary>
    /// Gets a type descriptor that contains meta information about the class.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and then reused for all later calls through this property or
        // GetTypeDescriptor.
        if (_typeDescriptor == null)
        {

          // The descriptor is linked to its base via BaseTypeDescriptor below. It lists the
          // interfaces this class realizes and copies in the property descriptors of its own
          // settings.
          _typeDescriptor = new TypeDescriptor(typeof(ApSomeipTransformationProps));
          _typeDescriptor.XsdName = "AP-SOMEIP-TRANSFORMATION-PROPS";
          _typeDescriptor.QualifiedName = "ApSomeipTransformationProps";
          _typeDescriptor.Description = "SOME/IP serialization properties.";
          // Chaining to the base descriptor lets inherited properties be found through the base
          // rather than being repeated in this list.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApSomeipTransformationPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Each property descriptor is taken from the interface helper's descriptor by name, in
          // the same order the XML methods use. A name missing there would fail at this point.
          _typeDescriptor.PropertyDescriptors.Add(IApSomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["Alignment"]);
          _typeDescriptor.PropertyDescriptors.Add(IApSomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["ByteOrder"]);
          _typeDescriptor.PropertyDescriptors.Add(IApSomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["ImplementsLegacyStringSerialization"]);
          _typeDescriptor.PropertyDescriptors.Add(IApSomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["IsDynamicLengthFieldSize"]);
          _typeDescriptor.PropertyDescriptors.Add(IApSomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["SessionHandling"]);
          _typeDescriptor.PropertyDescriptors.Add(IApSomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["SizeOfArrayLengthField"]);
          _typeDescriptor.PropertyDescriptors.Add(IApSomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["SizeOfStringLengthField"]);
          _typeDescriptor.PropertyDescriptors.Add(IApSomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["SizeOfStructLengthField"]);
          _typeDescriptor.PropertyDescriptors.Add(IApSomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["SizeOfUnionLengthField"]);
          _typeDescriptor.PropertyDescriptors.Add(IApSomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["SizeOfUnionTypeSelectorField"]);
          _typeDescriptor.PropertyDescriptors.Add(IApSomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["StringEncoding"]);
        }
        return _typeDescriptor;
      }
    }
    /// <summary>
    /// Gets a type descriptor that contains meta information about the instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Instances report the shared static descriptor, so every instance returns the same object.
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a specified property. 
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">True if the property could be found. Otherwise false.</param>
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so inherited property names are resolved there and never
      // reach the checks below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      if (propertyName == "Alignment")
      {
        found = true;
        return this.Alignment;
      }
      if (propertyName == "ByteOrder")
      {
        found = true;
        // Returns null for an unset enum instead of calling the throwing getter. Otherwise the
        // value is returned boxed as ByteOrderEnum.
        if (HasByteOrder)
        {
          return this.ByteOrder;
        }
        else
        {
          return null;
        }
      }
      if (propertyName == "ImplementsLegacyStringSerialization")
      {
        found = true;
        // String settings are returned as stored; a null result means unset, and found is still
        // true.
        return this.ImplementsLegacyStringSerialization;
      }
      if (propertyName == "IsDynamicLengthFieldSize")
      {
        found = true;
        return this.IsDynamicLengthFieldSize;
      }
      if (propertyName == "SessionHandling")
      {
        found = true;
        if (HasSessionHandling)
        {
          return this.SessionHandling;
        }
        else
        {
          return null;
        }
      }
      if (propertyName == "SizeOfArrayLengthField")
      {
        found = true;
        return this.SizeOfArrayLengthField;
      }
      if (propertyName == "SizeOfStringLengthField")
      {
        found = true;
        return this.SizeOfStringLengthField;
      }
      if (propertyName == "SizeOfStructLengthField")
      {
        found = true;
        return this.SizeOfStructLengthField;
      }
      if (propertyName == "SizeOfUnionLengthField")
      {
        found = true;
        return this.SizeOfUnionLengthField;
      }
      if (propertyName == "SizeOfUnionTypeSelectorField")
      {
        found = true;
        return this.SizeOfUnionTypeSelectorField;
      }
      if (propertyName == "StringEncoding")
      {
        found = true;
        return this.StringEncoding;
      }
      // Unknown names report found = false with a null result, so callers can tell them apart from
      // a known property that holds null.
      found = false;
      return null;
    }
    /// <summary>
    /// Sets the value of a specified property.
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value to be set.</param>
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Inherited names are handled by the base, which returns true; only names the base rejects
      // are matched here.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "Alignment")
      {
        // The "as string" conversion turns any non-string value into null, which clears the
        // setting. It still runs the setter's facet check and reports true.
        this.Alignment = value as string;
        return true;
      }
      if (propertyName == "ByteOrder")
      {
        // Null is the way to unset an optional enum through this interface: it clears HasByteOrder
        // and leaves the stored enum value in place.
        if (value == null )
        {
          HasByteOrder = false;
          return true;
        }
        // A non-null value is unboxed by a cast, so a value of an unrelated type throws
        // InvalidCastException instead of returning false.
        this.ByteOrder = (ByteOrderEnum)value;
        return true;
      }
      if (propertyName == "ImplementsLegacyStringSerialization")
      {
        this.ImplementsLegacyStringSerialization = value as string;
        return true;
      }
      if (propertyName == "IsDynamicLengthFieldSize")
      {
        this.IsDynamicLengthFieldSize = value as string;
        return true;
      }
      if (propertyName == "SessionHandling")
      {
        if (value == null )
        {
          HasSessionHandling = false;
          return true;
        }
        // Same handling as ByteOrder: null clears HasSessionHandling, anything else is cast and
        // assigned, which marks it set.
        this.SessionHandling = (SomeipTransformerSessionHandlingEnum)value;
        return true;
      }
      if (propertyName == "SizeOfArrayLengthField")
      {
        this.SizeOfArrayLengthField = value as string;
        return true;
      }
      if (propertyName == "SizeOfStringLengthField")
      {
        this.SizeOfStringLengthField = value as string;
        return true;
      }
      if (propertyName == "SizeOfStructLengthField")
      {
        this.SizeOfStructLengthField = value as string;
        return true;
      }
      if (propertyName == "SizeOfUnionLengthField")
      {
        this.SizeOfUnionLengthField = value as string;
        return true;
      }
      if (propertyName == "SizeOfUnionTypeSelectorField")
      {
        this.SizeOfUnionTypeSelectorField = value as string;
        return true;
      }
      if (propertyName == "StringEncoding")
      {
        this.StringEncoding = value as string;
        return true;
      }
      // False signals that neither the base nor this class knows the name; nothing is changed.
      return false;
    }
    /// <summary>
    /// Deletes an aggregated child object from the container.
    /// </summary>
    /// <param name="objectToBeDeleted">The object that is to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before it is detached, the target empties its own subtree through DeleteChild(null) and is
      // flagged deleted. This way AcceptVisitor skips it from then on.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        // With a specific target, the method stops at the first slot that holds it.
        // ShortNameFragments is checked first, so an object found there is not looked for
        // elsewhere.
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
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        // This return runs in both modes. After a null argument it ends the sweep once Annotations
        // has been emptied.
        return;
      }
      // Reached only when a non-null object is in none of the slots above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    /// <summary>
    /// Returns the XML elements of this instance (not the attributes)
    /// to the specified XmlWriter object.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Base elements are written first. Their order relative to the elements below is the order
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);

      // String settings are tested on the backing field, so null values produce no element. An
      // empty string still produces an empty element.
      if (_alignment != null) 
      { 
        xmlWriter.WriteStartElement("ALIGNMENT", XmlFormatHelpers.ArNamespaceUrl); 
        xmlWriter.WriteString(this.Alignment); 
        xmlWriter.WriteEndElement(); 
      }

      // Enum settings are written only when their Has flag is true, which also keeps the throwing
      // getter from being reached.
      if (HasByteOrder) 
      { 
        xmlWriter.WriteStartElement("BYTE-ORDER", XmlFormatHelpers.ArNamespaceUrl); 
        // Enum member names map to XML values by turning underscores into hyphens. For example, a
        // member named A_B is written as "A-B"; the reader reverses this.
        xmlWriter.WriteString(this.ByteOrder.ToString().Replace("_", "-")); 
        xmlWriter.WriteEndElement(); 
      }

      if (_implementsLegacyStringSerialization != null) 
      { 
        xmlWriter.WriteStartElement("IMPLEMENTS-LEGACY-STRING-SERIALIZATION", XmlFormatHelpers.ArNamespaceUrl); 
        xmlWriter.WriteString(this.ImplementsLegacyStringSerialization); 
        xmlWriter.WriteEndElement(); 
      }

      if (_isDynamicLengthFieldSize != null) 
      { 
        xmlWriter.WriteStartElement("IS-DYNAMIC-LENGTH-FIELD-SIZE", XmlFormatHelpers.ArNamespaceUrl); 
        xmlWriter.WriteString(this.IsDynamicLengthFieldSize); 
        xmlWriter.WriteEndElement(); 
      }

      if (HasSessionHandling) 
      { 
        xmlWriter.WriteStartElement("SESSION-HANDLING", XmlFormatHelpers.ArNamespaceUrl); 
        xmlWriter.WriteString(this.SessionHandling.ToString().Replace("_", "-")); 
        xmlWriter.WriteEndElement(); 
      }

      if (_sizeOfArrayLengthField != null) 
      { 
        xmlWriter.WriteStartElement("SIZE-OF-ARRAY-LENGTH-FIELD", XmlFormatHelpers.ArNamespaceUrl); 
        xmlWriter.WriteString(this.SizeOfArrayLengthField); 
        xmlWriter.WriteEndElement(); 
      }

      if (_sizeOfStringLengthField != null) 
      { 
        xmlWriter.WriteStartElement("SIZE-OF-STRING-LENGTH-FIELD", XmlFormatHelpers.ArNamespaceUrl); 
        xmlWriter.WriteString(this.SizeOfStringLengthField); 
        xmlWriter.WriteEndElement(); 
      }

      if (_sizeOfStructLengthField != null) 
      { 
        xmlWriter.WriteStartElement("SIZE-OF-STRUCT-LENGTH-FIELD", XmlFormatHelpers.ArNamespaceUrl); 
        xmlWriter.WriteString(this.SizeOfStructLengthField); 
        xmlWriter.WriteEndElement(); 
      }

      if (_sizeOfUnionLengthField != null) 
      { 
        xmlWriter.WriteStartElement("SIZE-OF-UNION-LENGTH-FIELD", XmlFormatHelpers.ArNamespaceUrl); 
        xmlWriter.WriteString(this.SizeOfUnionLengthField); 
        xmlWriter.WriteEndElement(); 
      }

      if (_sizeOfUnionTypeSelectorField != null) 
      { 
        xmlWriter.WriteStartElement("SIZE-OF-UNION-TYPE-SELECTOR-FIELD", XmlFormatHelpers.ArNamespaceUrl); 
        xmlWriter.WriteString(this.SizeOfUnionTypeSelectorField); 
        xmlWriter.WriteEndElement(); 
      }

      if (_stringEncoding != null) 
      { 
        xmlWriter.WriteStartElement("STRING-ENCODING", XmlFormatHelpers.ArNamespaceUrl); 
        xmlWriter.WriteString(this.StringEncoding); 
        xmlWriter.WriteEndElement(); 
      }

    }

    /// <summary>
    /// Reads the XML elements of this instance (not the attributes)
    /// from the specified XmlReader object.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // After the base class reads its elements, the reader must sit on the first of this class's
      // elements. Each check below looks only at the current node, so an element out of the
      // expected order is not consumed here.
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ALIGNMENT")) 
      { 
        // An empty element such as <ALIGNMENT/> leaves the property unchanged. The Read below
        // still moves past it.
        if (!xmlReader.IsEmptyElement) 
        { 
          xmlReader.Read(); 
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALIGNMENT"); 
          // Goes through the property setter, so the read value gets the same facet check and
          // validator message as a value set in code.
          this.Alignment = xmlReader.ReadContentAsString(); 
        } 
        // For a non-empty element this moves past the end tag after the text has been consumed;
        // for an empty element it moves past the element itself. Either way the next check sees
        // the following sibling.
        xmlReader.Read(); 
      } 

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BYTE-ORDER")) 
      { 
        if (!xmlReader.IsEmptyElement) 
        { 
          xmlReader.Read(); 
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "BYTE-ORDER"); 
          ByteOrderEnum tmp;
          // Hyphens are turned back into underscores before parsing. If parsing fails, the
          // property is not assigned, so HasByteOrder keeps its earlier state.
          if (XmlFormatUtilities.TryParseEnum<ByteOrderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"),out tmp,this,"ByteOrder"))
          {
            this.ByteOrder = tmp; 
          }
        } 
        xmlReader.Read(); 
      } 

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTS-LEGACY-STRING-SERIALIZATION")) 
      { 
        if (!xmlReader.IsEmptyElement) 
        { 
          xmlReader.Read(); 
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IMPLEMENTS-LEGACY-STRING-SERIALIZATION"); 
          this.ImplementsLegacyStringSerialization = xmlReader.ReadContentAsString(); 
        } 
        xmlReader.Read(); 
      } 

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IS-DYNAMIC-LENGTH-FIELD-SIZE")) 
      { 
        if (!xmlReader.IsEmptyElement) 
        { 
          xmlReader.Read(); 
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-DYNAMIC-LENGTH-FIELD-SIZE"); 
          this.IsDynamicLengthFieldSize = xmlReader.ReadContentAsString(); 
        } 
        xmlReader.Read(); 
      } 

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SESSION-HANDLING")) 
      { 
        if (!xmlReader.IsEmptyElement) 
        { 
          xmlReader.Read(); 
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SESSION-HANDLING"); 
          SomeipTransformerSessionHandlingEnum tmp;
          // Same conversion as for BYTE-ORDER; a value that does not parse leaves SessionHandling
          // and its flag unchanged.
          if (XmlFormatUtilities.TryParseEnum<SomeipTransformerSessionHandlingEnum>(xmlReader.ReadContentAsString().Replace("-", "_"),out tmp,this,"SessionHandling"))
          {
            this.SessionHandling = tmp; 
          }
        } 
        xmlReader.Read(); 
      } 

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SIZE-OF-ARRAY-LENGTH-FIELD")) 
      { 
        if (!xmlReader.IsEmptyElement) 
        { 
          xmlReader.Read(); 
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE-OF-ARRAY-LENGTH-FIELD"); 
          this.SizeOfArrayLengthField = xmlReader.ReadContentAsString(); 
        } 
        xmlReader.Read(); 
      } 

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SIZE-OF-STRING-LENGTH-FIELD")) 
      { 
        if (!xmlReader.IsEmptyElement) 
        { 
          xmlReader.Read(); 
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE-OF-STRING-LENGTH-FIELD"); 
          this.SizeOfStringLengthField = xmlReader.ReadContentAsString(); 
        } 
        xmlReader.Read(); 
      } 

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SIZE-OF-STRUCT-LENGTH-FIELD")) 
      { 
        if (!xmlReader.IsEmptyElement) 
        { 
          xmlReader.Read(); 
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE-OF-STRUCT-LENGTH-FIELD"); 
          this.SizeOfStructLengthField = xmlReader.ReadContentAsString(); 
        } 
        xmlReader.Read(); 
      } 

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SIZE-OF-UNION-LENGTH-FIELD")) 
      { 
        if (!xmlReader.IsEmptyElement) 
        { 
          xmlReader.Read(); 
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE-OF-UNION-LENGTH-FIELD"); 
          this.SizeOfUnionLengthField = xmlReader.ReadContentAsString(); 
        } 
        xmlReader.Read(); 
      } 

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SIZE-OF-UNION-TYPE-SELECTOR-FIELD")) 
      { 
        if (!xmlReader.IsEmptyElement) 
        { 
          xmlReader.Read(); 
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE-OF-UNION-TYPE-SELECTOR-FIELD"); 
          this.SizeOfUnionTypeSelectorField = xmlReader.ReadContentAsString(); 
        } 
        xmlReader.Read(); 
      } 

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "STRING-ENCODING")) 
      { 
        if (!xmlReader.IsEmptyElement) 
        { 
          xmlReader.Read(); 
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "STRING-ENCODING"); 
          this.StringEncoding = xmlReader.ReadContentAsString(); 
        } 
        // This is the last element this class reads. The reader is left on whatever node follows,
        // for the caller to handle.
        xmlReader.Read(); 
      } 

    }

    #endregion Public Methods
  }
}
