namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.ComponentModel;
  using System.Xml;

  /// <summary>
  /// AUTOSAR PrimitiveAttributeTailoringObjectRef object reference. 
  /// </summary>
  [Browsable(false)]
  public class PrimitiveAttributeTailoringObjectRef : AutosarObjectRef, IComparable, IXmlFormat, IPrimitiveAttributeTailoringObjectRef
  {
    #region Creation and Destruction

    /// <summary>
    /// Creator.
    /// </summary>
    public PrimitiveAttributeTailoringObjectRef()
    {
    }

    /// <summary>
    /// Creator.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public PrimitiveAttributeTailoringObjectRef(IAutosarObjectBase parent)
        :
        base(parent)
    {
    }

    #endregion

    #region IPrimitiveAttributeTailoringObjectRef Members

    private PrimitiveAttributeTailoringSubtypesEnum _dest;
    /// <summary>
    /// AUTOSAR meta model ecss:attribute DEST.
    /// </summary>
    public PrimitiveAttributeTailoringSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    private string _blueprintValue;
    /// <summary>
    /// AUTOSAR meta model ecss:attribute BLUEPRINT-VALUE.
    /// </summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// The referenced element.
    /// AUTOSAR meta model ecss:ref PrimitiveAttributeTailoringObjectRef.target.
    /// </summary>
    public IPrimitiveAttributeTailoring Target
    {
      get
      {
        // Only the PRIMITIVE_ATTRIBUTE_TAILORING destination yields a target; any other Dest value
        // gives null even when TargetAsReferrable is set.
        switch (Dest)
        {
          case PrimitiveAttributeTailoringSubtypesEnum.PRIMITIVE_ATTRIBUTE_TAILORING:
            // The "as" cast gives null rather than throwing when the stored referrable does not
            // implement IPrimitiveAttributeTailoring.
            return TargetAsReferrable as IPrimitiveAttributeTailoring;
          default:
            return null;
        }
      }
      set
      {
        // Assigning null still sets Dest below, so a cleared target keeps the tailoring
        // destination kind.
        TargetAsReferrable = value;
        Dest = PrimitiveAttributeTailoringSubtypesEnum.PRIMITIVE_ATTRIBUTE_TAILORING;
      }
    }

    #endregion

    #region IAutosarObjectBase Members

    /// <summary>
    /// Accepts and executes a <see cref="IVisitor"/> for this object.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">Defines the XML element tag.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped, so a visitor never sees them.
      if (IsDeleted == true)
      {
        return;
      }
      visitor.Visit(this, role);
    }

    #endregion

    #region Fundamental Properties

    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Provides the type descriptor for this object.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Built lazily on first access and cached in a static field; concurrent first calls may
          // each build a descriptor.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PrimitiveAttributeTailoringObjectRef));
          _typeDescriptor.XsdName = "PrimitiveAttributeTailoringObjectRef";
          _typeDescriptor.QualifiedName = "PrimitiveAttributeTailoringObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrimitiveAttributeTailoringObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          /// IPrimitiveAttributeTailoringObjectRef Start
          _typeDescriptor.PropertyDescriptors.Add(IPrimitiveAttributeTailoringObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          /// IPrimitiveAttributeTailoringObjectRef End
          /// IRef Start
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
          /// IRef End
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the TypeDescriptor for this object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets a property value for the given property name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found"><c>true</c> if a matching property was found.</param>
    /// <returns>
    /// The property value if found; <c>null</c> otherwise.
    /// </returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // try base class
      object value = base.GetPropertyValue(propertyName, ref found);
      // Base-class properties take precedence over same-named properties here.
      if (found == true)
        return value;

      // try PrimitiveAttributeTailoringObjectRef
      switch (propertyName)
      {
        case "Dest":
          found = true;
          return Dest;
        case "BlueprintValue":
          found = true;
          return BlueprintValue;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Sets the property value for the given property name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value.</param>
    /// <returns><c>true</c> if the value could be set; <c>false</c> otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // try base class
      if (base.SetPropertyValue(propertyName, value) == true)
        return true;

      // try PrimitiveAttributeTailoringObjectRef
      switch (propertyName)
      {
        case "Dest":
          // The unboxing cast throws if value is null or is not this enum type.
          Dest = ((PrimitiveAttributeTailoringSubtypesEnum)value);
          return true;
        case "BlueprintValue":
          // A value that is not a string is stored as null rather than rejected.
          BlueprintValue = (value as String);
          return true;
        default:
          return false;
      }
    }

    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// Writes the attributes of this object as <see cref="XmlWriter"/>.
    /// </summary>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // write base attributes
      base.WriteAttributesAsXml(xmlWriter);

      // write Dest
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores while the XML form uses hyphens, so
      // PRIMITIVE_ATTRIBUTE_TAILORING is written as PRIMITIVE-ATTRIBUTE-TAILORING; the read path
      // reverses this.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // A null BlueprintValue writes no attribute, whereas DEST is always written, even at the
      // enum's default value.
      if (BlueprintValue != null)
      {
        // write BlueprintValue
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads the attributes of this object from an <see cref="XmlReader"/>.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // read base attributes
      base.ReadAttributesFromXml(xmlReader);

      // read attributes
      if (xmlReader.LocalName == "DEST")
      {
        PrimitiveAttributeTailoringSubtypesEnum value;
        // When parsing fails, Dest keeps its previous value; the helper receives this object and
        // the property name, which it can use to report the failure.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
        {
          Dest = value;
        }
        // Each call handles a single attribute, so it returns once that attribute is consumed.
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }

    #endregion
  }

}
