using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  
  /// <summary>
  /// Implementation of the simple object "CIdentifier" ("C-IDENTIFIER").
  /// </summary>
  /// <remarks>This is a simple object base class.</remarks>
  [Serializable()]
  public class CIdentifier : CIdentifierSimpleObject, ICIdentifier
  {
    #region Constructors
  
    /// <summary>
    /// Creates a new instance without a parent.
    /// </summary>
    public CIdentifier()
    {
    }
  
    /// <summary>
    /// Creates a new instance with the given parent.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public CIdentifier(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion
  
    #region Attributes
  
    private string _blueprintValue;
  
    /// <summary>
    /// Provides access to the attribute BLUEPRINT-VALUE.
    /// </summary>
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
  
    private string _namePattern;
  
    /// <summary>
    /// Provides access to the attribute NAME-PATTERN.
    /// </summary>
    public string NamePattern
    {
      get
      {
        return _namePattern;
      }
      set
      {
        _namePattern = value;
      }
    }
    #endregion
  
    #region Implementation of IVisitable
  
    /// <summary>
    /// Accepts a visitor to the object and the contained child elements
    /// by calling visitor.<see cref="IVisitor.Visit{T}(T,string)"/> and
    /// calling <see cref="IAutosarObjectBase.AcceptVisitor(IVisitor,string)">AcceptVisitor</see>
    /// for child elements.
    /// <para/>
    /// A derived class can only overwrite this method to add some handling specific to that derived class. Therefore, instead of overwriting this
    /// method, it is strongly recommended to implement <see cref="IVisitor"/> derived custom visitor to separate logic from the data.
    /// </summary>
    /// <param name="visitor">Visitor object which visit methods are called.</param>
    /// <param name="role">Role of this element to its parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted identifier is not reported to the visitor.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
    }
    #endregion
    
    #region Object Type Info
    
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CIdentifier));
          _typeDescriptor.XsdName = "C-IDENTIFIER";
          _typeDescriptor.QualifiedName = "CIdentifier";
          _typeDescriptor.Description = "This datatype represents a string, that follows the rules of C-identifiers.";
          // Marked as primitive because its content is a single text value with attributes and no
          // child elements.
          _typeDescriptor.IsPrimitive = true;
          _typeDescriptor.BaseTypeDescriptor = CIdentifierSimpleObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = (string)"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICIdentifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICIdentifierSimpleObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ICIdentifierHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
          _typeDescriptor.PropertyDescriptors.Add(ICIdentifierHelper.TypeDescriptor.PropertyDescriptors["NamePattern"]);
        }
        return _typeDescriptor;
      }
    }
    
    /// <summary>
    /// See <see cref="IAutosarObject.GetTypeDescriptor"/>.
    /// <para/>
    /// If a derived method realizes an M2 meta class it should implement the method
    /// and return the default instance of the M2 meta class.
    /// </summary>
    /// <returns>Type descriptor of the M2 meta class.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    #endregion
    
    #region IAutosarObject Members
    /// <summary>
    /// See <see cref="IAutosarObject.GetPropertyValue">IAutosarObject.GetPropertyValue</see>.
    /// </summary>
    /// <param name="propertyName">Name of the property within this object.</param>
    /// <param name="found"><see langword="true"/> if the value of the
    ///        property could be provided; otherwise <see langword="false"/>.</param>
    /// <returns>The current value of the property identified by its name.</returns>
    /// <overloads>Gets current value of the property specified by its name.</overloads>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found == true) return obj;
      switch (propertyName)
      {
        case "BlueprintValue":
          found = true;
          return this.BlueprintValue;
        case "NamePattern":
          found = true;
          return this.NamePattern;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Sets the specified property to the given value.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value of the property.</param>
    /// <returns><see langword="true"/> if the property has been found, otherwise <see langword="false"/>.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      switch (propertyName)
      {
        case "BlueprintValue":
          this.BlueprintValue = value as string;
          return true;
        case "NamePattern":
          this.NamePattern = value as string;
          return true;
        default:
          return false;
      }
    }
    #endregion
    
    #region IXmlFormat Members
    
    /// <summary>
    /// Writes the attributes specified by this <see cref="IAutosarObjectBase"/> object
    /// as XML attributes of an AUTOSAR XML file.
    /// </summary>
    /// <param name="xmlWriter">The current <see cref="XmlWriter"/> used to format the information about this object.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // Only attributes that have been set are written; an empty string is still written as an
      // empty attribute.
      if (_blueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
      if (_namePattern != null)
      {
        xmlWriter.WriteStartAttribute("NAME-PATTERN");
        xmlWriter.WriteString(this.NamePattern);
        xmlWriter.WriteEndAttribute();
      }
    }
    
    /// <summary>
    /// Sets up this <see cref="IAutosarObjectBase"/> object with XML data.
    /// </summary>
    /// <param name="xmlReader">XML reader instance as source.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Called once per attribute; the reader is expected to be on an attribute, and names not
      // handled here are left to the base class.
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
      if (xmlReader.LocalName == "NAME-PATTERN")
      {
        this.NamePattern = xmlReader.ReadContentAsString();
        return;
      }
    }
    #endregion
    
    /// <summary>
    /// For internal use. Provides comparing functionality.
    /// </summary>
    /// <param name="obj">The object to compare with.</param>
    /// <returns>The result is positive, if it is greater, 0 if both objects are equal or negative if the other object is smaller.</returns>
    public override int CompareTo(object obj)
    {
      ICIdentifier o = obj as ICIdentifier;
      if (o == null)
      {
        // Null sorts before any instance.
        if (obj == null) return 1;
        string s = obj as string;
        // A plain string is compared against the value text, unless the value is null or blank, in
        // which case the base comparison decides.
        if (s != null && !string.IsNullOrWhiteSpace(this.Value))
        {
          return string.Compare(this.Value, s, FoundationMain.StringComparisonMode);
        }
        return base.CompareTo(obj);
      }
      int comp;
      // A null value on this side skips the value comparison, so it does not on its own make two
      // identifiers differ.
      if (this.Value != null)
      {
        if (0 != (comp = string.Compare(this.Value, ((ICIdentifierSimpleObject)o).Value, FoundationMain.StringComparisonMode)))
        {
          return comp;
        }
      }
      
      // The name pattern only counts when this side has one, so a blank pattern here matches any
      // pattern on the other side.
      if (!string.IsNullOrWhiteSpace(this.NamePattern))
      {
        if (0 != (comp = string.Compare(this.NamePattern, o.NamePattern, FoundationMain.StringComparisonMode)))
        {
          return comp;
        }
      }
      
      // Equal value and pattern still go to the base comparison; the blueprint value never affects
      // ordering.
      return base.CompareTo(obj);
    }
  }
} 
