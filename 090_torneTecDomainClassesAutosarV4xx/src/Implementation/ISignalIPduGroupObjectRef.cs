using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Class ISignalIPduGroupObjectRef implementation
  public class ISignalIPduGroupObjectRef : AutosarObjectRef, IISignalIPduGroupObjectRef
  {
    #region Constructor

    /// <summary>Initializes a new <c>ISignalIPduGroupObjectRef</c> instance.</summary>
    public ISignalIPduGroupObjectRef()
    {
    }

    /// <summary>Initializes a new <c>ISignalIPduGroupObjectRef</c> instance using the specified parent.</summary>
    /// <param name="parent">The parent element.</param>
    public ISignalIPduGroupObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Implementation of IISignalIPduGroupObjectRef

    /// <summary>Gets or sets the source value of the Dest property. This property specifies the
    /// type of the target element.</summary>
    /// <value>The source value of the Dest property.</value>
    public ISignalIPduGroupSubtypesEnum Dest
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

    /// <summary>Gets or sets the source value of the BlueprintValue property. This property
    /// denotes the blueprint value the referrable object shall have.</summary>
    /// <value>The source value of the BlueprintValue property.</value>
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
    /// This property denotes the target of the reference as an ISignalIPduGroup instance. If the
    /// reference does not denote an ISignalIPduGroup, the property returns null. Setting it
    /// assigns the target and sets Dest accordingly.
    /// </summary>
    /// <value>The source of the ISignalIPduGroup value.</value>
    public IISignalIPduGroup Target
    {
      get
      {
        // Target is non-null only while Dest names the group subtype; after Dest is changed to
        // another subtype, the stored target is hidden and null is returned.
        if ((Dest == ISignalIPduGroupSubtypesEnum.I_SIGNAL_I_PDU_GROUP))
        {
          return base.TargetAsReferrable as IISignalIPduGroup;
        }
        return null;
      }
      set
      {
        // The target is assigned before Dest, so Dest ends up as the group subtype even when null
        // is assigned.
        base.TargetAsReferrable = value;
        this.Dest = ISignalIPduGroupSubtypesEnum.I_SIGNAL_I_PDU_GROUP;
      }
    }

    #endregion

    /// <summary>Accepts the specified visitor.</summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The optional role name.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped entirely, so the visitor never sees them.
      if ((this.IsDeleted))
      {
        return;
      }
      visitor.Visit(this, role);
    }

    #region Metadata

    private ISignalIPduGroupSubtypesEnum _dest;

    private string _blueprintValue;

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>Gets the type descriptor.</summary>
    /// <value>The type descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily on first access and is cached for all instances, with no
        // locking.
        if ((_typeDescriptor == null))
        {
          _typeDescriptor = new TypeDescriptor(typeof(ISignalIPduGroupObjectRef));
          _typeDescriptor.XsdName = "ISignalIPduGroupObjectRef";
          _typeDescriptor.QualifiedName = "ISignalIPduGroupObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalIPduGroupObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Dest is taken from this reference's own interface helper, while BlueprintValue comes
          // from the shared IRefHelper descriptor.
          _typeDescriptor.PropertyDescriptors.Add(IISignalIPduGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>Gets the type descriptor of this object.</summary>
    /// <returns>Type descriptor of this object.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a property with specified name in a generic way.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found"><c>True</c> if a property with the specified name was found.</param>
    /// <returns>Value of the property if found; otherwise <c>null</c>.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties take precedence; this class resolves a name only when the base class
      // reports it as not found.
      object result = base.GetPropertyValue(propertyName, ref found);
      if ((found))
      {
        return result;
      }
      switch (propertyName)
      {
        case "Dest":
          found = true;
          return Dest;
        case "BlueprintValue":
          found = true;
          return BlueprintValue;
      }
      // The found flag is reset explicitly, because the base call may have left it in either
      // state.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a property with specified name in a generic way.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value to set.</param>
    /// <returns><c>True</c> if a property with the specified name was found.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "Dest":
          // A value that is not of this enum type throws InvalidCastException, and a null value
          // throws NullReferenceException during unboxing.
          Dest = (ISignalIPduGroupSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          // A value that is not a string sets BlueprintValue to null rather than failing.
          BlueprintValue = value as string;
          return true;
      }
      return false;
    }
    #endregion

    #region XML serialization

    /// <summary>
    /// Write attributes of the ARXML node using the specified XmlWriter instance.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter instance.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores, while the XML attribute values use hyphens. For example,
      // I_SIGNAL_I_PDU_GROUP is written as I-SIGNAL-I-PDU-GROUP, and reading reverses this
      // mapping.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // BLUEPRINT-VALUE is written only when it is non-null, whereas DEST is always written, even
      // if it still holds the enum default.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Read attributes of the ARXML node using the specified XmlReader instance.
    /// </summary>
    /// <param name="xmlReader">XmlReader instance.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // Dest
      if (xmlReader.LocalName == "DEST")
      {
        ISignalIPduGroupSubtypesEnum dest;
        // When TryParseEnum rejects the text, Dest keeps its previous value instead of being
        // overwritten.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
        {
          Dest = dest;
        }
        // Each call consumes a single attribute, so the method returns as soon as it recognizes
        // the attribute name.
        return;
      }

      // BlueprintValue
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }

    #endregion
  }
  #endregion
}
