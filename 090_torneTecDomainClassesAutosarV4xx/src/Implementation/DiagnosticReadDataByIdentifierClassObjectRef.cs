using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implements the meta-class \([@DIAGNOSTIC-READ-DATA-BY-IDENTIFIER-CLASS@]\). This class is derived from the meta-class \([@GENERAL-REF@]\).
  /// </summary>
  public class DiagnosticReadDataByIdentifierClassObjectRef : AutosarObjectRef , IRef , IDiagnosticReadDataByIdentifierClassObjectRef
  {
    private DiagnosticReadDataByIdentifierClassSubtypesEnum _dest;

    private string _blueprintValue;

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Parameterless constructor of derived data type. 
    /// </summary>
    public DiagnosticReadDataByIdentifierClassObjectRef()
      :
      base()
    {
    }

    /// <summary>
    /// Constructor with reference to parent instance. 
    /// </summary>
    /// <param name="parent">Parent of instance to be created.</param>
    public DiagnosticReadDataByIdentifierClassObjectRef(IAutosarObjectBase parent)
      :
      base(parent)
    {
    }

    /// <summary>
    /// The destination type has to be specified by means of an XML attribute, because the destination does not have a single representation but rather a set of subtypes.
    ///
    /// Tags: atp.Status=valid
    /// </summary>
    public DiagnosticReadDataByIdentifierClassSubtypesEnum Dest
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

    /// <summary>
    /// Even though this attribute is optional, the destination type cannot be determined unambiguously if it is absent.
    ///
    /// Tags: atp.Status=valid
    /// </summary>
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
    /// Target of the reference.
    /// </summary>
    public IDiagnosticReadDataByIdentifierClass Target
    { 
      get
      {
        // Only the single known subtype yields a target. Any other Dest value gives null, even
        // when a referrable target is present.
        switch (this.Dest)
        {
          case DiagnosticReadDataByIdentifierClassSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS:
            {
              // A target that does not implement the interface also yields null through the "as"
              // cast.
              return this.TargetAsReferrable as IDiagnosticReadDataByIdentifierClass;
            }
            default:
            {
              return null;
            }
        }
      }

      set
      {
        base.TargetAsReferrable = value;
        // Setting the target also fixes Dest, so the getter can return the target again. Setting
        // Dest to another value afterwards hides it.
        this.Dest = DiagnosticReadDataByIdentifierClassSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS;
      }
    }

    /// <summary>
    /// Accepts a visitor that implements the <see cref="IVisitor"/> interface.
    /// </summary>
    /// <param name="visitor">The visitor that shall be accepted.</param>
    /// <param name="role">Optional name of role of the current object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }

    /// <summary>
    /// Provides an ITypeDescriptor API that describes this class.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticReadDataByIdentifierClassObjectRef));
          _typeDescriptor.XsdName = "DiagnosticReadDataByIdentifierClassObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticReadDataByIdentifierClassObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadDataByIdentifierClassObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticReadDataByIdentifierClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Provides an ITypeDescriptor for this instance.
    /// </summary>
    /// <returns>valid ITypeDescriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Provides the value of a specific property defined by name.
    /// </summary>
    /// <param name="propertyName">Name of the property for that  the value shall be provided.</param>
    /// <param name="found">Parameter is true, if the property name is valid and the property exists.</param>
    /// <returns>Value of the specified property if found, otherwise null.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;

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
    }

    /// <summary>
    /// Sets the value of a specific property defined by name.
    /// </summary>
    /// <param name="propertyName">Name of the property whose value shall be set.</param>
    /// <param name="value">New value of the property.</param>
    /// <returns>true, if the property was found and set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      else
      {
        if (propertyName == "Dest")
        {
          // The value must be a DiagnosticReadDataByIdentifierClassSubtypesEnum. A null or a value
          // of another type makes this cast throw.
          this.Dest = (DiagnosticReadDataByIdentifierClassSubtypesEnum)value;
          return true;
        }
        if (propertyName == "BlueprintValue")
        {
          this.BlueprintValue = value as string;
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Writes properties of this element to XML attributes.
    /// </summary>
    /// <param name="xmlWriter">XML Writer used to write the attributes.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written, even when no target was set; the enum default value is then
      // emitted. Underscores become hyphens to match the XML tokens.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_","-"));
      xmlWriter.WriteEndAttribute();
      // BLUEPRINT-VALUE is optional and left out when null; an empty string is still written.
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads properties of this element from XML attributes.
    /// </summary>
    /// <param name="xmlReader">XML Reader used to read the attributes.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // This is called once per attribute with the reader positioned on that attribute, so each
      // branch handles one attribute and returns.
      if (xmlReader.LocalName == "DEST")
      {
        DiagnosticReadDataByIdentifierClassSubtypesEnum enumValue;
        // Hyphens are turned back into underscores to match the enum member names. If parsing
        // fails, Dest keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out enumValue, this, "Dest"))
        {
          this.Dest = enumValue;
        }
        return ;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return ;
      }
    }
  }
}
