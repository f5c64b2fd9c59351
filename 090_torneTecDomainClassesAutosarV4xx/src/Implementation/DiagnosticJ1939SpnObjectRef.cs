using System;
using System.Runtime.CompilerServices;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Represents the DIAGNOSTIC-J-1939-SPN-OBJECT-REF.
  /// </summary>
  public class DiagnosticJ1939SpnObjectRef : AutosarObjectRef, IDiagnosticJ1939SpnObjectRef
  {
    #region Private fields
    private DiagnosticJ1939SpnSubtypesEnum _dest;
    private string _blueprintValue = null;
    private static ITypeDescriptor _typeDescriptor;
    #endregion

    #region Constructors
    /// <summary>
    /// Default constructor.
    /// </summary>
    public DiagnosticJ1939SpnObjectRef()
    {
    }

    /// <summary>
    /// Constructor with parent element.
    /// </summary>
    /// <param name="parent">Parent element.</param>
    public DiagnosticJ1939SpnObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion

    #region IDiagnosticJ1939SpnObjectRef
    #region IDiagnosticJ1939SpnObjectRef
    /// <summary>
    /// Gets or sets the Dest.
    /// </summary>
    public DiagnosticJ1939SpnSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }
    #endregion

    #region IRef
    /// <summary>
    /// Gets or sets the BlueprintValue.
    /// </summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }
    #endregion

    #region IDiagnosticJ1939SpnObjectRef

    /// <summary>
    /// Gets or sets the reference target as IDiagnosticJ1939Spn.
    /// </summary>
    public IDiagnosticJ1939Spn Target
    {
      // Target is null whenever Dest names any subtype other than DIAGNOSTIC_J_1939_SPN, even if a
      // referrable target is set, so a Dest read from XML decides what callers see here.
      get { return Dest == DiagnosticJ1939SpnSubtypesEnum.DIAGNOSTIC_J_1939_SPN ? TargetAsReferrable as IDiagnosticJ1939Spn : null; }
      set
      {
        // The target is stored first and Dest forced afterwards, so assigning through Target
        // always leaves the reference typed as a J1939 SPN.
        TargetAsReferrable = value;
        Dest = DiagnosticJ1939SpnSubtypesEnum.DIAGNOSTIC_J_1939_SPN;
      }
    }
    #endregion
    #endregion

    #region AcceptVisitor
    /// <summary>
    /// AcceptVisitor for DiagnosticJ1939SpnObjectRef.
    /// </summary>
    /// <param name="visitor">IVisitor object.</param>
    /// <param name="role">Present role of the object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted reference is invisible to visitors; Visit is never called for it.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
    }
    #endregion

    #region Type descriptor
    /// <summary>
    /// Gets the type descriptor of DiagnosticJ1939SpnObjectRef.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access with no locking, so concurrent first reads may each build a
        // descriptor; the last assignment wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticJ1939SpnObjectRef));
          _typeDescriptor.XsdName = "DiagnosticJ1939SpnObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticJ1939SpnObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Interface descriptors are read here, so their static descriptors must not in turn
          // require this one during construction.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticJ1939SpnObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticJ1939SpnObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor of this instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region Property access
    /// <summary>
    /// Gets the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Set to true if the property exists.</param>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class answers first, so a base property with the same name hides Dest or
      // BlueprintValue.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;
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
      // Unknown names leave found false and yield null, letting a caller tell "absent" from a
      // property whose value is null.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The new value.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == "Dest")
      {
        // A direct cast, so a value that is not this enum type (including null) throws instead of
        // being ignored.
        Dest = (DiagnosticJ1939SpnSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // Anything that is not a string becomes null, which also suppresses the BLUEPRINT-VALUE
        // attribute on write.
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }
    #endregion

    #region XML serialization
    /// <summary>
    /// Writes the attributes as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Enum member names use underscores while the XML form uses hyphens, e.g.
      // DIAGNOSTIC_J_1939_SPN is written as DIAGNOSTIC-J-1939-SPN; reading reverses this.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // BLUEPRINT-VALUE is only written when set, whereas DEST is always written, even for the
      // enum's default value.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads the attributes from XML.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Called once per attribute; only the attribute the reader is positioned on is handled, so
      // other attribute names fall through unchanged.
      if (xmlReader.LocalName == "DEST")
      {
        DiagnosticJ1939SpnSubtypesEnum dest;
        // On a failed parse Dest keeps its previous value; the helper receives this object and the
        // property name, presumably for reporting.
        if (XmlFormatUtilities.TryParseEnum<DiagnosticJ1939SpnSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
          Dest = dest;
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
