using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Class representing a technical term (TT tag) in mixed text content.
  /// </summary>
  public class Tt : StringObject, ITt
  {
    private string _texRender;
    private string _type;
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public Tt()
    {
    }

    /// <summary>
    /// Constructor taking the parent object.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public Tt(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// This attribute allows the modification of the rendering.
    /// </summary>
    public string TexRender
    {
      get
      {
        return _texRender;
      }

      set
      {
        _texRender = value;
      }
    }

    /// <summary>
    /// The kind of the technical term.
    /// </summary>
    public string Type
    {
      get
      {
        return _type;
      }

      set
      {
        _type = value;
      }
    }

    /// <summary>
    /// A visitor interface to this object.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      // A technical term has no child objects, so the visitor's level is left unchanged.
      visitor.Visit(this, role);
    }

    /// <summary>
    /// Returns the type descriptor of this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Built once and cached in a static field without locking; concurrent first calls may
          // each build a descriptor.
          _typeDescriptor = new TypeDescriptor(typeof(Tt));
          _typeDescriptor.XsdName = "TT";
          _typeDescriptor.QualifiedName = "Tt";
          _typeDescriptor.Description = "This meta-class represents the ability to express specific technical terms. The kind of term is denoted in the attribute \"type\".";
          _typeDescriptor.BaseTypeDescriptor = StringObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITtHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IStringObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // These names must match the entries in the interface helper's descriptor or the lookup
          // fails.
          _typeDescriptor.PropertyDescriptors.Add(ITtHelper.TypeDescriptor.PropertyDescriptors["TexRender"]);
          _typeDescriptor.PropertyDescriptors.Add(ITtHelper.TypeDescriptor.PropertyDescriptors["Type"]);
        }
        return _typeDescriptor;
      }
    }
    
    /// <summary>
    /// Returns the type descriptor of this type.
    /// </summary>
    /// <returns>The type descriptor of this type.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    /// <summary>
    /// Gets the value of the property denoted by the property name.
    /// </summary>
    /// <param name="propertyName">The name of the property that should be returned.</param>
    /// <param name="found">Determines whether the property exists for this type or not.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence over TexRender and Type when names collide.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      
      if (propertyName == "TexRender")
      {
        found = true;
        return this.TexRender;
      }
      if (propertyName == "Type")
      {
        found = true;
        return this.Type;
      }

      found = false;
      return null;
    }
    
    /// <summary>
    /// Sets the value of the property denoted by the property name.
    /// </summary>
    /// <param name="propertyName">The name of the property that should be set.</param>
    /// <param name="value">The property value.</param>
    /// <returns>true if the property value could be set and false otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "TexRender")
      {
        // A value that is not a string becomes null, and the call still reports success.
        this.TexRender = value as string;
        return true;
      }
      if (propertyName == "Type")
      {
        this.Type = value as string;
        return true;
      }

      return false;
    }
    
    /// <summary>
    /// Writes the attributes of this object as XML
    /// </summary>
    /// <param name="xmlWriter">The XML writer to be used.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      
      // Null attributes are omitted, while an empty string is still written as an empty attribute.
      if (TexRender != null)
      {
        xmlWriter.WriteStartAttribute("TEX-RENDER");
        xmlWriter.WriteString(TexRender);
        xmlWriter.WriteEndAttribute();
      }
      if (Type != null)
      {
        xmlWriter.WriteStartAttribute("TYPE");
        xmlWriter.WriteString(Type);
        xmlWriter.WriteEndAttribute();
      }
    }
    
    /// <summary>
    /// Reads the attributes of this object from XML.
    /// </summary>
    /// <param name="xmlReader">The XML reader to be used.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      
      // Called once per attribute with the reader on that attribute; unknown attribute names are
      // ignored.
      if (xmlReader.LocalName == "TEX-RENDER")
      {
        TexRender = xmlReader.ReadContentAsString();
        return;
      }
      if (xmlReader.LocalName == "TYPE")
      {
        Type = xmlReader.ReadContentAsString();
        return;
      }
    }
  }
}
