/*
 * Holds a reference to a BswSchedulerNamePrefix. The base class stores the referenced object, and
 * this class adds the Dest type tag and an optional BlueprintValue. Target returns the object only
 * while Dest names the prefix type, and setting Target sets Dest to match. Dest and BlueprintValue
 * are exposed to reflective property access and are written and read as XML attributes. In those
 * attributes the enum's underscores become hyphens.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class BswSchedulerNamePrefixObjectRef: AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IBswSchedulerNamePrefixObjectRef, IAutosarObjectRef
  {
		  #region Constructors
    public BswSchedulerNamePrefixObjectRef():
			base()
    {
    }

    public BswSchedulerNamePrefixObjectRef(IAutosarObjectBase parent):
			base(parent)
    {
    }

  	#endregion
    #region Fields and Properties

    // Backing field for destination type property
    BswSchedulerNamePrefixSubtypesEnum _dest;
    /// <summary>
    /// The Target getter depends on this value, and it is always written as the DEST attribute.
    /// </summary>
    public BswSchedulerNamePrefixSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }


    string _blueprintValue;
    public string BlueprintValue
    {
      get
      {
        return(this._blueprintValue);
      }
      set
      {
        this._blueprintValue = value;
      }
    }

    /// <summary>
    /// Unified access to the target of the reference. Note: Setting this property will set the "Dest" property automatically.
    /// </summary>
    public IBswSchedulerNamePrefix Target
    {
      get
      {
        // If Dest holds any other member, this yields null even when a target is stored. The "as"
        // cast also yields null for a target of another type.
        if (Dest == BswSchedulerNamePrefixSubtypesEnum.BSW_SCHEDULER_NAME_PREFIX)
          return TargetAsReferrable as IBswSchedulerNamePrefix;
        return null;
      }
      set
      {
        // Dest is set even when value is null.
        TargetAsReferrable = value;
        Dest = BswSchedulerNamePrefixSubtypesEnum.BSW_SCHEDULER_NAME_PREFIX;
      }
    }
    #endregion
    #region Visitor
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      // A reference has no children, so only this node is visited and CurrentLevel is left
      // unchanged.
      visitor.Visit(this, role);
    }
  	#endregion
    #region Type Descriptor
    static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(BswSchedulerNamePrefixObjectRef));
          // Unlike the referenced element's descriptor, the XSD name here is the class name
          // itself.
          _typeDescriptor.XsdName = "BswSchedulerNamePrefixObjectRef";
          _typeDescriptor.QualifiedName = "BswSchedulerNamePrefixObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswSchedulerNamePrefixObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IBswSchedulerNamePrefixObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return(_typeDescriptor);
      }
    }

    /// <summary>
    /// For internal use only: Returns the default type descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return(TypeDescriptor);
    }
  	#endregion
    #region Property Accessors (non list)
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are resolved first. A null result is only meaningful together with found.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
      if (propertyName == "Dest")
      {
        found = true;
        return this.Dest;
      }
      if (propertyName == "BlueprintValue")
      {
        found = true;
        return this.BlueprintValue;
      }
      found = false;
      return null;
    }
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "Dest")
      {
        // This is a direct cast, not "as". A null value or a non-enum value throws instead of
        // being ignored.
        this.Dest = (BswSchedulerNamePrefixSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        this.BlueprintValue = value as String;
        return true;
      }
      return false;
    }
  	#endregion
    #region Xml serialization partial

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // For example, BSW_SCHEDULER_NAME_PREFIX is written as "BSW-SCHEDULER-NAME-PREFIX".
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // BLUEPRINT-VALUE is omitted when null, whereas DEST is always written.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Only the attribute the reader is positioned on is handled. Names other than DEST and
      // BLUEPRINT-VALUE are ignored here.
      if (xmlReader.LocalName == "DEST")
      {
        BswSchedulerNamePrefixSubtypesEnum value;
        // Hyphens are mapped back to underscores, which reverses the write mapping. If parsing
        // fails, Dest keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
          Dest = value;
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
  	#endregion
  }

}
