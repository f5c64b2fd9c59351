/*
 * Represents a reference to a diagnostic data identifier. It carries a DEST subtype tag and an
 * optional blueprint value, and exposes both three ways: as typed properties, through name-based
 * property access, and as XML attributes. The referenced object is only handed out through Target
 * when Dest names the DIAGNOSTIC_DATA_IDENTIFIER subtype, and assigning Target sets Dest to that
 * subtype. The reference has no child elements, so visiting touches only the object itself.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticDataIdentifierObjectRef : AutosarObjectRef, IDiagnosticDataIdentifierObjectRef
  {
    #region Constructor

    public DiagnosticDataIdentifierObjectRef()
      : base()
    {
    }

    public DiagnosticDataIdentifierObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Attributes

    #region Dest

    private DiagnosticDataIdentifierSubtypesEnum _dest;

    public DiagnosticDataIdentifierSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    #endregion

    #region BlueprintValue

    private string _blueprintValue;

    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    #endregion

    #endregion

    #region References

    /// <summary>
    /// The getter returns null whenever Dest holds any other subtype, even if TargetAsReferrable is
    /// set. It also returns null when the stored object does not implement
    /// IDiagnosticDataIdentifier. The setter stores the value first and then forces Dest, so
    /// assigning null still sets Dest to DIAGNOSTIC_DATA_IDENTIFIER.
    /// </summary>
    public IDiagnosticDataIdentifier Target
    {
      get
      {
        if (Dest == DiagnosticDataIdentifierSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER)
        {
          return TargetAsReferrable as IDiagnosticDataIdentifier;
        }
        else return null;
      }
      set
      {
        TargetAsReferrable = value;
        Dest = DiagnosticDataIdentifierSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER;
      }
    }

    #endregion

    #region AcceptVisitor

    /// <summary>
    /// The reference is a leaf, so the visitor sees only this object and CurrentLevel is left
    /// unchanged. A deleted reference is skipped entirely.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;

      visitor.Visit(this, role);
    }

    #endregion

    #region TypeDescriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The descriptor is built on first access and cached in the static field, so all instances
    /// share it. Dest and BlueprintValue reuse the property descriptors declared by the interface
    /// helpers rather than defining new ones.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDataIdentifierObjectRef));
          _typeDescriptor.XsdName = "DiagnosticDataIdentifierObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticDataIdentifierObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDataIdentifierObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property Dest
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataIdentifierObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          // Property BlueprintValue
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    #endregion

    #region GetTypeDescriptor

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region PropertyAccess

    #region GetPropertyValue

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name takes precedence over
      // these two.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;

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

    #endregion

    #region SetPropertyValue

    /// <summary>
    /// Names the base class accepts never reach the checks below, and a false return means the name
    /// is unknown at every level.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "Dest")
      {
        // This is an unboxing cast, so a value that is not this enum throws InvalidCastException
        // and null throws NullReferenceException.
        Dest = (DiagnosticDataIdentifierSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // A non-string value silently becomes null instead of failing.
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    #endregion

    #endregion

    #region XML Serialization

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      // Attribute Dest
      xmlWriter.WriteStartAttribute("DEST");
      // The enum name is written with underscores turned into hyphens, so
      // DIAGNOSTIC_DATA_IDENTIFIER becomes DIAGNOSTIC-DATA-IDENTIFIER. DEST is always written,
      // while BLUEPRINT-VALUE is written only when it is non-null.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // Attribute BlueprintValue
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }

    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // This reverses the write mapping by turning hyphens back into underscores before parsing.
      // Dest is assigned only when TryParseEnum succeeds; otherwise it keeps its previous value.
      if (xmlReader.LocalName == "DEST")
      {
        DiagnosticDataIdentifierSubtypesEnum destTmpVal;
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destTmpVal, this, "Dest")) Dest = destTmpVal;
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
