namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Object reference class. Valid target types are: 	ConsumedServiceInstance 	DdsCpConsumedServiceInstance 	DdsCpProvidedServiceInstance 	ProvidedServiceInstance 
  /// </summary>
  public class AbstractServiceInstanceObjectRef : AutosarObjectRef, IAbstractServiceInstanceObjectRef
  {
    #region Fields

    /// <summary>
    /// Tag for the target's concrete subtype; Target reads it back and XML writes it as the DEST
    /// attribute.
    /// </summary>
    private AbstractServiceInstanceSubtypesEnum _dest;
    private string _blueprintValue;

    #endregion

    #region Constructors

    /// <summary>
    /// Construction without initialization.
    /// </summary>
    public AbstractServiceInstanceObjectRef() : base()
    {
    }

    /// <summary>
    /// Construction and initialization of <see cref="IAutosarObjectBase.ParentElement"/>.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public AbstractServiceInstanceObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region static ITypeDescriptor

    /// <summary>
    /// Built lazily on first access and then shared by every instance of this type.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the static <see cref="ITypeDescriptor"/> instance that describes this type.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(AbstractServiceInstanceObjectRef));
          _typeDescriptor.XsdName = "AbstractServiceInstanceObjectRef";
          _typeDescriptor.QualifiedName = "AbstractServiceInstanceObjectRef";
            _typeDescriptor.Description = "Object reference class. Valid target types are:     ConsumedServiceInstance     DdsCpConsumedServiceInstance     DdsCpProvidedServiceInstance     ProvidedServiceInstance";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractServiceInstanceObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Only Dest and BlueprintValue are listed here; they match the names handled by the
          // property accessors below.
          _typeDescriptor.PropertyDescriptors.Add(IAbstractServiceInstanceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the <see cref="ITypeDescriptor"/> instance that describes this type.
    /// </summary>
      public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }
    #endregion

    #region IAbstractServiceInstanceObjectRef implementation


    /// <summary>
    /// Enumeration containing the concrete sub-types.
    /// </summary>
    public AbstractServiceInstanceSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <summary>
    /// Gets or sets the blueprint value.
    /// </summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// Gets or sets the current referenced target.
    /// </summary>
    public IAbstractServiceInstance Target
    {
      get
      {
					// All six known tags return the referrable cast to the abstract interface; any
					// other tag value returns null.
					return Dest ==  AbstractServiceInstanceSubtypesEnum.CONSUMED_SERVICE_INSTANCE ? TargetAsReferrable as IAbstractServiceInstance : 
				Dest ==  AbstractServiceInstanceSubtypesEnum.DDS_CP_CONSUMED_SERVICE_INSTANCE ? TargetAsReferrable as IAbstractServiceInstance : 
				Dest ==  AbstractServiceInstanceSubtypesEnum.DDS_CP_PROVIDED_SERVICE_INSTANCE ? TargetAsReferrable as IAbstractServiceInstance : 
				Dest ==  AbstractServiceInstanceSubtypesEnum.DDS_CP_SERVICE_INSTANCE ? TargetAsReferrable as IAbstractServiceInstance : 
				Dest ==  AbstractServiceInstanceSubtypesEnum.PROVIDED_SERVICE_INSTANCE ? TargetAsReferrable as IAbstractServiceInstance : 
        Dest == AbstractServiceInstanceSubtypesEnum.ABSTRACT_SERVICE_INSTANCE ? TargetAsReferrable as IAbstractServiceInstance : 
        null;
      }
      set
      {
        // The target is stored first, and Dest is then derived from the same value.
        TargetAsReferrable = value;

        // The tests run in order and the first match wins, so a target implementing several of
        // these interfaces gets the earliest tag in this list; DDS_CP_SERVICE_INSTANCE is chosen
        // only when neither DDS consumed nor DDS provided matched.
        if (value is IConsumedServiceInstance)
          Dest = AbstractServiceInstanceSubtypesEnum.CONSUMED_SERVICE_INSTANCE;
        else if (value is IDdsCpConsumedServiceInstance)
          Dest = AbstractServiceInstanceSubtypesEnum.DDS_CP_CONSUMED_SERVICE_INSTANCE;
        else if (value is IDdsCpProvidedServiceInstance)
          Dest = AbstractServiceInstanceSubtypesEnum.DDS_CP_PROVIDED_SERVICE_INSTANCE;
        else if (value is IDdsCpServiceInstance)
          Dest = AbstractServiceInstanceSubtypesEnum.DDS_CP_SERVICE_INSTANCE;
        else if (value is IProvidedServiceInstance)
          Dest = AbstractServiceInstanceSubtypesEnum.PROVIDED_SERVICE_INSTANCE;
        else if (value != null)
          Dest = AbstractServiceInstanceSubtypesEnum.ABSTRACT_SERVICE_INSTANCE;
      }
    }
    
            
    /// <summary>
    /// Gets or sets the target referenced via Target as <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.IConsumedServiceInstance"/>.
    /// </summary>

    public IConsumedServiceInstance TargetAsConsumedServiceInstance
    {
      get
      {
        // Returns null when the stored target is some other service instance kind.
        return Target as IConsumedServiceInstance;
      }
      set
      {
        // Routed through Target so Dest is recomputed from the assigned object.
        Target = value;
      }
    }
            
    /// <summary>
    /// Gets or sets the target referenced via Target as <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpConsumedServiceInstance"/>.
    /// </summary>

    public IDdsCpConsumedServiceInstance TargetAsDdsCpConsumedServiceInstance
    {
      get
      {
        return Target as IDdsCpConsumedServiceInstance;
      }
      set
      {
        Target = value;
      }
    }
            
    /// <summary>
    /// Gets or sets the target referenced via Target as <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsCpProvidedServiceInstance"/>.
    /// </summary>

    public IDdsCpProvidedServiceInstance TargetAsDdsCpProvidedServiceInstance
    {
      get
      {
        return Target as IDdsCpProvidedServiceInstance;
      }
      set
      {
        Target = value;
      }
    }
            
    /// <summary>
    /// Gets or sets the target referenced via Target as <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.IProvidedServiceInstance"/>.
    /// </summary>

    public IProvidedServiceInstance TargetAsProvidedServiceInstance
    {
      get
      {
        return Target as IProvidedServiceInstance;
      }
      set
      {
        Target = value;
      }
    }
            
    #endregion

    #region IAutosarObjectBase implementation

    /// <summary>
    /// Standard method to support acceptance of visitors. See software pattern 'Visitor'.
    /// </summary>
    /// <param name="visitor">The visitor objects.</param>
    /// <param name="role">The role that the accepting object 'plays' in its owner.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are not reported to visitors.
      if (IsDeleted)  // nothing to do
        return;
      
      visitor.Visit(this, role);
    }
    #endregion

    #region IAutosarObject implementation

 
	/// <summary>
    /// Get the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property to get. This is a value of a property name as defined in the core metamodell.</param>
    /// <remarks>The method GetPropertyValue() together with the method <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.SetPropertyValue"/> allows late binding to property values.</remarks>
    /// <returns>The property value of the given property if it exists.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take priority over the names in the switch.
      var propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return propertyValue;

      switch (propertyName)
      {
          					case "Dest":
					{
						found = true;
						return Dest;
					}
      					case "BlueprintValue":
					{
						found = true;
						return BlueprintValue;
					}
      	default:
					found = false;
					return null;
      }
    }
    
    /// <summary>
    /// Set the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property to set. This is a value of a property name as defined in the core metamodell.</param>
    /// <param name="value">The new property value to be set.</param>
    /// <remarks>The method SetPropertyValue() together with the method <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.GetPropertyValue"/> allows late binding to property values.</remarks>
    /// <returns><c>true</c> if the property was set successfully, <c>false</c> otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
      					case "Dest":
					{
					    // A direct cast, so the value must already be this enum type or its boxed
					    // underlying integer.
					    Dest = (AbstractServiceInstanceSubtypesEnum)value;
					    return true;
					}
      					case "BlueprintValue":
					{
					    // A non-string value becomes null here, while the call still returns true.
					    BlueprintValue = value as string;
					    return true;
					}
      	default:
        	return false;
      }
    }
    #endregion

    #region IXmlFormat implementation

    /// <summary>
    /// Writes XML attributes for this object and expands namespaces (external objects) if needed.
    /// </summary>
    /// <param name="xmlWriter">The XML output generator.</param>
    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is always written; the BLUEPRINT-VALUE attribute below is optional.
      xmlWriter.WriteStartAttribute("DEST");
	    // Underscores become hyphens, for example DDS_CP_SERVICE_INSTANCE is written as
	    // DDS-CP-SERVICE-INSTANCE.
	    xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads the current XML attribute for this object and its aggregated elements.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // One attribute per call; each branch consumes its content and returns.
      if (xmlReader.LocalName == "DEST")
      {
        AbstractServiceInstanceSubtypesEnum value;
        // Text is converted back to enum form; when parsing fails Dest stays unchanged.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
        {
          Dest = value;
        }
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }


    #endregion
  }
}
