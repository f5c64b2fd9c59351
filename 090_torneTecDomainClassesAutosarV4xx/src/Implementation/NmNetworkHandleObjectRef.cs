using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Reference to a network-management handle. Dest records the type of the target and is written
  /// as the DEST attribute.
  /// </summary>
  public class NmNetworkHandleObjectRef : AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef, INmNetworkHandleObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
  {
    /// <summary>
    /// Global variable for holding Dest.
    /// </summary>
    private NmNetworkHandleSubtypesEnum _dest;

    /// <summary>
    /// Global variable for holding BlueprintValue.
    /// </summary>
    private string _blueprintValue;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public NmNetworkHandleObjectRef()
      : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">The parent of this element.</param>
    public NmNetworkHandleObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    ///  Indicates the type of target.  Valid values are:    NM_NETWORK_HANDLE (type of target is NmNetworkHandle)  Multiplicity:     1
    /// </summary>
    public NmNetworkHandleSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <summary>
    ///  Value used for blueprint creation Multiplicity:      0..1
    /// </summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// The target of the reference if type could be mapped to UML otherwise null.
    /// </summary>
    public INmNetworkHandle Target
    {
      get
      {
        // The target is returned only when Dest names a handle; any other Dest value gives null,
        // even if a target is set.
        if (Dest == NmNetworkHandleSubtypesEnum.NM_NETWORK_HANDLE)
        {
          return TargetAsReferrable as INmNetworkHandle;
        }

        return null;
      }
      set
      {
        // Setting a target always sets Dest to NM_NETWORK_HANDLE, so Dest stays consistent with
        // the target.
        TargetAsReferrable = value;
        Dest = NmNetworkHandleSubtypesEnum.NM_NETWORK_HANDLE;
      }
    }

    /// <summary>
    /// The visitor design pattern for a single link.
    /// </summary>
    /// <param name="visitor">The visitor to apply.</param>
    /// <param name="role">An optional "role" used when visiting the children.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A reference is a leaf: the visitor sees it once and is not passed to its target.
      if (this.IsDeleted) return;

      visitor.Visit(this, role);
    }



    #region Type descriptor

    /// <summary>
    /// Backing field for TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Meta-model type descriptor.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once, on first access. Unlike NmNetworkHandle, no Description is set here.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(NmNetworkHandleObjectRef));
          _typeDescriptor.XsdName = "NmNetworkHandleObjectRef";
          _typeDescriptor.QualifiedName = "NmNetworkHandleObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INmNetworkHandleObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(INmNetworkHandleObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the descriptor of the current type.
    /// </summary>
    /// <returns>Meta-model type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion


    #region Property access

    /// <summary>
    /// Gets property value of the given property.
    /// </summary>
    /// <param name="propertyName">Name of the property to get.</param>
    /// <param name="found">Was the property found (i.e. is an appropriate getter implemented)?</param>
    /// <returns>Property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object ret = base.GetPropertyValue(propertyName, ref found);
      if (found) return ret;

      if (propertyName == "Dest")
      {
        found = true;
        return this.Dest;
      }
      else if (propertyName == "BlueprintValue")
      {
        found = true;
        return this.BlueprintValue;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Tries to set the given property value.
    /// </summary>
    /// <param name="propertyName">Name of the property to set.</param>
    /// <param name="value">New value of the property.</param>
    /// <returns>true: Property found, value set.<br />false: Property not found.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "Dest")
      {
        // A direct cast, so value must be a boxed NmNetworkHandleSubtypesEnum; any other type
        // makes the cast throw.
        this.Dest = (NmNetworkHandleSubtypesEnum)value;
        return true;
      }
      else if (propertyName == "BlueprintValue")
      {
        // A value that is not a string is stored as null.
        this.BlueprintValue = value as string;
        return true;
      }

      return false;
    }

    #endregion



    #region XML Format

    /// <summary>
    /// Writes the attributes of the object to XML.
    /// </summary>
    /// <param name="xmlWriter">The xml writer to write with.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores while the XML uses hyphens, for example NM_NETWORK_HANDLE is
      // written as NM-NETWORK-HANDLE. The read method reverses this.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // The attribute is left out when the value is null, so reading it back also gives null.
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads the attributes of the object from XML.
    /// </summary>
    /// <param name="xmlReader">The xml reader to read from.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Called once for each attribute, with the reader on that attribute; the name selects which
      // property is filled.
      if (xmlReader.LocalName == "DEST")
      {
        NmNetworkHandleSubtypesEnum tmpNmNetworkHandleSubtypesEnum;
        // Hyphens are turned back into underscores before parsing. If parsing fails, Dest keeps
        // its previous value and the shared parser gets this object and "Dest" to report the
        // problem.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpNmNetworkHandleSubtypesEnum, this, "Dest"))
        {
          this.Dest = tmpNmNetworkHandleSubtypesEnum;
        }
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
    #endregion
  }
}
