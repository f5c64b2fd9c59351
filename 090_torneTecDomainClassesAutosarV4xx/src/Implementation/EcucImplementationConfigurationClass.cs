/*
 * Holds two optional enum settings, a configuration class and a configuration variant, and moves
 * them between the object model and XML. Each setting is paired with a Has flag that records
 * whether a value was assigned. The getters throw until a value is set, the setters raise the
 * flag, and the flag is cleared only through the Has property or through SetPropertyValue with
 * null. Writing and reading convert enum names to element text by swapping underscores and
 * hyphens, in the order CONFIG-CLASS then CONFIG-VARIANT.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class EcucImplementationConfigurationClass : AutosarObject, IEcucImplementationConfigurationClass
  {
    public EcucImplementationConfigurationClass()
    {
      // Nothing to do, here.
    }

    public EcucImplementationConfigurationClass(IAutosarObjectBase parent)
      : base(parent)
    {
      // Nothing to do, here.
    }

    #region IEcucImplementationConfigurationClass Members

    /// <summary>
    /// Reading before any assignment throws AutosarPropertyValueNotSetException, so callers test
    /// HasConfigClass first, as GetPropertyValue does.
    /// </summary>
    public EcucConfigurationClassEnum ConfigClass
    {
      get
      {
        if (!this.HasConfigClass)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucImplementationConfigurationClass.ConfigClass' failed. A value must be assigned first.");
        }
        return this._configClass;
      }
      set
      {
        this._configClass = value;
        // Marks the value as present. Clearing the flag later leaves this enum value in the field,
        // but the getter then hides it.
        this.HasConfigClass = true;
      }
    }

    /// <summary>
    /// Setting false makes the property unset again. Setting true without assigning ConfigClass
    /// exposes the field's default enum value.
    /// </summary>
    public bool HasConfigClass
    {
      get
      {
        return this._hasConfigClass; 
      }
      set
      {
        this._hasConfigClass = value;
        
      }
    }

    /// <summary>
    /// Behaves like ConfigClass: the getter throws while HasConfigVariant is false, and the setter
    /// raises that flag.
    /// </summary>
    public EcucConfigurationVariantEnum ConfigVariant
    {
      get
      {
        if (!this.HasConfigVariant)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucImplementationConfigurationClass.ConfigVariant' failed. A value must be assigned first.");
        }
        return this._configVariant;
      }
      set
      {
        this._configVariant = value;
        this.HasConfigVariant = true;
      }
    }

    public bool HasConfigVariant
    {
      get
      {
        return this._hasConfigVariant; 
      }
      set
      {
        this._hasConfigVariant = value;
        
      }
    }

    #endregion

    #region AutosarObject Overrides

    /// <summary>
    /// The object has no child objects, so the visitor level is left unchanged; a deleted object is
    /// not visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted) return;
      visitor.Visit(this, role);
    }

    #endregion
    #region ITypeDescriptorProvider Members

    /// <summary>
    /// Built once, on the first read of TypeDescriptor, and then shared by every instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(EcucImplementationConfigurationClass));
          _typeDescriptor.XsdName = "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS";
          _typeDescriptor.QualifiedName = "EcucImplementationConfigurationClass";
          _typeDescriptor.Description = "Specifies which ConfigurationClass this parameter has in the individual ConfigurationVariants. This element is removed from the specifications and therefore it shall not be used. [LifeCycleStatus = REMOVED!!!]";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "removed";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucImplementationConfigurationClassHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IEcucImplementationConfigurationClassHelper.TypeDescriptor.PropertyDescriptors["ConfigClass"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcucImplementationConfigurationClassHelper.TypeDescriptor.PropertyDescriptors["ConfigVariant"]);
        }
        return _typeDescriptor;
      }
    }

    #endregion
    #region IXmlFormatProvider Overrides

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion
    #region IXmlFormat Overrides

    /// <summary>
    /// An unset enum is reported as found with the value null, which a caller can tell apart from
    /// an unknown name, where found becomes false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseValue;
      }
      if (propertyName == "ConfigClass")
      {
        found = true;
        if (this.HasConfigClass)
        {
          return this.ConfigClass;
        }
        return null;
      }
      if (propertyName == "ConfigVariant")
      {
        found = true;
        if (this.HasConfigVariant)
        {
          return this.ConfigVariant;
        }
        return null;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Null clears the Has flag and leaves the stored enum in place. Any other value is cast
    /// straight to the enum type, so passing a string, for example, throws InvalidCastException.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "ConfigClass")
      {
        if (value == null)
        {
          this.HasConfigClass = false;
          return true;
        }
        this.ConfigClass = (EcucConfigurationClassEnum)value;
        return true;
      }
      if (propertyName == "ConfigVariant")
      {
        if (value == null)
        {
          this.HasConfigVariant = false;
          return true;
        }
        this.ConfigVariant = (EcucConfigurationVariantEnum)value;
        return true;
      }
      return false;
    }

    #endregion
    #region AutosarObject<V4xx> Overrides

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.HasConfigClass)
      {
        xmlWriter.WriteStartElement("CONFIG-CLASS", XmlFormatHelpers.ArNamespaceUrl);
        // Underscores in the enum name become hyphens in the text; for example, a member named A_B
        // is written as A-B. The reader reverses this.
        xmlWriter.WriteString(this.ConfigClass.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (this.HasConfigVariant)
      {
        xmlWriter.WriteStartElement("CONFIG-VARIANT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ConfigVariant.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads CONFIG-CLASS and then CONFIG-VARIANT, each only if it is the current element; an
    /// absent one is skipped.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIG-CLASS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONFIG-CLASS");
          EcucConfigurationClassEnum parsedValue;
          // Hyphens become underscores before parsing, so A-B parses as the member A_B. If
          // TryParseEnum fails, no assignment happens and the property keeps its earlier state.
          string value = xmlReader.ReadContentAsString().Replace("-", "_");
          if (XmlFormatUtilities.TryParseEnum(value, out parsedValue, this, "ConfigClass"))
          {
            this.ConfigClass = parsedValue;
          }
        }
        // Consumes the end tag, or the empty element itself when it had no content.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIG-VARIANT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONFIG-VARIANT");
          EcucConfigurationVariantEnum parsedValue;
          string value = xmlReader.ReadContentAsString().Replace("-", "_");
          if (XmlFormatUtilities.TryParseEnum(value, out parsedValue, this, "ConfigVariant"))
          {
            this.ConfigVariant = parsedValue;
          }
        }
        // Same as for CONFIG-CLASS: moves past the end tag or past the empty element.
        xmlReader.Read();
      }
    }

    #endregion
    
    #region Fields

    /// <summary>
    /// Each enum field is meaningful only while its matching Has flag is true; both flags start
    /// false.
    /// </summary>
    private EcucConfigurationClassEnum _configClass; 
    private bool _hasConfigClass = false; 
    private EcucConfigurationVariantEnum _configVariant; 
    private bool _hasConfigVariant = false; 

    #endregion
  }

}
