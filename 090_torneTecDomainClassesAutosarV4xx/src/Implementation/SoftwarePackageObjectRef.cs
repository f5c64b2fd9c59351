using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Reference to an <see cref="ISoftwarePackage"/>.
  /// </summary>
  public class SoftwarePackageObjectRef : AutosarObjectRef, ISoftwarePackageObjectRef
  {
    private SoftwarePackageSubtypesEnum _dest;
    private String _blueprintValue;

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Default constructor. Creates an empty <see cref="SoftwarePackageObjectRef"/>.
    /// </summary>
    public SoftwarePackageObjectRef() : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">The parent element this object belongs to.</param>
    public SoftwarePackageObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    public SoftwarePackageSubtypesEnum Dest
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

    public String BlueprintValue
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
    /// Reading this only yields a package when Dest names the SOFTWARE_PACKAGE subtype; for any
    /// other Dest value it returns null, even when a referrable target is set.
    /// </summary>
    public ISoftwarePackage Target
    {
      get
      {
        switch (Dest)
        {
          case SoftwarePackageSubtypesEnum.SOFTWARE_PACKAGE:
            return TargetAsReferrable as ISoftwarePackage;
          default:
            return null;
        }
      }
      set
      {
        // The target is stored before Dest is set, so after assignment Dest always names the
        // subtype this getter accepts, and the same object is read back.
        TargetAsReferrable = value;
        Dest = SoftwarePackageSubtypesEnum.SOFTWARE_PACKAGE;
      }
    }

    /// <summary>
    /// Accepts a visitor instance adhering to the Visitor pattern.
    /// </summary>
    /// <param name="visitor">The visitor instance.</param>
    /// <param name="role">A string describing the current role this object is visited in.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }

    /// <summary>
    /// Gets the type descriptor instance related to this type.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once and cached; later calls return the same instance, including
        // while the base and interface descriptors are being resolved.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SoftwarePackageObjectRef));

          // cache the instance to avoid recursion
          _typeDescriptor.XsdName = "SoftwarePackageObjectRef";
          _typeDescriptor.QualifiedName = "SoftwarePackageObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwarePackageObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property descriptors are shared with the interface helpers rather than created here,
          // so "Dest" and "BlueprintValue" must exist under those names there.
          _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor instance related to this object instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of an Autosar property (attribute or association) by name.
    /// Complex properties (i.e. the ones whose type derives from IAutosarObject) shall always be returned as selectors.
    /// Property descriptions can be obtained from this object's IPropertyDescriptor instances.
    /// </summary>
    /// <param name="propertyName">Name of the property to be returned.</param>
    /// <param name="found">Indicates whether the queried property was found.</param>
    /// <returns>The value of the property if it was found; <c>null</c> otherwise.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance at every name; only names it does not report as found
      // reach the checks below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        // property was already handled, return its value
        return value;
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

    /// <summary>
    /// Sets the value of an Autosar property (attribute or association) by name.
    /// Autosar objects cannot be directly set as complex properties (i.e. we can only set a value,
    /// not a reference type). The values should always be set by special calls.
    /// </summary>
    /// <param name="propertyName">Name of the property whose value shall be set.</param>
    /// <param name="value">The new value of the given property.</param>
    /// <returns><c>true</c> if the property was set successfully; <c>false</c> otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Dest")
      {
        // The direct cast throws on null or on a value that is not this enum; no conversion from
        // strings or integers happens here.
        Dest = (SoftwarePackageSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // A non-string value becomes null here rather than throwing, and the call still reports
        // success.
        BlueprintValue = value as String;
        return true;
      }
      return false;
    }

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores while the XML uses hyphens, so for example SOFTWARE_PACKAGE is
      // written as SOFTWARE-PACKAGE.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // The attribute is left out when the value is null, which the reader maps back to null by
      // leaving the field untouched.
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

      // Attribute "DEST"
      if (xmlReader.LocalName == "DEST")
      {
        SoftwarePackageSubtypesEnum value;
        // Hyphens are turned back into underscores to match the enum names; when parsing fails,
        // Dest keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
          Dest = value;
        return;
      }
      // Attribute "BLUEPRINT-VALUE"
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
  }
}
