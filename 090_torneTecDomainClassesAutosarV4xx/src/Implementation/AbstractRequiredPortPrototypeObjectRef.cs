namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Object reference class. Valid target types are: 	PrPortPrototype 	RPortPrototype 
  /// </summary>
  public class AbstractRequiredPortPrototypeObjectRef : AutosarObjectRef, IAbstractRequiredPortPrototypeObjectRef
  {
    #region Fields

    /// <summary>
    /// Tag for the target's concrete subtype; Target reads it back and XML writes it as the DEST
    /// attribute.
    /// </summary>
    private AbstractRequiredPortPrototypeSubtypesEnum _dest;
    private string _blueprintValue;

    #endregion

    #region Constructors

    /// <summary>
    /// Construction without initialization.
    /// </summary>
    public AbstractRequiredPortPrototypeObjectRef() : base()
    {
    }

    /// <summary>
    /// Construction and initialization of <see cref="IAutosarObjectBase.ParentElement"/>.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public AbstractRequiredPortPrototypeObjectRef(IAutosarObjectBase parent) : base(parent)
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
          _typeDescriptor = new TypeDescriptor(typeof(AbstractRequiredPortPrototypeObjectRef));
          _typeDescriptor.XsdName = "AbstractRequiredPortPrototypeObjectRef";
          _typeDescriptor.QualifiedName = "AbstractRequiredPortPrototypeObjectRef";
            _typeDescriptor.Description = "Object reference class. Valid target types are:     PrPortPrototype     RPortPrototype";
          // The base descriptor chains to AutosarObjectRef, so the inherited description is
          // reached through it rather than copied here.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRequiredPortPrototypeObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Only Dest and BlueprintValue are listed here; they are the same two names handled in
          // GetPropertyValue and SetPropertyValue below.
          _typeDescriptor.PropertyDescriptors.Add(IAbstractRequiredPortPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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

    #region IAbstractRequiredPortPrototypeObjectRef implementation


    /// <summary>
    /// Enumeration containing the concrete sub-types.
    /// </summary>
    public AbstractRequiredPortPrototypeSubtypesEnum Dest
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
    public IAbstractRequiredPortPrototype Target
    {
      get
      {
					// Every known tag returns the referrable cast to the abstract interface; any
					// other tag value returns null even if a target is stored.
					return Dest ==  AbstractRequiredPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE ? TargetAsReferrable as IAbstractRequiredPortPrototype : 
					Dest ==  AbstractRequiredPortPrototypeSubtypesEnum.R_PORT_PROTOTYPE ? TargetAsReferrable as IAbstractRequiredPortPrototype : 
        Dest == AbstractRequiredPortPrototypeSubtypesEnum.ABSTRACT_REQUIRED_PORT_PROTOTYPE ? TargetAsReferrable as IAbstractRequiredPortPrototype : 
        null;
      }
      set
      {
        // The referrable target is stored before Dest is derived, so Dest describes any non-null
        // value just assigned.
        TargetAsReferrable = value;
        if (value == null)
          return;

        // The tests run in order and the first match wins; a target that is neither PR nor R port
        // prototype gets the abstract tag.
        if (value is IPrPortPrototype)
          Dest = AbstractRequiredPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE;
        else if (value is IRPortPrototype)
          Dest = AbstractRequiredPortPrototypeSubtypesEnum.R_PORT_PROTOTYPE;
        else if (value != null)
          Dest = AbstractRequiredPortPrototypeSubtypesEnum.ABSTRACT_REQUIRED_PORT_PROTOTYPE;
        else
          throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }
    
            
    /// <summary>
    /// Gets or sets the target referenced via Target as <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.IPrPortPrototype"/>.
    /// </summary>

    public IPrPortPrototype TargetAsPrPortPrototype
    {
      get
      {
        // Returns null when the stored target is not a PR port prototype, for example an R port
        // prototype.
        return Target as IPrPortPrototype;
      }
      set
      {
        // Goes through Target so that Dest is recomputed from the actual object, not from the
        // property used.
        Target = value;
      }
    }
            
    /// <summary>
    /// Gets or sets the target referenced via Target as <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortPrototype"/>.
    /// </summary>

    public IRPortPrototype TargetAsRPortPrototype
    {
      get
      {
        return Target as IRPortPrototype;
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
      // Base properties take priority; only names the base does not know reach the switch below.
      var propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return propertyValue;

      switch (propertyName)
      {
          					case "Dest":
					{
						found = true;
						// The enum value is returned boxed, not as its XML text form.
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
      // Names the base handles are never seen by the switch below.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
      					case "Dest":
					{
					    // A direct cast, so the value must already be this enum type or its boxed
					    // underlying integer.
					    Dest = (AbstractRequiredPortPrototypeSubtypesEnum)value;
					    return true;
					}
      					case "BlueprintValue":
					{
					    // A non-string value becomes null here, yet the call still reports
					    // success.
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
      // DEST is always written, even when no target was assigned and Dest still holds the enum's
      // default value.
      xmlWriter.WriteStartAttribute("DEST");
	    // Underscores become hyphens, for example PR_PORT_PROTOTYPE is written as
	    // PR-PORT-PROTOTYPE; reading reverses this.
	    xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // BLUEPRINT-VALUE is left out while null, so reading back an element without it keeps the
      // value null.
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
      // This is called once per attribute; each branch consumes the current attribute and returns.
      if (xmlReader.LocalName == "DEST")
      {
        AbstractRequiredPortPrototypeSubtypesEnum value;
        // Hyphens go back to underscores before parsing; when parsing fails Dest keeps its
        // previous value and the utility receives this object and the property name.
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
