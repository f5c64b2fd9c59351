/*
 * Holds a reference to a diagnostic class for dynamically defined data identifiers, stored as a
 * Dest kind and an optional blueprint value beside the target kept by AutosarObjectRef. The typed
 * Target property reads and writes the base TargetAsReferrable and ties it to the one Dest member
 * this reference accepts. Dest and BlueprintValue are reachable by name through the property
 * accessors and travel in XML as the DEST and BLUEPRINT-VALUE attributes. Enum names are written
 * with hyphens and read back with underscores.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticDynamicallyDefineDataIdentifierClassObjectRef : AutosarObjectRef, IDiagnosticDynamicallyDefineDataIdentifierClassObjectRef, IAutosarObjectRef, IAutosarObject, IXmlFormat
  {
    /// <summary>
    /// Holds the enum default until it is assigned directly, through Target, or while reading the
    /// DEST attribute.
    /// </summary>
    private DiagnosticDynamicallyDefineDataIdentifierClassSubtypesEnum _dest;
    /// <summary>
    /// Null means the BLUEPRINT-VALUE attribute is left out when writing.
    /// </summary>
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;
    public DiagnosticDynamicallyDefineDataIdentifierClassObjectRef()
    {
    }
    public DiagnosticDynamicallyDefineDataIdentifierClassObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    public DiagnosticDynamicallyDefineDataIdentifierClassSubtypesEnum Dest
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
    /// The getter returns the stored referrable only if Dest is
    /// DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS and the object implements the class
    /// interface; in any other case it returns null. The setter stores the value and then forces
    /// Dest to that member, including when the value is null.
    /// </summary>
    public IDiagnosticDynamicallyDefineDataIdentifierClass Target
    {
      get
      {
        DiagnosticDynamicallyDefineDataIdentifierClassSubtypesEnum dest = this.Dest;
        DiagnosticDynamicallyDefineDataIdentifierClassSubtypesEnum dynamicallyDefineDataIdentifierClass = DiagnosticDynamicallyDefineDataIdentifierClassSubtypesEnum.DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS;
        return dest == dynamicallyDefineDataIdentifierClass ? this.TargetAsReferrable as IDiagnosticDynamicallyDefineDataIdentifierClass : (IDiagnosticDynamicallyDefineDataIdentifierClass) null;
      }
      set
      {
        this.TargetAsReferrable = (IAutosarReferrableObject) value;
        this.Dest = DiagnosticDynamicallyDefineDataIdentifierClassSubtypesEnum.DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS;
      }
    }
    /// <summary>
    /// Only the reference itself is visited: it owns no children, so the visitor depth is not
    /// touched.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
        return;
      visitor.Visit<DiagnosticDynamicallyDefineDataIdentifierClassObjectRef>(this, role);
    }
    /// <summary>
    /// Created on first access and cached in the static field. It chains to the AutosarObjectRef
    /// descriptor and adds the Dest and BlueprintValue descriptors, looked up by name in the helper
    /// descriptors, which must therefore contain those names.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (DiagnosticDynamicallyDefineDataIdentifierClassObjectRef._typeDescriptor == null)
        {
          DiagnosticDynamicallyDefineDataIdentifierClassObjectRef._typeDescriptor = (ITypeDescriptor) new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DiagnosticDynamicallyDefineDataIdentifierClassObjectRef));
          DiagnosticDynamicallyDefineDataIdentifierClassObjectRef._typeDescriptor.XsdName = "DiagnosticDynamicallyDefineDataIdentifierClassObjectRef";
          DiagnosticDynamicallyDefineDataIdentifierClassObjectRef._typeDescriptor.QualifiedName = "DiagnosticDynamicallyDefineDataIdentifierClassObjectRef";
          DiagnosticDynamicallyDefineDataIdentifierClassObjectRef._typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          DiagnosticDynamicallyDefineDataIdentifierClassObjectRef._typeDescriptor.LifeCycleStatus = "valid";
          DiagnosticDynamicallyDefineDataIdentifierClassObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierClassObjectRefHelper.TypeDescriptor);
          DiagnosticDynamicallyDefineDataIdentifierClassObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          DiagnosticDynamicallyDefineDataIdentifierClassObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          DiagnosticDynamicallyDefineDataIdentifierClassObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          DiagnosticDynamicallyDefineDataIdentifierClassObjectRef._typeDescriptor.PropertyDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          DiagnosticDynamicallyDefineDataIdentifierClassObjectRef._typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return DiagnosticDynamicallyDefineDataIdentifierClassObjectRef._typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return DiagnosticDynamicallyDefineDataIdentifierClassObjectRef.TypeDescriptor;
    }
    /// <summary>
    /// The base lookup runs first, and its answer is kept when found is true. Only after that are
    /// Dest, boxed, and BlueprintValue matched; any other name yields null with found false.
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
    /// <summary>
    /// Returns true once the base or one of the two names here accepts the value. BlueprintValue
    /// uses as, so a non-string value stores null.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "Dest":
          // This unboxing cast throws for null or for a value of another type.
          this.Dest = (DiagnosticDynamicallyDefineDataIdentifierClassSubtypesEnum) value;
          return true;
        case "BlueprintValue":
          this.BlueprintValue = value as string;
          return true;
        default:
          return false;
      }
    }
    /// <summary>
    /// DEST is written even at the enum default. Underscores become hyphens, so
    /// DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS is written as
    /// DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS. BLUEPRINT-VALUE is skipped when null.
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
    /// Called with the reader on one attribute and dispatched on its local name; names other than
    /// these two are left to the base class. DEST text has its hyphens swapped back to underscores
    /// before TryParseEnum, and if the parse fails, the current Dest is kept.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      switch (xmlReader.LocalName)
      {
        case "DEST":
          DiagnosticDynamicallyDefineDataIdentifierClassSubtypesEnum result;
          if (XmlFormatUtilities.TryParseEnum<DiagnosticDynamicallyDefineDataIdentifierClassSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, (IAutosarObjectBase) this, "Dest"))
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
