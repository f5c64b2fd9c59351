/*
 * Holds a reference to a diagnostic service class element as a destination-kind enum, Dest, plus
 * an optional blueprint string, on top of the base reference that stores the target object. Target
 * resolves only while Dest names the one class kind checked there, and setting Target sets Dest to
 * that kind. Code that assigns Dest directly therefore decides whether Target resolves. Both
 * values are exposed by name through GetPropertyValue and SetPropertyValue and are written and
 * read as XML attributes, with underscores in enum names mapped to hyphens in the text.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Using Directives

  using System;
  using System.ComponentModel;
  using System.Xml;

  using torneTec.DomainClasses.Autosar;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  #endregion // Using Directives

  /// <summary>
  /// Reference to an instance of type IDiagnosticRequestEmissionRelatedDtcClass
  /// </summary>
  public class DiagnosticRequestEmissionRelatedDtcClassObjectRef : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestEmissionRelatedDtcClassObjectRef
  {
    #region Fields

    /// <summary>
    /// Holds the enum's default value until set through Target, SetPropertyValue or the DEST
    /// attribute.
    /// </summary>
    private DiagnosticRequestEmissionRelatedDtcClassSubtypesEnum _dest;
    /// <summary>
    /// Null means absent; only a non-null value is written as the BLUEPRINT-VALUE attribute.
    /// </summary>
    private string _blueprintValue;

    #endregion // Fields

    /// <summary>
    /// Public constructor
    /// </summary>
    public DiagnosticRequestEmissionRelatedDtcClassObjectRef()
    {
    }

    /// <summary>
    /// Public constructor
    /// </summary>
    public DiagnosticRequestEmissionRelatedDtcClassObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <inheritdoc/>
    public DiagnosticRequestEmissionRelatedDtcClassSubtypesEnum Dest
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

    /// <inheritdoc/>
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

    /// <inheritdoc/>
    public IDiagnosticRequestEmissionRelatedDtcClass Target
    {
      get
      {
        // Any other Dest value makes Target null even when a target object is stored in the base.
        if (Dest == DiagnosticRequestEmissionRelatedDtcClassSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS)
        {
          // The as-cast also gives null when the stored referrable does not implement the expected
          // interface.
          return TargetAsReferrable as IDiagnosticRequestEmissionRelatedDtcClass;
        }
        else
        {
          return null;
        }
      }
      set
      {
        // Null passes through the cast; a non-null value that is not an IAutosarReferrableObject
        // throws InvalidCastException.
        TargetAsReferrable = (IAutosarReferrableObject)value;
        Dest = DiagnosticRequestEmissionRelatedDtcClassSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS;
      }
    }

    /// <inheritdoc/>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        // do nothing if element is to be deleted
        return;
      }
      // Only this node is visited, and CurrentLevel is left unchanged because no children are
      // traversed.
      visitor.Visit(this, role);
    }

    #region Static TypeDescriptor Retrieval

    /// <summary>
    /// Built on first access to TypeDescriptor and then shared by every instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// TypeDescriptor for type IDiagnosticRequestEmissionRelatedDtcClassObjectRef
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticRequestEmissionRelatedDtcClassObjectRef));
          _typeDescriptor.XsdName = "DiagnosticRequestEmissionRelatedDtcClassObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticRequestEmissionRelatedDtcClassObjectRef";
          _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // realized interface-descriptors
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcClassObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // realized properties            
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <inheritdoc/>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion // Static TypeDescriptor Retrieval

    #region GetPropertyValue

    /// <inheritdoc/>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first; Dest and BlueprintValue are only checked when it reports
      // not found.
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return obj;
      }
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
    #endregion // GetPropertyValue

    #region SetPropertyValue

    /// <inheritdoc/>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Dest")
      {
        // This is an unboxing cast, so null or a value of another type throws instead of returning
        // false.
        Dest = (DiagnosticRequestEmissionRelatedDtcClassSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // Non-string values, as well as null, become null through the as-cast.
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    #endregion // SetPropertyValue

    #region XML Serialization/Deserialization

      /// <inheritdoc/>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
          base.WriteAttributesAsXml(xmlWriter);

          xmlWriter.WriteStartAttribute("DEST");
          // DEST is always written, even when Dest still holds its default value.
          xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
          xmlWriter.WriteEndAttribute();

          if (BlueprintValue != null)
          {
              xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
              xmlWriter.WriteString(BlueprintValue);
              xmlWriter.WriteEndAttribute();
          }
      }

      /// <inheritdoc/>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
          base.ReadAttributesFromXml(xmlReader);

          // The handling depends on the attribute the reader is on; other attribute names are
          // ignored here.
          if (xmlReader.LocalName == "DEST")
          {
              DiagnosticRequestEmissionRelatedDtcClassSubtypesEnum valueParsed;
              // Hyphens are mapped back to underscores before parsing; text that does not parse
              // leaves Dest unchanged.
              if (XmlFormatUtilities.TryParseEnum<DiagnosticRequestEmissionRelatedDtcClassSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"),
                out valueParsed, this, "Dest"))
              {
                  Dest = valueParsed;
              }
          }
          else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
          {
              // The attribute text is stored as read, with no hyphen mapping.
              BlueprintValue = xmlReader.ReadContentAsString();
          }
      }
    #endregion // XML Serialization/Deserialization
  }
}
