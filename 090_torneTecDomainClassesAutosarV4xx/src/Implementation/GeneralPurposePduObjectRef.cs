namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using System.Xml;

  /// <summary>
  /// General purpose Pdu reference type
  /// </summary>
  public class GeneralPurposePduObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, IGeneralPurposePduObjectRef
  {
    /// <summary>
    /// Dest is an enum field, so a new reference starts with the enum's default member and not with
    /// "no value".
    /// </summary>
    private GeneralPurposePduSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Initializes a new instance of the <see cref="GeneralPurposePduObjectRef"/> class.
    /// </summary>
    public GeneralPurposePduObjectRef()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="GeneralPurposePduObjectRef"/> class.
    /// </summary>
    /// <param name="parent">Parent node.</param>
    public GeneralPurposePduObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #region PublicProperties

    /// <summary>
    /// Gets or sets Dest attribute. 
    /// </summary>
    public GeneralPurposePduSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }

      set
      {
        _dest = value;
      }
    }
    
    /// <summary>
    /// Gets or sets BlueprintValue attribute. 
    /// </summary>
    public string BlueprintValue
    {
      get
      {
        return _blueprintValue;
      }

      set
      {
        _blueprintValue = value;
      }
    }
    
    /// <summary>
    /// Gets or sets Target reference.
    /// </summary>
    public IGeneralPurposePdu Target
    {
      get
      {
        // Target gives the referenced object only when Dest is GENERAL_PURPOSE_PDU. For any other
        // Dest it is null even if a referrable is set.
        if (this.Dest == GeneralPurposePduSubtypesEnum.GENERAL_PURPOSE_PDU)
        {
          return this.TargetAsReferrable as IGeneralPurposePdu;
        }
        return null;
      }
      // The target is set before Dest is forced to GENERAL_PURPOSE_PDU, so a later Target read
      // matches the type. This happens even when the value is null.
      set
      {
        this.TargetAsReferrable = value;
        this.Dest = GeneralPurposePduSubtypesEnum.GENERAL_PURPOSE_PDU;
      }
    }

    #endregion

    /// <summary>
    /// Generic visitor support method.
    /// </summary>
    /// <param name="visitor">The visitor object.</param>
    /// <param name="role">Describes the referenced object's role in the context of its parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      // A reference has no child objects, so only the reference itself is visited, and no depth
      // change is needed.
      visitor.Visit(this, role);
    }

    #region Reflection properties

    /// <summary>
    /// Gets the type descriptor for GeneralPurposePduObjectRef.
    /// Can be used by generic algorithms for accessing objects via reflection.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(GeneralPurposePduObjectRef));
          _typeDescriptor.XsdName = "GeneralPurposePduObjectRef";
          _typeDescriptor.QualifiedName = "GeneralPurposePduObjectRef";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";



          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralPurposePduObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IGeneralPurposePduObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor for GeneralPurposePduObjectRef.
    /// Can be used by generic algorithms for accessing objects via reflection.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a property specified by its property name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Indicates whether the requested property was found.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    { 
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "Dest")
      {
        found = true;
        return Dest;
      }
      if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a property specified by its property name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The new value of the property.</param>
    /// <returns>Indicates whether setting the value was successful.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Dest")
      {
        // This is a direct unboxing cast: a null value or one of another type throws, where the
        // string property instead becomes null.
        Dest = (GeneralPurposePduSubtypesEnum) value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    #endregion // Reflection properties

    #region XML format

    /// <summary>
    /// Generic method for serializing an object as XML. Writes all attributes.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is always written, even when it holds the default. Underscores become hyphens, so
      // GENERAL_PURPOSE_PDU is written as GENERAL-PURPOSE-PDU.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Generic method for reading an object from XML. Reads all attributes.
    /// </summary>
    /// <param name="xmlReader">The XmlReader.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // This is called once for each attribute, with the reader on that attribute. The hyphens are
      // turned back into underscores to get the enum member name.
      if (xmlReader.LocalName == "DEST")
      {
        GeneralPurposePduSubtypesEnum enumValue;
        // When the text is not a known member, TryParseEnum returns false and Dest keeps its
        // previous value. The "this" and "Dest" arguments name the object and property for
        // reporting the failure.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
        {
          Dest = enumValue;
        }
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }

    #endregion // XML format
  }
}
