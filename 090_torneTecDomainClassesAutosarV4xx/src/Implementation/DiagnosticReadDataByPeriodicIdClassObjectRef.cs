/*
 * Holds a typed reference to a DiagnosticReadDataByPeriodicIdClass. On top of what the inherited
 * reference stores, it keeps a DEST subtype value and an optional blueprint value, and it reads
 * and writes both as XML attributes. The Target getter only returns the referenced object when
 * Dest names the single allowed subtype, and the Target setter forces Dest to that subtype. The
 * generic getter, setter and attribute reader always let the base class handle a name first, and
 * only then try the two names added here. Type metadata is built once and shared by all instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// objectRef attribute for DiagnosticReadDataByPeriodicIdClass
  /// </summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  public class DiagnosticReadDataByPeriodicIdClassObjectRef : AutosarObjectRef, IDiagnosticReadDataByPeriodicIdClassObjectRef
  {
    #region fields

    /// <summary>
    /// Tells which subtype the target is; Target reads through only when this equals
    /// DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS.
    /// </summary>
    DiagnosticReadDataByPeriodicIdClassSubtypesEnum _dest;
    /// <summary>
    /// When this is null, the BLUEPRINT-VALUE attribute is left out on write.
    /// </summary>
    string _blueprintValue;
    /// <summary>
    /// Shared by all instances and filled on the first read of TypeDescriptor.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;

    #endregion fields

    #region ctor

    /// <summary>Constructor of DiagnosticReadDataByPeriodicIdClassObjectRef.</summary>
    public DiagnosticReadDataByPeriodicIdClassObjectRef() 
      : base() 
    {      
    }
    
    /// <summary>Constructor of DiagnosticReadDataByPeriodicIdClassObjectRef.</summary>
    public DiagnosticReadDataByPeriodicIdClassObjectRef(IAutosarObjectBase parent) 
      : base(parent) 
    {      
    }
    #endregion ctor
    
    #region properties
    /// <summary>
    ///  Implements attribute dest.
    /// </summary>
    public DiagnosticReadDataByPeriodicIdClassSubtypesEnum Dest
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
    ///  Implements attribute blueprintValue.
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
    /// Reference target (DiagnosticReadDataByPeriodicIdClass).
    /// </summary>
    public IDiagnosticReadDataByPeriodicIdClass Target
    {
      get
      {
        // Returns null for any other Dest even if a target is stored, and also when the stored
        // referrable does not implement the interface.
        if (Dest == DiagnosticReadDataByPeriodicIdClassSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS)
          return TargetAsReferrable as IDiagnosticReadDataByPeriodicIdClass;
        else
          return null;
      }
      set
      {
        // A value that does not implement IAutosarReferrableObject makes this cast throw. Setting
        // Dest afterwards makes the getter hand the same object back.
        TargetAsReferrable = (IAutosarReferrableObject)value;
        Dest = DiagnosticReadDataByPeriodicIdClassSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS;
      }
    }
    #endregion properties

    #region methods

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted reference is never passed to the visitor.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
    }

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and then cached, so later changes to the helpers' descriptors are
        // not picked up again.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticReadDataByPeriodicIdClassObjectRef));
          _typeDescriptor.XsdName = "DiagnosticReadDataByPeriodicIdClassObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticReadDataByPeriodicIdClassObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadDataByPeriodicIdClassObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are reused from the interface helpers, so the metadata names
          // match the ones the getter and setter below accept.
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticReadDataByPeriodicIdClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }

        return _typeDescriptor;      
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Generic Getter of COM Standard.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence; only names the base did not recognize reach the checks
      // below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "Dest")
      {
        found = true;
        return Dest;
      }
      else if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Generic Setter of COM Standard.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "Dest")
      {
        // Unboxing cast: a value that is not the enum type throws instead of returning false.
        Dest = (DiagnosticReadDataByPeriodicIdClassSubtypesEnum)value;
        return true;
      }
      else if (propertyName == "BlueprintValue")
      {
        // A value that is not a string becomes null, which drops the attribute on the next write.
        BlueprintValue = value as string;
        return true;
      }

      return false;
    }

    /// <summary>
    /// Serialization of attributes.
    /// </summary>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores and the XML uses hyphens, e.g.
      // DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS is written as
      // DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID-CLASS. DEST is always written.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      if (BlueprintValue != null)
      {
        // Empty string is valid.
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Deserialization of attributes.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // Looks only at the attribute the reader is currently positioned on.
      if (xmlReader.LocalName == "DEST")
      {
        DiagnosticReadDataByPeriodicIdClassSubtypesEnum value;
        // Reverses the hyphen mapping from the writer. If parsing fails, Dest keeps its previous
        // value.
        if (XmlFormatUtilities.TryParseEnum<DiagnosticReadDataByPeriodicIdClassSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
          Dest = value;
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
      }
    }

    #endregion methods
  }
}
