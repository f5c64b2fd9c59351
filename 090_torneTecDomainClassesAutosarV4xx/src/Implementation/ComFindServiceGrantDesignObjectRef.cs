/*
 * A typed reference to a grant-design element. The destination kind (Dest) and an optional
 * blueprint value are stored here, while the referenced object itself is held by the base
 * reference. Target returns the referenced object only when Dest names the grant-design subtype,
 * and setting Target also sets Dest. Both values are written and read as XML attributes, with
 * underscores in the enum name written as hyphens and turned back when read. Lookup by property
 * name tries the base first.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ComFindServiceGrantDesignObjectRef : AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef, IComFindServiceGrantDesignObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
  {
    private ComFindServiceGrantDesignSubtypesEnum _dest;
    private string _blueprintValue;

    public ComFindServiceGrantDesignObjectRef() : base()
    {
    }

    public ComFindServiceGrantDesignObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    public ComFindServiceGrantDesignSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }
      set
      {
        _dest = value;
      }
    }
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

    /// <summary>
    /// The getter returns null when Dest holds any other value or when the base target is not an
    /// IComFindServiceGrantDesign. The setter sets Dest even when the value is null.
    /// </summary>
    public new IComFindServiceGrantDesign Target
    {
      get
      {
        if(Dest == ComFindServiceGrantDesignSubtypesEnum.COM_FIND_SERVICE_GRANT_DESIGN)
        {
          return TargetAsReferrable as IComFindServiceGrantDesign;
        }
        else
        {
          return null;
        }
      }
      set
      {
        TargetAsReferrable = value;
        Dest = ComFindServiceGrantDesignSubtypesEnum.COM_FIND_SERVICE_GRANT_DESIGN;
      }
    }

    /// <summary>
    /// A reference has no child objects, so only the reference itself is visited.
    /// </summary>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      visitor.Visit(this, role);

    }

    #region ITypeDescriptorProvider

    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Built on first read and cached statically. XsdName equals the class name rather than an XML
    /// element name.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ComFindServiceGrantDesignObjectRef));
          _typeDescriptor.XsdName = "ComFindServiceGrantDesignObjectRef";
          _typeDescriptor.QualifiedName = "ComFindServiceGrantDesignObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IComFindServiceGrantDesignObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IComFindServiceGrantDesignObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion ITypeDescriptorProvider


    #region IPropertyAccess

    /// <summary>
    /// The base gets the first chance. Unknown names return null with found left false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object val = base.GetPropertyValue(propertyName, ref found);
      if (found) return val;
      if (propertyName == "Dest")
      {
        found = true;
        return Dest;
      }
      if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "Dest")
      {
        // Unboxing requires a boxed value of this enum: null throws NullReferenceException and any
        // other type throws InvalidCastException.
        Dest = (ComFindServiceGrantDesignSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    #endregion IPropertyAccess

    #region IXmlFormat

    /// <summary>
    /// DEST is always written. For example, COM_FIND_SERVICE_GRANT_DESIGN becomes
    /// COM-FIND-SERVICE-GRANT-DESIGN. BLUEPRINT-VALUE is skipped only when it is null, so an empty
    /// string is still written.
    /// </summary>
    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }

    }

    /// <summary>
    /// Handles the attribute the reader is positioned on and ignores names other than DEST and
    /// BLUEPRINT-VALUE.
    /// </summary>
    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == "DEST")
      {
        ComFindServiceGrantDesignSubtypesEnum val;
        // Hyphens become underscores so COM-FIND-SERVICE-GRANT-DESIGN matches the enum member
        // name. When parsing fails, Dest keeps its previous value.
        if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest"))
        {
          Dest = val;
        }
      }
      else
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
      }
    }

    #endregion IXmlFormat
  }
}
