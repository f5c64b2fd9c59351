/*
 * Represents a typed reference to a required port prototype, holding the destination subtype in
 * Dest and an optional blueprint value next to the referenced object kept by the base reference
 * class. Target reads and writes that object through TargetAsReferrable and ties it to Dest, which
 * the setter always sets to the single R-port subtype. Dest and BlueprintValue are exposed to
 * name-based reflection and serialized as the DEST and BLUEPRINT-VALUE XML attributes. Enum names
 * use underscores and the XML text uses hyphens, so each direction converts one into the other.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  /// <summary>
  /// Implementation of IRPortPrototypeObjectRef
  /// </summary>
  public class RPortPrototypeObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IRPortPrototypeObjectRef
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public RPortPrototypeObjectRef()
    {
    }
    
    /// <summary>
    /// Constructor with parent
    /// </summary>
    /// <param name="parent">Parent object</param>
    public RPortPrototypeObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
      : base(parent)
    {
    }
        
#region IRef members implementation
    /// <summary>
    /// The current subtype of the destination.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V4xx.RPortPrototypeSubtypesEnum Dest { get; set; }
    /// <summary>
    /// The blueprint value. This attribute is used for mapping
    /// referenced objects to AUTOSAR templates. It enables creating UML classifiers
    /// according to AUTOSAR element types and specifying the blueprint value as an
    /// instance specification.
    /// Stereotypes: atpSplitable
    /// </summary>
    public string BlueprintValue { get; set; }
    /// <summary>
    /// The referred object. Setting a value also sets the Dest attribute accordingly.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V4xx.IRPortPrototype Target
    {
      get
      {
        // The referenced object is returned only while Dest names the R-port subtype; any other
        // Dest value makes Target read as null even if a referrable object is stored.
        if (Dest == torneTec.DomainClasses.Autosar.V4xx.RPortPrototypeSubtypesEnum.R_PORT_PROTOTYPE)
          return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IRPortPrototype;
        return null;
      }
      set
      {
        // A hard cast: a value that is not an IAutosarReferrableObject throws InvalidCastException
        // here, while null passes through and clears the stored object.
        TargetAsReferrable = (torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject)value;
        // Dest is set after the object so the two always agree once the setter completes without
        // an exception.
        Dest = torneTec.DomainClasses.Autosar.V4xx.RPortPrototypeSubtypesEnum.R_PORT_PROTOTYPE;
      }
    }
#endregion
#region IAutosarObject members implementation
    /// <summary>
    /// Drives the visitor through the content of the object
    /// </summary>
    /// <param name="visitor">The visitor</param>
    /// <param name="role">The role of this object in visitation logic</param>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      // Deleted references are not reported to the visitor.
      if (IsDeleted)
      {
        return;
      }
      // A plain reference has no children, so the visitor depth is left unchanged.
      visitor.Visit<torneTec.DomainClasses.Autosar.V4xx.Implementation.RPortPrototypeObjectRef>(this, role);
    }
#endregion
#region IAutosarObjectHelper members implementation
    /// <summary>
    /// One descriptor per class, built on first request.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public new static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Construct and initialize type descriptor only at the first use
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(RPortPrototypeObjectRef));
          // XsdName is the class name rather than an XML tag.
          _typeDescriptor.XsdName = "RPortPrototypeObjectRef";
          _typeDescriptor.QualifiedName = "RPortPrototypeObjectRef";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortPrototypeObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Dest comes from this reference type's interface helper and BlueprintValue from the
          // shared IRefHelper, so each key must exist in its own helper's descriptor.
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }
    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
#endregion
#region IAutosarObjectHelper members reflection support
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Properties inherited from the base reference class are matched first.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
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
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value) == true)
      {
        return true;
      }
      
      if (propertyName == "Dest")
      {
        // An unboxing cast: the value must be a boxed RPortPrototypeSubtypesEnum, otherwise an
        // InvalidCastException is thrown.
        Dest = (torneTec.DomainClasses.Autosar.V4xx.RPortPrototypeSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // A value that is not a string becomes null, which also stops the attribute from being
        // written.
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }
#endregion
#region IXmlFormat members implementation
    /// <summary>
    /// Serializes the attributes
    /// </summary>
    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is written on every call, even when no target is set, using the current Dest value.
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores while the XML uses hyphens, so R_PORT_PROTOTYPE is written as
      // R-PORT-PROTOTYPE.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // Only a null BlueprintValue is omitted; an empty string still produces an empty
      // BLUEPRINT-VALUE attribute.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }
    /// <summary>
    /// Deserializes the attributes
    /// </summary>
    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Dispatches on the attribute the reader currently points at; any other attribute name is
      // ignored here after the base class has had its turn.
      if (xmlReader.LocalName == "DEST")
      {
        torneTec.DomainClasses.Autosar.V4xx.RPortPrototypeSubtypesEnum tmpDest;
        // Reverses the write conversion, so R-PORT-PROTOTYPE is parsed as R_PORT_PROTOTYPE; this
        // object and the property name are passed along with the text.
        if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.RPortPrototypeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpDest, this, "Dest"))
        {
          // Dest changes only on a successful parse; unparsable text leaves the previous value in
          // place.
          Dest = tmpDest;
        }
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
      }
    }
#endregion
  }
}
