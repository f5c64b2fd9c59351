namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This implementation class realizes all functions for the <see cref="DiagnosticSovdServiceValidationPortMappingObjectRef" />.
  /// </summary>
  /// <remarks>This finalized class could also be extended by the user as he likes.</remarks>
  public class DiagnosticSovdServiceValidationPortMappingObjectRef : AutosarObjectRef, IDiagnosticSovdServiceValidationPortMappingObjectRef
  {
    /// <summary>
    /// The contained child value for property <see cref="Dest" />.
    /// </summary>
    private DiagnosticSovdServiceValidationPortMappingSubtypesEnum _dest;

    /// <summary>
    /// The contained child value for property <see cref="BlueprintValue" />.
    /// </summary>
    private string _blueprintValue;

    /// <summary>
    /// THe type descriptor for this type.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticSovdServiceValidationPortMappingObjectRef" /> class.
    /// </summary>
    public DiagnosticSovdServiceValidationPortMappingObjectRef() : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticSovdServiceValidationPortMappingObjectRef" /> class.
    /// </summary>
    /// <param name="parent">The parent of this element.</param>
    public DiagnosticSovdServiceValidationPortMappingObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Gets or sets the value for the property <see cref="Dest" />.
    /// </summary>
    /// <value>The contained value for the <see cref="Dest" />.</value>
    /// <remarks>Gets or sets the <see cref="DiagnosticSovdServiceValidationPortMappingSubtypesEnum" />.</remarks>
    public DiagnosticSovdServiceValidationPortMappingSubtypesEnum Dest
    {
      get
      {
        return this._dest;
      }

      set
      {
        this._dest = value;
      }
    } // Dest

    /// <summary>
    /// Gets or sets the value for the property <see cref="BlueprintValue" />.
    /// </summary>
    /// <value>The contained value for the <see cref="BlueprintValue" />.</value>
    /// <remarks>Gets or sets the <see cref="String" />.<br/>
    /// <i>This is a decorative reference to indicate the usage of a class to be used via the decorated element. This meta-data attribute has no normative semantics, any semantics has to be specified in the documentation for the decorated element.</i></remarks>
    public string BlueprintValue
    {
      get
      {
        return this._blueprintValue;
      }

      set
      {
        this._blueprintValue = value;
      }
    } // BlueprintValue

    /// <summary>
    /// Gets or sets a referenced element without having to cast the content of this RefType
    /// into IReferrable before.
    /// </summary>
    /// <returns>IReferrable of referenced object</returns>
    /// <value>The contained value for the <see cref="Target" />.</value>
    /// <remarks>Gets or sets the <see cref="IDiagnosticSovdServiceValidationPortMapping" />.</remarks>
    public IDiagnosticSovdServiceValidationPortMapping Target
    {
      get
      {
        // Target gives a value only while Dest names the mapping subtype. For any other Dest value
        // it returns null, even if a referrable is set.
        if (this.Dest == DiagnosticSovdServiceValidationPortMappingSubtypesEnum.DIAGNOSTIC_SOVD_SERVICE_VALIDATION_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticSovdServiceValidationPortMapping;
        }

        return null;
      }

      set
      {
        // Setting Target also fixes Dest to the mapping subtype, so a Target that was just set can
        // be read back. A null value still sets Dest.
        this.TargetAsReferrable = value;
        this.Dest = DiagnosticSovdServiceValidationPortMappingSubtypesEnum.DIAGNOSTIC_SOVD_SERVICE_VALIDATION_PORT_MAPPING;
      }
    } // Target

    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">Provides the optional role for the accept operation.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit<DiagnosticSovdServiceValidationPortMappingObjectRef>(this, role);
    } // AcceptVisitor

    #region Static reflection methods and members

    /// <summary>
    /// Gets the static type descriptor for the class <c>DiagnosticSovdServiceValidationPortMappingObjectRef</c>.
    /// </summary>
    /// <value>The AUTOSAR type descriptor for the meta model class <c>DiagnosticSovdServiceValidationPortMappingObjectRef</c>.</value>
    /// <remarks>Gets the type descriptor for this class to handle all the meta data within a reflection manner.</remarks>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdServiceValidationPortMappingObjectRef));
          _typeDescriptor.XsdName = "DiagnosticSovdServiceValidationPortMappingObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticSovdServiceValidationPortMappingObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdServiceValidationPortMappingObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdServiceValidationPortMappingObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }

        return _typeDescriptor;
      }
    } // TypeDescriptor

    /// <summary>
    /// Gets the AUTOSAR type descriptor for this instance.
    /// </summary>
    /// <returns>A instance of <see cref="ITypeDescriptor" /> to handle all the meta data within a reflection manner.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    } // GetTypeDescriptor

    /// <summary>
    /// Retrieves the value for the specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property to be get.</param>
    /// <param name="found"><c>true</c> if the property was found in this type or in the base type hierarchy.</param>
    /// <returns>The value of the specified property</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);

      if (found)
      {
        return result;
      }

      if (propertyName == "Dest")
      {
        found = true;
        return this.Dest;
      }

      if (propertyName == "BlueprintValue")
      {
        found = true;
        return this.BlueprintValue;
      }

      found = false;
      return null;
    } // GetPropertyValue

    /// <summary>
    /// Sets the value for the specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property to be set.</param>
    /// <param name="value">The value to be set to the specified property.</param>
    /// <returns><c>true</c> if the value was set successfully to the specified property.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "Dest")
      {
        // A direct cast is used here, so a null value or a value of another type throws instead of
        // being ignored.
        this.Dest = (DiagnosticSovdServiceValidationPortMappingSubtypesEnum)value;
        return true;
      }

      if (propertyName == "BlueprintValue")
      {
        // The "as" cast turns a value that is not a string into null, which clears the blueprint
        // value.
        this.BlueprintValue = value as string;
        return true;
      }

      return false;
    } // SetPropertyValue
    #endregion

    #region Overridden XML methods

    /// <summary>
    /// Writes the XML representation of all attributes of this object to the specified <see cref="XmlWriter" />.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to write the output to.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written, even when it was never set. Underscores in the enum name become
      // hyphens, so DIAGNOSTIC_SOVD_SERVICE_VALIDATION_PORT_MAPPING is written as
      // DIAGNOSTIC-SOVD-SERVICE-VALIDATION-PORT-MAPPING.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // A null blueprint value leaves the attribute out, while an empty string still writes it
      // with no content.
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    } // WriteAttributesAsXml

    /// <summary>
    /// Reads the XML representation of all attributes of this object from the specified <see cref="XmlReader" />.
    /// </summary>
    /// <param name="xmlReader">The XML reader to read the input from.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // This is called once per attribute, with the reader positioned on that attribute, so only
      // the attribute at hand is examined.
      if (xmlReader.LocalName == "DEST")
      {
        DiagnosticSovdServiceValidationPortMappingSubtypesEnum destValue;

        // This reverses the hyphen mapping used when writing. If the value cannot be parsed, Dest
        // keeps its previous value, and this object and the property name are passed to the
        // helper.
        if (XmlFormatUtilities.TryParseEnum<DiagnosticSovdServiceValidationPortMappingSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
        {
          this.Dest = destValue;
        }
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
      }
    } // ReadAttributesFromXml
    #endregion
  } // DiagnosticSovdServiceValidationPortMappingObjectRef
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
