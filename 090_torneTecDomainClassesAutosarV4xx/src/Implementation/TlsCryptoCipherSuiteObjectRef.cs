namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Provides abilities to refer to instances within the meta-model (or model) as part
  /// of another (referring) instance (e.g. refer to an AtomicSwRunnable within
  /// an OsTask). These abilities can be used for references within a single ARXML, within
  /// an aggregation of ARXML files or within aggregated objects (<AR-OBJECT> tag).
  /// </summary>
  public class TlsCryptoCipherSuiteObjectRef : AutosarObjectRef, ITlsCryptoCipherSuiteObjectRef
  {
    /// <summary>
    /// Field of value of the 'Dest' property.
    /// </summary>
    private TlsCryptoCipherSuiteSubtypesEnum _dest;

    /// <summary>
    /// Field of value of the 'BlueprintValue' property.
    /// </summary>
    private string _blueprintValue;

    /// <summary>
    /// The type descriptor of this type.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Initializes a new instance of the <see cref="TlsCryptoCipherSuiteObjectRef" /> class.
    /// </summary>
    public TlsCryptoCipherSuiteObjectRef()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TlsCryptoCipherSuiteObjectRef" /> class.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public TlsCryptoCipherSuiteObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Gets or sets the value of the 'Dest' property.
    /// </summary>
    /// <value>The value of the 'Dest' property.</value>
    public TlsCryptoCipherSuiteSubtypesEnum Dest
    {
      get { return _dest; }

      set { _dest = value; }
    }

    /// <summary>
    /// Gets or sets the value of the 'BlueprintValue' property.
    /// </summary>
    /// <value>The value of the 'BlueprintValue' property.</value>
    public string BlueprintValue
    {
      get { return _blueprintValue; }

      set { _blueprintValue = value; }
    }

    /// <summary>
    /// Referenced model element.
    /// </summary>
    /// <value>The value of the Target property.</value>
    public ITlsCryptoCipherSuite Target
    {
      get
      {
        // The target is only returned when Dest marks the cipher suite kind; any other Dest value
        // yields null even if a referrable is stored.
        switch (Dest)
        {
          case TlsCryptoCipherSuiteSubtypesEnum.TLS_CRYPTO_CIPHER_SUITE:
            return this.TargetAsReferrable as ITlsCryptoCipherSuite;

          default:
            return null; // default value of non singlerefs
        }
      }

      set
      {
        // Setting the target always resets Dest to the cipher suite kind, so Target then reads
        // back the stored object.
        this.TargetAsReferrable = value;
        this.Dest = TlsCryptoCipherSuiteSubtypesEnum.TLS_CRYPTO_CIPHER_SUITE;
      }
    }

    /// <summary>
    /// Accepts a visitor.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">The role name.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // These lines are the essential part of the double dispatch implementation.
      if (this.IsDeleted == true)
      {
        // Deleted references are skipped, so visitors never see them.
        return; // Visiting a deleted object from an observable collection during the CollectionChanged event of a collection is possible.
      }

      visitor.Visit(this, role);
    }

    /// <summary>
    /// Gets the type descriptor of the current type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily once and cached in a static field; the null check has no
        // locking, so concurrent first access may build it more than once.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(TlsCryptoCipherSuiteObjectRef));

          // Initializes the type descriptor.
          _typeDescriptor.XsdName = "TlsCryptoCipherSuiteObjectRef";
          _typeDescriptor.QualifiedName = "TlsCryptoCipherSuiteObjectRef";
          // Inherited properties are resolved through the base type descriptor, so only properties
          // declared here are listed below.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Initializes contained realizesd interface descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITlsCryptoCipherSuiteObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Initializes contained property descriptors.
          _typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor for this type.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets property values.
    /// </summary>
    /// <param name="propertyName">The name of the requested property.</param>
    /// <param name="found">A flag which indicates whether the property was found or not.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so an inherited property with the same name takes
      // precedence over Dest or BlueprintValue.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found == true)
      {
        return value;
      }
      else if (propertyName == "Dest") // is there a value type property of the requested name?
      {
        found = true;
        return Dest;
      }
      else if (propertyName == "BlueprintValue") // is there a value type property of the requested name?
      {
        found = true;
        return BlueprintValue;
      }

      // Unknown names report found as false and return null, letting callers tell them apart from
      // a null value.
      found = false;
      return null;
    }

    /// <summary>
    /// Tries to set the value of the property with the requested name.
    /// </summary>
    /// <param name="propertyName">The name of the property whose value is to be set.</param>
    /// <param name="value">The value to be set.</param>
    /// <returns>A flag indicating whether the value was set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      else if (propertyName == "Dest") // is there a value type property of the requested name?
      {
        // The value must already be the enum type; a boxed value of another type makes this cast
        // throw.
        Dest = (TlsCryptoCipherSuiteSubtypesEnum)value;
        return true;
      }
      else if (propertyName == "BlueprintValue") // is there a value type property of the requested name?
      {
        // A non-string value is stored as null rather than throwing.
        BlueprintValue = value as string;
        return true;
      }

      return false;
    }

    /// <summary>
    /// Writes an XML representation of the attributes of this instance into the specified xmlWriter.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      // Dest
      xmlWriter.WriteStartAttribute("DEST");
      // Underscores in the enum name become hyphens, so TLS_CRYPTO_CIPHER_SUITE is written as
      // TLS-CRYPTO-CIPHER-SUITE; DEST is always written, even at its default.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // BlueprintValue
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads the attributes of this instance from the specified xmlReader.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // This runs once per attribute, so only the attribute under the reader is handled.
      if (xmlReader.LocalName == "DEST")
      {
        TlsCryptoCipherSuiteSubtypesEnum enumValue;
        // Hyphens are turned back into underscores to reverse the writing step; when parsing fails
        // Dest keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum<TlsCryptoCipherSuiteSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
        {
          this.Dest = enumValue;
        }
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
      }
    }
  }
}
