/*
 * Holds a reference to a diagnostic dynamic data identifier as a Dest kind plus an optional
 * blueprint value, on top of the target handling in AutosarObjectRef. Target is a typed view over
 * the base TargetAsReferrable. The name-keyed property accessors and the XML attribute writer and
 * reader expose the same two values, DEST and BLUEPRINT-VALUE. Enum names are mapped between
 * underscores and hyphens on the way out and back.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticDynamicDataIdentifierObjectRef : AutosarObjectRef, IDiagnosticDynamicDataIdentifierObjectRef, IAutosarObjectRef, IAutosarObject, IXmlFormat
  {
    /// <summary>
    /// Keeps the enum default until it is set directly, through Target, or from the DEST attribute.
    /// </summary>
    private DiagnosticDynamicDataIdentifierSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;
    public DiagnosticDynamicDataIdentifierObjectRef()
    {
    }
    public DiagnosticDynamicDataIdentifierObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    public DiagnosticDynamicDataIdentifierSubtypesEnum Dest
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
    /// <summary>
    /// The getter yields the referenced object only when Dest is DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER
    /// and the stored referrable implements the interface; otherwise it returns null. The setter
    /// always sets Dest to that member, even when the assigned value is null.
    /// </summary>
    public IDiagnosticDynamicDataIdentifier Target
    {
      get
      {
        DiagnosticDynamicDataIdentifierSubtypesEnum dest = this.Dest;
        DiagnosticDynamicDataIdentifierSubtypesEnum dataIdentifier = DiagnosticDynamicDataIdentifierSubtypesEnum.DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER;
        return dest == dataIdentifier ? this.TargetAsReferrable as IDiagnosticDynamicDataIdentifier : (IDiagnosticDynamicDataIdentifier) null;
      }
      set
      {
        this.TargetAsReferrable = (IAutosarReferrableObject) value;
        this.Dest = DiagnosticDynamicDataIdentifierSubtypesEnum.DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER;
      }
    }
    /// <summary>
    /// A reference has no children, so only this object is visited and CurrentLevel is left
    /// unchanged.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
        return;
      visitor.Visit<DiagnosticDynamicDataIdentifierObjectRef>(this, role);
    }
    /// <summary>
    /// Built once on first read and then shared. On top of AutosarObjectRef it contributes the Dest
    /// and BlueprintValue property descriptors, taken by name from the helpers.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (DiagnosticDynamicDataIdentifierObjectRef._typeDescriptor == null)
        {
          DiagnosticDynamicDataIdentifierObjectRef._typeDescriptor = (ITypeDescriptor) new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DiagnosticDynamicDataIdentifierObjectRef));
          DiagnosticDynamicDataIdentifierObjectRef._typeDescriptor.XsdName = "DiagnosticDynamicDataIdentifierObjectRef";
          DiagnosticDynamicDataIdentifierObjectRef._typeDescriptor.QualifiedName = "DiagnosticDynamicDataIdentifierObjectRef";
          DiagnosticDynamicDataIdentifierObjectRef._typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          DiagnosticDynamicDataIdentifierObjectRef._typeDescriptor.LifeCycleStatus = "valid";
          DiagnosticDynamicDataIdentifierObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDynamicDataIdentifierObjectRefHelper.TypeDescriptor);
          DiagnosticDynamicDataIdentifierObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          DiagnosticDynamicDataIdentifierObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          DiagnosticDynamicDataIdentifierObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          DiagnosticDynamicDataIdentifierObjectRef._typeDescriptor.PropertyDescriptors.Add(IDiagnosticDynamicDataIdentifierObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          DiagnosticDynamicDataIdentifierObjectRef._typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return DiagnosticDynamicDataIdentifierObjectRef._typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return DiagnosticDynamicDataIdentifierObjectRef.TypeDescriptor;
    }
    /// <summary>
    /// Names that the base class resolves take precedence. Dest is returned boxed, and unknown
    /// names come back as null with found set to false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return propertyValue;
      if (propertyName == "Dest")
      {
        found = true;
        return (object) this.Dest;
      }
      if (propertyName == "BlueprintValue")
      {
        found = true;
        return (object) this.BlueprintValue;
      }
      found = false;
      return (object) null;
    }
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "Dest":
          // This is an unboxing cast, so null or a value that is not of this enum throws instead
          // of being ignored.
          this.Dest = (DiagnosticDynamicDataIdentifierSubtypesEnum) value;
          return true;
        case "BlueprintValue":
          this.BlueprintValue = value as string;
          return true;
        default:
          return false;
      }
    }
    /// <summary>
    /// DEST is always written, with underscores in the enum name turned into hyphens:
    /// DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER becomes DIAGNOSTIC-DYNAMIC-DATA-IDENTIFIER.
    /// BLUEPRINT-VALUE is omitted when null.
    /// </summary>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (this.BlueprintValue == null)
        return;
      xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
      xmlWriter.WriteString(this.BlueprintValue);
      xmlWriter.WriteEndAttribute();
    }
    /// <summary>
    /// Handles the attribute the reader is positioned on, chosen by its local name; other names are
    /// ignored here. For DEST, hyphens are turned back into underscores before parsing, and if
    /// parsing fails, Dest keeps its earlier value.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      switch (xmlReader.LocalName)
      {
        case "DEST":
          DiagnosticDynamicDataIdentifierSubtypesEnum result;
          if (XmlFormatUtilities.TryParseEnum<DiagnosticDynamicDataIdentifierSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, (IAutosarObjectBase) this, "Dest"))
          {
            this.Dest = result;
            break;
          }
          break;
        case "BLUEPRINT-VALUE":
          this.BlueprintValue = xmlReader.ReadContentAsString();
          break;
      }
    }
  }
}
