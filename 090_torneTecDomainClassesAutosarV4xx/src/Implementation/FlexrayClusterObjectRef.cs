using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Object reference to a FlexrayCluster.
  /// </summary>
  public class FlexrayClusterObjectRef : AutosarObjectRef, IFlexrayClusterObjectRef
  {
    private FlexrayClusterSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Constructor.
    /// </summary>
    public FlexrayClusterObjectRef()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Parent of element</param>
    public FlexrayClusterObjectRef(IAutosarObjectBase parent) : base(parent)
    { }

    /// <summary>
    /// Destination of the reference.
    /// </summary>
    public FlexrayClusterSubtypesEnum Dest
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
    /// The blueprint value.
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
    /// The target of the reference. Only the property corresponding to the dest property should be used.
    /// </summary>
    public IFlexrayCluster Target
    {
      get
      {
        // Returns the target only while Dest names FlexrayCluster; any other Dest value yields
        // null even when a target is set.
        if (Dest == FlexrayClusterSubtypesEnum.FLEXRAY_CLUSTER)
          return TargetAsReferrable as IFlexrayCluster;
        return null;
      }
      set
      {
        // Setting Target also forces Dest to FLEXRAY_CLUSTER, so the getter returns what was set;
        // a value that is not referrable stores null.
        TargetAsReferrable = value as torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;
        Dest = FlexrayClusterSubtypesEnum.FLEXRAY_CLUSTER;
      }
    }

    /// <summary>
    /// Accepts a visitor (double dispatch).
    /// </summary>
    /// <param name="visitor">Visitor to accept.</param>
    /// <param name="role">Role of this object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped, so visitors never see them.
      if (IsDeleted) return;
      visitor.Visit(this, role);
    }

    /// <summary>
    /// Gets the type descriptor of this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access with no locking, so concurrent first calls may each build a
        // descriptor and the last one stored wins.
        if (_typeDescriptor == null)
        {

          _typeDescriptor = new TypeDescriptor(typeof(FlexrayClusterObjectRef));
          _typeDescriptor.XsdName = "FlexrayClusterObjectRef";
          _typeDescriptor.QualifiedName = "FlexrayClusterObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayClusterObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property descriptors are shared with the interface descriptors rather than copied,
          // keeping names consistent with GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayClusterObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns type descriptor of this type.
    /// </summary>
    /// <returns>Type descriptor of this type</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }


    /// <summary>
    /// Gets the value of a property.
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    /// <param name="found">Indicates if the property was found</param>
    /// <returns>Value of property</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name takes priority over
      // these.
      object tmp = base.GetPropertyValue(propertyName, ref found);
      if (found) return tmp;
      else if (propertyName == "Dest")
      {
        found = true;
        return Dest;
      }
      else if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a property.
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    /// <param name="value">Value to set</param>
    /// <returns>True if the value was set</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      else if (propertyName == "Dest")
      {
        // The cast throws when value is null or not a FlexrayClusterSubtypesEnum.
        Dest = (FlexrayClusterSubtypesEnum)value;
        return true;
      }
      else if (propertyName == "BlueprintValue")
      {
        // A value that is not a string stores null rather than throwing.
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Writes the attributes of this object as XML.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter to write to</param>
    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // Enum member names use underscores where the XML uses hyphens, so FLEXRAY_CLUSTER is
      // written as FLEXRAY-CLUSTER; ReadAttributesFromXml reverses this mapping.
      xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
      xmlWriter.WriteEndAttribute();

      // A null blueprint value writes no attribute, whereas DEST is always written.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }

    }

    /// <summary>
    /// Reads the attributes of this object from XML.
    /// </summary>
    /// <param name="xmlReader">The xmlReader to read from</param>
    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // Called once per attribute; the base class reads its own attributes first, and any other
      // name is ignored here.
      if (xmlReader.LocalName == "DEST")
      {
        FlexrayClusterSubtypesEnum tmp;
        // Hyphens become underscores again before parsing; if parsing fails, Dest keeps its
        // earlier value.
        if (XmlFormatUtilities.TryParseEnum<FlexrayClusterSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tmp, this, "Dest"))
        {
          Dest = tmp;
        }
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
      }
    }
  }
}
