using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class implements the destination interface <see cref="IEcucValueCollectionObjectRef"/>.
  /// </summary>
  public class EcucValueCollectionObjectRef : AutosarObjectRef, IEcucValueCollectionObjectRef 
  {
    /// <summary>
    /// The enum default applies until it is set or read from XML. Target only resolves when Dest is
    /// ECUC_VALUE_COLLECTION.
    /// </summary>
    private EcucValueCollectionSubtypesEnum _dest;
    private string _blueprintValue;

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Constructor.
    /// </summary>
    public EcucValueCollectionObjectRef()
      : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">The parent instance.</param>
    public EcucValueCollectionObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Gets or sets the attribute <c>Dest</c> of type <see cref="EcucValueCollectionSubtypesEnum"/>.
    /// </summary>
    public EcucValueCollectionSubtypesEnum Dest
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
    /// Gets or sets the attribute <c>BlueprintValue</c> of type <see cref="string"/>.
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
    /// Gets or sets the target of this object reference.
    /// </summary>
    public IEcucValueCollection Target
    {
      // Returns null whenever Dest is not ECUC_VALUE_COLLECTION, even if a referrable target is
      // set.
      get
      {
        if (Dest == EcucValueCollectionSubtypesEnum.ECUC_VALUE_COLLECTION)
          return this.TargetAsReferrable as IEcucValueCollection;
        else 
          return null;
      }
      // Setting a target also fixes Dest, so the getter will return it.
      set
      {
        this.TargetAsReferrable = value;
         this.Dest = EcucValueCollectionSubtypesEnum.ECUC_VALUE_COLLECTION;
      }
    }

    /// <summary>
    /// Dispatches acceptance of a visitor by this object accordingly to current level.
    /// </summary>
    /// <param name="visitor">An instance of type <see cref="IVisitor"/>.</param>
    /// <param name="role">The role of this object in relation to its parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;

      // No children are visited. The reference is a leaf for visitors.
      visitor.Visit<EcucValueCollectionObjectRef>(this, role);
    }

    /// <summary>
    /// Gets an instance of type <see cref="ITypeDescriptor"/> that describes this class.
    /// </summary>
    /// <value>The type descriptor.</value>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Lazy and unsynchronised, shared by all instances, in the same way as the other
        // descriptors.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(EcucValueCollectionObjectRef));
          // The XSD name here is the class name, not an upper-case XML tag.
          _typeDescriptor.XsdName = "EcucValueCollectionObjectRef";
          _typeDescriptor.QualifiedName = "EcucValueCollectionObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucValueCollectionObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IEcucValueCollectionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the instance of type <see cref="ITypeDescriptor"/> that describes this instance.
    /// </summary>
    /// <returns>The type descriptor of this instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return EcucValueCollectionObjectRef.TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a named property.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">If set to <c>true</c>, the property is an element of this class and value contains the value of the property.</param>
    /// <returns>The value of the property. To find out whether propertyName is an element of this type, refer to found.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      switch (propertyName)
      {
        case "Dest":
          found = true;
          return Dest;
        case "BlueprintValue":
          found = true;
          return BlueprintValue;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Sets the value of a named property.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value contained by the indexed property.</param>
    /// <returns>If the property is an element of this class return <c>true</c>, otherwise <c>false</c>.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case "Dest":
          // A direct cast, so a value that is not this enum type throws InvalidCastException.
          Dest = (EcucValueCollectionSubtypesEnum)value;
          break;
        case "BlueprintValue":
          BlueprintValue = value as string;
          break;
        default:
          return false;
      }
      return true;
    }

    /// <summary>
    /// Write the value of each attribute that belongs to this object to XML format.
    /// </summary>
    /// <param name="xmlWriter">An instance of type <see cref="XmlWriter"/>.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      // process attribute "DEST"
      xmlWriter.WriteStartAttribute("DEST");
      // Enum member names use underscores where the XML tokens use hyphens. For example,
      // ECUC_VALUE_COLLECTION is written as ECUC-VALUE-COLLECTION. The reader reverses this.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // process attribute "BlueprintValue"
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Read the value of an attribute from XML format and write it to this object in the internal format.
    /// </summary>
    /// <param name="xmlReader">An instance of type <see cref="XmlReader"/>.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // Called once per attribute. Each branch consumes the value and returns. Unknown attribute
      // names are left to the base class.
      if (xmlReader.LocalName == "DEST")
      {
        EcucValueCollectionSubtypesEnum value;
        // An unparsable value leaves Dest unchanged. TryParseEnum receives this object and the
        // property name, presumably for reporting.
        if (XmlFormatUtilities.TryParseEnum<EcucValueCollectionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
          Dest = value;
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
  }
}
