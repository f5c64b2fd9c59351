using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Object reference to an element of type "DiagnosticRoutineControlClass".
  /// </summary>
  public class DiagnosticRoutineControlClassObjectRef : AutosarObjectRef, IDiagnosticRoutineControlClassObjectRef
  {
    /// <summary>
    /// Holds the destination subtype written to the DEST attribute. Because this is an enum, it
    /// defaults to its first member until assigned.
    /// </summary>
    private DiagnosticRoutineControlClassSubtypesEnum _dest;
    private string _blueprintValue;
    #region Class related data

    private static ITypeDescriptor _typeDescriptor;
    #endregion
    #region Constructors

    /// <summary>
    /// Creates a new element of type <see cref="DiagnosticRoutineControlClassObjectRef"/>.
    /// </summary>
    public DiagnosticRoutineControlClassObjectRef()
    {
    }

    /// <summary>
    /// Creates a new element of type <see cref="DiagnosticRoutineControlClassObjectRef"/>.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object of the new element.</param>
    public DiagnosticRoutineControlClassObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region Implementation of IRef

    /// <summary>
    /// Gets or sets the property 'Dest'.<br/><br/>
    /// Attribute.
    /// </summary>
    public DiagnosticRoutineControlClassSubtypesEnum Dest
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
    /// Gets or sets the property 'BlueprintValue'.<br/><br/>
    /// Attribute.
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
    /// Gets or sets the object referenced by this instance.
    /// </summary>
    public IDiagnosticRoutineControlClass Target //property interface reduced due to subsetting
    {
      get
      {
        // The target is only returned when Dest names this exact subtype; with any other Dest the
        // getter gives null, even if a target is set.
        if (Dest == DiagnosticRoutineControlClassSubtypesEnum.DIAGNOSTIC_ROUTINE_CONTROL_CLASS)
        {
          // Returns null if the target that was resolved is not of this interface type.
          return TargetAsReferrable as IDiagnosticRoutineControlClass;
        }        
        return null;
      }
      set
      {
        // Setting the target always sets Dest as well, so reading Target back returns the same
        // object.
        TargetAsReferrable = value;
        Dest = DiagnosticRoutineControlClassSubtypesEnum.DIAGNOSTIC_ROUTINE_CONTROL_CLASS;
      }
    }
    #endregion
    #region AcceptVisitor

    /// <summary>
    /// Implementation of the Visitor Pattern.
    /// </summary>
    /// <param name="visitor">The concrete Visitor implementation.</param>
    /// <param name="role">The role of this object in relation to the parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped; references have no children, so the visitor level is not
      // changed.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
    }
    #endregion
    #region Implementation of IReflectiveAutosarObject

    /// <summary>
    /// Gets the type descriptor of this implementation type.<br/><br/>
    /// Is equivalent to calling
    /// <see cref="IReflectiveAutosarObject.GetTypeDescriptor()">IReflectiveAutosarObject.GetTypeDescriptor()</see>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRoutineControlClassObjectRef));
          // The XSD name is the class name, not a hyphenated XML tag, because a reference appears
          // only as attributes and content of an element named by its owner.
          _typeDescriptor.XsdName = "DiagnosticRoutineControlClassObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticRoutineControlClassObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineControlClassObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineControlClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor for this type.
    /// </summary>
    /// <returns>Type descriptor instance for this type.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// <para>
    /// Called from the getter method of reflective AUTOSAR properties.<br/><br/>
    /// Gets the value of the property according to the passed property name.
    /// </para>
    /// </summary>
    /// <param name="propertyName">The name of the property whose value should be returned.</param>
    /// <param name="found">Is set to true if matching property name is found.</param>
    /// <returns>
    /// <para>
    /// Property value.<br/><br/>
    /// The return value may be null. If a matching property was found but has no valid value,
    /// the return value is null as well. Therefore, use the 'ref found' parameter to differentiate
    /// between a value of null and a property name that does not match.
    /// </para>
    /// </returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      switch (propertyName) // implementation similar to reflection class, but faster in most cases
      {
        case "Dest": found = true; return Dest;
        case "BlueprintValue": found = true; return BlueprintValue;
        default: found = false; return null;
      }
    }

    /// <summary>
    /// <para>
    /// Called from the setter method of reflective AUTOSAR properties.<br/><br/>
    /// Tries to set the passed property value according to the passed property name.
    /// </para>
    /// </summary>
    /// <param name="propertyName">The name of the property whose setter was called.</param>
    /// <param name="value">The new value of the property. May be null if the enum is null.</param>
    /// <returns>
    /// True, if the property could be accessed, false if not (the property name was unknown).
    /// </returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName) // implementation similar to reflection class, but faster in most cases
      {
        // A null value or a value of another type throws on this cast; there is no unset state for
        // Dest.
        case "Dest": Dest = (DiagnosticRoutineControlClassSubtypesEnum)value ; return true;
        case "BlueprintValue": BlueprintValue = value as string ; return true;
        default: return false;
      }
    }
    #endregion

    #region Implementation of IXmlFormat

    /// <summary>
    /// Called after every write out of an AUTOSAR object.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter instance.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // Dest
      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written, even if it was never assigned, because the enum always has a
      // value. Underscores become hyphens to match the XML values.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // BlueprintValue
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Called by <see cref="IXmlFormat.ReadFromXml" />.<br/><br/>
    /// Reads the attribute with the passed <paramref name="xmlReader"/> parameter.
    /// </summary>
    /// <param name="xmlReader">XmlReader instance.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Called once per attribute; unknown attribute names are ignored here after the base class
      // has had its turn.
      switch (xmlReader.LocalName)
      {
        case "DEST":
        {
          DiagnosticRoutineControlClassSubtypesEnum value;
          // An unparsable DEST leaves Dest at its previous value; TryParseEnum handles reporting
          // the failure.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
          {
            Dest = value;
          }
          break;
        }
        case "BLUEPRINT-VALUE":
        {
          BlueprintValue = xmlReader.ReadContentAsString();
          break;
        }
      }
    }
    #endregion
  }
}
