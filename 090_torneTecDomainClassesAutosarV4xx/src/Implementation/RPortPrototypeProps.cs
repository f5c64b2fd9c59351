using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// PortPrototypeProps for a RPort.
  /// </summary>
  public class RPortPrototypeProps : AutosarObject, IRPortPrototypeProps
  {
    /// <summary>
    /// Initializes a new instance of <see cref="RPortPrototypeProps"/>.
    /// </summary>
    public RPortPrototypeProps()
    {
    }

    /// <summary>
    /// Initializes a new instance of <see cref="RPortPrototypeProps"/>.
    /// </summary>
    /// <param name="parent">Parent of the new object.</param>
    public RPortPrototypeProps(IAutosarObjectBase parent)
      : base(parent)
    {
    }


    #region IRPortPrototypeProps Members

    /// <summary>
    /// Backing value is meaningful only while _hasSearchIntention is true; a default enum value
    /// here does not mean the property was set.
    /// </summary>
    private SearchIntentionEnum _searchIntention;

    /// <summary>
    /// Gets or sets the value of the Autosar attribute 'SearchIntention'.
    /// </summary>
    public SearchIntentionEnum SearchIntention
    {
      get
      {
        // Reading an unset optional property throws instead of returning the enum's default, so
        // callers test HasSearchIntention first or catch AutosarPropertyValueNotSetException.
        if (!HasSearchIntention)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'RPortPrototypeProps.SearchIntention' failed. A value must be assigned first.");
        }
        else
        {
          return _searchIntention;
        }
      }
      set
      {
        // Assigning any value, including the enum's default, marks the property as set; only
        // HasSearchIntention = false or a null through SetPropertyValue clears it.
        _searchIntention = value;
        this.HasSearchIntention = true;
      }
    }

    private bool _hasSearchIntention;

    /// <summary>
    /// Indicates whether a value has assigned to the property <see cref="SearchIntention"/>.
    /// </summary>
    public bool HasSearchIntention
    {
      get => _hasSearchIntention;
      // Setting this to false leaves the old backing value in place, so setting it back to true
      // exposes that stale value again.
      set => _hasSearchIntention = value;
    }

    #endregion //IRPortPrototypeProps Members


    #region AcceptVisitor
    /// <summary>
    /// The accept method, part of the visitor pattern.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">
    /// The role of the visited object
    /// in relation to its parent or a collection.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Objects flagged as deleted are skipped, so a visitor never reports them even when the
      // parent still references them.
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role); 
    }
    #endregion //AcceptVisitor


    #region TypeDescriptor
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of the <see cref="RPortPrototypeProps"/> type.
    /// The type descriptor provides access to type information and property values without using reflection.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
      // The descriptor is built on first access and then cached; the check is not locked, so two
      // threads can both build it and one result is discarded.
      if (_typeDescriptor == null) 
      { 
        _typeDescriptor = new TypeDescriptor(typeof(RPortPrototypeProps));
        _typeDescriptor.XsdName = @"R-PORT-PROTOTYPE-PROPS";
        _typeDescriptor.QualifiedName = @"RPortPrototypeProps";
        _typeDescriptor.Description = @"PortPrototypeProps for a RPort.";  
        _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
        _typeDescriptor.LifeCycleStatus = @"valid";
          
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypePropsHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortPrototypePropsHelper.TypeDescriptor);

        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

        // The property descriptor is shared with the interface descriptor, so both report the same
        // metadata for SearchIntention.
        _typeDescriptor.PropertyDescriptors.Add(IRPortPrototypePropsHelper.TypeDescriptor.PropertyDescriptors["SearchIntention"]);

      }
      return _typeDescriptor;
    }
  }

    /// <summary>
    /// Overridden. Gets the type descriptor of the object.
    /// The type descriptor provides access to type information and property values without using reflection.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
  #endregion // TypeDescriptor

    #region Property Getter and Setter
    /// <summary>
    /// Gets the value of a specific property.
    /// </summary>
    /// <param name="propertyName">Property which value should be retrieved.</param>
    /// <param name="found">True, when the property name belongs to the type, otherwise False.</param>
    /// <returns>The value of the property as object.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance; only names it does not know fall through to this
      // switch.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      switch (propertyName)
      {
        case "SearchIntention":
          {
            found = true;
            if (HasSearchIntention)
            {
              return SearchIntention;
            }
            // An unset value is returned as null rather than throwing, unlike the property getter.
            return null;
          }
        default:
          {
            found = false;
            return null;
          }
      }
    }

    /// <summary>
    /// Sets the value of a specific property.
    /// </summary>
    /// <param name="propertyName">Property which value should be retrieved.</param>
    /// <param name="value">New value of the property as object.</param>
    /// <returns>True when a property with the specified name exists and the property is not read-only, otherwise False.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "SearchIntention":
          {
            // A null value clears the flag instead of assigning, which is the only way through
            // this API to mark the property unset.
            if (value == null)
            {
              this.HasSearchIntention = false;
            }
            else
            {
              // A non-null value that is not a SearchIntentionEnum throws InvalidCastException
              // here.
              SearchIntention = (SearchIntentionEnum) value;
            }
            break;
          }
        default:
          return false;
      }
      return true;
    }
  #endregion //Property Getter and Setter

  #region XML Serialization  
    /// <summary>
    /// Writes the content of this instance as XML.
    /// Only writes the content, not the element itself!
    /// So it can be called in a unified way for child elements and attributes alike.
    /// (Non virtual impementation overriding the implementation of the base class)
    /// </summary>
    /// <param name="xmlWriter">XmlWriter used for the serialization.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements go first, because the reader consumes them in the same order and stops
      // matching once an element is out of sequence.
      base.WriteElementsAsXml(xmlWriter);
      if (this.HasSearchIntention)
      {
        xmlWriter.WriteStartElement("SEARCH-INTENTION", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores while the XML form uses hyphens, so a member named A_B
        // is written as A-B.
        xmlWriter.WriteString(this.SearchIntention.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Read the content of this instance as XML.
    /// Only reads the content, not the element itself!
    /// So it can be called in a unified way for child elements and attributes alike.
    /// (Non virtual impementation overriding the implementation of the base class) 
    /// </summary>
    /// <param name="xmlReader">XmlReader used for the deserialization.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEARCH-INTENTION")
      {
        // An empty element carries no value, so the property stays unset; the Read below still
        // moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEARCH-INTENTION");
          SearchIntentionEnum _tempSearchIntention;
          // The reverse mapping turns hyphens back into underscores; if parsing fails the property
          // is left unset.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out _tempSearchIntention, this, "SearchIntention"))
          {
            SearchIntention = _tempSearchIntention;
          }
        }
        // Advances past the end tag, or past the empty element, so the next sibling is current for
        // the following reader.
        xmlReader.Read();
      }
    }
  #endregion //XML Serialization
  }
}
