namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.ComponentModel;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <inheritdoc/>
  public class MacAddressStringObject : AutosarObject, IMacAddressStringObject
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="MacAddressStringObject"/> class.
    /// </summary>
    public MacAddressStringObject()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="MacAddressStringObject"/> class.
    /// </summary>
    /// <param name="parent">Parent of the new instance.</param>
    public MacAddressStringObject(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// May hold a value that failed the pattern check: the setter reports the failure but still
    /// stores the value.
    /// </summary>
    private string _value;

    /// <summary>
    /// See <see cref="IMacAddressStringObject.Value"/>.
    /// </summary>
    public string Value { get { return _value; } set { if (!DomainClassHelpers.CheckMacAddressStringFacets(value)) { FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null)); } _value = value; } }

    /// <summary>
    /// Accepts the specified visitor thus realizing the <see href="http://en.wikipedia.org/wiki/Visitor_pattern">Visitor Pattern</see>.
    /// </summary>
    /// <param name="visitor">Visitor to accept.</param>
    /// <param name="role"><c>null</c> or the role the current object plays in the context of the parent object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      // This object has no children, so the visitor level is not changed.
      visitor.Visit(this, role);
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <inheritdoc/>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
      _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(MacAddressStringObject));
          _typeDescriptor.XsdName = "MacAddressStringObject";
          // The qualified name MacAddressString differs from the XSD name MacAddressStringObject;
          // callers looking types up by name must use the right one.
          _typeDescriptor.QualifiedName = "MacAddressString";
          _typeDescriptor.Description = "This class wraps a value of simple type MacAddressString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacAddressStringObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IMacAddressStringObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// <para>The method GetTypeDescriptor is used to apply the virtual method pattern to get the type</para>
    /// <para>descriptor from a well-known instance. For details on type descriptors, please see <see cref="ITypeDescriptor"/>.</para>
    /// </summary>
    /// <returns>The type descriptor associated with the instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// <para>Retrieves the value of the specified property. Use this method with property names</para>
    /// <para>that cannot be used at compile time.</para>
    /// </summary>
    /// <param name="propertyName">Name of the property to retrieve.</param>
    /// <param name="found">Value indicating whether the property was found in this object.</param>
    /// <returns>Value of the property with the specified name or null if no such property exists.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      if (propertyName == "Value")
      {
        found = true;
        return Value;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the specified property. Use this method with property names that are not available at compile time.
    /// </summary>
    /// <param name="propertyName">Name of the property to set.</param>
    /// <param name="value">Value to set.</param>
    /// <returns>Value indicating whether the property with the supplied name exists.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "Value")
      {
        // A non-string value becomes null and still goes through the pattern check in the setter.
        Value = value as string;
        return true;
      }

      return false;
    }

    /// <summary>
    /// <para>Write the content of the object as XML. The default implementation just writes the elements.</para>
    /// <para>It is possible that this object is a non AUTOSAR object in this case only the text value shall</para>
    /// <para>be written.</para>
    /// </summary>
    /// <param name="xmlWriter">Target XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The value is written as bare text inside the element that the caller opens.
      xmlWriter.WriteString(this.Value);
    }

    /// <summary>
    /// <para>Read the contents of the object from XML. The default implementation just reads</para>
    /// <para>the elements. It is possible that this object is a non AUTOSAR object in this case</para>
    /// <para>only the text value is read.</para>
    /// </summary>
    /// <param name="xmlReader">Source XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Text is read only when the reader is on a text node, so an empty element leaves Value
      // unchanged, null on a new instance, rather than setting it to an empty string.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        this.Value = xmlReader.ReadContentAsString();
      }
    }
  }
}
