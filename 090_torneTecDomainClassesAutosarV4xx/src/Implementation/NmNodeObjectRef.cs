using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Reference to a network-management node. Dest records the concrete node type, and Target sets
  /// it from the type of the object assigned.
  /// </summary>
  public class NmNodeObjectRef : AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef, INmNodeObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
  {
    /// <summary>
    /// Global variable for holding Dest.
    /// </summary>
    private NmNodeSubtypesEnum _dest;

    /// <summary>
    /// Global variable for holding BlueprintValue.
    /// </summary>
    private string _blueprintValue;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public NmNodeObjectRef()
      : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">The parent of this element.</param>
    public NmNodeObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    ///  Indicates the type of target.  Valid values are:    CAN_NM_NODE (type of target is CanNmNode) FLEXRAY_NM_NODE (type of target is FlexrayNmNode) J_1939_NM_NODE (type of target is J1939NmNode) UDP_NM_NODE (type of target is UdpNmNode)  Multiplicity:     1
    /// </summary>
    public NmNodeSubtypesEnum Dest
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
    public INmNode Target
    {
      get
      {
        // Every known Dest value gives the same cast to INmNode, so the branches differ only in
        // which values count as known. Any other value gives null.
        if (Dest == NmNodeSubtypesEnum.CAN_NM_NODE)
        {
          return TargetAsReferrable as INmNode;
        }
        if (Dest == NmNodeSubtypesEnum.FLEXRAY_NM_NODE)
        {
          return TargetAsReferrable as INmNode;
        }
        if (Dest == NmNodeSubtypesEnum.J_1939_NM_NODE)
        {
          return TargetAsReferrable as INmNode;
        }
        if (Dest == NmNodeSubtypesEnum.UDP_NM_NODE)
        {
          return TargetAsReferrable as INmNode;
        }
        if (Dest == NmNodeSubtypesEnum.NM_NODE)
        {
          return TargetAsReferrable as INmNode;
        }

        return null;
      }
      set
      {
        // The target is stored first, then Dest is derived from the object's most specific
        // interface. The checks are made in a fixed order and the first match wins.
        TargetAsReferrable = value;
        if (value is ICanNmNode)
        {
          Dest = NmNodeSubtypesEnum.CAN_NM_NODE;
          return;
        }
        if (value is IFlexrayNmNode)
        {
          Dest = NmNodeSubtypesEnum.FLEXRAY_NM_NODE;
          return;
        }
        if (value is IJ1939NmNode)
        {
          Dest = NmNodeSubtypesEnum.J_1939_NM_NODE;
          return;
        }
        if (value is IUdpNmNode)
        {
          Dest = NmNodeSubtypesEnum.UDP_NM_NODE;
          return;
        }
        // Any other non-null node falls back to the general NM_NODE value.
        if (value != null)
        {
          Dest = NmNodeSubtypesEnum.NM_NODE;
          return;
        }
        if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }

    /// <summary>
    /// The target of the reference as CanNmNode.
    /// </summary>
    public ICanNmNode TargetAsCanNmNode
    {
      get
      {
        // The typed getters return null both when nothing is set and when the target is of another
        // node type.
        return Target as ICanNmNode;
      }
      set
      {
        // Each typed setter goes through Target, so Dest is derived from the actual object rather
        // than from the property that was used.
        Target = value;
      }
    }

    /// <summary>
    /// The target of the reference as FlexrayNmNode.
    /// </summary>
    public IFlexrayNmNode TargetAsFlexrayNmNode
    {
      get
      {
        return Target as IFlexrayNmNode;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// The target of the reference as J1939NmNode.
    /// </summary>
    public IJ1939NmNode TargetAsJ1939NmNode
    {
      get
      {
        return Target as IJ1939NmNode;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// The target of the reference as UdpNmNode.
    /// </summary>
    public IUdpNmNode TargetAsUdpNmNode
    {
      get
      {
        return Target as IUdpNmNode;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// The visitor design pattern for a single link.
    /// </summary>
    /// <param name="visitor">The visitor to apply.</param>
    /// <param name="role">An optional "role" used when visiting the children.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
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
        if (_typeDescriptor == null)
        {
          // Built once, on first access, and shared by all instances. The Description lists the
          // target types the reference accepts.
          _typeDescriptor = new TypeDescriptor(typeof(NmNodeObjectRef));
          _typeDescriptor.XsdName = "NmNodeObjectRef";
          _typeDescriptor.QualifiedName = "NmNodeObjectRef";
          _typeDescriptor.Description = "Object reference class. Valid target types are:     CanNmNode     FlexrayNmNode     J1939NmNode     UdpNmNode";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INmNodeObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(INmNodeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
        // A direct cast, so value must be a boxed NmNodeSubtypesEnum; any other type makes the
        // cast throw.
        this.Dest = (NmNodeSubtypesEnum)value;
        return true;
      }
      else if (propertyName == "BlueprintValue")
      {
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
      // Underscores become hyphens, for example J_1939_NM_NODE is written as J-1939-NM-NODE. The
      // read method reverses this.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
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
      if (xmlReader.LocalName == "DEST")
      {
        NmNodeSubtypesEnum tmpNmNodeSubtypesEnum;
        // If parsing fails, Dest keeps its previous value and the shared parser reports the
        // problem for "Dest".
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpNmNodeSubtypesEnum, this, "Dest"))
        {
          this.Dest = tmpNmNodeSubtypesEnum;
        }
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        // The attribute text is stored exactly as read.
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
    #endregion
  }
}
