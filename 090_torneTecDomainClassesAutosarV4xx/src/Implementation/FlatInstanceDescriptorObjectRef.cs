/*
 * Models a reference to a flat instance descriptor: it holds the destination subtype in Dest and
 * an optional blueprint value, and Target gives a typed view of the referenced object only when
 * Dest names that subtype. GetPropertyValue and SetPropertyValue let callers reach both fields by
 * name, and they always ask the base class first. The XML read and write methods map the same two
 * fields to the DEST and BLUEPRINT-VALUE attributes. The type descriptor is built once, on first
 * access, and is shared by every instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
  using IAutosarObjectBase = torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase;
  using IAutosarObjectRef = torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef;
  using IXmlFormat = torneTec.DomainClasses.Autosar.Foundation.IXmlFormat;
  using IAutosarReferrableObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;

  public class FlatInstanceDescriptorObjectRef : AutosarObjectRef, IAutosarObject, IXmlFormat, IRef, IFlatInstanceDescriptorObjectRef, IAutosarObjectRef
  {
    #region | Construction |

    public FlatInstanceDescriptorObjectRef()
    { }

    public FlatInstanceDescriptorObjectRef(IAutosarObjectBase parent)
      : base(parent)
    { }

    #endregion

    #region | IFlatInstanceDescriptorObjectRef Members |

    public FlatInstanceDescriptorSubtypesEnum Dest
    {
      get { return this._dest; }
      set { this._dest = value; }
    }
    private FlatInstanceDescriptorSubtypesEnum _dest;


    public string BlueprintValue
    {
      get { return this._blueprintValue; }
      set { this._blueprintValue = value; }
    }
    private string _blueprintValue;

    #endregion

    #region | Non-standard part |

    public IFlatInstanceDescriptor Target
    {
      get
      {
        // The getter returns null whenever Dest names any other subtype, even when a target object
        // is stored. The as cast also gives null if the stored object is not an
        // IFlatInstanceDescriptor.
        return (this.Dest == FlatInstanceDescriptorSubtypesEnum.FLAT_INSTANCE_DESCRIPTOR)
          ? this.TargetAsReferrable as IFlatInstanceDescriptor
          : null;
      }
      set
      {
        // A non-null value that does not implement IAutosarReferrableObject makes this explicit
        // cast throw InvalidCastException. In that case Dest is left unchanged.
        this.TargetAsReferrable = (IAutosarReferrableObject)value;
        // Dest is set here so that the getter's subtype check passes afterwards.
        this.Dest = FlatInstanceDescriptorSubtypesEnum.FLAT_INSTANCE_DESCRIPTOR;
      }
    }

    #endregion

    #region | AutosarObject Members |

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted reference is never passed to the visitor.
      if (this.IsDeleted) { return; }      visitor.Visit(this, role);
    }


    #endregion

    #region | Type Descriptor Members |

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// This hides the base class's static TypeDescriptor, so the base descriptor is reached through
    /// BaseTypeDescriptor instead.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(FlatInstanceDescriptorObjectRef));
          _typeDescriptor.XsdName = "FlatInstanceDescriptorObjectRef";
          _typeDescriptor.QualifiedName = "FlatInstanceDescriptorObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlatInstanceDescriptorObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The Dest and BlueprintValue descriptors come from the interface helpers' descriptors,
          // looked up by property name.
          _typeDescriptor.PropertyDescriptors.Add(IFlatInstanceDescriptorObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }
    #endregion

    #region | AutosarObject / GetTypeDescriptor |

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region | Access property value by name |

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Names the base class resolves win, and only names it does not know reach the checks below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) {
        return result; 
      }
      
      if (propertyName == "Dest") {
        found = true; 
        return this.Dest;
      }
      else if (propertyName == "BlueprintValue") {
        found = true; 
        return this.BlueprintValue;
      }
      // An unknown name leaves found false and returns null.
      found = false; 
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) {
        return true;
      }
      
      if (propertyName == "Dest") {
        // A value of another type makes this unboxing cast throw instead of returning false.
        this.Dest = (FlatInstanceDescriptorSubtypesEnum)value; 
        return true;
      }
      else if (propertyName == "BlueprintValue") {
        // A non-string value is stored as null, and true is still returned.
        this.BlueprintValue = value as string; 
        return true;
      }
      return false;
    }

    #endregion

    #region | Read/write attributes | 

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      {
        xmlWriter.WriteStartAttribute("DEST");
        // DEST is always written. The enum name has its underscores turned into hyphens, so
        // FLAT_INSTANCE_DESCRIPTOR is written as FLAT-INSTANCE-DESCRIPTOR.
        xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      // BLUEPRINT-VALUE is written only when it is not null.
      if (this.BlueprintValue != null) {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // The reader is expected to sit on a single attribute, chosen by LocalName. Names this class
      // does not handle are left to the base call.
      if (xmlReader.LocalName == "DEST")
      {
        FlatInstanceDescriptorSubtypesEnum enumValue;
        // Hyphens are turned back into underscores, which reverses the write. If parsing fails,
        // Dest keeps its current value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest")) {
          this.Dest = enumValue;
        }
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        {
          this.BlueprintValue = xmlReader.ReadContentAsString();
        }
      }
    }

    #endregion
  } // of class FlatInstanceDescriptorObjectRef
} // of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
