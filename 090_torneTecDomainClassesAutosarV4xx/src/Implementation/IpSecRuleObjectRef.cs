using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A class representing the concept <see cref="IpSecRuleObjectRef" />.
  /// </summary>
  public class IpSecRuleObjectRef : AutosarObjectRef, IIpSecRuleObjectRef
  {
    private IpSecRuleSubtypesEnum _dest;
    private string _blueprintValue;

    #region Constructors

    /// <summary>
    /// Creates instances of type <see cref="IpSecRuleObjectRef" /> not owned by a parent object.
    /// </summary>
    public IpSecRuleObjectRef()
    {
    }

    /// <summary>
    /// Creates instances of type <see cref="IpSecRuleObjectRef" /> owned by a parent object and an optional role.
    /// </summary>
    /// <param name="parent">This parent owns the created instance.</param>
    public IpSecRuleObjectRef (IAutosarObjectBase parent) : base (parent)
    {
    }

    #endregion

    #region Attributes

    /// <summary>
    /// Gets or sets the attribute Dest.
    /// </summary>
    public IpSecRuleSubtypesEnum Dest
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
    /// Gets or sets the attribute BlueprintValue.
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

    #endregion

    #region References

    /// <summary>
    /// Gets or sets the referenced object of the <see cref="IpSecRuleObjectRef" />.
    /// </summary>
    public IIpSecRule Target
    {
      get
      {
        // The target is only exposed when Dest marks it as an IpSecRule; any other Dest value
        // yields null even if a referrable is stored.
        switch (Dest)
        {
          case IpSecRuleSubtypesEnum.IP_SEC_RULE:
            return TargetAsReferrable as IIpSecRule;
          default:
            return null;
        }
      }
      set
      {
        // Setting the target always forces Dest to IP_SEC_RULE, so a null assignment still leaves
        // Dest set to that value.
        TargetAsReferrable = value;
        Dest = IpSecRuleSubtypesEnum.IP_SEC_RULE;
      }
    }

    #endregion

    /// <summary>
    /// Visitor design pattern support.
    /// </summary>
    /// <param name="visitor">The visitor type.</param>
    /// <param name="role">The role of the visited instance.</param>
    public override void AcceptVisitor (IVisitor visitor, string role = null)
    {
      // Deleted references are skipped, so visitors never see them.
      if (IsDeleted) {
        return;
      }
      visitor.Visit<IpSecRuleObjectRef> (this, role);
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Type descriptor providing read-only meta data for type <see cref="IpSecRuleObjectRef" />.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access without locking, so concurrent first calls may each build
        // and assign a descriptor.
        if (_typeDescriptor == null) {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof(IpSecRuleObjectRef));
          _typeDescriptor.XsdName = "IpSecRuleObjectRef";
          _typeDescriptor.QualifiedName = "IpSecRuleObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add (IIpSecRuleObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add (IIpSecRuleObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add (IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the descriptor providing read-only meta data for this instance.
    /// </summary>
    /// <returns>Always returns the corresponding TypeDescriptor instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a <see cref="torneTec.DomainClasses.PropertyDescriptor" /> by property name. There is access to additional properties defined in base classes.
    /// </summary>
    /// <param name="propertyName">the qualified name of the property</param>
    /// <param name="found">flag determining if the propertyName could be found.</param>
    /// <returns>the value of the specified property</returns>
    public override object GetPropertyValue (string propertyName, ref bool found)
    {
      // Base-class properties take precedence; a name known to the base never reaches the cases
      // below.
      object value = base.GetPropertyValue (propertyName, ref found);
      if (found) {
        return value;
      }
      switch (propertyName) {
        case "Dest":
          found = true;
          return Dest;
        case "BlueprintValue":
          found = true;
          return BlueprintValue;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a <see cref="torneTec.DomainClasses.PropertyDescriptor" /> by property name.
    /// </summary>
    /// <param name="propertyName">the qualified name of the property</param>
    /// <param name="value">The value to be set to the specified property.</param>
    /// <returns>Indicates successful setting of the property value.</returns>
    public override bool SetPropertyValue (string propertyName, object value)
    {
      if (base.SetPropertyValue (propertyName, value)) {
        return true;
      }
      switch (propertyName) {
        case "Dest":
          // Unboxing cast, so a null or a value of another type throws here instead of returning
          // false.
          Dest = (IpSecRuleSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          BlueprintValue = value as string;
          return true;
      }
      return false;
    }

    /// <summary>
    /// Serializes the attributes relevant for the current object type. Serialization will be done using a given XmlWriter instance.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter used for serialization.</param>
    public override void WriteAttributesAsXml (XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml (xmlWriter);
      xmlWriter.WriteStartAttribute ("DEST");
      // Enum member names use underscores while the XML form uses hyphens, so IP_SEC_RULE is
      // written as IP-SEC-RULE; DEST is always written, while BLUEPRINT-VALUE is omitted when
      // null.
      xmlWriter.WriteString (Dest.ToString().Replace ("_", "-"));
      xmlWriter.WriteEndAttribute ();
      if (BlueprintValue != null) {
        xmlWriter.WriteStartAttribute ("BLUEPRINT-VALUE");
        xmlWriter.WriteString (BlueprintValue);
        xmlWriter.WriteEndAttribute ();
      }
    }

    /// <summary>
    /// Deserializes its own attributes. The appropriate attribute is determined by the given XmlReader instance.
    /// </summary>
    /// <param name="xmlReader">The XmlReader used for deserialization.</param>
    public override void ReadAttributesFromXml (XmlReader xmlReader)
    {
      base.ReadAttributesFromXml (xmlReader);
      switch (xmlReader.LocalName) {
        case "DEST": {
          IpSecRuleSubtypesEnum value;
          // Reverses the hyphen mapping used when writing; if parsing fails, Dest keeps its
          // previous value.
          if (XmlFormatUtilities.TryParseEnum<IpSecRuleSubtypesEnum> (xmlReader.ReadContentAsString().Replace ("-", "_"), out value, this, "Dest")) {
            Dest = value;
          }
          break;
        }
        case "BLUEPRINT-VALUE":
          BlueprintValue = xmlReader.ReadContentAsString();
          break;
      }
    }
  }
}
