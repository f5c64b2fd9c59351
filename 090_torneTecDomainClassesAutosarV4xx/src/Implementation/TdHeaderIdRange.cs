using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Specifies a range of PDU header identifiers. This range is specified by a minimum and maximum header identifier; and the maximum header 
  /// identifier shall be greater than or equal the minimum header identifier.
  /// 
  /// </summary>
  public class TdHeaderIdRange : AutosarObject, ITdHeaderIdRange
  {
#region Members

    private string _maxHeaderId;

    private string _minHeaderId;

#endregion





#region Constructor, Copy Constructor, CreateAsChild

    /// <summary>
    /// Initializes a new instance of the <see cref="T:TdHeaderIdRange"/> class.
    /// </summary>
    public TdHeaderIdRange()
      : base()
    {
    }


    /// <summary>
    /// Initializes a new instance of the <see cref="T:TdHeaderIdRange"/> class in the specified parent (container) object.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public TdHeaderIdRange(IAutosarObjectBase parent)
      : base(parent)
    {
    }

#endregion





#region ITdHeaderIdRange

    /// <summary>
    /// Gets or sets the MaxHeaderId element.
    /// 
    /// </summary>
    public string MaxHeaderId
    {
      // Values are kept as strings exactly as entered, so a range with MaxHeaderId below
      // MinHeaderId is not rejected here.
      get
      {
        return _maxHeaderId;
      }
      // A value failing the integer check is still stored; the failure is only reported to the
      // validator.
      set
      {
        // The message path comes from the nearest referrable ancestor; without one it is just
        // "/.../".
        if (!DomainClassHelpers.CheckIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxHeaderId", value, null));
        _maxHeaderId = value;
      }
    }

    /// <summary>
    /// Gets or sets the MinHeaderId element.
    /// 
    /// </summary>
    public string MinHeaderId
    {
      get
      {
        return _minHeaderId;
      }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinHeaderId", value, null));
        _minHeaderId = value;
      }
    }

#endregion

#region IAutosarObject Members

    /// <summary>
    /// Accepts the specified visitor, by calling its <see cref="M:IVisitor.Visit``1(``0,System.String)"/> method.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The optional role of the target object (e.g. property name in case the object is a property value).</param>
    /// <exception cref="T:System.ArgumentNullException">visitor</exception>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A leaf with no children, so it visits itself only and leaves the level counter unchanged.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
    }

#endregion





#region Implementation of IAutosarObject

    private static ITypeDescriptor _typeDescriptor;


    /// <summary>
    /// Gets the type descriptor of this object instance.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(TdHeaderIdRange));
          _typeDescriptor.XsdName = "TD-HEADER-ID-RANGE";
          _typeDescriptor.QualifiedName = "TDHeaderIdRange";
          _typeDescriptor.Description = "Specifies a range of PDU header identifiers. This range is specified by a minimum and maximum header identifier; and the maximum header identifier shall be greater than or equal the minimum header identifier.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdHeaderIdRangeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(ITdHeaderIdRangeHelper.TypeDescriptor.PropertyDescriptors["MaxHeaderId"]);
          _typeDescriptor.PropertyDescriptors.Add(ITdHeaderIdRangeHelper.TypeDescriptor.PropertyDescriptors["MinHeaderId"]);
        }
        return _typeDescriptor;
      }
    }


    /// <summary>
    /// Gets the type descriptor of this object instance.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }


    /// <summary>
    /// Gets the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property whose value is to be retrieved.</param>
    /// <param name="found">Indicates if the property was found to exist.</param>
    /// <returns>The requested property value in case the property was found, otherwise undefined/invalid.</returns>
    /// <exception cref="T:System.ArgumentException">Invalid property name.</exception>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;
      if (propertyName == "MaxHeaderId")
      {
        found = true;
        return MaxHeaderId;
      }
      if (propertyName == "MinHeaderId")
      {
        found = true;
        return MinHeaderId;
      }
      found = false;
      return null;
    }


    /// <summary>
    /// Sets the specified value to the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property whose value is to be set.</param>
    /// <param name="value">The value to be set.</param>
    /// <returns>True in case the property was found to exist, otherwise false.</returns>
    /// <exception cref="T:System.ArgumentException">Invalid property name.</exception>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      // Non-string values become null through the as cast and clear the property.
      if (propertyName == "MaxHeaderId")
      {
        MaxHeaderId = value as string;
        return true;
      }
      if (propertyName == "MinHeaderId")
      {
        MinHeaderId = value as string;
        return true;
      }
      return false;
    }


    /// <summary>
    /// Writes all properties of the current object instance as XML elements within the given parent element without writing the XML start element itself.
    /// </summary>
    /// <param name="xmlWriter">The parent XML writer.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Null values are omitted; an empty string is still written as an empty element.
      if (_maxHeaderId != null)
      {
        xmlWriter.WriteStartElement("MAX-HEADER-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaxHeaderId);
        xmlWriter.WriteEndElement();
      }
      if (_minHeaderId != null)
      {
        xmlWriter.WriteStartElement("MIN-HEADER-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MinHeaderId);
        xmlWriter.WriteEndElement();
      }
    }


    /// <summary>
    /// Reads all properties of the current object instance from the XML node that is pointed to by the current node of the given XML reader.
    /// </summary>
    /// <param name="xmlReader">XML reader.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Maximum precedes minimum here and in the writer, so XML with MIN-HEADER-ID first would
      // leave the minimum unread.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAX-HEADER-ID")
      {
        // An empty element holds no text node, so the value stays unset and only the element
        // itself is skipped.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-HEADER-ID");
          // The value passes through the setter, so invalid content read from a file is reported
          // to the validator but still kept.
          MaxHeaderId = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag of a filled element, or past the self-closing tag of an empty
        // one.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MIN-HEADER-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-HEADER-ID");
          MinHeaderId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }

#endregion


  }
}
