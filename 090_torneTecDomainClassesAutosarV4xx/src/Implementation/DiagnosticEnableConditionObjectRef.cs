/*
 * A reference to a diagnostic enable condition, holding a destination subtype and an optional
 * blueprint value. Typed properties, name-based property access, a lazily built type descriptor
 * and XML attribute reading and writing all work on the same two fields. Name-based get and set
 * first try the base class and handle these two names only when it does not. In XML, enum names
 * are written with hyphens in place of underscores and converted back when read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticEnableConditionObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef, IDiagnosticEnableConditionObjectRef
  {
    public DiagnosticEnableConditionObjectRef()
    {
    }

    public DiagnosticEnableConditionObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
    {
    }


    /// <summary>
    /// The default is the only subtype Target accepts, so a new reference passes Target's check
    /// until Dest is changed.
    /// </summary>
    private DiagnosticEnableConditionSubtypesEnum _dest = DiagnosticEnableConditionSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION;
    public DiagnosticEnableConditionSubtypesEnum Dest
    {
      get
      {
        return this._dest;
      }
      set
      {
        this._dest = value;
      }
    }

    private string _blueprintValue;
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
    }

    public IDiagnosticEnableCondition Target
    {
      get
      {
        // Target is null whenever Dest names another subtype, even if a referrable object is
        // stored. The `as` cast also gives null if the stored object is not an
        // IDiagnosticEnableCondition.
        if (this.Dest != torneTec.DomainClasses.Autosar.V4xx.DiagnosticEnableConditionSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION)
        {
          return null;
        }
        else
        {
          return this.TargetAsReferrable as IDiagnosticEnableCondition;
        }
      }
      set
      {
        this.TargetAsReferrable = (torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject)value;
        // Dest is reset so the getter returns the object just assigned, whatever subtype Dest held
        // before.
        this.Dest = DiagnosticEnableConditionSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION;
      }
    }

    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      // Deleted references are skipped, so the visitor never sees them.
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
    }

    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public new static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and cached in the static field, so every instance shares one
        // descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticEnableConditionObjectRef))
          {
            XsdName = "DiagnosticEnableConditionObjectRef",
            QualifiedName = "DiagnosticEnableConditionObjectRef",
            BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor,
            LifeCycleStatus = "valid"
          };
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnableConditionObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // The Dest and BlueprintValue descriptors are taken from the interface helpers'
          // descriptors, not created here.
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnableConditionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      // Names resolved by the base class take precedence and never reach the switch below.
      if (found)
      {
        return value;
      }
      switch (propertyName)
      {
        case "Dest":
          found = true;
          return this.Dest;
        case "BlueprintValue":
          found = true;
          return this.BlueprintValue;
      }
      // Unknown names leave found false and return null.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "Dest":
          // An unboxing cast: a value of another type throws, and so does null.
          this.Dest = (DiagnosticEnableConditionSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          // A non-string value is stored as null rather than throwing.
          this.BlueprintValue = value as string;
          return true;
      }
      return false;
    }

    #region XML Formatting

    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // For example, DIAGNOSTIC_ENABLE_CONDITION is written as DIAGNOSTIC-ENABLE-CONDITION. DEST
      // is always written, but BLUEPRINT-VALUE only when it is not null.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // The reader is expected to sit on one attribute. Its local name selects the field, and
      // other names are ignored here.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          DiagnosticEnableConditionSubtypesEnum destValue;
          // Hyphens are turned back into underscores before parsing. If parsing fails, Dest keeps
          // its previous value.
          if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<DiagnosticEnableConditionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
          {
            this.Dest = destValue;
          }
          break;
        case "BLUEPRINT-VALUE":
          this.BlueprintValue = xmlReader.ReadContentAsString();
          break;
      }
    }

    #endregion
  }
}
