using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Class ISignalIPduObjectRef implementation
  [System.CodeDom.Compiler.GeneratedCodeAttribute("edmGenHelper", "3.0.0.0")]
  public class ISignalIPduObjectRef : AutosarObjectRef, IISignalIPduObjectRef
  {
    #region Constructor

    /// <summary>Initializes a new <c>ISignalIPduObjectRef</c> instance.</summary>
    public ISignalIPduObjectRef()
    {
    }

    /// <summary>Initializes a new <c>ISignalIPduObjectRef</c> instance using the specified parent.</summary>
    /// <param name="parent">The parent element.</param>
    public ISignalIPduObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Implementation of IISignalIPduObjectRef

    /// <summary>Gets or sets the source value of the Dest property. This property specifies the
    /// type of the target element.</summary>
    /// <value>The source value of the Dest property. This property specifies the type of the
    /// target element.</value>
    public ISignalIPduSubtypesEnum Dest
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
    /// <value>The source value of the BlueprintValue property. This property denotes the
    /// blueprint value the referrable object shall have.</value>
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
    /// This property denotes the target of the reference as an ISignalIPdu instance. If the
    /// target instance is no ISignalIPdu instance or if the targetPath exists but could not be
    /// resolved then the property returns null and the setter behaves as described below. If the
    /// assigned new value is an ISignalIPdu instance, then the property must be set accordingly
    /// and the target object must be set. If the new value (for a non-null setter parameter) is
    /// no ISignalIPdu instance, then the property must be set as needed, the targetPath must be
    /// set accordingly, and the target object must be null. If the new value is null, then if the
    /// property denotes an ISignalIPdu instance, the targetPath must be set to null, and the
    /// target object must be set to null.
    /// </summary>
    /// <value>The source of the ISignalIPdu value.</value>
    public IISignalIPdu Target
    {
      get
      {
        if ((Dest == ISignalIPduSubtypesEnum.I_SIGNAL_I_PDU))
        {
          return base.TargetAsReferrable as IISignalIPdu;
        }
        return null;
      }
      set
      {
        base.TargetAsReferrable = value;
        this.Dest = ISignalIPduSubtypesEnum.I_SIGNAL_I_PDU;
      }
    }

    #endregion

    /// <summary>Accepts the specified visitor.</summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The optional role name.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if ((this.IsDeleted))
      {
        return;
      }
      visitor.Visit(this, role);
    }

    #region Metadata

    private ISignalIPduSubtypesEnum _dest;

    private string _blueprintValue;

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>Gets the type descriptor.</summary>
    /// <value>The type descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          _typeDescriptor = new TypeDescriptor(typeof(ISignalIPduObjectRef));
          _typeDescriptor.XsdName = "ISignalIPduObjectRef";
          _typeDescriptor.QualifiedName = "ISignalIPduObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalIPduObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IISignalIPduObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>Gets the type descriptor of this object.</summary>
    /// <returns>Type descriptor of this object.</returns>
    /// <since>2.1</since>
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
    /// <since>2.1</since>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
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
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a property with specified name in a generic way.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value to set.</param>
    /// <returns><c>True</c> if a property with the specified name was found.</returns>
    /// <since>2.1</since>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "Dest":
          Dest = (ISignalIPduSubtypesEnum)value;
          return true;
        case "BlueprintValue":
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
    /// <param name="xmlWriter">XmlWriter isntance.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Read attributes of the ARXML node using the specified XmlReader instance.
    /// Current position of this XmlReader must be where its IsStartElement method returns true,
    /// i. e. it must be an element or an attribute.
    /// </summary>
    /// <param name="xmlReader">XmlReader instance.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // Dest
      if (xmlReader.LocalName == "DEST")
      {
        ISignalIPduSubtypesEnum dest;
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
        {
          Dest = dest;
        }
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
