using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class wraps a value of simple type SectionInitializationPolicyType as an object.
  /// For example, this class is needed in choice collections to provide a unique element
  /// type. Note, that choice elements cannot be pure simple types.
  /// </summary>
  public class SectionInitializationPolicyTypeObject: AutosarObject, ISectionInitializationPolicyTypeObject
  {
    #region Backing Fields
    /// <summary>
    /// Kept as a raw string; no check is made against the allowed policy values.
    /// </summary>
    private string _value;
    #endregion // Backing Fields
    private static ITypeDescriptor _typeDescriptor;

    #region Constructors

    /// <summary>
    /// Creates a new instance of the SectionInitializationPolicyTypeObject class.
    /// </summary>
    public SectionInitializationPolicyTypeObject() : base() 
    {
    }

    /// <summary>
    /// Creates a new instance of the SectionInitializationPolicyTypeObject class.
    /// </summary>
    /// <param name="parent">The parent object of this object.</param>
    public SectionInitializationPolicyTypeObject(IAutosarObjectBase parent): base(parent)
    {
    }
    #endregion // Constructors

    #region Implementation of ISectionInitializationPolicyTypeObject

    #region Value
    ///<inheritdoc/>
    public string Value
    {
      get { return _value; }
      set { _value = value; }
    }
    #endregion // Value

    #endregion // Implementation of ISectionInitializationPolicyTypeObject

    #region Overrides of AutosarObject

    /// <summary>
    /// Walks through the AUTOSAR metamodel and calls back the visitor.
    /// Visits the object with the given <paramref name="visitor"/> and initiates the visit of this
    /// objects children.
    /// </summary>
    /// <param name="visitor">The visitor that is called back.</param>
    /// <param name="role">The role in the containing collection or property the object is visited in.</param>
    /// <remarks>
    /// This override of base method specializes the visitor call with the static type of the visited
    /// object.
    /// </remarks>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
    }
    #endregion

    #region Static Methods

    /// <summary>
    /// Gets the static type descriptor of the <see cref="SectionInitializationPolicyTypeObject"/> class.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Lazy and unsynchronized, as in the other descriptors.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SectionInitializationPolicyTypeObject));
          _typeDescriptor.XsdName = "SectionInitializationPolicyTypeObject";
          _typeDescriptor.QualifiedName = "SectionInitializationPolicyType";
          _typeDescriptor.Description = "This class wraps a value of simple type SectionInitializationPolicyType as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISectionInitializationPolicyTypeObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ISectionInitializationPolicyTypeObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
        }
        return _typeDescriptor;
      }
    }
    #endregion // Static Methods

    #region Overrides of AutosarObject

    /// <summary>
    /// Gets the type descriptor of the object's type.
    /// </summary>
    /// <returns>Type descriptor of the object's type.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
        return TypeDescriptor;
    }

    #region GetPropertyValue / SetPropertyValue

    /// <summary>
    /// Gets the value of a property on the object.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">True iff a property named propertyName has been found.</param>
    /// <returns>The value of the property called propertyName.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object retVal = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return retVal;

      switch(propertyName)
      {
        case "Value":
        found = true;
        return Value;
        
        default:
        found = false;
        return null;
      }
    }

    /// <summary>
    /// Sets the value of a property on the object.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value of the property.</param>
    /// <returns>True if the object has a property called propertyName.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch(propertyName)
      {
        case "Value":
        Value = value as string;
        return true;
  
        default:
        return false;
      }
    }

    #endregion GetPropertyValue / SetPropertyValue

    #region WriteAsXml / ReadFromXml

    /// <summary>
    /// Writes all XML elements of this object. Descendant classes that override this method need
    /// to call the corresponding method of their base class; otherwise base class elements are
    /// not written.
    /// </summary>
    /// <param name="xmlWriter">The XML writer used to write the elements.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Writes the value as element text; a null value writes nothing, so the element ends up
      // empty.
      xmlWriter.WriteString(this.Value);
    }

    /// <summary>
    /// Reads all XML elements of this object and assigns its corresponding constituents.
    /// Descendant classes that override this method need to call the corresponding method of their
    /// base class; otherwise base class elements are not read.
    /// </summary>
    /// <param name="xmlReader">The XML reader used to read the elements.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Only a text node is read; an empty element leaves Value unchanged instead of setting it to
      // an empty string.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
        Value = xmlReader.ReadContentAsString();
    }
    #endregion // WriteAsXml / ReadFromXml

    #endregion // Overrides of AutosarObject
  }
}
