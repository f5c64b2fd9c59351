namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.ComponentModel;
  using System.Xml;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  using torneTec.DomainClasses.Autosar.V4xx.Implementation;
  
  /// <summary>
  /// This class wraps a value of simple type IdentifierSimple as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
  /// </summary>
  public class IdentifierSimpleObject : AutosarObject, IIdentifierSimpleObject
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="IdentifierSimpleObject"/> class.
    /// </summary>
    public IdentifierSimpleObject()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="IdentifierSimpleObject"/> class.
    /// </summary>
    /// <param name="parent">Specifies the parent of this object.</param>
    public IdentifierSimpleObject(IAutosarObjectBase parent) : 
        base(parent)
    {
    }

    #region IIdentifierSimpleObject Members

    private string _value;

    /// <summary>
    /// Value as IdentifierSimpleObject
    /// </summary>
    /// <remarks>Multiplicity 1</remarks>
    public string Value
    {
      get
      {
        return _value;
      }
      set
      {

        // A value that fails the facet check is reported to the validator and then stored anyway,
        // so invalid text is kept in the model.
        if (!DomainClassHelpers.CheckIdentifierSimpleFacets(value))
        {
          var validatorSubscriber = FoundationMain.Validator;

          // The message path is built from the nearest referrable ancestor plus "/.../"; without
          // such an ancestor it is just "/.../".
          var args = FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null);
          validatorSubscriber.SubmitMessage(this, args);
          
        }
        
        // Reached both for valid values and for values that have just been reported.
        _value = value;
      }
    }
    
    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// Accept the visit of a visitor
    /// </summary>
    /// <param name="visitor">Visitor to accept</param>
    /// <param name="role">Indicates the role of the element</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Don't visit deleted objects.
      if (this.IsDeleted)
      {
        return;
      }
      
      visitor.Visit(this, role);
    }
    #endregion

    #region IAutosarObjectBase Members

    /// <summary>
    /// The TypeDescriptor object of IdentifierSimpleObject
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The TypeDescriptor object of IdentifierSimpleObject
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
			  // The descriptor is built lazily on first access and cached; this check is not
			  // synchronized, so concurrent first reads can each build one.
			  if (_typeDescriptor == null)
			  {
				  _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IdentifierSimpleObject));
				  _typeDescriptor.XsdName = "IdentifierSimpleObject";
				  // The qualified name is the simple type's name, not the wrapper class name.
				  _typeDescriptor.QualifiedName = "IdentifierSimple";
				  _typeDescriptor.Description = "This class wraps a value of simple type IdentifierSimple as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
				  _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
				  _typeDescriptor.LifeCycleStatus = "valid";
				  _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifierSimpleObjectHelper.TypeDescriptor);
				  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                  // The "Value" descriptor is taken from the interface helper, so both share a
                  // single descriptor instance.
                  _typeDescriptor.PropertyDescriptors.Add(IIdentifierSimpleObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
				return _typeDescriptor;
			}
		}
    
    /// <summary>
    /// Gets the TypeDescriptor
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return IdentifierSimpleObject.TypeDescriptor;
    }
    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// Indicates the property with the specified name and tells whether it is found.
    /// </summary>
    /// <param name="propertyName">
    /// Specifies the property name.
    /// </param>
    /// <param name="found">
    /// Indicates whether the property is found.
    /// </param>
    /// <returns>
    /// Returns the value of the property. The value is null if the property is not found. The value is also null if the property is found and it is not set.
    /// </returns>
    /// <exception cref="ArgumentNullException">propertyName is empty string or null.</exception>
    /// <remarks>
    /// This method supports meta-programming. The client can check if a property is found even if it is not set. Otherwise, GetPropertyValue( "x" ) == null does not know if property "x" is simply not found or if it is found but not set.
    /// </remarks>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are looked up first, so a base property named "Value" would shadow this
      // one.
      object retVal = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return retVal;
      }
      
      switch (propertyName)
      {
        case "Value":
          found = true;
          return Value;
      }

      // Property not found
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a property.
    /// </summary>
    /// <param name="propertyName">
    /// The name of the property.
    /// </param>
    /// <param name="value">
    /// The new value to be set.
    /// </param>
    /// <returns>
    /// true, if the property value has been set; false, if the property with the specified name is not supported by this class.
    /// </returns>
    /// <exception cref="ArgumentNullException">propertyName is empty string or null.</exception>
    /// <exception cref="ArgumentException">value is not of the correct type.</exception>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      
      switch (propertyName)
      {
        case "Value":
          // Non-string input becomes null, which is then passed through the facet check in the
          // setter.
          Value = (value as System.String);
          return true;
      }
      
      // Property not handled here
      return false;
    }
    #endregion

    #region IXmlSerializable Members

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // written before element order is switched
      base.WriteElementsAsXml( xmlWriter );
      // The value is written as element text content, not as a child element.
      xmlWriter.WriteString(Value);
    }

    public override void ReadElementsFromXml(XmlReader xmlReader) 
    {
      // read before element order is switched
      base.ReadElementsFromXml(xmlReader);
      // Text is read only when the reader is on a text node; an empty element leaves Value
      // unchanged.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        // Assigning through the property runs the facet validation on the text that was read.
        this.Value = xmlReader.ReadContentAsString(); 
      }
    }
    #endregion
  }
}
