using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of type <see cref="ICouplingPortObjectRef"/>
  /// </summary>
  public class CouplingPortObjectRef : AutosarObjectRef, ICouplingPortObjectRef
  {
    #region Members

    private CouplingPortSubtypesEnum _dest;
    private string _blueprintValue;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a parent-less element that must be attached later.
    /// </summary>
    public CouplingPortObjectRef()
    {
    }

    public CouplingPortObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region ICouplingPortObjectRef Members

    /// <summary>
    /// Gets or sets the closed value <see cref="CouplingPortSubtypesEnum"/> of the property <see cref="ICouplingPortObjectRef.Dest"/>
    /// </summary>
    public CouplingPortSubtypesEnum Dest { get { return _dest; } set { _dest = value; } }
    /// <summary>
    /// Gets or sets the open value (<see cref="System.String"/>) of the property <see cref="ICouplingPortObjectRef.Dest"/>
    /// </summary>
    public string BlueprintValue { get { return _blueprintValue; } set { _blueprintValue = value; } }

    /// <summary>
    /// Gets or sets the target object of this reference.
    /// Convenience method for the pair of properties Dest and the Ref.
    /// </summary>
    public ICouplingPort Target
    {
      get
      {
        // Target reads as null whenever Dest names another subtype, even if the referenced object
        // is itself a coupling port.
        return (Dest == CouplingPortSubtypesEnum.COUPLING_PORT) ? TargetAsReferrable as ICouplingPort : null;
      }
      set
      {
        // The object is assigned before Dest is set. Both are always written together, so Dest
        // never keeps a stale subtype after this setter.
        TargetAsReferrable = value;
        Dest = CouplingPortSubtypesEnum.COUPLING_PORT;
      }
    }

    #endregion

    #region IAutosarObjectRef Members

    /// <summary>
    ///   Method called when visitor visits this object.
    ///   </summary>
    ///   <param name="visitor">Visitor that visits this object.</param>
    ///   <param name="role">For composite AUTOSAR objects the role of this object can be supplied.
    ///   Visitors can use this information to filter out objects.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted reference is not reported to the visitor at all, so visitors see only live
      // elements.
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
    }

    #endregion
    #region IAutosarObjectBase Members

    /// <summary>
    /// The descriptor is built once, on first access, and shared by all instances of this type.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    ///   Gets the type descriptor of this object.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // This lazy setup has no lock. Two threads arriving first may each build a descriptor, and
        // the last one assigned is kept.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CouplingPortObjectRef));
          _typeDescriptor.XsdName = "CouplingPortObjectRef";
          _typeDescriptor.QualifiedName = "CouplingPortObjectRef";
          // The base descriptor is linked so lookups can walk up the type hierarchy from this
          // reference type.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // *** Fill RealizedInterfaces List ***
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // *** Fill PropertyList ***
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor of this object, i.e. itself.
    /// </summary>
    /// <returns>
    ///   The requested <see cref="ITypeDescriptor"/>
    /// </returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return CouplingPortObjectRef.TypeDescriptor;
    }

    /// <summary>
    ///   Gets the value of a property.
    /// </summary>
    /// <param name="propertyName">Name of the property to get.</param>
    /// <param name="found">Property name found flag, true if the property name was deteceted, false if not.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance, so a base property with the same name wins over the
      // ones declared here.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found){ return result;}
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
      // Clearing the flag tells the caller that neither this type nor its base knows the name.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets or adds the value of a property.
    /// </summary>
    /// <param name="propertyName">The property name</param>
    /// <param name="value">The value to set or add.</param>
    /// <returns>True if the property could be set or added, false if not.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // As in the getter, the base class handles its own property names first.
      if (base.SetPropertyValue(propertyName, value)){ return true;}
      if (propertyName == "Dest")
      {
        // This is a direct cast, so the value must be a boxed CouplingPortSubtypesEnum. Any other
        // type throws InvalidCastException.
        Dest = (CouplingPortSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // A value that is not a string is stored as null, and the BLUEPRINT-VALUE attribute is
        // then omitted on write.
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// Writes all the attributes defined by this type to the given XmlWriter object.
    /// </summary>
    /// <param name="xmlWriter">Instance of a XmlWriter object, for writing the XML.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Enum member names use underscores while the XML uses hyphens. For example, COUPLING_PORT
      // is written as "COUPLING-PORT".
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // The attribute is written only when a value is set. An empty string is still written, as an
      // empty attribute.
      if (!(this.BlueprintValue == null))
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Deserializes the attributes defined by this type and advances the reader to the next node.
    /// </summary>
    /// <param name="xmlReader">The reader to deserialize from.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // This is called once per attribute, with the reader positioned on it. Only the current
      // attribute's name is tested here.
      if ((xmlReader.LocalName == "DEST"))
      {
        CouplingPortSubtypesEnum _enumValueTmp;
        // This reverses the hyphen mapping used on write. If parsing fails, Dest keeps its
        // previous value, and the parse helper receives this object and the property name for
        // reporting.
        if ((XmlFormatUtilities.TryParseEnum<CouplingPortSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _enumValueTmp, this, "Dest")))
        {
          this.Dest = _enumValueTmp;
        }
      }
      else if ((xmlReader.LocalName == "BLUEPRINT-VALUE"))
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
      }
    }

    #endregion
  }
}
#pragma warning restore 1591
