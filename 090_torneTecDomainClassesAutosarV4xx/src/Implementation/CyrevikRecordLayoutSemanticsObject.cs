namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This class wraps a value of simple type CyrevikRecordLayoutSemantics as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
  /// </summary>
  public class CyrevikRecordLayoutSemanticsObject: AutosarObject, ICyrevikRecordLayoutSemanticsObject
  {
    #region Construction

    /// <summary>
    /// Creates a new object of type CyrevikRecordLayoutSemanticsObject.
    /// </summary>
    public CyrevikRecordLayoutSemanticsObject() : base()
    {
    }

    /// <summary>
    /// Creates a new object of type CyrevikRecordLayoutSemanticsObject.
    /// </summary>
    /// <param name="parent">The parent IAutosarObjectBase when the object is created as a child.</param>
    public CyrevikRecordLayoutSemanticsObject(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion Construction

    /// <summary>
    /// Holds the wrapped simple value as plain text; null means no value was set or read.
    /// </summary>
    private string _value;

    #region Properties

    /// <summary>
    /// No description available
    /// </summary>
    public string Value
    {
      get
      {
        return this._value;
      }

      set
      {
        this._value = value;
      }
    }
    #endregion Properties

    #region Methods

    /// <summary>
    /// Accepts a visitor. Part of the visitor pattern implementation.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role of this object features in its parent object.</param>
    public override void AcceptVisitor(IVisitor visitor, System.String role = null)
    {
      // A deleted object is not reported to the visitor. The method has no children to descend
      // into, so CurrentLevel is left unchanged.
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }
    #endregion Methods

    #region Type Info
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Returns the meta object descriptor for the type.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access and cached in a static field. There is no lock, so two
        // threads that both see null may each build a descriptor, and the last write wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CyrevikRecordLayoutSemanticsObject));
          _typeDescriptor.XsdName = "CyrevikRecordLayoutSemanticsObject";
          // The qualified name is the simple type being wrapped, not the wrapper class name that
          // XsdName uses.
          _typeDescriptor.QualifiedName = "CyrevikRecordLayoutSemantics";
          _typeDescriptor.Description = "This class wraps a value of simple type CyrevikRecordLayoutSemantics as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICyrevikRecordLayoutSemanticsObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ICyrevikRecordLayoutSemanticsObjectHelper.TypeDescriptor.PropertyDescriptors[nameof(ICyrevikRecordLayoutSemanticsObject.Value)]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the meta object descriptor for the type.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #region Property Accessors

    /// <summary>
    /// This method queries the value of a specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property. This must be a property of the current object or a property of one of its base classes or implemented interfaces.</param>
    /// <param name="found">If the string passed as propertyName matches a name of a property, this parameter is set to true and the value of the property is returned. If propertyName doesn't match, this parameter is set to false and null is returned.</param>
    /// <returns>The value is returned in form of an object. In the case of non-objectual simple types such as string or int, it is boxed. In the case of collection types it is the collection inself. For faster access the implementation casts.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties are matched first, so a base property with the same name would hide
      // Value here.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == nameof(ICyrevikRecordLayoutSemanticsObject.Value))
      {
        found = true;
        return this.Value;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a specified property. The property must not be read-only. If the specified property name is unknown or the property is read-only, no exception is thrown, only false is returned.
    /// </summary>
    /// <param name="propertyName">The name of the property. This must be a property of the current object or a property of one of its base classes or implemented interfaces.</param>
    /// <param name="value">New value for the property.</param>
    /// <returns>True, if the specified property name is known and the property is not read-only, otherwise false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == nameof(ICyrevikRecordLayoutSemanticsObject.Value))
      {
        // A value that is not a string is stored as null, yet true is still returned because the
        // property name matched.
        this.Value = value as string;
        return true;
      }

      return false;
    }
    #endregion Property Accessors
    #endregion Type Info

    #region IXmlFormat implementation

    /// <summary>
    /// Write the elements of derived classes(name of the element, value of the element) by using an XmlWriter object.
    /// </summary>
    /// <param name="xmlWriter">Used to write XML data to a file.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The value is written as text content of the element the caller has already opened, with no
      // child element of its own. WriteString writes nothing for a null value.
      xmlWriter.WriteString(this.Value);
    }

    /// <summary>
    /// Read the elements of derived classes from an XmlReader object.
    /// </summary>
    /// <param name="xmlReader">Provides a non-cached forward-only means of reading XML data from a file.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Reads only when the reader sits on a text node. An empty element, or one with no text,
      // leaves Value unchanged.
      if (xmlReader.NodeType == XmlNodeType.Text && xmlReader.IsEmptyElement == false)
      {
        this.Value = xmlReader.ReadContentAsString();
      }
    }
    #endregion IXmlFormat implementation
  }
}
