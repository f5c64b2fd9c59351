using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class wraps a value of simple type Float as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
  /// </summary>
  public class FloatObject : AutosarObject, IFloatObject
  {
    private double _value;
    private static ITypeDescriptor _typeDescriptor;
    public FloatObject()
        : base()
    {
    }

    public FloatObject(IAutosarObjectBase parent) : base(parent) {}

    /// <summary>
    /// Value of type System.Double.
    /// </summary>
    public double Value
    {
      get { return _value; }
      set { _value = value; }
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
    if (IsDeleted) return;
          visitor.Visit(this, role);
    }

    /// <summary>
    /// Gets the metadata of this class
    /// </summary>
    new public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(FloatObject));
          _typeDescriptor.XsdName = "FloatObject";
          _typeDescriptor.QualifiedName = "Float";
          _typeDescriptor.Description = "This class wraps a value of simple type Float as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFloatObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IFloatObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
          return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found) return baseValue;
      if (propertyName == "Value")
      {
          found = true;
          object resultValue = this.Value;
          return resultValue;
      }
      found = false;
      return null;
    }
    
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "Value")
      {
            // The unboxing cast needs a boxed double; null or another numeric type, such as a
            // boxed int, throws.
            this.Value = ((double)value);
            return true;
      }
      return false;
    }

    #region XML-Handling

    /// <summary>
    /// Writes the sub-elements of this instance as XML code.
    /// </summary>
    /// <param name="xmlWriter">The xmlWriter to write into.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The value is written as the element's text content, with no child element.
      xmlWriter.WriteString(this.Value.Float64ToString());
    }

    /// <summary>
    /// Reads the xmlReader to get the sub-elements of this instance in XML format. Do not read the outer element.
    /// </summary>
    /// <param name="xmlReader">The xmlReader to read from</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Only a text node is read; an empty element or one with no text leaves Value unchanged,
      // which is 0 on a new object.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        // ReadContentAsDouble parses with XML rules, not the current culture, and throws on text
        // that is not a valid double.
        this.Value = xmlReader.ReadContentAsDouble();
      }
    }

    #endregion
  }
}
