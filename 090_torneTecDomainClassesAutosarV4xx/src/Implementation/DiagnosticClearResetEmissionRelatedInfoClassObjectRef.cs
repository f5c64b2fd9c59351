/*
 * A typed reference from the AUTOSAR model to an element of the kind declared above, made of a
 * destination kind (Dest), an optional blueprint value and a target held by the base reference
 * class. Target returns the resolved object only while Dest names that element kind, and setting
 * it also sets Dest. The descriptor, property-by-name and visitor members mirror the element
 * class, and XML handling covers only the DEST and BLUEPRINT-VALUE attributes, each added after
 * the base class's attributes.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticClearResetEmissionRelatedInfoClassObjectRef : AutosarObjectRef, IDiagnosticClearResetEmissionRelatedInfoClassObjectRef
  {
    #region IDiagnosticClearResetEmissionRelatedInfoClassObjectRef implementation
    /// <summary>
    /// Names the kind of element being referenced; Target uses it to decide whether the base target
    /// may be returned.
    /// </summary>
    private DiagnosticClearResetEmissionRelatedInfoClassSubtypesEnum _dest;
    /// <summary>
    /// Null means the BLUEPRINT-VALUE attribute is not written.
    /// </summary>
    private string _blueprintValue;
    #endregion

    #region Constructor

    public DiagnosticClearResetEmissionRelatedInfoClassObjectRef()
    {
    }

    public DiagnosticClearResetEmissionRelatedInfoClassObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion

    #region IDiagnosticClearResetEmissionRelatedInfoClassObjectRef Members

    public DiagnosticClearResetEmissionRelatedInfoClassSubtypesEnum Dest
    {
      get => _dest;
      set => _dest = value;
    }

    public string BlueprintValue
    {
      get => _blueprintValue;
      set => _blueprintValue = value;
    }

    public IDiagnosticClearResetEmissionRelatedInfoClass Target
    {
      // With Dest set to any other member, the getter returns null even when a target object is
      // held.
      get => Dest == DiagnosticClearResetEmissionRelatedInfoClassSubtypesEnum.DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS ? TargetAsReferrable as IDiagnosticClearResetEmissionRelatedInfoClass : null;
      set
      {
        // The target is stored first and Dest is then forced to the element kind, so a Target set
        // followed by a Target read returns the same object.
        TargetAsReferrable = value;
        Dest = DiagnosticClearResetEmissionRelatedInfoClassSubtypesEnum.DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS;
      }
    }
    #endregion

    #region IAutosarObjectRef implementation

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A reference is a leaf, so the visitor sees only this node and no level counting is needed.
      if (IsDeleted) return;
      visitor.Visit(this, role);
    }
    #endregion

    #region IAutosarObject TypeDescriptor
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticClearResetEmissionRelatedInfoClassObjectRef));
          // Here the XSD name is the class name itself, not a hyphenated XML tag as in the element
          // class.
          _typeDescriptor.XsdName = "DiagnosticClearResetEmissionRelatedInfoClassObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticClearResetEmissionRelatedInfoClassObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearResetEmissionRelatedInfoClassObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticClearResetEmissionRelatedInfoClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region IAutosarObject property value getter and setter

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      #region Check base types
      // Names the base class handles are returned unchanged; only Dest and BlueprintValue are
      // added here.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
      #endregion

      switch (propertyName)
      {
        #region IDiagnosticClearResetEmissionRelatedInfoClassObjectRef properties

        case "Dest":
        {
          found = true;
          return Dest;
        }
        case "BlueprintValue":
        {
          found = true;
          return BlueprintValue;
        }
        #endregion

        default:
          found = false;
          return null;
      }
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;

      switch (propertyName)
      {
        #region IDiagnosticClearResetEmissionRelatedInfoClassObjectRef properties

        case "Dest":
        {
          // The value is unboxed, so null or a value of another type makes the cast throw.
          Dest = (DiagnosticClearResetEmissionRelatedInfoClassSubtypesEnum)value;
          return true;
        }
        case "BlueprintValue":
        {
          // A non-string value silently becomes null.
          BlueprintValue = value as string;
          return true;
        }
        #endregion

      }
      return false;
    }

    #endregion

    #region IXmlFormat implementation

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      // DEST is always written, with underscores in the member name turned into hyphens.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Handles the single attribute the reader is positioned on; names other than DEST and
    /// BLUEPRINT-VALUE are left to the base class and otherwise ignored.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      if (xmlReader.LocalName == "DEST")
      {
        // Hyphens are turned back into underscores before parsing; a value that does not parse
        // leaves Dest unchanged.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticClearResetEmissionRelatedInfoClassSubtypesEnum diagnosticClearResetEmissionRelatedInfoClassSubtypesEnumResult, this, "Dest"))
          Dest = diagnosticClearResetEmissionRelatedInfoClassSubtypesEnumResult;
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
      }
    }
    #endregion
  }
}
